/*
 * Reads and writes rows of the PUB_AKORTSATIR table within a web request. Every method first asks
 * DbHelper.QueryCommand for the SQL text, passing the table name, a CommandTypes value and a
 * positional list of string values, and then runs that text through the DataFactory built from the
 * session's database value. The read methods walk a DbDataReader and copy each column into a
 * PUB_AKORTSATIRDTO, turning null values into 0, empty text or DateTime.MinValue. The write
 * methods flatten a DTO back into strings in a fixed column order. InsertedandgetGetPUB_AKORTSATIR
 * chains an insert with GetPUB_AKORTSATIR so the caller gets back the row as stored.
 */
using JalviZo.Common.Contracts;
using JalviZo.Data;
using JalviZo.DTO;
using JalviZo.Repository.Fix;
using JalviZo.Repository.Xml;
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;

namespace JalviZo.Repository
{
    /// <summary>
    /// Gets its connection strings and DoldurAktifDB from RalvaroBaseRepository. All other methods
    /// use the factory field instead, and that field's database comes from the session value, not
    /// from the constructor arguments.
    /// </summary>
    public class PUB_AKORTSATIRRepository : RalvaroBaseRepository, IBaseRepository
    {

        /// <summary>
        /// Turns a table name, a command type and a value list into SQL text. Each method calls it
        /// once before running its command.
        /// </summary>
        DbHelper helper = new DbHelper();

/// <summary>
/// Created when the repository is constructed, from the value stored under Current_SessionDB in the
/// current HTTP session. Outside a request with session state, or when that key is absent, one of
/// HttpContext.Current, Session or the stored value is null and construction throws
/// NullReferenceException. Every method except GetAllPUB_AKORTSATIR reuses this one instance.
/// </summary>
DataFactory factory = new DataFactory(HttpContext.Current.Session["Current_SessionDB"].ToString());
        /// <summary>
        /// Only hands both connection strings to the base class. In C#, field initializers run
        /// before the base constructor call, so the session must already be reachable when the
        /// repository is created.
        /// </summary>
        public PUB_AKORTSATIRRepository(string AktifDBConnectionString, string GenelTanimDBConnectionString) : base(AktifDBConnectionString, GenelTanimDBConnectionString)
        {
        }

        /// <summary>
        /// Returns the rows as an untyped DataTable. An empty parameter list with
        /// CommandTypes.Select is turned into the select text, and the base class's DoldurAktifDB
        /// fills the table. Unlike the DTO methods, this one does not touch the factory field.
        /// </summary>
        public DataTable GetAllPUB_AKORTSATIR()
        {
            string CommandText = helper.QueryCommand("PUB_AKORTSATIR", CommandTypes.Select, new List<string>());
            return DoldurAktifDB(CommandText);
        }

