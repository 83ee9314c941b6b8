/*
 * Moves rows of the PUB_MESAILER table to and from PUB_MESAILERDTO objects. Each method asks
 * helper.QueryCommand for SQL text built from the table name, a command type and a positional list
 * of string values. The text then runs either through the base class (GetAllPUB_MESAILER) or
 * through the shared factory field. The three readers map columns with one rule set: NULL numbers
 * become 0, NULL flags false, NULL dates DateTime.MinValue. The writers report success when at
 * least one row was affected.
 */
using System;
using System.Collections.Generic;
using JalviZo.DTO;
using JalviZo.Repository.Xml;
using JalviZo.Data;
using JalviZo.Repository.Fix;
using System.Data;

namespace JalviZo.Repository
{
    #region PUB_MESAILER PUB_MESAILER

    /// <summary>
    /// Repository for one table; it keeps no per-call state beyond the two helper objects below, so
    /// every public method builds its own parameter list and command text from scratch.
    /// </summary>
    public class PUB_MESAILERRepository : Common.Contracts.RalvaroBaseRepository, Common.Contracts.IBaseRepository
    {
        /// <summary>
        /// Turns a table name, a CommandTypes value and an ordered list of string values into SQL
        /// text; the values carry no column names, so their position in the list is what ties each
        /// one to a column.
        /// </summary>
        DbHelper helper = new DbHelper();

        /// <summary>
        /// Built when the repository is constructed, from the "Current_SessionDB" session entry
        /// rather than from the constructor arguments; without a current HTTP context or with that
        /// entry missing, construction throws NullReferenceException before the constructor body
        /// runs.
        /// </summary>
        DataFactory factory = new DataFactory(System.Web.HttpContext.Current.Session["Current_SessionDB"].ToString());

        /// <summary>
        /// Both connection strings go only to the base class; the factory field above does not use
        /// them.
        /// </summary>
        public PUB_MESAILERRepository(string AktifDBConnectionString, string GenelTanimDBConnectionString)
            : base(AktifDBConnectionString, GenelTanimDBConnectionString) { }

