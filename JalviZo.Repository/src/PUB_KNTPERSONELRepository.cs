/*
 * Reads and writes PUB_KNTPERSONEL rows by asking a DbHelper for query text and running that text
 * through a DataFactory built from the session's Current_SessionDB value. The read methods open
 * the factory, walk a DbDataReader and copy each column into a PUB_KNTPERSONELDTO, turning
 * database nulls into 0, empty strings or a default DateTime. The write methods flatten a DTO into
 * an ordered list of strings, with dates written as d.M.yyyy, and count a call as a success when
 * the factory returns a positive number. InsertedandgetGetPUB_KNTPERSONEL chains an insert into
 * GetPUB_KNTPERSONEL, and both use the same shared factory instance.
 */
using JalviZo.Common.Contracts;
using JalviZo.Repository.Fix;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace JalviZo.Repository
{
    /// <summary>
    /// Both connection strings are passed on to RalvaroBaseRepository. Every method here except
    /// GetAllPUB_KNTPERSONEL runs its SQL through the factory field instead, and that field's
    /// target comes from the session, not from these constructor arguments.
    /// </summary>
    public class PUB_KNTPERSONELRepository : RalvaroBaseRepository, IBaseRepository
    {
        /// <summary>
        /// Shared by every method. It builds query text from the table name, a CommandTypes value
        /// and the ordered string values that each method supplies.
        /// </summary>
        JalviZo.Repository.Xml.DbHelper helper = new Xml.DbHelper();
        /// <summary>
        /// Runs when the instance is created, before the constructor body. If there is no current
        /// HTTP context, no session, or no Current_SessionDB entry, the ToString call here throws.
        /// As a result, the repository can only be built inside a request that has that key set.
        /// The one factory is then reused by every later call on the instance.
        /// </summary>
        Data.DataFactory factory = new Data.DataFactory(System.Web.HttpContext.Current.Session["Current_SessionDB"].ToString());
        public PUB_KNTPERSONELRepository(string AktifDBConnectionString, string GenelTanimDBConnectionString)
            : base(AktifDBConnectionString, GenelTanimDBConnectionString)
        {
        }

        /// <summary>
        /// Unlike the other readers, this passes the select text to the base class's DoldurAktifDB
        /// and returns the raw DataTable without mapping it to DTOs.
        /// </summary>
        public DataTable GetAllPUB_KNTPERSONEL()
        {
            string query = helper.QueryCommand("PUB_KNTPERSONEL", CommandTypes.Select, new List<string>());
            return DoldurAktifDB(query);
        }

        /// <summary>
        /// Returns every row as a DTO. A query with no rows gives an empty list, never null.
        /// </summary>
        public List<JalviZo.DTO.PUB_KNTPERSONELDTO> GetPUB_KNTPERSONELGenericList()
        {
            var parameter = new List<string>();
            // Called with the same arguments as GetAllPUB_KNTPERSONEL, so both methods run the
            // same select text.
            string query = helper.QueryCommand("PUB_KNTPERSONEL", CommandTypes.Select, parameter);

            List<DTO.PUB_KNTPERSONELDTO> PUB_KNTPERSONELdtoList = new List<DTO.PUB_KNTPERSONELDTO>();
            // The factory is opened before it is asked for a reader, and this method does not
            // close it afterward.
            factory.Open();
            DTO.PUB_KNTPERSONELDTO dto = null;
            // The body of this using statement is the whole if block below. The reader is
            // therefore disposed only after every row has been copied into the list.
            using (DbDataReader r = factory.CreateReader(query, false))

            if (r.HasRows)
            {
                while (r.Read())
                {
                    dto = new DTO.PUB_KNTPERSONELDTO();
                    // Each integer column is tested through ToString because a DBNull value prints
                    // as an empty string. A NULL pin becomes 0 and a stored 42 becomes 42. A
                    // non-numeric text value would make Convert.ToInt32 throw and end the whole
                    // read.
                    dto._ID = (r["ID"].ToString() != "" ? Convert.ToInt32(r["ID"]) : 0) ;
                    dto._PIN = (r["pin"].ToString() != "" ? Convert.ToInt32(r["pin"]) : 0);
                    dto._KONUM = (r["konum"].ToString() != "" ? Convert.ToInt32(r["konum"]) : 0) ;
                    dto._ISARET = (r["isaret"].ToString() != "" ? Convert.ToInt32(r["isaret"]) : 0) ;
                    dto._IMGIDX = (r["imgidx"].ToString() != "" ? Convert.ToInt32(r["imgidx"]) : 0);
                    // String columns follow the same rule, so a NULL arrives as an empty string
                    // rather than null.
                    dto._ISEGIRISCIKIS_KAYITDAMGA = r["isegiriscikis_kayitdamga"].ToString();
                    dto._KNT_KAYITDAMGA = r["knt_kayitdamga"].ToString();
                    // A null date becomes new DateTime(), which is DateTime.MinValue, so callers
                    // cannot tell a missing date from that value. The cast expects the provider to
                    // return the column as a DateTime.
                    dto._TARIH = (DateTime)(r["tarih"] == DBNull.Value ? new DateTime() : r["tarih"]);
                    dto._BAS_TARIH = (DateTime)(r["bas_tarih"] == DBNull.Value ? new DateTime() : r["bas_tarih"]);
                    dto._BIT_TARIH = (DateTime)(r["bit_tarih"] == DBNull.Value ? new DateTime() : r["bit_tarih"]);
                    // When the column is empty, the fallback is the boxed int 0, which
                    // Convert.ToDecimal turns into 0m.
                    dto._DEGER = Convert.ToDecimal(r["deger"].ToString() != "" ? r["deger"] : 0) ;
                    dto._ACIKLAMA = r["aciklama"].ToString();
                    dto._KNT_FIRMAKAYITDAMGA = r["knt_firmakayitdamga"].ToString();
                    dto._KAYITDAMGA = r["kayitdamga"].ToString();
                    dto._BAGLIDAMGA = r["baglidamga"].ToString();
                    dto._IDTRANSKAYIT = (r["IDtranskayit"].ToString() != "" ? Convert.ToInt32(r["IDtranskayit"]) : 0);
                    dto._PRIORITY = (r["priority"].ToString() != "" ? Convert.ToInt32(r["priority"]) : 0);
                    dto._FIRMNMBR = (r["firmnmbr"].ToString() != "" ? Convert.ToInt32(r["firmnmbr"]) : 0);
                    dto._FIRMYEAR = (r["firmyear"].ToString() != "" ? Convert.ToInt32(r["firmyear"]) : 0);
                    dto._FIRSTUSER = r["firstuser"].ToString();
                    dto._FIRSTDATE = (DateTime)(r["firstdate"] == DBNull.Value ? new DateTime() : r["firstdate"]);
                    dto._EDITUSER = r["edituser"].ToString();
                    dto._EDITDATE = (DateTime)(r["editdate"] == DBNull.Value ? new DateTime() : r["editdate"]);

                    // A new DTO is created for each row before this Add, so every list entry is a
                    // separate object.
                    PUB_KNTPERSONELdtoList.Add(dto);
                }
            }

            return PUB_KNTPERSONELdtoList;
        }


/// <summary>
/// Uses the same row mapping as GetPUB_KNTPERSONELGenericList but filters through a named custom
/// query. A null kayitdamga throws on the ToString below, before any query is built.
/// </summary>
public List<JalviZo.DTO.PUB_KNTPERSONELDTO> GetPUB_KNTPERSONEL_kayitdamga_Search_GenericList(string kayitdamga)
{
var parameter = new List<string>();
parameter.Add(kayitdamga.ToString());

// This overload takes the query name PUB_KNTPERSONEL_kayitdamga_Search, so the search text comes
// from that named definition, with kayitdamga as its only value.
string query = helper.QueryCommand("PUB_KNTPERSONEL", CommandTypes.Custom, "PUB_KNTPERSONEL_kayitdamga_Search", parameter);

List<DTO.PUB_KNTPERSONELDTO> PUB_KNTPERSONELdtoList = new List<DTO.PUB_KNTPERSONELDTO>();
factory.Open();
DTO.PUB_KNTPERSONELDTO dto = null;
// Rows map exactly as in GetPUB_KNTPERSONELGenericList. A change to one column's mapping has to be
// repeated in all three readers to keep them consistent.
using (DbDataReader r = factory.CreateReader(query, false))

if (r.HasRows)
{
while (r.Read())
{
dto = new DTO.PUB_KNTPERSONELDTO();
dto._ID = (r["ID"].ToString() != "" ? Convert.ToInt32(r["ID"]) : 0) ;
dto._PIN = (r["pin"].ToString() != "" ? Convert.ToInt32(r["pin"]) : 0);
dto._KONUM = (r["konum"].ToString() != "" ? Convert.ToInt32(r["konum"]) : 0) ;
dto._ISARET = (r["isaret"].ToString() != "" ? Convert.ToInt32(r["isaret"]) : 0) ;
dto._IMGIDX = (r["imgidx"].ToString() != "" ? Convert.ToInt32(r["imgidx"]) : 0);
dto._ISEGIRISCIKIS_KAYITDAMGA = r["isegiriscikis_kayitdamga"].ToString();
dto._KNT_KAYITDAMGA = r["knt_kayitdamga"].ToString();
dto._TARIH = (DateTime)(r["tarih"] == DBNull.Value ? new DateTime() : r["tarih"]);
dto._BAS_TARIH = (DateTime)(r["bas_tarih"] == DBNull.Value ? new DateTime() : r["bas_tarih"]);
dto._BIT_TARIH = (DateTime)(r["bit_tarih"] == DBNull.Value ? new DateTime() : r["bit_tarih"]);
dto._DEGER = Convert.ToDecimal(r["deger"].ToString() != "" ? r["deger"] : 0) ;
dto._ACIKLAMA = r["aciklama"].ToString();
dto._KNT_FIRMAKAYITDAMGA = r["knt_firmakayitdamga"].ToString();
dto._KAYITDAMGA = r["kayitdamga"].ToString();
dto._BAGLIDAMGA = r["baglidamga"].ToString();
dto._IDTRANSKAYIT = (r["IDtranskayit"].ToString() != "" ? Convert.ToInt32(r["IDtranskayit"]) : 0);
dto._PRIORITY = (r["priority"].ToString() != "" ? Convert.ToInt32(r["priority"]) : 0);
dto._FIRMNMBR = (r["firmnmbr"].ToString() != "" ? Convert.ToInt32(r["firmnmbr"]) : 0);
dto._FIRMYEAR = (r["firmyear"].ToString() != "" ? Convert.ToInt32(r["firmyear"]) : 0);
dto._FIRSTUSER = r["firstuser"].ToString();
dto._FIRSTDATE = (DateTime)(r["firstdate"] == DBNull.Value ? new DateTime() : r["firstdate"]);
dto._EDITUSER = r["edituser"].ToString();
dto._EDITDATE = (DateTime)(r["editdate"] == DBNull.Value ? new DateTime() : r["editdate"]);

PUB_KNTPERSONELdtoList.Add(dto);
}
}
// When nothing matches, the result is an empty list.
return PUB_KNTPERSONELdtoList;
}


        /// <summary>
        /// Sends 22 DTO values and leaves out _ID. The method returns true only when CreateNonQuery
        /// returns a positive number.
        /// </summary>
        public bool PUB_KNTPERSONELInsert(JalviZo.DTO.PUB_KNTPERSONELDTO PUB_KNTPERSONELdto)
        {
            bool sonuc = false;
            // The list has no names, so each value's position is what ties it to a column. The
            // insert lists here and in InsertedandgetGetPUB_KNTPERSONEL, and the update list after
            // its leading ID, must keep this exact order.
            List<string> parameter = new List<string>();
            parameter.Add(PUB_KNTPERSONELdto._PIN.ToString());
            parameter.Add(PUB_KNTPERSONELdto._KONUM.ToString());
            parameter.Add(PUB_KNTPERSONELdto._ISARET.ToString());
            parameter.Add(PUB_KNTPERSONELdto._IMGIDX.ToString());
            parameter.Add(PUB_KNTPERSONELdto._ISEGIRISCIKIS_KAYITDAMGA);
            parameter.Add(PUB_KNTPERSONELdto._KNT_KAYITDAMGA);
            // The d.M.yyyy pattern drops the time of day and writes day and month without leading
            // zeros. For example, the 5th of March is sent as 5.3 followed by the four-digit year.
            // Dots are literal characters in custom formats, so the current culture does not
            // change them.
            parameter.Add((PUB_KNTPERSONELdto._TARIH == null) ? null : string.Format("{0:d.M.yyyy}",PUB_KNTPERSONELdto._TARIH));
            parameter.Add((PUB_KNTPERSONELdto._BAS_TARIH == null) ? null : string.Format("{0:d.M.yyyy}",PUB_KNTPERSONELdto._BAS_TARIH));
            parameter.Add((PUB_KNTPERSONELdto._BIT_TARIH == null) ? null : string.Format("{0:d.M.yyyy}",PUB_KNTPERSONELdto._BIT_TARIH));
            // Decimal.ToString uses the current culture, so the decimal separator in the text sent
            // here follows the thread's culture settings.
            parameter.Add(PUB_KNTPERSONELdto._DEGER.ToString());
            parameter.Add(PUB_KNTPERSONELdto._ACIKLAMA);
            parameter.Add(PUB_KNTPERSONELdto._KNT_FIRMAKAYITDAMGA);
            parameter.Add(PUB_KNTPERSONELdto._KAYITDAMGA);
            parameter.Add(PUB_KNTPERSONELdto._BAGLIDAMGA);
            parameter.Add(PUB_KNTPERSONELdto._IDTRANSKAYIT.ToString());
            parameter.Add(PUB_KNTPERSONELdto._PRIORITY.ToString());
            parameter.Add(PUB_KNTPERSONELdto._FIRMNMBR.ToString());
            parameter.Add(PUB_KNTPERSONELdto._FIRMYEAR.ToString());
            parameter.Add(PUB_KNTPERSONELdto._FIRSTUSER);
            // A DTO loaded by the readers with a null date holds the default DateTime. Writing
            // that DTO back sends the default date's formatted text rather than null.
            parameter.Add((PUB_KNTPERSONELdto._FIRSTDATE == null) ? null : string.Format("{0:d.M.yyyy}",PUB_KNTPERSONELdto._FIRSTDATE));
            parameter.Add(PUB_KNTPERSONELdto._EDITUSER);
            parameter.Add((PUB_KNTPERSONELdto._EDITDATE == null) ? null : string.Format("{0:d.M.yyyy}",PUB_KNTPERSONELdto._EDITDATE));

            string query = helper.QueryCommand("PUB_KNTPERSONEL", CommandTypes.Insert, parameter);

            // A zero or negative return leaves sonuc false. Exceptions from the factory are not
            // caught here and reach the caller.
            if (factory.CreateNonQuery(query, false) > 0)
            {
                sonuc = true;
            }

            return sonuc;
        }


        /// <summary>
        /// Returns null when no row matches. If several rows come back, each one overwrites dto, so
        /// the last row read is the one returned.
        /// </summary>
        public DTO.PUB_KNTPERSONELDTO GetPUB_KNTPERSONEL(int ID)
        {
            DTO.PUB_KNTPERSONELDTO dto = null;
            var parameter = new List<string>();
			parameter.Add(ID.ToString());
            // SelectForParam receives the ID as its only value.
            string query = helper.QueryCommand("PUB_KNTPERSONEL", CommandTypes.SelectForParam, parameter);

            factory.Open();
            using (DbDataReader r = factory.CreateReader(query, false))
            if (r.HasRows)
            {
                while (r.Read())
                {
                    dto = new DTO.PUB_KNTPERSONELDTO();
                    dto._ID = (r["ID"].ToString() != "" ? Convert.ToInt32(r["ID"]) : 0) ;
                    dto._PIN = (r["pin"].ToString() != "" ? Convert.ToInt32(r["pin"]) : 0);
                    dto._KONUM = (r["konum"].ToString() != "" ? Convert.ToInt32(r["konum"]) : 0) ;
                    dto._ISARET = (r["isaret"].ToString() != "" ? Convert.ToInt32(r["isaret"]) : 0) ;
                    dto._IMGIDX = (r["imgidx"].ToString() != "" ? Convert.ToInt32(r["imgidx"]) : 0);
                    dto._ISEGIRISCIKIS_KAYITDAMGA = r["isegiriscikis_kayitdamga"].ToString();
                    dto._KNT_KAYITDAMGA = r["knt_kayitdamga"].ToString();
                    dto._TARIH = (DateTime)(r["tarih"] == DBNull.Value ? new DateTime() : r["tarih"]);
                    dto._BAS_TARIH = (DateTime)(r["bas_tarih"] == DBNull.Value ? new DateTime() : r["bas_tarih"]);
                    dto._BIT_TARIH = (DateTime)(r["bit_tarih"] == DBNull.Value ? new DateTime() : r["bit_tarih"]);
                    dto._DEGER = Convert.ToDecimal(r["deger"].ToString() != "" ? r["deger"] : 0) ;
                    dto._ACIKLAMA = r["aciklama"].ToString();
                    dto._KNT_FIRMAKAYITDAMGA = r["knt_firmakayitdamga"].ToString();
                    dto._KAYITDAMGA = r["kayitdamga"].ToString();
                    dto._BAGLIDAMGA = r["baglidamga"].ToString();
                    dto._IDTRANSKAYIT = (r["IDtranskayit"].ToString() != "" ? Convert.ToInt32(r["IDtranskayit"]) : 0);
                    dto._PRIORITY = (r["priority"].ToString() != "" ? Convert.ToInt32(r["priority"]) : 0);
                    dto._FIRMNMBR = (r["firmnmbr"].ToString() != "" ? Convert.ToInt32(r["firmnmbr"]) : 0);
                    dto._FIRMYEAR = (r["firmyear"].ToString() != "" ? Convert.ToInt32(r["firmyear"]) : 0);
                    dto._FIRSTUSER = r["firstuser"].ToString();
                    dto._FIRSTDATE = (DateTime)(r["firstdate"] == DBNull.Value ? new DateTime() : r["firstdate"]);
                    dto._EDITUSER = r["edituser"].ToString();
                    dto._EDITDATE = (DateTime)(r["editdate"] == DBNull.Value ? new DateTime() : r["editdate"]);
                }
            }

            return dto;
        }


        /// <summary>
        /// Builds the same 22-value list as PUB_KNTPERSONELInsert, in the same order, and then
        /// reads the new row back.
        /// </summary>
        public DTO.PUB_KNTPERSONELDTO InsertedandgetGetPUB_KNTPERSONEL(DTO.PUB_KNTPERSONELDTO PUB_KNTPERSONELdto)
        {
            DTO.PUB_KNTPERSONELDTO dto = null;
            List<string> parameter = new List<string>();
            parameter.Add(PUB_KNTPERSONELdto._PIN.ToString());
            parameter.Add(PUB_KNTPERSONELdto._KONUM.ToString());
            parameter.Add(PUB_KNTPERSONELdto._ISARET.ToString());
            parameter.Add(PUB_KNTPERSONELdto._IMGIDX.ToString());
            parameter.Add(PUB_KNTPERSONELdto._ISEGIRISCIKIS_KAYITDAMGA);
            parameter.Add(PUB_KNTPERSONELdto._KNT_KAYITDAMGA);
            parameter.Add((PUB_KNTPERSONELdto._TARIH == null) ? null : string.Format("{0:d.M.yyyy}",PUB_KNTPERSONELdto._TARIH));
            parameter.Add((PUB_KNTPERSONELdto._BAS_TARIH == null) ? null : string.Format("{0:d.M.yyyy}",PUB_KNTPERSONELdto._BAS_TARIH));
            parameter.Add((PUB_KNTPERSONELdto._BIT_TARIH == null) ? null : string.Format("{0:d.M.yyyy}",PUB_KNTPERSONELdto._BIT_TARIH));
            parameter.Add(PUB_KNTPERSONELdto._DEGER.ToString());
            parameter.Add(PUB_KNTPERSONELdto._ACIKLAMA);
            parameter.Add(PUB_KNTPERSONELdto._KNT_FIRMAKAYITDAMGA);
            parameter.Add(PUB_KNTPERSONELdto._KAYITDAMGA);
            parameter.Add(PUB_KNTPERSONELdto._BAGLIDAMGA);
            parameter.Add(PUB_KNTPERSONELdto._IDTRANSKAYIT.ToString());
            parameter.Add(PUB_KNTPERSONELdto._PRIORITY.ToString());
            parameter.Add(PUB_KNTPERSONELdto._FIRMNMBR.ToString());
            parameter.Add(PUB_KNTPERSONELdto._FIRMYEAR.ToString());
            parameter.Add(PUB_KNTPERSONELdto._FIRSTUSER);
            parameter.Add((PUB_KNTPERSONELdto._FIRSTDATE == null) ? null : string.Format("{0:d.M.yyyy}",PUB_KNTPERSONELdto._FIRSTDATE));
            parameter.Add(PUB_KNTPERSONELdto._EDITUSER);
            parameter.Add((PUB_KNTPERSONELdto._EDITDATE == null) ? null : string.Format("{0:d.M.yyyy}",PUB_KNTPERSONELdto._EDITDATE));

            string query = helper.QueryCommand("PUB_KNTPERSONEL", CommandTypes.Insert, parameter);

            // The number CreateNonQuery returns is used as the new row's ID. A return of 57 loads
            // the row with ID 57 through GetPUB_KNTPERSONEL; zero or less skips the read and
            // returns null.
            int IDinserted = factory.CreateNonQuery(query, false);
            if (IDinserted > 0)
            {
                // GetPUB_KNTPERSONEL calls Open again on the same shared factory instance before
                // it creates its reader.
                dto = GetPUB_KNTPERSONEL(IDinserted);
            }

            return dto;
        }

        /// <summary>
        /// Only _ID is read from the DTO, so a DTO with nothing but its ID set is enough to delete
        /// a row.
        /// </summary>
        public bool PUB_KNTPERSONELDelete(DTO.PUB_KNTPERSONELDTO PUB_KNTPERSONELdto)
        {
            bool sonuc = false;
            List<string> parameter = new List<string>();
            parameter.Add(PUB_KNTPERSONELdto._ID.ToString());
            string query = helper.QueryCommand("PUB_KNTPERSONEL", CommandTypes.Delete, parameter);

            // Returns true only when the factory returns a positive number. A zero return leaves
            // sonuc false.
            if (factory.CreateNonQuery(query, false) > 0)
            {
                sonuc = true;
            }

            return sonuc;
        }

        /// <summary>
        /// Uses the same value order as the insert with _ID added at the front, 23 values in all.
        /// Adding a column means changing this list and both insert lists together.
        /// </summary>
        public bool PUB_KNTPERSONELUpdate(DTO.PUB_KNTPERSONELDTO PUB_KNTPERSONELdto)
        {
            bool sonuc = false;
            List<string> parameter = new List<string>();
            // The ID goes first, ahead of the 22 values shared with the insert lists.
            parameter.Add(PUB_KNTPERSONELdto._ID.ToString());
            parameter.Add(PUB_KNTPERSONELdto._PIN.ToString());
            parameter.Add(PUB_KNTPERSONELdto._KONUM.ToString());
            parameter.Add(PUB_KNTPERSONELdto._ISARET.ToString());
            parameter.Add(PUB_KNTPERSONELdto._IMGIDX.ToString());
            parameter.Add(PUB_KNTPERSONELdto._ISEGIRISCIKIS_KAYITDAMGA);
            parameter.Add(PUB_KNTPERSONELdto._KNT_KAYITDAMGA);
            parameter.Add((PUB_KNTPERSONELdto._TARIH == null) ? null : string.Format("{0:d.M.yyyy}",PUB_KNTPERSONELdto._TARIH));
            parameter.Add((PUB_KNTPERSONELdto._BAS_TARIH == null) ? null : string.Format("{0:d.M.yyyy}",PUB_KNTPERSONELdto._BAS_TARIH));
            parameter.Add((PUB_KNTPERSONELdto._BIT_TARIH == null) ? null : string.Format("{0:d.M.yyyy}",PUB_KNTPERSONELdto._BIT_TARIH));
            parameter.Add(PUB_KNTPERSONELdto._DEGER.ToString());
            parameter.Add(PUB_KNTPERSONELdto._ACIKLAMA);
            parameter.Add(PUB_KNTPERSONELdto._KNT_FIRMAKAYITDAMGA);
            parameter.Add(PUB_KNTPERSONELdto._KAYITDAMGA);
            parameter.Add(PUB_KNTPERSONELdto._BAGLIDAMGA);
            parameter.Add(PUB_KNTPERSONELdto._IDTRANSKAYIT.ToString());
            parameter.Add(PUB_KNTPERSONELdto._PRIORITY.ToString());
            parameter.Add(PUB_KNTPERSONELdto._FIRMNMBR.ToString());
            parameter.Add(PUB_KNTPERSONELdto._FIRMYEAR.ToString());
            parameter.Add(PUB_KNTPERSONELdto._FIRSTUSER);
            parameter.Add((PUB_KNTPERSONELdto._FIRSTDATE == null) ? null : string.Format("{0:d.M.yyyy}",PUB_KNTPERSONELdto._FIRSTDATE));
            parameter.Add(PUB_KNTPERSONELdto._EDITUSER);
            parameter.Add((PUB_KNTPERSONELdto._EDITDATE == null) ? null : string.Format("{0:d.M.yyyy}",PUB_KNTPERSONELdto._EDITDATE));

            string query = helper.QueryCommand("PUB_KNTPERSONEL", CommandTypes.Update, parameter);

            // As with the insert and delete, the result depends only on whether CreateNonQuery
            // returns a positive number. Errors from the factory reach the caller unchanged.
            if (factory.CreateNonQuery(query, false) > 0)
            {
                sonuc = true;
            }

            return sonuc;
        }
    }
}