        /// <summary>
        /// Returns every row the select yields as a list of DTOs, in reader order. When there are
        /// no rows it returns an empty list, not null.
        /// </summary>
        public List<PUB_AKORTSATIRDTO> GetPUB_AKORTSATIRGenericList()
        {

            // Empty because the plain select needs no values.
            List<string> prm = new List<string>();
		
            string CommandText = helper.QueryCommand("PUB_AKORTSATIR", CommandTypes.Select, prm);

            List<PUB_AKORTSATIRDTO> PUB_AKORTSATIRList = new List<PUB_AKORTSATIRDTO>();

            // Opened before the reader is created. Each read method repeats this call on the same
            // shared factory.
            factory.Open();
            PUB_AKORTSATIRDTO PUB_AKORTSATIRdto = null;


            System.Data.Common.DbDataReader drd = factory.CreateReader(CommandText);
            // When the result is empty the loop is skipped, and the caller gets the empty list
            // created above.
            if (drd.HasRows)
            {
                while (drd.Read())
                {

                    // Columns are looked up by name. A column missing from the result set throws
                    // IndexOutOfRangeException as soon as the first row is mapped.
                    PUB_AKORTSATIRdto = new PUB_AKORTSATIRDTO();

                    // DBNull prints as an empty string, so the ToString check sends a null to 0.
                    // For ID and konum the chosen object is converted afterwards, while the other
                    // int columns convert inside the true branch; the result is the same. Example:
                    // a null pin gives 0 and a stored 7 gives 7.
                    PUB_AKORTSATIRdto._ID = Convert.ToInt32(drd["ID"].ToString() != "" ? drd["ID"] : 0);

                    PUB_AKORTSATIRdto._PIN = (drd["pin"].ToString() != "" ? Convert.ToInt32(drd["pin"]) : 0);
                    
                    PUB_AKORTSATIRdto._KONUM = Convert.ToInt32(drd["konum"].ToString() != "" ? drd["konum"] : 0);
                    
                    PUB_AKORTSATIRdto._ISARET = (drd["isaret"].ToString() != "" ? Convert.ToInt32(drd["isaret"]) : 0);
                    
                    PUB_AKORTSATIRdto._IMGIDX = (drd["imgidx"].ToString() != "" ? Convert.ToInt32(drd["imgidx"]) : 0);
                    
                    // Text columns go through ToString, so a null becomes an empty string. String
                    // fields filled by this mapping are therefore never null.
                    PUB_AKORTSATIRdto._BELGEKAYITDAMGA = drd["belgekayitdamga"].ToString();
                    
                    PUB_AKORTSATIRdto._STOKKOD = drd["stokkod"].ToString();
                    
                    PUB_AKORTSATIRdto._ACIKLAMA = drd["aciklama"].ToString();
                    
                    // Float columns make a text round trip: the value is printed and then parsed,
                    // both under the current culture. Example: a stored 2.5 prints as "2,5" under
                    // a comma-decimal culture and is read back as 2.5 by that same culture. A null
                    // gives 0. The value is narrowed to float, so digits beyond about seven
                    // significant places are lost.
                    PUB_AKORTSATIRdto._ADET = (drd["adet"].ToString() != "" ? float.Parse(drd["adet"].ToString()) : 0);
                    
                    PUB_AKORTSATIRdto._BIRIMDAKIKA = (drd["birimdakika"].ToString() != "" ? float.Parse(drd["birimdakika"].ToString()) : 0);
                    
                    PUB_AKORTSATIRdto._TOPLAMDAKIKA = (drd["toplamdakika"].ToString() != "" ? float.Parse(drd["toplamdakika"].ToString()) : 0);
                    
                    // Every grp column follows the same rule as pin: null gives 0, and any other
                    // value must convert to an int. Otherwise Convert.ToInt32 throws
                    // FormatException or OverflowException, and that aborts the whole list.
                    PUB_AKORTSATIRdto._GRPADRES = (drd["grpadres"].ToString() != "" ? Convert.ToInt32(drd["grpadres"]) : 0);
                    
                    PUB_AKORTSATIRdto._GRPCARI = (drd["grpcari"].ToString() != "" ? Convert.ToInt32(drd["grpcari"]) : 0);
                    
                    PUB_AKORTSATIRdto._GRPDEPARTMAN = (drd["grpdepartman"].ToString() != "" ? Convert.ToInt32(drd["grpdepartman"]) : 0);
                    
                    PUB_AKORTSATIRdto._GRPDEPOYERI = (drd["grpdepoyeri"].ToString() != "" ? Convert.ToInt32(drd["grpdepoyeri"]) : 0);
                    
                    PUB_AKORTSATIRdto._GRPGELIRLER = (drd["grpgelirler"].ToString() != "" ? Convert.ToInt32(drd["grpgelirler"]) : 0);
                    
                    PUB_AKORTSATIRdto._GRPGENEL = (drd["grpgenel"].ToString() != "" ? Convert.ToInt32(drd["grpgenel"]) : 0);
                    
                    PUB_AKORTSATIRdto._GRPISTATISTIK = (drd["grpistatistik"].ToString() != "" ? Convert.ToInt32(drd["grpistatistik"]) : 0);
                    
                    PUB_AKORTSATIRdto._GRPKATALOG = (drd["grpkatalog"].ToString() != "" ? Convert.ToInt32(drd["grpkatalog"]) : 0);
                    
                    PUB_AKORTSATIRdto._GRPLISTE = (drd["grpliste"].ToString() != "" ? Convert.ToInt32(drd["grpliste"]) : 0);
                    
                    PUB_AKORTSATIRdto._GRPNAKLIYE = (drd["grpnakliye"].ToString() != "" ? Convert.ToInt32(drd["grpnakliye"]) : 0);
                    
                    PUB_AKORTSATIRdto._GRPPERSONEL = (drd["grppersonel"].ToString() != "" ? Convert.ToInt32(drd["grppersonel"]) : 0);
                    
                    PUB_AKORTSATIRdto._GRPPLASIYER = (drd["grpplasiyer"].ToString() != "" ? Convert.ToInt32(drd["grpplasiyer"]) : 0);
                    
                    PUB_AKORTSATIRdto._GRPPROJEHIZMET = (drd["grpprojehizmet"].ToString() != "" ? Convert.ToInt32(drd["grpprojehizmet"]) : 0);
                    
                    PUB_AKORTSATIRdto._GRPSATISYERI = (drd["grpsatisyeri"].ToString() != "" ? Convert.ToInt32(drd["grpsatisyeri"]) : 0);
                    
                    PUB_AKORTSATIRdto._KAYITDAMGA = drd["kayitdamga"].ToString();
                    
                    PUB_AKORTSATIRdto._BAGLIDAMGA = drd["baglidamga"].ToString();
                    
                    PUB_AKORTSATIRdto._IDTRANSKAYIT = (drd["IDtranskayit"].ToString() != "" ? Convert.ToInt32(drd["IDtranskayit"]) : 0);
                    
                    PUB_AKORTSATIRdto._PRIORITY = (drd["priority"].ToString() != "" ? Convert.ToInt32(drd["priority"]) : 0);
                    
                    PUB_AKORTSATIRdto._FIRMNMBR = (drd["firmnmbr"].ToString() != "" ? Convert.ToInt32(drd["firmnmbr"]) : 0);
                    
                    PUB_AKORTSATIRdto._FIRMYEAR = (drd["firmyear"].ToString() != "" ? Convert.ToInt32(drd["firmyear"]) : 0);
                    
                    PUB_AKORTSATIRdto._FIRSTUSER = drd["firstuser"].ToString();

                    // A null date becomes DateTime.MinValue, so DTOs built here never carry a null
                    // date even though the field is nullable. The cast needs the column to hold a
                    // DateTime; any other type throws InvalidCastException.
                    PUB_AKORTSATIRdto._FIRSTDATE = (drd["firstdate"] == DBNull.Value ? DateTime.MinValue : (DateTime?)drd["firstdate"]);
                    
                    PUB_AKORTSATIRdto._EDITUSER = drd["edituser"].ToString();

                    PUB_AKORTSATIRdto._EDITDATE = (drd["editdate"] == DBNull.Value ? DateTime.MinValue : (DateTime?)drd["editdate"]);
                    

                    // Each row gets its own DTO instance, so list entries share nothing.
                    PUB_AKORTSATIRList.Add(PUB_AKORTSATIRdto);

                }

            }

            // The reader is closed before returning. By this point the list already holds every
            // mapped row.
            drd.Close();
            return PUB_AKORTSATIRList;
        }