        /// <summary>
        /// Returns the whole table as a DataTable through the base class's DoldurAktifDB, with no
        /// per-column conversion, so NULLs stay as DBNull here unlike in the DTO readers below.
        /// </summary>
        public System.Data.DataTable GetAllPUB_MESAILER()
        {
            string commandText = helper.QueryCommand("PUB_MESAILER", CommandTypes.Select, new List<string>());
            return this.DoldurAktifDB(commandText);
        }
        /// <summary>
        /// Reads every row into a new DTO per row; with no rows the HasRows check skips the loop
        /// and an empty list, not null, is returned.
        /// </summary>
        public List<PUB_MESAILERDTO> GetPUB_MESAILERGenericList()
        {
            List<string> ParameterList = new List<string>();
            string commandText = helper.QueryCommand("PUB_MESAILER", CommandTypes.Select, ParameterList);
            List<PUB_MESAILERDTO> dtoList = new List<PUB_MESAILERDTO>();

            factory.Open();
            PUB_MESAILERDTO dto = null;

            System.Data.Common.DbDataReader rdr = this.factory.CreateReader(commandText, false);
            if (rdr.HasRows)
            {
                while (rdr.Read())
                {
                    dto = new PUB_MESAILERDTO();
                    // A NULL column reads back as DBNull, whose ToString() is "", so the ternary
                    // yields 0; for example a NULL ID gives _ID = 0 and a value of 17 gives 17.
                    dto._ID = (rdr["ID"].ToString() != "" ? Convert.ToInt32(rdr["ID"]) : 0);
                    dto._PIN = (rdr["pin"].ToString() != "" ? Convert.ToInt32(rdr["pin"]) : 0);
                    dto._KONUM = (rdr["konum"].ToString() != "" ? Convert.ToInt32(rdr["konum"]) : 0);
                    dto._ISARET = (rdr["isaret"].ToString() != "" ? Convert.ToInt32(rdr["isaret"]) : 0);
                    dto._IMGIDX = (rdr["imgidx"].ToString() != "" ? Convert.ToInt32(rdr["imgidx"]) : 0);
                    // Same empty test for the flag column: NULL gives false, otherwise
                    // Convert.ToBoolean reads the stored value, so a bit 1 gives true.
                    dto._SECIM = (rdr["secim"].ToString() != "" ? Convert.ToBoolean(rdr["secim"]) : (bool?)false);
                    dto._ISEGIRISCIKIS_KAYITDAMGA = rdr["isegiriscikis_kayitdamga"].ToString();
                    // The ternary is typed object, so the cast unboxes; NULL becomes
                    // DateTime.MinValue, and a non-date value in this column would throw
                    // InvalidCastException.
                    dto._DONEM = (DateTime)(rdr["donem"] == System.DBNull.Value ? DateTime.MinValue : rdr["donem"]);
                    dto._UCRETTIPI = (rdr["ucrettipi"].ToString() != "" ? Convert.ToInt32(rdr["ucrettipi"]) : 0);
                    dto._KOD = (rdr["kod"].ToString() != "" ? Convert.ToInt32(rdr["kod"]) : 0);
                    // The float columns round-trip through text: ToString() and float.Parse both
                    // use the thread's current culture, so the decimal separator written is the
                    // one parsed back.
                    dto._MESAI_SAATI = (rdr["mesai_saati"].ToString() != "" ? float.Parse(rdr["mesai_saati"].ToString()) : 0);
                    dto._SAATLI_MESAI_SAATI = (rdr["saatli_mesai_saati"].ToString() != "" ? float.Parse(rdr["saatli_mesai_saati"].ToString()) : 0);
                    dto._ORANI = (rdr["orani"].ToString() != "" ? float.Parse(rdr["orani"].ToString()) : 0);
                    // Money columns go through Convert.ToDecimal on the raw value, not through
                    // text, so they keep full decimal precision; NULL gives 0.
                    dto._SAATUCRETI = (rdr["saatucreti"].ToString() != "" ? Convert.ToDecimal(rdr["saatucreti"]) : (decimal?)0);
                    dto._MESAI_TUTARI = (rdr["mesai_tutari"].ToString() != "" ? Convert.ToDecimal(rdr["mesai_tutari"]) : (decimal?)0);
                    dto._ISLEMTIPI = (rdr["islemtipi"].ToString() != "" ? float.Parse(rdr["islemtipi"].ToString()) : 0);
                    dto._KAYITDAMGA = rdr["kayitdamga"].ToString();
                    dto._BAGLIDAMGA = rdr["baglidamga"].ToString();
                    dto._IDTRANSKAYIT = (rdr["IDtranskayit"].ToString() != "" ? Convert.ToInt32(rdr["IDtranskayit"]) : 0);
                    dto._PRIORITY = (rdr["priority"].ToString() != "" ? Convert.ToInt32(rdr["priority"]) : 0);
                    dto._FIRMNMBR = (rdr["firmnmbr"].ToString() != "" ? Convert.ToInt32(rdr["firmnmbr"]) : 0);
                    dto._FIRMYEAR = (rdr["firmyear"].ToString() != "" ? Convert.ToInt32(rdr["firmyear"]) : 0);
                    dto._FIRSTUSER = rdr["firstuser"].ToString();
                    // Unlike _DONEM, these two audit dates are nullable, but NULL still maps to
                    // DateTime.MinValue rather than null, so callers must test for MinValue to
                    // spot a missing date.
                    dto._FIRSTDATE = (DateTime?)(rdr["firstdate"] == System.DBNull.Value ? DateTime.MinValue : rdr["firstdate"]);
                    dto._EDITUSER = rdr["edituser"].ToString();
                    dto._EDITDATE = (DateTime?)(rdr["editdate"] == System.DBNull.Value ? DateTime.MinValue : rdr["editdate"]);

                    dtoList.Add(dto);
                }
            }

            // Closing the reader ends this read; the list is built fully before returning, so
            // nothing depends on the reader afterwards.
            rdr.Close();
            return dtoList;
        }