        /// <summary>
        /// Uses the same mapping as GetPUB_AKORTSATIRGenericList, but runs the named custom query
        /// PUB_AKORTSATIR_kayitdamga_Search with the given value as its only parameter. A null
        /// argument throws NullReferenceException at the ToString call below, before any SQL is
        /// built. A value that matches no rows gives an empty list.
        /// </summary>
        public List<PUB_AKORTSATIRDTO> GetPUB_AKORTSATIR_kayitdamga_Search_GenericList(string kayitdamga)
        {

            List<string> prm = new List<string>();
			prm.Add(kayitdamga.ToString());
            // CommandTypes.Custom takes the query name as well as the table name. The single value
            // is passed in position, like every other list in this class.
            string CommandText = helper.QueryCommand("PUB_AKORTSATIR", CommandTypes.Custom, "PUB_AKORTSATIR_kayitdamga_Search", prm);

            List<PUB_AKORTSATIRDTO> PUB_AKORTSATIRList = new List<PUB_AKORTSATIRDTO>();

            factory.Open();
            PUB_AKORTSATIRDTO PUB_AKORTSATIRdto = null;


            System.Data.Common.DbDataReader drd = factory.CreateReader(CommandText);
            if (drd.HasRows)
            {
                while (drd.Read())
                {

                    PUB_AKORTSATIRdto = new PUB_AKORTSATIRDTO();

                    // This row mapping repeats the one above field for field. A column change must
                    // be made in all three read methods.
                    PUB_AKORTSATIRdto._ID = Convert.ToInt32(drd["ID"].ToString() != "" ? drd["ID"] : 0);

                    PUB_AKORTSATIRdto._PIN = (drd["pin"].ToString() != "" ? Convert.ToInt32(drd["pin"]) : 0);
                    
                    PUB_AKORTSATIRdto._KONUM = Convert.ToInt32(drd["konum"].ToString() != "" ? drd["konum"] : 0);
                    
                    PUB_AKORTSATIRdto._ISARET = (drd["isaret"].ToString() != "" ? Convert.ToInt32(drd["isaret"]) : 0);
                    
                    PUB_AKORTSATIRdto._IMGIDX = (drd["imgidx"].ToString() != "" ? Convert.ToInt32(drd["imgidx"]) : 0);
                    
                    PUB_AKORTSATIRdto._BELGEKAYITDAMGA = drd["belgekayitdamga"].ToString();
                    
                    PUB_AKORTSATIRdto._STOKKOD = drd["stokkod"].ToString();
                    
                    PUB_AKORTSATIRdto._ACIKLAMA = drd["aciklama"].ToString();
                    
                    PUB_AKORTSATIRdto._ADET = (drd["adet"].ToString() != "" ? float.Parse(drd["adet"].ToString()) : 0);
                    
                    PUB_AKORTSATIRdto._BIRIMDAKIKA = (drd["birimdakika"].ToString() != "" ? float.Parse(drd["birimdakika"].ToString()) : 0);
                    
                    PUB_AKORTSATIRdto._TOPLAMDAKIKA = (drd["toplamdakika"].ToString() != "" ? float.Parse(drd["toplamdakika"].ToString()) : 0);
                    
                    PUB_AKORTSATIRdto._GRPADRES = (drd["grpadres"].ToString() != "" ? Convert.ToInt32(drd["grpadres"]) : 0);
                    
                    PUB_AKORTSATIRdto._GRPCARI = (drd["grpcari"].ToString() != "" ? Convert.ToInt32(drd["grpcari"]) : 0);
                    
                    PUB_AKORTSATIRdto._GRPDEPARTMAN = (drd["grpdepartman"].ToString() != "" ? Convert.ToInt32(drd["grpdepartman"]) : 0);
                    
                    PUB_AKORTSATIRdto._GRPDEPOYERI = (drd["grpdepoyeri"].ToString() != "" ? Convert.ToInt32(drd["grpdepoyeri"]) : 0);
                    
                    PUB_AKORTSATIRdto._GRPGELIRLER = (drd["grpgelirler"].ToString() != "" ? Convert.ToInt32(drd["grpgelirler"]) : 0);
                    
                    PUB_AKORTSATIRdto._GRPGENEL = (drd["grpgenel"].ToString() != "" ? Convert.ToInt32(drd["grpgenel"]) : 0);
                    
                    PUB_AKORTSATIRdto._GRPISTATISTIK = (drd["grpistatistik"].ToString() != "" ? Convert.ToInt32(drd["grpistatistik"]) : 0);
                    
                    PUB_AKORTSATIRdto._GRPKATALOG = (drd["grpkatalog"].ToString() != "" ? Convert.ToInt32(drd["grpkatalog"]) : 0);
                    
                    PUB_AKORTSATIRdto._GRPLISTE = (drd["grpliste"].ToString() != "" ? Convert.ToInt32(drd["grpliste"]) : 0);
                    
                    PUB_AKORTSATIRdto._GRPNAKLIYE = (drd["grpnakliye"].ToString() != "" ? Convert.ToInt32(drd["grpnakliye"]) : 0);
                    
                    PUB_AKORTSATIRdto._GRPPERSONEL = (drd["grppersonel"].ToString() != "" ? Convert.ToInt32(drd["grppersonel"]) : 0);
                    
                    PUB_AKORTSATIRdto._GRPPLASIYER = (drd["grpplasiyer"].ToString() != "" ? Convert.ToInt32(drd["grpplasiyer"]) : 0);
                    
                    PUB_AKORTSATIRdto._GRPPROJEHIZMET = (drd["grpprojehizmet"].ToString() != "" ? Convert.ToInt32(drd["grpprojehizmet"]) : 0);
                    
                    PUB_AKORTSATIRdto._GRPSATISYERI = (drd["grpsatisyeri"].ToString() != "" ? Convert.ToInt32(drd["grpsatisyeri"]) : 0);
                    
                    PUB_AKORTSATIRdto._KAYITDAMGA = drd["kayitdamga"].ToString();
                    
                    PUB_AKORTSATIRdto._BAGLIDAMGA = drd["baglidamga"].ToString();
                    
                    PUB_AKORTSATIRdto._IDTRANSKAYIT = (drd["IDtranskayit"].ToString() != "" ? Convert.ToInt32(drd["IDtranskayit"]) : 0);
                    
                    PUB_AKORTSATIRdto._PRIORITY = (drd["priority"].ToString() != "" ? Convert.ToInt32(drd["priority"]) : 0);
                    
                    PUB_AKORTSATIRdto._FIRMNMBR = (drd["firmnmbr"].ToString() != "" ? Convert.ToInt32(drd["firmnmbr"]) : 0);
                    
                    PUB_AKORTSATIRdto._FIRMYEAR = (drd["firmyear"].ToString() != "" ? Convert.ToInt32(drd["firmyear"]) : 0);
                    
                    PUB_AKORTSATIRdto._FIRSTUSER = drd["firstuser"].ToString();

                    PUB_AKORTSATIRdto._FIRSTDATE = (drd["firstdate"] == DBNull.Value ? DateTime.MinValue : (DateTime?)drd["firstdate"]);
                    
                    PUB_AKORTSATIRdto._EDITUSER = drd["edituser"].ToString();

                    PUB_AKORTSATIRdto._EDITDATE = (drd["editdate"] == DBNull.Value ? DateTime.MinValue : (DateTime?)drd["editdate"]);
                    

                    PUB_AKORTSATIRList.Add(PUB_AKORTSATIRdto);

                }

            }

            drd.Close();
            return PUB_AKORTSATIRList;
        }


        /// <summary>
        /// Writes a new row and returns true when CreateNonQuery reports a positive count. ID is
        /// not sent because the list starts at pin; the database assigns it, which is what
        /// InsertedandgetGetPUB_AKORTSATIR reads back with SCOPE_IDENTITY.
        /// </summary>
        public bool PUB_AKORTSATIRInsert(PUB_AKORTSATIRDTO PUB_AKORTSATIRdto)
        {
            bool result = false;
            // Values are plain strings in a fixed column order with no names, so QueryCommand can
            // only match them by position. Adding or moving a column means changing this list, the
            // one in InsertedandgetGetPUB_AKORTSATIR and the one in PUB_AKORTSATIRUpdate together.
            List<string> prm = new List<string>();
            prm.Add(PUB_AKORTSATIRdto._PIN.ToString());
            prm.Add(PUB_AKORTSATIRdto._KONUM.ToString());
            prm.Add(PUB_AKORTSATIRdto._ISARET.ToString());
            prm.Add(PUB_AKORTSATIRdto._IMGIDX.ToString());
            prm.Add(PUB_AKORTSATIRdto._BELGEKAYITDAMGA);
            prm.Add(PUB_AKORTSATIRdto._STOKKOD);
            prm.Add(PUB_AKORTSATIRdto._ACIKLAMA);
            // Numbers become text under the current culture, just as on the read side.
            prm.Add(PUB_AKORTSATIRdto._ADET.ToString());
            prm.Add(PUB_AKORTSATIRdto._BIRIMDAKIKA.ToString());
            prm.Add(PUB_AKORTSATIRdto._TOPLAMDAKIKA.ToString());
            prm.Add(PUB_AKORTSATIRdto._GRPADRES.ToString());
            prm.Add(PUB_AKORTSATIRdto._GRPCARI.ToString());
            prm.Add(PUB_AKORTSATIRdto._GRPDEPARTMAN.ToString());
            prm.Add(PUB_AKORTSATIRdto._GRPDEPOYERI.ToString());
            prm.Add(PUB_AKORTSATIRdto._GRPGELIRLER.ToString());
            prm.Add(PUB_AKORTSATIRdto._GRPGENEL.ToString());
            prm.Add(PUB_AKORTSATIRdto._GRPISTATISTIK.ToString());
            prm.Add(PUB_AKORTSATIRdto._GRPKATALOG.ToString());
            prm.Add(PUB_AKORTSATIRdto._GRPLISTE.ToString());
            prm.Add(PUB_AKORTSATIRdto._GRPNAKLIYE.ToString());
            prm.Add(PUB_AKORTSATIRdto._GRPPERSONEL.ToString());
            prm.Add(PUB_AKORTSATIRdto._GRPPLASIYER.ToString());
            prm.Add(PUB_AKORTSATIRdto._GRPPROJEHIZMET.ToString());
            prm.Add(PUB_AKORTSATIRdto._GRPSATISYERI.ToString());
            prm.Add(PUB_AKORTSATIRdto._KAYITDAMGA);
            prm.Add(PUB_AKORTSATIRdto._BAGLIDAMGA);
            prm.Add(PUB_AKORTSATIRdto._IDTRANSKAYIT.ToString());
            prm.Add(PUB_AKORTSATIRdto._PRIORITY.ToString());
            prm.Add(PUB_AKORTSATIRdto._FIRMNMBR.ToString());
            prm.Add(PUB_AKORTSATIRdto._FIRMYEAR.ToString());
            prm.Add(PUB_AKORTSATIRdto._FIRSTUSER);
            // Only a null date becomes a null entry. A date read back as DateTime.MinValue is not
            // null, so it is sent as text like any other date.
            prm.Add(PUB_AKORTSATIRdto._FIRSTDATE == null ? null : String.Format("{0:d.M.yyyy}", PUB_AKORTSATIRdto._FIRSTDATE.ToString()));
            prm.Add(PUB_AKORTSATIRdto._EDITUSER);
            prm.Add(PUB_AKORTSATIRdto._EDITDATE == null ? null : String.Format("{0:d.M.yyyy}", PUB_AKORTSATIRdto._EDITDATE.ToString()));

            string CommandText = helper.QueryCommand("PUB_AKORTSATIR", CommandTypes.Insert, prm);
            // A count of 0 leaves the result false, and any positive count makes it true.
            if (factory.CreateNonQuery(CommandText) > 0)
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Loads one row by ID through CommandTypes.SelectForParam. Returns null when nothing
        /// matches. If the command yields several rows, each one overwrites the DTO and only the
        /// last is returned.
        /// </summary>
        public PUB_AKORTSATIRDTO GetPUB_AKORTSATIR(int ID)
        {
         
            PUB_AKORTSATIRDTO PUB_AKORTSATIRdto = null;
            List<string> prm = new List<string>();
              // The ID is the only value and is passed as text like every other value.
              prm.Add(ID.ToString());
            
            string CommandText = helper.QueryCommand("PUB_AKORTSATIR", CommandTypes.SelectForParam, prm);
            factory.Open();

            System.Data.Common.DbDataReader drd = factory.CreateReader(CommandText);
            if (drd.HasRows)
            {
                while (drd.Read())
                {
                    
                    // A fresh DTO is made for each row, and only the final one survives the loop.
                    PUB_AKORTSATIRdto = new PUB_AKORTSATIRDTO();

                    PUB_AKORTSATIRdto._ID = Convert.ToInt32(drd["ID"].ToString() != "" ? drd["ID"] : 0);

                    PUB_AKORTSATIRdto._PIN = (drd["pin"].ToString() != "" ? Convert.ToInt32(drd["pin"]) : 0);
                    
                    PUB_AKORTSATIRdto._KONUM = Convert.ToInt32(drd["konum"].ToString() != "" ? drd["konum"] : 0);
                    
                    PUB_AKORTSATIRdto._ISARET = (drd["isaret"].ToString() != "" ? Convert.ToInt32(drd["isaret"]) : 0);
                    
                    PUB_AKORTSATIRdto._IMGIDX = (drd["imgidx"].ToString() != "" ? Convert.ToInt32(drd["imgidx"]) : 0);
                    
                    PUB_AKORTSATIRdto._BELGEKAYITDAMGA = drd["belgekayitdamga"].ToString();
                    
                    PUB_AKORTSATIRdto._STOKKOD = drd["stokkod"].ToString();
                    
                    PUB_AKORTSATIRdto._ACIKLAMA = drd["aciklama"].ToString();
                    
                    PUB_AKORTSATIRdto._ADET = (drd["adet"].ToString() != "" ? float.Parse(drd["adet"].ToString()) : 0);
                    
                    PUB_AKORTSATIRdto._BIRIMDAKIKA = (drd["birimdakika"].ToString() != "" ? float.Parse(drd["birimdakika"].ToString()) : 0);
                    
                    PUB_AKORTSATIRdto._TOPLAMDAKIKA = (drd["toplamdakika"].ToString() != "" ? float.Parse(drd["toplamdakika"].ToString()) : 0);
                    
                    PUB_AKORTSATIRdto._GRPADRES = (drd["grpadres"].ToString() != "" ? Convert.ToInt32(drd["grpadres"]) : 0);
                    
                    PUB_AKORTSATIRdto._GRPCARI = (drd["grpcari"].ToString() != "" ? Convert.ToInt32(drd["grpcari"]) : 0);
                    
                    PUB_AKORTSATIRdto._GRPDEPARTMAN = (drd["grpdepartman"].ToString() != "" ? Convert.ToInt32(drd["grpdepartman"]) : 0);
                    
                    PUB_AKORTSATIRdto._GRPDEPOYERI = (drd["grpdepoyeri"].ToString() != "" ? Convert.ToInt32(drd["grpdepoyeri"]) : 0);
                    
                    PUB_AKORTSATIRdto._GRPGELIRLER = (drd["grpgelirler"].ToString() != "" ? Convert.ToInt32(drd["grpgelirler"]) : 0);
                    
                    PUB_AKORTSATIRdto._GRPGENEL = (drd["grpgenel"].ToString() != "" ? Convert.ToInt32(drd["grpgenel"]) : 0);
                    
                    PUB_AKORTSATIRdto._GRPISTATISTIK = (drd["grpistatistik"].ToString() != "" ? Convert.ToInt32(drd["grpistatistik"]) : 0);
                    
                    PUB_AKORTSATIRdto._GRPKATALOG = (drd["grpkatalog"].ToString() != "" ? Convert.ToInt32(drd["grpkatalog"]) : 0);
                    
                    PUB_AKORTSATIRdto._GRPLISTE = (drd["grpliste"].ToString() != "" ? Convert.ToInt32(drd["grpliste"]) : 0);
                    
                    PUB_AKORTSATIRdto._GRPNAKLIYE = (drd["grpnakliye"].ToString() != "" ? Convert.ToInt32(drd["grpnakliye"]) : 0);
                    
                    PUB_AKORTSATIRdto._GRPPERSONEL = (drd["grppersonel"].ToString() != "" ? Convert.ToInt32(drd["grppersonel"]) : 0);
                    
                    PUB_AKORTSATIRdto._GRPPLASIYER = (drd["grpplasiyer"].ToString() != "" ? Convert.ToInt32(drd["grpplasiyer"]) : 0);
                    
                    PUB_AKORTSATIRdto._GRPPROJEHIZMET = (drd["grpprojehizmet"].ToString() != "" ? Convert.ToInt32(drd["grpprojehizmet"]) : 0);
                    
                    PUB_AKORTSATIRdto._GRPSATISYERI = (drd["grpsatisyeri"].ToString() != "" ? Convert.ToInt32(drd["grpsatisyeri"]) : 0);
                    
                    PUB_AKORTSATIRdto._KAYITDAMGA = drd["kayitdamga"].ToString();
                    
                    PUB_AKORTSATIRdto._BAGLIDAMGA = drd["baglidamga"].ToString();
                    
                    PUB_AKORTSATIRdto._IDTRANSKAYIT = (drd["IDtranskayit"].ToString() != "" ? Convert.ToInt32(drd["IDtranskayit"]) : 0);
                    
                    PUB_AKORTSATIRdto._PRIORITY = (drd["priority"].ToString() != "" ? Convert.ToInt32(drd["priority"]) : 0);
                    
                    PUB_AKORTSATIRdto._FIRMNMBR = (drd["firmnmbr"].ToString() != "" ? Convert.ToInt32(drd["firmnmbr"]) : 0);
                    
                    PUB_AKORTSATIRdto._FIRMYEAR = (drd["firmyear"].ToString() != "" ? Convert.ToInt32(drd["firmyear"]) : 0);
                    
                    PUB_AKORTSATIRdto._FIRSTUSER = drd["firstuser"].ToString();

                    PUB_AKORTSATIRdto._FIRSTDATE = (drd["firstdate"] == DBNull.Value ? DateTime.MinValue : (DateTime?)drd["firstdate"]);
                    
                    PUB_AKORTSATIRdto._EDITUSER = drd["edituser"].ToString();

                    PUB_AKORTSATIRdto._EDITDATE = (drd["editdate"] == DBNull.Value ? DateTime.MinValue : (DateTime?)drd["editdate"]);
                    
                }

            }

            // The DTO is still null here when the reader had no rows.
            drd.Close();
            return PUB_AKORTSATIRdto;
        }

        /// <summary>
        /// Inserts the same value list as PUB_AKORTSATIRInsert, then reloads the stored row so the
        /// caller sees database-assigned values such as the ID. Returns null when the new ID is not
        /// positive.
        /// </summary>
        public PUB_AKORTSATIRDTO InsertedandgetGetPUB_AKORTSATIR(PUB_AKORTSATIRDTO PUB_AKORTSATIRdto)
        {
            PUB_AKORTSATIRDTO PUB_AKORTSATIRdto_return = null;
            List<string> prm = new List<string>();
            prm.Add(PUB_AKORTSATIRdto._PIN.ToString());
            prm.Add(PUB_AKORTSATIRdto._KONUM.ToString());
            prm.Add(PUB_AKORTSATIRdto._ISARET.ToString());
            prm.Add(PUB_AKORTSATIRdto._IMGIDX.ToString());
            prm.Add(PUB_AKORTSATIRdto._BELGEKAYITDAMGA);
            prm.Add(PUB_AKORTSATIRdto._STOKKOD);
            prm.Add(PUB_AKORTSATIRdto._ACIKLAMA);
            prm.Add(PUB_AKORTSATIRdto._ADET.ToString());
            prm.Add(PUB_AKORTSATIRdto._BIRIMDAKIKA.ToString());
            prm.Add(PUB_AKORTSATIRdto._TOPLAMDAKIKA.ToString());
            prm.Add(PUB_AKORTSATIRdto._GRPADRES.ToString());
            prm.Add(PUB_AKORTSATIRdto._GRPCARI.ToString());
            prm.Add(PUB_AKORTSATIRdto._GRPDEPARTMAN.ToString());
            prm.Add(PUB_AKORTSATIRdto._GRPDEPOYERI.ToString());
            prm.Add(PUB_AKORTSATIRdto._GRPGELIRLER.ToString());
            prm.Add(PUB_AKORTSATIRdto._GRPGENEL.ToString());
            prm.Add(PUB_AKORTSATIRdto._GRPISTATISTIK.ToString());
            prm.Add(PUB_AKORTSATIRdto._GRPKATALOG.ToString());
            prm.Add(PUB_AKORTSATIRdto._GRPLISTE.ToString());
            prm.Add(PUB_AKORTSATIRdto._GRPNAKLIYE.ToString());
            prm.Add(PUB_AKORTSATIRdto._GRPPERSONEL.ToString());
            prm.Add(PUB_AKORTSATIRdto._GRPPLASIYER.ToString());
            prm.Add(PUB_AKORTSATIRdto._GRPPROJEHIZMET.ToString());
            prm.Add(PUB_AKORTSATIRdto._GRPSATISYERI.ToString());
            prm.Add(PUB_AKORTSATIRdto._KAYITDAMGA);
            prm.Add(PUB_AKORTSATIRdto._BAGLIDAMGA);
            prm.Add(PUB_AKORTSATIRdto._IDTRANSKAYIT.ToString());
            prm.Add(PUB_AKORTSATIRdto._PRIORITY.ToString());
            prm.Add(PUB_AKORTSATIRdto._FIRMNMBR.ToString());
            prm.Add(PUB_AKORTSATIRdto._FIRMYEAR.ToString());
            prm.Add(PUB_AKORTSATIRdto._FIRSTUSER);
            prm.Add(PUB_AKORTSATIRdto._FIRSTDATE == null ? null : String.Format("{0:d.M.yyyy}", PUB_AKORTSATIRdto._FIRSTDATE.ToString()));
            prm.Add(PUB_AKORTSATIRdto._EDITUSER);
            prm.Add(PUB_AKORTSATIRdto._EDITDATE == null ? null : String.Format("{0:d.M.yyyy}", PUB_AKORTSATIRdto._EDITDATE.ToString()));

            string CommandText = helper.QueryCommand("PUB_AKORTSATIR", CommandTypes.Insert, prm);
            // The insert text and SELECT SCOPE_IDENTITY() go out as one batch, so SQL Server
            // returns the identity created by this insert in the same scope. CreateScalar yields
            // that first value, and Convert.ToInt32 narrows it from its numeric type. Example: if
            // the new row gets identity 42, id is 42 and the row is fetched again with that ID.
            int id = Convert.ToInt32(factory.CreateScalar(CommandText + "; SELECT SCOPE_IDENTITY()"));
            if (id > 0)
            {
                // This is a second round trip: GetPUB_AKORTSATIR opens the factory and reads back
                // the row just written. The DTO passed in is never modified.
                PUB_AKORTSATIRdto_return = GetPUB_AKORTSATIR(id);
            }

            return PUB_AKORTSATIRdto_return;
        }


        /// <summary>
        /// Deletes by _ID alone and ignores every other field of the DTO. Returns true only when
        /// CreateNonQuery reports at least one affected row.
        /// </summary>
        public bool PUB_AKORTSATIRDelete(PUB_AKORTSATIRDTO PUB_AKORTSATIRdto)
        {
            bool result = false;

            List<string> prm = new List<string>();
            // The ID is the only value sent, as text.
            prm.Add(PUB_AKORTSATIRdto._ID.ToString());
            string CommandText = helper.QueryCommand("PUB_AKORTSATIR", CommandTypes.Delete, prm);
            if (factory.CreateNonQuery(CommandText) > 0)
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Updates the row named by _ID with every other field of the DTO. All listed columns are
        /// sent, not only the changed ones, so the DTO should hold the full row, for example one
        /// loaded through GetPUB_AKORTSATIR.
        /// </summary>
        public bool PUB_AKORTSATIRUpdate(PUB_AKORTSATIRDTO PUB_AKORTSATIRdto)
        {
            bool result = false;

            List<string> prm = new List<string>();
            // Unlike the insert lists, this one starts with the ID. That makes it one entry longer
            // and shifts every later position by one.
            prm.Add(PUB_AKORTSATIRdto._ID.ToString());
            prm.Add(PUB_AKORTSATIRdto._PIN.ToString());
            prm.Add(PUB_AKORTSATIRdto._KONUM.ToString());
            prm.Add(PUB_AKORTSATIRdto._ISARET.ToString());
            prm.Add(PUB_AKORTSATIRdto._IMGIDX.ToString());
            prm.Add(PUB_AKORTSATIRdto._BELGEKAYITDAMGA);
            prm.Add(PUB_AKORTSATIRdto._STOKKOD);
            prm.Add(PUB_AKORTSATIRdto._ACIKLAMA);
            prm.Add(PUB_AKORTSATIRdto._ADET.ToString());
            prm.Add(PUB_AKORTSATIRdto._BIRIMDAKIKA.ToString());
            prm.Add(PUB_AKORTSATIRdto._TOPLAMDAKIKA.ToString());
            prm.Add(PUB_AKORTSATIRdto._GRPADRES.ToString());
            prm.Add(PUB_AKORTSATIRdto._GRPCARI.ToString());
            prm.Add(PUB_AKORTSATIRdto._GRPDEPARTMAN.ToString());
            prm.Add(PUB_AKORTSATIRdto._GRPDEPOYERI.ToString());
            prm.Add(PUB_AKORTSATIRdto._GRPGELIRLER.ToString());
            prm.Add(PUB_AKORTSATIRdto._GRPGENEL.ToString());
            prm.Add(PUB_AKORTSATIRdto._GRPISTATISTIK.ToString());
            prm.Add(PUB_AKORTSATIRdto._GRPKATALOG.ToString());
            prm.Add(PUB_AKORTSATIRdto._GRPLISTE.ToString());
            prm.Add(PUB_AKORTSATIRdto._GRPNAKLIYE.ToString());
            prm.Add(PUB_AKORTSATIRdto._GRPPERSONEL.ToString());
            prm.Add(PUB_AKORTSATIRdto._GRPPLASIYER.ToString());
            prm.Add(PUB_AKORTSATIRdto._GRPPROJEHIZMET.ToString());
            prm.Add(PUB_AKORTSATIRdto._GRPSATISYERI.ToString());
            prm.Add(PUB_AKORTSATIRdto._KAYITDAMGA);
            prm.Add(PUB_AKORTSATIRdto._BAGLIDAMGA);
            prm.Add(PUB_AKORTSATIRdto._IDTRANSKAYIT.ToString());
            prm.Add(PUB_AKORTSATIRdto._PRIORITY.ToString());
            prm.Add(PUB_AKORTSATIRdto._FIRMNMBR.ToString());
            prm.Add(PUB_AKORTSATIRdto._FIRMYEAR.ToString());
            prm.Add(PUB_AKORTSATIRdto._FIRSTUSER);
            // Dates follow the same null rule as on insert.
            prm.Add(PUB_AKORTSATIRdto._FIRSTDATE == null ? null : String.Format("{0:d.M.yyyy}", PUB_AKORTSATIRdto._FIRSTDATE.ToString()));
            prm.Add(PUB_AKORTSATIRdto._EDITUSER);
            prm.Add(PUB_AKORTSATIRdto._EDITDATE == null ? null : String.Format("{0:d.M.yyyy}", PUB_AKORTSATIRdto._EDITDATE.ToString()));

            string CommandText = helper.QueryCommand("PUB_AKORTSATIR", CommandTypes.Update, prm);
            // Returns true when at least one row was updated. An ID with no matching row gives a
            // count of 0 and false.
            if (factory.CreateNonQuery(CommandText) > 0)
            {
                result = true;
            }
            return result;
        }



    }
}