        /// <summary>
        /// Same row mapping as GetPUB_MESAILERGenericList, but the SQL comes from the named custom
        /// query "PUB_MESAILER_kayitdamga_Search" with the search text as its only value.
        /// </summary>
        public List<PUB_MESAILERDTO> GetPUB_MESAILER_kayitdamga_Search_GenericList(string kayitdamga)
        {
            List<string> ParameterList = new List<string>();
            // Calling ToString() on a null kayitdamga throws NullReferenceException here, before
            // any command text is built.
            ParameterList.Add(kayitdamga.ToString());
            string commandText = helper.QueryCommand("PUB_MESAILER", CommandTypes.Custom, "PUB_MESAILER_kayitdamga_Search", ParameterList);
            List<PUB_MESAILERDTO> dtoList = new List<PUB_MESAILERDTO>();

            factory.Open();
            PUB_MESAILERDTO dto = null;

            System.Data.Common.DbDataReader rdr = this.factory.CreateReader(commandText, false);
            if (rdr.HasRows)
            {
                while (rdr.Read())
                {
                    dto = new PUB_MESAILERDTO();
                    dto._ID = (rdr["ID"].ToString() != "" ? Convert.ToInt32(rdr["ID"]) : 0);
                    dto._PIN = (rdr["pin"].ToString() != "" ? Convert.ToInt32(rdr["pin"]) : 0);
                    dto._KONUM = (rdr["konum"].ToString() != "" ? Convert.ToInt32(rdr["konum"]) : 0);
                    dto._ISARET = (rdr["isaret"].ToString() != "" ? Convert.ToInt32(rdr["isaret"]) : 0);
                    dto._IMGIDX = (rdr["imgidx"].ToString() != "" ? Convert.ToInt32(rdr["imgidx"]) : 0);
                    dto._SECIM = (rdr["secim"].ToString() != "" ? Convert.ToBoolean(rdr["secim"]) : (bool?)false);
                    dto._ISEGIRISCIKIS_KAYITDAMGA = rdr["isegiriscikis_kayitdamga"].ToString();
                    dto._DONEM = (DateTime)(rdr["donem"] == System.DBNull.Value ? DateTime.MinValue : rdr["donem"]);
                    dto._UCRETTIPI = (rdr["ucrettipi"].ToString() != "" ? Convert.ToInt32(rdr["ucrettipi"]) : 0);
                    dto._KOD = (rdr["kod"].ToString() != "" ? Convert.ToInt32(rdr["kod"]) : 0);
                    dto._MESAI_SAATI = (rdr["mesai_saati"].ToString() != "" ? float.Parse(rdr["mesai_saati"].ToString()) : 0);
                    dto._SAATLI_MESAI_SAATI = (rdr["saatli_mesai_saati"].ToString() != "" ? float.Parse(rdr["saatli_mesai_saati"].ToString()) : 0);
                    dto._ORANI = (rdr["orani"].ToString() != "" ? float.Parse(rdr["orani"].ToString()) : 0);
                    dto._SAATUCRETI = (rdr["saatucreti"].ToString() != "" ? Convert.ToDecimal(rdr["saatucreti"]) : (decimal?)0);
                    dto._MESAI_TUTARI = (rdr["mesai_tutari"].ToString() != "" ? Convert.ToDecimal(rdr["mesai_tutari"]) : (decimal?)0);
                    dto._ISLEMTIPI = (rdr["islemtipi"].ToString() != "" ? float.Parse(rdr["islemtipi"].ToString()) : 0);
                    dto._KAYITDAMGA = rdr["kayitdamga"].ToString();
                    dto._BAGLIDAMGA = rdr["baglidamga"].ToString();
                    dto._IDTRANSKAYIT = (rdr["IDtranskayit"].ToString() != "" ? Convert.ToInt32(rdr["IDtranskayit"]) : 0);
                    dto._PRIORITY = (rdr["priority"].ToString() != "" ? Convert.ToInt32(rdr["priority"]) : 0);
                    dto._FIRMNMBR = (rdr["firmnmbr"].ToString() != "" ? Convert.ToInt32(rdr["firmnmbr"]) : 0);
                    dto._FIRMYEAR = (rdr["firmyear"].ToString() != "" ? Convert.ToInt32(rdr["firmyear"]) : 0);
                    dto._FIRSTUSER = rdr["firstuser"].ToString();
                    dto._FIRSTDATE = (DateTime?)(rdr["firstdate"] == System.DBNull.Value ? DateTime.MinValue : rdr["firstdate"]);
                    dto._EDITUSER = rdr["edituser"].ToString();
                    dto._EDITDATE = (DateTime?)(rdr["editdate"] == System.DBNull.Value ? DateTime.MinValue : rdr["editdate"]);

                    dtoList.Add(dto);
                }
            }

            rdr.Close();
            return dtoList;
        }

        /// <summary>
        /// Writes a new row from the DTO; _ID is deliberately left out of the list, so the list
        /// holds 24 values against 25 for update.
        /// </summary>
        public bool PUB_MESAILERInsert(PUB_MESAILERDTO PUB_MESAILERdto)
        {
            bool isOk = false;

            List<string> ParameterList = new List<string>();
            // Values are added strictly in column order; inserting or moving one line here shifts
            // every later value onto the wrong column without any error from this method.
            ParameterList.Add(PUB_MESAILERdto._PIN.ToString());
            ParameterList.Add(PUB_MESAILERdto._KONUM.ToString());
            ParameterList.Add(PUB_MESAILERdto._ISARET.ToString());
            ParameterList.Add(PUB_MESAILERdto._IMGIDX.ToString());
            // _SECIM is a bool? boxed into Convert.ToInt16(object), so true gives "1" and both
            // false and null give "0".
            ParameterList.Add(Convert.ToInt16(PUB_MESAILERdto._SECIM).ToString());
            ParameterList.Add(PUB_MESAILERdto._ISEGIRISCIKIS_KAYITDAMGA);
            ParameterList.Add(string.Format("{0:d.M.yyyy}", PUB_MESAILERdto._DONEM.ToString()));
            ParameterList.Add(PUB_MESAILERdto._UCRETTIPI.ToString());
            ParameterList.Add(PUB_MESAILERdto._KOD.ToString());
            ParameterList.Add(PUB_MESAILERdto._MESAI_SAATI.ToString());
            ParameterList.Add(PUB_MESAILERdto._SAATLI_MESAI_SAATI.ToString());
            ParameterList.Add(PUB_MESAILERdto._ORANI.ToString());
            ParameterList.Add(PUB_MESAILERdto._SAATUCRETI.ToString());
            ParameterList.Add(PUB_MESAILERdto._MESAI_TUTARI.ToString());
            ParameterList.Add(PUB_MESAILERdto._ISLEMTIPI.ToString());
            ParameterList.Add(PUB_MESAILERdto._KAYITDAMGA);
            ParameterList.Add(PUB_MESAILERdto._BAGLIDAMGA);
            ParameterList.Add(PUB_MESAILERdto._IDTRANSKAYIT.ToString());
            ParameterList.Add(PUB_MESAILERdto._PRIORITY.ToString());
            ParameterList.Add(PUB_MESAILERdto._FIRMNMBR.ToString());
            ParameterList.Add(PUB_MESAILERdto._FIRMYEAR.ToString());
            ParameterList.Add(PUB_MESAILERdto._FIRSTUSER);
            ParameterList.Add((PUB_MESAILERdto._FIRSTDATE == null ? null : string.Format("{0:d.M.yyyy}", PUB_MESAILERdto._FIRSTDATE.ToString())));
            ParameterList.Add(PUB_MESAILERdto._EDITUSER);
            ParameterList.Add((PUB_MESAILERdto._EDITDATE == null ? null : string.Format("{0:d.M.yyyy}", PUB_MESAILERdto._EDITDATE.ToString())));

            string commandText = helper.QueryCommand("PUB_MESAILER", CommandTypes.Insert, ParameterList);
            // The factory returns the affected row count; anything above zero counts as success,
            // so a statement that runs but touches nothing returns false.
            if (factory.CreateNonQuery(commandText, false) > 0)
            {
                isOk = true;
            }

            return isOk;
        }

        /// <summary>
        /// Looks up one row by ID; returns null when no row matches, and if the query returned
        /// several rows, each loop pass replaces dto, so the last one wins.
        /// </summary>
        public PUB_MESAILERDTO GetPUB_MESAILER(int ID)
        {
            PUB_MESAILERDTO dto = null;

            List<string> ParameterList = new List<string>();
            ParameterList.Add(ID.ToString());
            string commandText = helper.QueryCommand("PUB_MESAILER", CommandTypes.SelectForParam, ParameterList);

            factory.Open();
            System.Data.Common.DbDataReader rdr = factory.CreateReader(commandText, false);
            if (rdr.HasRows)
            {
                while (rdr.Read())
                {
                    dto = new PUB_MESAILERDTO();
                    dto._ID = (rdr["ID"].ToString() != "" ? Convert.ToInt32(rdr["ID"]) : 0);
                    dto._PIN = (rdr["pin"].ToString() != "" ? Convert.ToInt32(rdr["pin"]) : 0);
                    dto._KONUM = (rdr["konum"].ToString() != "" ? Convert.ToInt32(rdr["konum"]) : 0);
                    dto._ISARET = (rdr["isaret"].ToString() != "" ? Convert.ToInt32(rdr["isaret"]) : 0);
                    dto._IMGIDX = (rdr["imgidx"].ToString() != "" ? Convert.ToInt32(rdr["imgidx"]) : 0);
                    dto._SECIM = (rdr["secim"].ToString() != "" ? Convert.ToBoolean(rdr["secim"]) : (bool?)false);
                    dto._ISEGIRISCIKIS_KAYITDAMGA = rdr["isegiriscikis_kayitdamga"].ToString();
                    dto._DONEM = (DateTime)(rdr["donem"] == System.DBNull.Value ? DateTime.MinValue : rdr["donem"]);
                    dto._UCRETTIPI = (rdr["ucrettipi"].ToString() != "" ? Convert.ToInt32(rdr["ucrettipi"]) : 0);
                    dto._KOD = (rdr["kod"].ToString() != "" ? Convert.ToInt32(rdr["kod"]) : 0);
                    dto._MESAI_SAATI = (rdr["mesai_saati"].ToString() != "" ? float.Parse(rdr["mesai_saati"].ToString()) : 0);
                    dto._SAATLI_MESAI_SAATI = (rdr["saatli_mesai_saati"].ToString() != "" ? float.Parse(rdr["saatli_mesai_saati"].ToString()) : 0);
                    dto._ORANI = (rdr["orani"].ToString() != "" ? float.Parse(rdr["orani"].ToString()) : 0);
                    dto._SAATUCRETI = (rdr["saatucreti"].ToString() != "" ? Convert.ToDecimal(rdr["saatucreti"]) : (decimal?)0);
                    dto._MESAI_TUTARI = (rdr["mesai_tutari"].ToString() != "" ? Convert.ToDecimal(rdr["mesai_tutari"]) : (decimal?)0);
                    dto._ISLEMTIPI = (rdr["islemtipi"].ToString() != "" ? float.Parse(rdr["islemtipi"].ToString()) : 0);
                    dto._KAYITDAMGA = rdr["kayitdamga"].ToString();
                    dto._BAGLIDAMGA = rdr["baglidamga"].ToString();
                    dto._IDTRANSKAYIT = (rdr["IDtranskayit"].ToString() != "" ? Convert.ToInt32(rdr["IDtranskayit"]) : 0);
                    dto._PRIORITY = (rdr["priority"].ToString() != "" ? Convert.ToInt32(rdr["priority"]) : 0);
                    dto._FIRMNMBR = (rdr["firmnmbr"].ToString() != "" ? Convert.ToInt32(rdr["firmnmbr"]) : 0);
                    dto._FIRMYEAR = (rdr["firmyear"].ToString() != "" ? Convert.ToInt32(rdr["firmyear"]) : 0);
                    dto._FIRSTUSER = rdr["firstuser"].ToString();
                    dto._FIRSTDATE = (DateTime?)(rdr["firstdate"] == System.DBNull.Value ? DateTime.MinValue : rdr["firstdate"]);
                    dto._EDITUSER = rdr["edituser"].ToString();
                    dto._EDITDATE = (DateTime?)(rdr["editdate"] == System.DBNull.Value ? DateTime.MinValue : rdr["editdate"]);
                }
            }

            rdr.Close();
            return dto;

        }

        /// <summary>
        /// Inserts with the same 24 ordered values as PUB_MESAILERInsert, then reads the stored row
        /// back, so the caller gets whatever the database filled in itself.
        /// </summary>
        public PUB_MESAILERDTO InsertedandgetGetPUB_MESAILER(PUB_MESAILERDTO PUB_MESAILERdto)
        {
            PUB_MESAILERDTO dto = null;

            List<string> ParameterList = new List<string>();
            ParameterList.Add(PUB_MESAILERdto._PIN.ToString());
            ParameterList.Add(PUB_MESAILERdto._KONUM.ToString());
            ParameterList.Add(PUB_MESAILERdto._ISARET.ToString());
            ParameterList.Add(PUB_MESAILERdto._IMGIDX.ToString());
            ParameterList.Add(Convert.ToInt16(PUB_MESAILERdto._SECIM).ToString());
            ParameterList.Add(PUB_MESAILERdto._ISEGIRISCIKIS_KAYITDAMGA);
            ParameterList.Add(string.Format("{0:d.M.yyyy}", PUB_MESAILERdto._DONEM.ToString()));
            ParameterList.Add(PUB_MESAILERdto._UCRETTIPI.ToString());
            ParameterList.Add(PUB_MESAILERdto._KOD.ToString());
            ParameterList.Add(PUB_MESAILERdto._MESAI_SAATI.ToString());
            ParameterList.Add(PUB_MESAILERdto._SAATLI_MESAI_SAATI.ToString());
            ParameterList.Add(PUB_MESAILERdto._ORANI.ToString());
            ParameterList.Add(PUB_MESAILERdto._SAATUCRETI.ToString());
            ParameterList.Add(PUB_MESAILERdto._MESAI_TUTARI.ToString());
            ParameterList.Add(PUB_MESAILERdto._ISLEMTIPI.ToString());
            ParameterList.Add(PUB_MESAILERdto._KAYITDAMGA);
            ParameterList.Add(PUB_MESAILERdto._BAGLIDAMGA);
            ParameterList.Add(PUB_MESAILERdto._IDTRANSKAYIT.ToString());
            ParameterList.Add(PUB_MESAILERdto._PRIORITY.ToString());
            ParameterList.Add(PUB_MESAILERdto._FIRMNMBR.ToString());
            ParameterList.Add(PUB_MESAILERdto._FIRMYEAR.ToString());
            ParameterList.Add(PUB_MESAILERdto._FIRSTUSER);
            ParameterList.Add((PUB_MESAILERdto._FIRSTDATE == null ? null : string.Format("{0:d.M.yyyy}", PUB_MESAILERdto._FIRSTDATE.ToString())));
            ParameterList.Add(PUB_MESAILERdto._EDITUSER);
            ParameterList.Add((PUB_MESAILERdto._EDITDATE == null ? null : string.Format("{0:d.M.yyyy}", PUB_MESAILERdto._EDITDATE.ToString())));

            string commandText = helper.QueryCommand("PUB_MESAILER", CommandTypes.Insert, ParameterList);
            // Appending SELECT SCOPE_IDENTITY() makes the same batch return the identity value
            // generated by the insert, which CreateScalar hands back as the single result.
            int _ID = Convert.ToInt32(factory.CreateScalar(commandText + "; SELECT SCOPE_IDENTITY()", false));
            // Only a positive identity triggers the read-back through GetPUB_MESAILER; otherwise
            // null is returned, the same as when that lookup finds no row.
            if (_ID > 0)
            {
                dto = this.GetPUB_MESAILER(_ID);
            }

            return dto;

        }

        /// <summary>
        /// Only _ID is used to pick the row; every other DTO field is ignored, so a DTO with just
        /// the ID set is enough.
        /// </summary>
        public bool PUB_MESAILERDelete(PUB_MESAILERDTO PUB_MESAILERdto)
        {
            bool isOk = false;

            List<string> ParameterList = new List<string>();
            ParameterList.Add(PUB_MESAILERdto._ID.ToString());
            string commandText = helper.QueryCommand("PUB_MESAILER", CommandTypes.Delete, ParameterList);
            if (factory.CreateNonQuery(commandText, false) > 0)
            {
                isOk = true;
            }

            return isOk;
        }

        /// <summary>
        /// Rewrites every column of the row picked by _ID with the DTO's values, so fields left
        /// unset on the DTO overwrite stored data with their defaults.
        /// </summary>
        public bool PUB_MESAILERUpdate(PUB_MESAILERDTO PUB_MESAILERdto)
        {
            bool isOk = false;

            List<string> ParameterList = new List<string>();
            // The ID comes first here, ahead of the same 24 values in the same order as the insert
            // list.
            ParameterList.Add(PUB_MESAILERdto._ID.ToString());
            ParameterList.Add(PUB_MESAILERdto._PIN.ToString());
            ParameterList.Add(PUB_MESAILERdto._KONUM.ToString());
            ParameterList.Add(PUB_MESAILERdto._ISARET.ToString());
            ParameterList.Add(PUB_MESAILERdto._IMGIDX.ToString());
            ParameterList.Add(Convert.ToInt16(PUB_MESAILERdto._SECIM).ToString());
            ParameterList.Add(PUB_MESAILERdto._ISEGIRISCIKIS_KAYITDAMGA);
            ParameterList.Add(string.Format("{0:d.M.yyyy}", PUB_MESAILERdto._DONEM.ToString()));
            ParameterList.Add(PUB_MESAILERdto._UCRETTIPI.ToString());
            ParameterList.Add(PUB_MESAILERdto._KOD.ToString());
            ParameterList.Add(PUB_MESAILERdto._MESAI_SAATI.ToString());
            ParameterList.Add(PUB_MESAILERdto._SAATLI_MESAI_SAATI.ToString());
            ParameterList.Add(PUB_MESAILERdto._ORANI.ToString());
            ParameterList.Add(PUB_MESAILERdto._SAATUCRETI.ToString());
            ParameterList.Add(PUB_MESAILERdto._MESAI_TUTARI.ToString());
            ParameterList.Add(PUB_MESAILERdto._ISLEMTIPI.ToString());
            ParameterList.Add(PUB_MESAILERdto._KAYITDAMGA);
            ParameterList.Add(PUB_MESAILERdto._BAGLIDAMGA);
            ParameterList.Add(PUB_MESAILERdto._IDTRANSKAYIT.ToString());
            ParameterList.Add(PUB_MESAILERdto._PRIORITY.ToString());
            ParameterList.Add(PUB_MESAILERdto._FIRMNMBR.ToString());
            ParameterList.Add(PUB_MESAILERdto._FIRMYEAR.ToString());
            ParameterList.Add(PUB_MESAILERdto._FIRSTUSER);
            ParameterList.Add((PUB_MESAILERdto._FIRSTDATE == null ? null : string.Format("{0:d.M.yyyy}", PUB_MESAILERdto._FIRSTDATE.ToString())));
            ParameterList.Add(PUB_MESAILERdto._EDITUSER);
            ParameterList.Add((PUB_MESAILERdto._EDITDATE == null ? null : string.Format("{0:d.M.yyyy}", PUB_MESAILERdto._EDITDATE.ToString())));

            string commandText = helper.QueryCommand("PUB_MESAILER", CommandTypes.Update, ParameterList);
            // Returns true only when a row was changed; an _ID that matches no row, such as 0,
            // gives false.
            if (factory.CreateNonQuery(commandText, false) > 0)
            {
                isOk = true;
            }

            return isOk;
        }

    }
    #endregion
}
