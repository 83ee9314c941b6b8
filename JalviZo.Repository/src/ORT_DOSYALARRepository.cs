/*
 * Reads and writes rows of the ORT_DOSYALAR table. It turns each result row into an
 * ORT_DOSYALARDTO and turns each DTO back into a positional list of strings. Every operation
 * follows the same path: build a List<string> of arguments, pass it with the table name and a
 * CommandTypes value to the shared helper to get SQL text, then run that text through the shared
 * factory as a reader, adapter, scalar or non-query. The factory is bound to the active-database
 * connection string in the constructor and the helper is created with the instance, so all methods
 * of one repository share both. The insert-and-fetch method inserts a row and then calls the
 * lookup by ID.
 */
using JalviZo.Common.Contracts;
using JalviZo.Data;
using JalviZo.DTO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using JalviZo.Common;
using JalviZo.Repository.Xml;
using JalviZo.Repository.Fix;

namespace JalviZo.Repository
{
    /// <summary>
    /// Both connection strings go to the base class, but this class runs its own queries only
    /// through factory, which targets the active database.
    /// </summary>
    public class ORT_DOSYALARRepository :RalvaroBaseRepository,IBaseRepository
    {
        /// <summary>
        /// Finds a record by its kayitdamga value using the custom "ORT_DOSYALAR_kayitdamga_Search"
        /// command and returns one DTO, or null when no row matches. If the search returns several
        /// rows, each is mapped in turn and the last one read is returned.
        /// GetORT_DOSYALAR_kayitdamga_Search_GenericList runs the same command and keeps all rows.
        /// </summary>
        public ORT_DOSYALARDTO GetORT_DOSYALARwithKayitDamga(string kayitDamga)
        {
            // Stays null unless at least one row is read, which is how callers detect that no
            // record was found.
            ORT_DOSYALARDTO ortDosyalarDto = null;
            
            // The helper fills the named query's placeholders from this list by position, so the
            // order of entries matters.
            List<string> parameters = new List<string>();
            // Calling ToString on the string argument throws NullReferenceException when
            // kayitDamga is null, so callers must pass a non-null value.
            parameters.Add(kayitDamga.ToString());

            // The Custom command type takes a named query as well as the table name. The single
            // parameter is that query's only argument.
            string query = helper.QueryCommand("ORT_DOSYALAR", CommandTypes.Custom, "ORT_DOSYALAR_kayitdamga_Search",parameters);

            // The connection is opened before CreateReader because a data reader needs an open
            // connection for as long as rows are being read.
            factory.Open();
            // The using block disposes the reader once mapping is done, whether or not rows were
            // found. When HasRows is false the loop is skipped and the method returns null.
            using (DbDataReader reader = factory.CreateReader(query, false))
            if (reader.HasRows)
            {
                // Each Read moves to the next row, and the assignment below replaces
                // ortDosyalarDto on every pass, so only the final row survives.
                while (reader.Read())
                {
                    // Columns are looked up by name, so a column missing from the query result
                    // fails at run time rather than at compile time. Text columns go through
                    // object.ToString, which turns a database NULL (DBNull.Value) into an empty
                    // string, not null. Numeric, decimal and date columns go through the toInt,
                    // toIntN, ToLong, toDecimalN and toDateTimeN converters. This initializer is
                    // repeated in all five reader methods, so any column change must be made in
                    // each copy.
                    ortDosyalarDto = new ORT_DOSYALARDTO()
                    {
                        _ID = reader["ID"].toInt(),
                        _PIN = reader["pin"].toInt(),
                        _KONUM = reader["konum"].toInt(),
                        _ISARET = reader["isaret"].toIntN(),
                        _IMGIDX = reader["imgidx"].toInt(),
                        _IOEVRAK = reader["IOevrak"].toIntN(),
                        _IDDOSYAGRUP = reader["IDdosyagrup"].toIntN(),
                        _TABLO = reader["tablo"].toInt(),
                        _TABLOGRUP = reader["tablogrup"].toIntN(),
                        _KEBIRKOD = reader["kebirkod"].toIntN(),
                        _NITELIK = reader["nitelik"].toIntN(),
                        _IDKAYIT = reader["IDkayit"].toIntN(),
                        _KAYITKOD = reader["kayitkod"].ToString(),
                        _KAYITBARKOD = reader["kayitbarkod"].ToLong(),
                        _KAYITADI = reader["kayitadi"].ToString(),
                        _SIPARISKOD = reader["sipariskod"].ToString(),
                        _SIPARISBARKOD = reader["siparisbarkod"].ToLong(),
                        _SIPARISADI = reader["siparisadi"].ToString(),
                        _STOKCINSI = reader["stokcinsi"].toIntN(),
                        _IDRENK = reader["IDrenk"].toIntN(),
                        _IDBOYUT = reader["IDboyut"].toIntN(),
                        _IDMODEL = reader["IDmodel"].toIntN(),
                        _IDSTOKNITELIK = reader["IDstoknitelik"].toIntN(),
                        _IDMARKA = reader["IDmarka"].toIntN(),
                        _ULKEKODU = reader["ulkekodu"].ToString(),
                        _DVFIYAT = reader["dvfiyat"].toDecimalN(),
                        _TLFIYAT = reader["tlfiyat"].toDecimalN(),
                        _YIL = reader["yil"].toIntN(),
                        _ACIKLAMA = reader["aciklama"].ToString(),
                        _DOSYAADI = reader["dosyaadi"].ToString(),
                        _DOSYATIP = reader["dosyatip"].toIntN(),
                        _WEBADRESI = reader["webadresi"].ToString(),
                        _EPOSTA1 = reader["eposta1"].ToString(),
                        _EPOSTA2 = reader["eposta2"].ToString(),
                        _BELGETIPI = reader["belgetipi"].toIntN(),
                        _BELGETARIH = reader["belgetarih"].toDateTimeN(),
                        _BELGENO = reader["belgeno"].ToLong(),
                        _BELGESERINO = reader["belgeserino"].ToString(),
                        _VADETARIH = reader["vadetarih"].toDateTimeN(),
                        _DOVIZCINSI = reader["dovizcinsi"].toIntN(),
                        _ALTBIRIMI = reader["altbirimi"].toIntN(),
                        _TUTAR = reader["tutar"].toDecimalN(),
                        _DOVIZKURU = reader["dovizkuru"].toDecimalN(),
                        _DOVIZTUTAR = reader["doviztutar"].toDecimalN(),
                        _ABTUTAR = reader["abtutar"].toDecimalN(),
                        _KARSIKOD = reader["karsikod"].ToString(),
                        _KARSIADI = reader["karsiadi"].ToString(),
                        _REFERANS = reader["referans"].ToString(),
                        _SATIR_KAYITDAMGA = reader["satir_kayitdamga"].ToString(),
                        _KAYITDAMGA = reader["kayitdamga"].ToString(),
                        _BAGLIDAMGA = reader["baglidamga"].ToString(),
                        _IDTRANSKAYIT = reader["IDtranskayit"].toIntN(),
                        _PRIORITY = reader["priority"].toIntN(),
                        _FIRMNMBR = reader["firmnmbr"].toIntN(),
                        _FIRMYEAR = reader["firmyear"].toIntN(),
                        _FIRSTUSER = reader["firstuser"].ToString(),
                        _FIRSTDATE = reader["firstdate"].toDateTimeN(),
                        _EDITUSER = reader["edituser"].ToString(),
                        _EDITDATE = reader["editdate"].toDateTimeN()
                    };
                }
            }

            // Null here means no row matched; otherwise it is the DTO built from the last row
            // read.
            return ortDosyalarDto;
        }
        /// <summary>
        /// Returns every row whose IDkayit matches the argument, using the custom
        /// "ORT_DOSYALAR_IDkayit_Search" command. No matches gives an empty list rather than null.
        /// The argument is passed on as text unchanged, so it must already be in the form the named
        /// query expects.
        /// </summary>
        public List<ORT_DOSYALARDTO> GetORT_DOSYALAR_IDkayit_Search_GenericList(string IDkayit)
        {
            // Unlike the kayitdamga methods, this does not dereference the argument: a null
            // IDkayit goes into the list as a null entry instead of throwing here.
            List<string> parameters = new List<string>() { IDkayit };
            // Same Custom pattern as the kayitdamga search, with a different named query and one
            // positional argument.
            string query = helper.QueryCommand("ORT_DOSYALAR", CommandTypes.Custom, "ORT_DOSYALAR_IDkayit_Search", parameters);
            // Created before the query runs, so an empty result still returns a usable empty list.
            List<ORT_DOSYALARDTO> ortDosyalarDtoList = new List<ORT_DOSYALARDTO>();
            // The reader below needs the connection open for the whole loop.
            factory.Open();
            // Declared outside the loop but reassigned with a new object on every row, so the list
            // holds separate instances rather than one object added repeatedly.
            ORT_DOSYALARDTO ortDosyalarDto = null;
            // Disposing the reader ends the read when the loop finishes. HasRows false skips
            // straight to returning the empty list.
            using (DbDataReader reader = factory.CreateReader(query, false))
            if (reader.HasRows)
            {
                // One pass per row. Rows are added in the order the reader returns them, which is
                // whatever order the named query produces.
                while (reader.Read())
                {
                    // Same column-to-property mapping as the other reader methods. Keep it in step
                    // with them when columns change.
                    ortDosyalarDto = new ORT_DOSYALARDTO()
                    {
                        _ID = reader["ID"].toInt(),
                        _PIN = reader["pin"].toInt(),
                        _KONUM = reader["konum"].toInt(),
                        _ISARET = reader["isaret"].toIntN(),
                        _IMGIDX = reader["imgidx"].toInt(),
                        _IOEVRAK = reader["IOevrak"].toIntN(),
                        _IDDOSYAGRUP = reader["IDdosyagrup"].toIntN(),
                        _TABLO = reader["tablo"].toInt(),
                        _TABLOGRUP = reader["tablogrup"].toIntN(),
                        _KEBIRKOD = reader["kebirkod"].toIntN(),
                        _NITELIK = reader["nitelik"].toIntN(),
                        _IDKAYIT = reader["IDkayit"].toIntN(),
                        _KAYITKOD = reader["kayitkod"].ToString(),
                        _KAYITBARKOD = reader["kayitbarkod"].ToLong(),
                        _KAYITADI = reader["kayitadi"].ToString(),
                        _SIPARISKOD = reader["sipariskod"].ToString(),
                        _SIPARISBARKOD = reader["siparisbarkod"].ToLong(),
                        _SIPARISADI = reader["siparisadi"].ToString(),
                        _STOKCINSI = reader["stokcinsi"].toIntN(),
                        _IDRENK = reader["IDrenk"].toIntN(),
                        _IDBOYUT = reader["IDboyut"].toIntN(),
                        _IDMODEL = reader["IDmodel"].toIntN(),
                        _IDSTOKNITELIK = reader["IDstoknitelik"].toIntN(),
                        _IDMARKA = reader["IDmarka"].toIntN(),
                        _ULKEKODU = reader["ulkekodu"].ToString(),
                        _DVFIYAT = reader["dvfiyat"].toDecimalN(),
                        _TLFIYAT = reader["tlfiyat"].toDecimalN(),
                        _YIL = reader["yil"].toIntN(),
                        _ACIKLAMA = reader["aciklama"].ToString(),
                        _DOSYAADI = reader["dosyaadi"].ToString(),
                        _DOSYATIP = reader["dosyatip"].toIntN(),
                        _WEBADRESI = reader["webadresi"].ToString(),
                        _EPOSTA1 = reader["eposta1"].ToString(),
                        _EPOSTA2 = reader["eposta2"].ToString(),
                        _BELGETIPI = reader["belgetipi"].toIntN(),
                        _BELGETARIH = reader["belgetarih"].toDateTimeN(),
                        _BELGENO = reader["belgeno"].ToLong(),
                        _BELGESERINO = reader["belgeserino"].ToString(),
                        _VADETARIH = reader["vadetarih"].toDateTimeN(),
                        _DOVIZCINSI = reader["dovizcinsi"].toIntN(),
                        _ALTBIRIMI = reader["altbirimi"].toIntN(),
                        _TUTAR = reader["tutar"].toDecimalN(),
                        _DOVIZKURU = reader["dovizkuru"].toDecimalN(),
                        _DOVIZTUTAR = reader["doviztutar"].toDecimalN(),
                        _ABTUTAR = reader["abtutar"].toDecimalN(),
                        _KARSIKOD = reader["karsikod"].ToString(),
                        _KARSIADI = reader["karsiadi"].ToString(),
                        _REFERANS = reader["referans"].ToString(),
                        _SATIR_KAYITDAMGA = reader["satir_kayitdamga"].ToString(),
                        _KAYITDAMGA = reader["kayitdamga"].ToString(),
                        _BAGLIDAMGA = reader["baglidamga"].ToString(),
                        _IDTRANSKAYIT = reader["IDtranskayit"].toIntN(),
                        _PRIORITY = reader["priority"].toIntN(),
                        _FIRMNMBR = reader["firmnmbr"].toIntN(),
                        _FIRMYEAR = reader["firmyear"].toIntN(),
                        _FIRSTUSER = reader["firstuser"].ToString(),
                        _FIRSTDATE = reader["firstdate"].toDateTimeN(),
                        _EDITUSER = reader["edituser"].ToString(),
                        _EDITDATE = reader["editdate"].toDateTimeN()
                    };



                    // Adding inside the loop keeps one DTO per row. Moving this line after the
                    // loop would return only the last row.
                    ortDosyalarDtoList.Add(ortDosyalarDto);
                }
            }

            // Contains zero or more DTOs and is never null.
            return ortDosyalarDtoList;
        }
        /// <summary>
        /// Runs the generated SQL. It is set only in the constructor, so every call on an instance
        /// uses the same active-database connection string.
        /// </summary>
        DataFactory factory { get; set; }
        /// <summary>
        /// Produces SQL text from a table name, a CommandTypes value, an optional named query and
        /// the positional parameter list. It is shared by all methods of the instance.
        /// </summary>
        Xml.DbHelper helper = new Xml.DbHelper();

        /// <summary>
        /// Both strings go to RalvaroBaseRepository, but only AktifDBConnectionString is used to
        /// build this class's own factory.
        /// </summary>
        public ORT_DOSYALARRepository(string AktifDBConnectionString,string GenelTanimDBConnectionString):base(AktifDBConnectionString,GenelTanimDBConnectionString)
        {
            // Assigned here and nowhere else in this class, so the factory's target cannot change
            // during the repository's lifetime.
            factory = new DataFactory(AktifDBConnectionString);
        }

        /// <summary>
        /// Returns the whole table as a DataTable named "ORT_DOSYALAR", filled through an adapter
        /// instead of being mapped to DTOs. NULL values therefore stay DBNull.Value here, not empty
        /// strings as in the DTO methods.
        /// </summary>
        public DataTable GetAllORT_DOSYALAR()
        {
            // The name passed here becomes the DataTable's TableName, which callers can use to
            // identify it inside a DataSet.
            DataTable dt = new DataTable("ORT_DOSYALAR");
            // The plain Select command takes no arguments, so an empty list is passed.
            List<string> liste = new List<string>();
            // Same Select command that GetORT_DOSYALARGenericList uses; the two methods differ
            // only in how the result is shaped.
            string query = helper.QueryCommand("ORT_DOSYALAR", CommandTypes.Select, liste);
            // Fill adds one DataRow per result row and builds the columns from the result schema,
            // because the table starts with no columns.
            factory.CreateAdapter(query, false).Fill(dt);
            return dt;
        }
        /// <summary>
        /// Runs the same unfiltered Select as GetAllORT_DOSYALAR but maps each row to a DTO through
        /// a reader. An empty table gives an empty list.
        /// </summary>
        public List<ORT_DOSYALARDTO> GetORT_DOSYALARGenericList()
        {

            // The unfiltered Select needs no arguments, so the list stays empty.
            List<string> parameters = new List<string>();

            // No named query is given, so the Select command built for ORT_DOSYALAR applies
            // unchanged.
            string query = helper.QueryCommand("ORT_DOSYALAR", CommandTypes.Select,parameters);
            // Created up front so that an empty table still returns an empty list, not null.
            List<ORT_DOSYALARDTO> ortDosyalarDtoList = new List<ORT_DOSYALARDTO>();
            // The connection must be open before the reader is created and while rows are read.
            factory.Open();
            ORT_DOSYALARDTO ortDosyalarDto = null;
            // The reader is disposed after the loop. An empty result skips the loop entirely.
            using (DbDataReader reader = factory.CreateReader(query, false))
            if (reader.HasRows)
            {
                // Walks every row of the table. Memory use grows with table size because all DTOs
                // are kept in the list.
                while (reader.Read())
                {
                    // Same mapping as the other reader methods. Text NULLs become empty strings
                    // through ToString.
                    ortDosyalarDto = new ORT_DOSYALARDTO()
                    {
                        _ID = reader["ID"].toInt(),
                        _PIN = reader["pin"].toInt(),
                        _KONUM = reader["konum"].toInt(),
                        _ISARET = reader["isaret"].toIntN(),
                        _IMGIDX = reader["imgidx"].toInt(),
                        _IOEVRAK = reader["IOevrak"].toIntN(),
                        _IDDOSYAGRUP = reader["IDdosyagrup"].toIntN(),
                        _TABLO = reader["tablo"].toInt(),
                        _TABLOGRUP = reader["tablogrup"].toIntN(),
                        _KEBIRKOD = reader["kebirkod"].toIntN(),
                        _NITELIK = reader["nitelik"].toIntN(),
                        _IDKAYIT = reader["IDkayit"].toIntN(),
                        _KAYITKOD = reader["kayitkod"].ToString(),
                        _KAYITBARKOD = reader["kayitbarkod"].ToLong(),
                        _KAYITADI = reader["kayitadi"].ToString(),
                        _SIPARISKOD = reader["sipariskod"].ToString(),
                        _SIPARISBARKOD = reader["siparisbarkod"].ToLong(),
                        _SIPARISADI = reader["siparisadi"].ToString(),
                        _STOKCINSI = reader["stokcinsi"].toIntN(),
                        _IDRENK = reader["IDrenk"].toIntN(),
                        _IDBOYUT = reader["IDboyut"].toIntN(),
                        _IDMODEL = reader["IDmodel"].toIntN(),
                        _IDSTOKNITELIK = reader["IDstoknitelik"].toIntN(),
                        _IDMARKA = reader["IDmarka"].toIntN(),
                        _ULKEKODU = reader["ulkekodu"].ToString(),
                        _DVFIYAT = reader["dvfiyat"].toDecimalN(),
                        _TLFIYAT = reader["tlfiyat"].toDecimalN(),
                        _YIL = reader["yil"].toIntN(),
                        _ACIKLAMA = reader["aciklama"].ToString(),
                        _DOSYAADI = reader["dosyaadi"].ToString(),
                        _DOSYATIP = reader["dosyatip"].toIntN(),
                        _WEBADRESI = reader["webadresi"].ToString(),
                        _EPOSTA1 = reader["eposta1"].ToString(),
                        _EPOSTA2 = reader["eposta2"].ToString(),
                        _BELGETIPI = reader["belgetipi"].toIntN(),
                        _BELGETARIH = reader["belgetarih"].toDateTimeN(),
                        _BELGENO = reader["belgeno"].ToLong(),
                        _BELGESERINO = reader["belgeserino"].ToString(),
                        _VADETARIH = reader["vadetarih"].toDateTimeN(),
                        _DOVIZCINSI = reader["dovizcinsi"].toIntN(),
                        _ALTBIRIMI = reader["altbirimi"].toIntN(),
                        _TUTAR = reader["tutar"].toDecimalN(),
                        _DOVIZKURU = reader["dovizkuru"].toDecimalN(),
                        _DOVIZTUTAR = reader["doviztutar"].toDecimalN(),
                        _ABTUTAR = reader["abtutar"].toDecimalN(),
                        _KARSIKOD = reader["karsikod"].ToString(),
                        _KARSIADI = reader["karsiadi"].ToString(),
                        _REFERANS = reader["referans"].ToString(),
                        _SATIR_KAYITDAMGA = reader["satir_kayitdamga"].ToString(),
                        _KAYITDAMGA = reader["kayitdamga"].ToString(),
                        _BAGLIDAMGA = reader["baglidamga"].ToString(),
                        _IDTRANSKAYIT = reader["IDtranskayit"].toIntN(),
                        _PRIORITY = reader["priority"].toIntN(),
                        _FIRMNMBR = reader["firmnmbr"].toIntN(),
                        _FIRMYEAR = reader["firmyear"].toIntN(),
                        _FIRSTUSER = reader["firstuser"].ToString(),
                        _FIRSTDATE = reader["firstdate"].toDateTimeN(),
                        _EDITUSER = reader["edituser"].ToString(),
                        _EDITDATE = reader["editdate"].toDateTimeN()
                    };



                    // One DTO per row, added in reader order.
                    ortDosyalarDtoList.Add(ortDosyalarDto);
                }
            }
            
            // The full table as DTOs, or an empty list.
            return ortDosyalarDtoList;
        }

       
        /// <summary>
        /// List form of GetORT_DOSYALARwithKayitDamga: same custom command and argument, but every
        /// matching row is kept instead of only the last.
        /// </summary>
        public List<ORT_DOSYALARDTO> GetORT_DOSYALAR_kayitdamga_Search_GenericList(string kayitdamga)
        {
            List<string> parameters = new List<string>();
            // A null kayitdamga throws NullReferenceException on this ToString call before any
            // query is built.
            parameters.Add(kayitdamga.ToString());
            // Must use the same named query as the single-record lookup so that both methods
            // return the same set of rows.
            string query = helper.QueryCommand("ORT_DOSYALAR", CommandTypes.Custom, "ORT_DOSYALAR_kayitdamga_Search", parameters);
            // An empty list is returned when nothing matches.
            List<ORT_DOSYALARDTO> ortDosyalarDtoList = new List<ORT_DOSYALARDTO>();
            // Opened before the reader, as in the other reader methods.
            factory.Open();
            ORT_DOSYALARDTO ortDosyalarDto = null;
            // Disposes the reader after mapping. HasRows false leaves the list empty.
            using (DbDataReader reader = factory.CreateReader(query, false))
            if (reader.HasRows)
            {
                // One pass per matching row.
                while (reader.Read())
                {
                    // Same mapping as the other reader methods.
                    ortDosyalarDto = new ORT_DOSYALARDTO()
                    {
                        _ID = reader["ID"].toInt(),
                        _PIN = reader["pin"].toInt(),
                        _KONUM = reader["konum"].toInt(),
                        _ISARET = reader["isaret"].toIntN(),
                        _IMGIDX = reader["imgidx"].toInt(),
                        _IOEVRAK = reader["IOevrak"].toIntN(),
                        _IDDOSYAGRUP = reader["IDdosyagrup"].toIntN(),
                        _TABLO = reader["tablo"].toInt(),
                        _TABLOGRUP = reader["tablogrup"].toIntN(),
                        _KEBIRKOD = reader["kebirkod"].toIntN(),
                        _NITELIK = reader["nitelik"].toIntN(),
                        _IDKAYIT = reader["IDkayit"].toIntN(),
                        _KAYITKOD = reader["kayitkod"].ToString(),
                        _KAYITBARKOD = reader["kayitbarkod"].ToLong(),
                        _KAYITADI = reader["kayitadi"].ToString(),
                        _SIPARISKOD = reader["sipariskod"].ToString(),
                        _SIPARISBARKOD = reader["siparisbarkod"].ToLong(),
                        _SIPARISADI = reader["siparisadi"].ToString(),
                        _STOKCINSI = reader["stokcinsi"].toIntN(),
                        _IDRENK = reader["IDrenk"].toIntN(),
                        _IDBOYUT = reader["IDboyut"].toIntN(),
                        _IDMODEL = reader["IDmodel"].toIntN(),
                        _IDSTOKNITELIK = reader["IDstoknitelik"].toIntN(),
                        _IDMARKA = reader["IDmarka"].toIntN(),
                        _ULKEKODU = reader["ulkekodu"].ToString(),
                        _DVFIYAT = reader["dvfiyat"].toDecimalN(),
                        _TLFIYAT = reader["tlfiyat"].toDecimalN(),
                        _YIL = reader["yil"].toIntN(),
                        _ACIKLAMA = reader["aciklama"].ToString(),
                        _DOSYAADI = reader["dosyaadi"].ToString(),
                        _DOSYATIP = reader["dosyatip"].toIntN(),
                        _WEBADRESI = reader["webadresi"].ToString(),
                        _EPOSTA1 = reader["eposta1"].ToString(),
                        _EPOSTA2 = reader["eposta2"].ToString(),
                        _BELGETIPI = reader["belgetipi"].toIntN(),
                        _BELGETARIH = reader["belgetarih"].toDateTimeN(),
                        _BELGENO = reader["belgeno"].ToLong(),
                        _BELGESERINO = reader["belgeserino"].ToString(),
                        _VADETARIH = reader["vadetarih"].toDateTimeN(),
                        _DOVIZCINSI = reader["dovizcinsi"].toIntN(),
                        _ALTBIRIMI = reader["altbirimi"].toIntN(),
                        _TUTAR = reader["tutar"].toDecimalN(),
                        _DOVIZKURU = reader["dovizkuru"].toDecimalN(),
                        _DOVIZTUTAR = reader["doviztutar"].toDecimalN(),
                        _ABTUTAR = reader["abtutar"].toDecimalN(),
                        _KARSIKOD = reader["karsikod"].ToString(),
                        _KARSIADI = reader["karsiadi"].ToString(),
                        _REFERANS = reader["referans"].ToString(),
                        _SATIR_KAYITDAMGA = reader["satir_kayitdamga"].ToString(),
                        _KAYITDAMGA = reader["kayitdamga"].ToString(),
                        _BAGLIDAMGA = reader["baglidamga"].ToString(),
                        _IDTRANSKAYIT = reader["IDtranskayit"].toIntN(),
                        _PRIORITY = reader["priority"].toIntN(),
                        _FIRMNMBR = reader["firmnmbr"].toIntN(),
                        _FIRMYEAR = reader["firmyear"].toIntN(),
                        _FIRSTUSER = reader["firstuser"].ToString(),
                        _FIRSTDATE = reader["firstdate"].toDateTimeN(),
                        _EDITUSER = reader["edituser"].ToString(),
                        _EDITDATE = reader["editdate"].toDateTimeN()
                    };



                    // Each match becomes its own DTO in the list, in reader order.
                    ortDosyalarDtoList.Add(ortDosyalarDto);
                }
            }

            // Zero or more DTOs and never null.
            return ortDosyalarDtoList;
        }
        /// <summary>
        /// Inserts one row built from the DTO and returns true when the database reports at least
        /// one affected row, false when it reports none. _ID is not sent.
        /// InsertedandgetGetORT_DOSYALAR reads the new ID back with SCOPE_IDENTITY when the caller
        /// needs it.
        /// </summary>
        public Boolean ORT_DOSYALARInsert(ORT_DOSYALARDTO ORT_DOSYALARdto)
        {
            // Stays false unless the non-query reports affected rows.
            Boolean result = false;
            List<string> parameters = new List<string>();
            // Parameters are positional and must match the column order of the Insert command for
            // ORT_DOSYALAR, starting with pin. Adding or moving a column means changing this list,
            // the one in InsertedandgetGetORT_DOSYALAR and the one in ORT_DOSYALARUpdate together.
            // For example, swapping the _PIN and _KONUM lines would write each value into the
            // other column.
            parameters.Add(ORT_DOSYALARdto._PIN.ToString());
            parameters.Add(ORT_DOSYALARdto._KONUM.ToString());
            parameters.Add(ORT_DOSYALARdto._ISARET.ToString());
            parameters.Add(ORT_DOSYALARdto._IMGIDX.ToString());
            parameters.Add(ORT_DOSYALARdto._IOEVRAK.ToString());
            parameters.Add(ORT_DOSYALARdto._IDDOSYAGRUP.ToString());
            parameters.Add(ORT_DOSYALARdto._TABLO.ToString());
            parameters.Add(ORT_DOSYALARdto._TABLOGRUP.ToString());
            parameters.Add(ORT_DOSYALARdto._KEBIRKOD.ToString());
            parameters.Add(ORT_DOSYALARdto._NITELIK.ToString());
            parameters.Add(ORT_DOSYALARdto._IDKAYIT.ToString());
            // String properties are added as they are, so a null text property becomes a null
            // entry; non-string properties are passed through ToString.
            parameters.Add(ORT_DOSYALARdto._KAYITKOD);
            parameters.Add(ORT_DOSYALARdto._KAYITBARKOD.ToString());
            parameters.Add(ORT_DOSYALARdto._KAYITADI);
            parameters.Add(ORT_DOSYALARdto._SIPARISKOD);
            parameters.Add(ORT_DOSYALARdto._SIPARISBARKOD.ToString());
            parameters.Add(ORT_DOSYALARdto._SIPARISADI);
            parameters.Add(ORT_DOSYALARdto._STOKCINSI.ToString());
            parameters.Add(ORT_DOSYALARdto._IDRENK.ToString());
            parameters.Add(ORT_DOSYALARdto._IDBOYUT.ToString());
            parameters.Add(ORT_DOSYALARdto._IDMODEL.ToString());
            parameters.Add(ORT_DOSYALARdto._IDSTOKNITELIK.ToString());
            parameters.Add(ORT_DOSYALARdto._IDMARKA.ToString());
            parameters.Add(ORT_DOSYALARdto._ULKEKODU);
            parameters.Add(ORT_DOSYALARdto._DVFIYAT.ToString());
            parameters.Add(ORT_DOSYALARdto._TLFIYAT.ToString());
            parameters.Add(ORT_DOSYALARdto._YIL.ToString());
            parameters.Add(ORT_DOSYALARdto._ACIKLAMA);
            parameters.Add(ORT_DOSYALARdto._DOSYAADI);
            parameters.Add(ORT_DOSYALARdto._DOSYATIP.ToString());
            parameters.Add(ORT_DOSYALARdto._WEBADRESI);
            parameters.Add(ORT_DOSYALARdto._EPOSTA1);
            parameters.Add(ORT_DOSYALARdto._EPOSTA2);
            parameters.Add(ORT_DOSYALARdto._BELGETIPI.ToString());
            // A null date becomes a null entry rather than an empty string. Otherwise the entry is
            // the text from the value's own ToString, which follows the current culture's date
            // format.
            parameters.Add(ORT_DOSYALARdto._BELGETARIH == null ? null : string.Format("{0:d.M.yyyy}", ORT_DOSYALARdto._BELGETARIH.ToString()));
            parameters.Add(ORT_DOSYALARdto._BELGENO.ToString());
            parameters.Add(ORT_DOSYALARdto._BELGESERINO);
            // Same null handling as the other date parameters in this list.
            parameters.Add(ORT_DOSYALARdto._VADETARIH == null ? null : string.Format("{0:d.M.yyyy}", ORT_DOSYALARdto._VADETARIH.ToString()));
            parameters.Add(ORT_DOSYALARdto._DOVIZCINSI.ToString());
            parameters.Add(ORT_DOSYALARdto._ALTBIRIMI.ToString());
            parameters.Add(ORT_DOSYALARdto._TUTAR.ToString());
            parameters.Add(ORT_DOSYALARdto._DOVIZKURU.ToString());
            parameters.Add(ORT_DOSYALARdto._DOVIZTUTAR.ToString());
            parameters.Add(ORT_DOSYALARdto._ABTUTAR.ToString());
            parameters.Add(ORT_DOSYALARdto._KARSIKOD);
            parameters.Add(ORT_DOSYALARdto._KARSIADI);
            parameters.Add(ORT_DOSYALARdto._REFERANS);
            parameters.Add(ORT_DOSYALARdto._SATIR_KAYITDAMGA);
            parameters.Add(ORT_DOSYALARdto._KAYITDAMGA);
            parameters.Add(ORT_DOSYALARdto._BAGLIDAMGA);
            parameters.Add(ORT_DOSYALARdto._IDTRANSKAYIT.ToString());
            parameters.Add(ORT_DOSYALARdto._PRIORITY.ToString());
            parameters.Add(ORT_DOSYALARdto._FIRMNMBR.ToString());
            parameters.Add(ORT_DOSYALARdto._FIRMYEAR.ToString());
            parameters.Add(ORT_DOSYALARdto._FIRSTUSER);
            // Audit dates follow the same rule: null becomes a null entry, and any other value
            // becomes its current-culture ToString text.
            parameters.Add(ORT_DOSYALARdto._FIRSTDATE == null ? null : string.Format("{0:d.M.yyyy}", ORT_DOSYALARdto._FIRSTDATE.ToString()));
            parameters.Add(ORT_DOSYALARdto._EDITUSER);
            parameters.Add(ORT_DOSYALARdto._EDITDATE == null ? null : string.Format("{0:d.M.yyyy}", ORT_DOSYALARdto._EDITDATE.ToString()));
            // The helper turns the ordered list into the Insert statement for the table.
            string query = helper.QueryCommand("ORT_DOSYALAR", CommandTypes.Insert, parameters);
            // A positive affected-row count means success. Any database exception propagates to
            // the caller because nothing here catches it.
            if (factory.CreateNonQuery(query, false) > 0)
            {
                result = true;
            }
            // True only if the insert reported at least one affected row.
            return result;
        }
        /// <summary>
        /// Fetches one record by its primary key ID through the SelectForParam command. Returns
        /// null when no row has that ID. InsertedandgetGetORT_DOSYALAR uses it to reload a freshly
        /// inserted row.
        /// </summary>
        public ORT_DOSYALARDTO GetORT_DOSYALAR(int ID)
        {
            // Null is the not-found result.
            ORT_DOSYALARDTO ortDosyalarDto = null;
            List<string> parameters = new List<string>();
            // The ID is the only argument SelectForParam receives.
            parameters.Add(ID.ToString());

            string query = helper.QueryCommand("ORT_DOSYALAR", CommandTypes.SelectForParam, parameters);

            // The connection must be open before the reader is created, including when this method
            // is called right after an insert.
            factory.Open();
            // The reader is disposed once the row is mapped. HasRows false returns null.
            using (DbDataReader reader = factory.CreateReader(query, false))
            if (reader.HasRows)
            {
                // A key lookup yields at most one row in practice, but the loop would keep the
                // last row if more were returned.
                while (reader.Read())
                {
                    // Same mapping as the other reader methods.
                    ortDosyalarDto = new ORT_DOSYALARDTO()
                    {
                        _ID = reader["ID"].toInt(),
                        _PIN = reader["pin"].toInt(),
                        _KONUM = reader["konum"].toInt(),
                        _ISARET = reader["isaret"].toIntN(),
                        _IMGIDX = reader["imgidx"].toInt(),
                        _IOEVRAK = reader["IOevrak"].toIntN(),
                        _IDDOSYAGRUP = reader["IDdosyagrup"].toIntN(),
                        _TABLO = reader["tablo"].toInt(),
                        _TABLOGRUP = reader["tablogrup"].toIntN(),
                        _KEBIRKOD = reader["kebirkod"].toIntN(),
                        _NITELIK = reader["nitelik"].toIntN(),
                        _IDKAYIT = reader["IDkayit"].toIntN(),
                        _KAYITKOD = reader["kayitkod"].ToString(),
                        _KAYITBARKOD = reader["kayitbarkod"].ToLong(),
                        _KAYITADI = reader["kayitadi"].ToString(),
                        _SIPARISKOD = reader["sipariskod"].ToString(),
                        _SIPARISBARKOD = reader["siparisbarkod"].ToLong(),
                        _SIPARISADI = reader["siparisadi"].ToString(),
                        _STOKCINSI = reader["stokcinsi"].toIntN(),
                        _IDRENK = reader["IDrenk"].toIntN(),
                        _IDBOYUT = reader["IDboyut"].toIntN(),
                        _IDMODEL = reader["IDmodel"].toIntN(),
                        _IDSTOKNITELIK = reader["IDstoknitelik"].toIntN(),
                        _IDMARKA = reader["IDmarka"].toIntN(),
                        _ULKEKODU = reader["ulkekodu"].ToString(),
                        _DVFIYAT = reader["dvfiyat"].toDecimalN(),
                        _TLFIYAT = reader["tlfiyat"].toDecimalN(),
                        _YIL = reader["yil"].toIntN(),
                        _ACIKLAMA = reader["aciklama"].ToString(),
                        _DOSYAADI = reader["dosyaadi"].ToString(),
                        _DOSYATIP = reader["dosyatip"].toIntN(),
                        _WEBADRESI = reader["webadresi"].ToString(),
                        _EPOSTA1 = reader["eposta1"].ToString(),
                        _EPOSTA2 = reader["eposta2"].ToString(),
                        _BELGETIPI = reader["belgetipi"].toIntN(),
                        _BELGETARIH = reader["belgetarih"].toDateTimeN(),
                        _BELGENO = reader["belgeno"].ToLong(),
                        _BELGESERINO = reader["belgeserino"].ToString(),
                        _VADETARIH = reader["vadetarih"].toDateTimeN(),
                        _DOVIZCINSI = reader["dovizcinsi"].toIntN(),
                        _ALTBIRIMI = reader["altbirimi"].toIntN(),
                        _TUTAR = reader["tutar"].toDecimalN(),
                        _DOVIZKURU = reader["dovizkuru"].toDecimalN(),
                        _DOVIZTUTAR = reader["doviztutar"].toDecimalN(),
                        _ABTUTAR = reader["abtutar"].toDecimalN(),
                        _KARSIKOD = reader["karsikod"].ToString(),
                        _KARSIADI = reader["karsiadi"].ToString(),
                        _REFERANS = reader["referans"].ToString(),
                        _SATIR_KAYITDAMGA = reader["satir_kayitdamga"].ToString(),
                        _KAYITDAMGA = reader["kayitdamga"].ToString(),
                        _BAGLIDAMGA = reader["baglidamga"].ToString(),
                        _IDTRANSKAYIT = reader["IDtranskayit"].toIntN(),
                        _PRIORITY = reader["priority"].toIntN(),
                        _FIRMNMBR = reader["firmnmbr"].toIntN(),
                        _FIRMYEAR = reader["firmyear"].toIntN(),
                        _FIRSTUSER = reader["firstuser"].ToString(),
                        _FIRSTDATE = reader["firstdate"].toDateTimeN(),
                        _EDITUSER = reader["edituser"].ToString(),
                        _EDITDATE = reader["editdate"].toDateTimeN()
                    };

                }
            }
            
            // The mapped record, or null when the ID was not found.
            return ortDosyalarDto;
        }
        /// <summary>
        /// Inserts like ORT_DOSYALARInsert, then reads back the stored row. "SELECT
        /// SCOPE_IDENTITY()" is appended to the Insert SQL in the same batch, so the identity
        /// generated by that insert comes back as a scalar. The row is then reloaded with
        /// GetORT_DOSYALAR. Returns null when the returned ID is not positive or the reload finds
        /// nothing. The result reflects what the database stored, not the input object.
        /// </summary>
        public ORT_DOSYALARDTO InsertedandgetGetORT_DOSYALAR(ORT_DOSYALARDTO ORT_DOSYALARdto)
        {
            // Stays null unless both the insert and the reload succeed.
            ORT_DOSYALARDTO dto = null;
            List<string> parameters = new List<string>();
            // Same positional order as ORT_DOSYALARInsert. Both lists feed the same Insert
            // command, so they must stay identical.
            parameters.Add(ORT_DOSYALARdto._PIN.ToString());
            parameters.Add(ORT_DOSYALARdto._KONUM.ToString());
            parameters.Add(ORT_DOSYALARdto._ISARET.ToString());
            parameters.Add(ORT_DOSYALARdto._IMGIDX.ToString());
            parameters.Add(ORT_DOSYALARdto._IOEVRAK.ToString());
            parameters.Add(ORT_DOSYALARdto._IDDOSYAGRUP.ToString());
            parameters.Add(ORT_DOSYALARdto._TABLO.ToString());
            parameters.Add(ORT_DOSYALARdto._TABLOGRUP.ToString());
            parameters.Add(ORT_DOSYALARdto._KEBIRKOD.ToString());
            parameters.Add(ORT_DOSYALARdto._NITELIK.ToString());
            parameters.Add(ORT_DOSYALARdto._IDKAYIT.ToString());
            parameters.Add(ORT_DOSYALARdto._KAYITKOD);
            parameters.Add(ORT_DOSYALARdto._KAYITBARKOD.ToString());
            parameters.Add(ORT_DOSYALARdto._KAYITADI);
            parameters.Add(ORT_DOSYALARdto._SIPARISKOD);
            parameters.Add(ORT_DOSYALARdto._SIPARISBARKOD.ToString());
            parameters.Add(ORT_DOSYALARdto._SIPARISADI);
            parameters.Add(ORT_DOSYALARdto._STOKCINSI.ToString());
            parameters.Add(ORT_DOSYALARdto._IDRENK.ToString());
            parameters.Add(ORT_DOSYALARdto._IDBOYUT.ToString());
            parameters.Add(ORT_DOSYALARdto._IDMODEL.ToString());
            parameters.Add(ORT_DOSYALARdto._IDSTOKNITELIK.ToString());
            parameters.Add(ORT_DOSYALARdto._IDMARKA.ToString());
            parameters.Add(ORT_DOSYALARdto._ULKEKODU);
            parameters.Add(ORT_DOSYALARdto._DVFIYAT.ToString());
            parameters.Add(ORT_DOSYALARdto._TLFIYAT.ToString());
            parameters.Add(ORT_DOSYALARdto._YIL.ToString());
            parameters.Add(ORT_DOSYALARdto._ACIKLAMA);
            parameters.Add(ORT_DOSYALARdto._DOSYAADI);
            parameters.Add(ORT_DOSYALARdto._DOSYATIP.ToString());
            parameters.Add(ORT_DOSYALARdto._WEBADRESI);
            parameters.Add(ORT_DOSYALARdto._EPOSTA1);
            parameters.Add(ORT_DOSYALARdto._EPOSTA2);
            parameters.Add(ORT_DOSYALARdto._BELGETIPI.ToString());
            // A null date becomes a null entry; any other value becomes its current-culture
            // ToString text, exactly as in ORT_DOSYALARInsert.
            parameters.Add(ORT_DOSYALARdto._BELGETARIH == null ? null : string.Format("{0:d.M.yyyy}", ORT_DOSYALARdto._BELGETARIH.ToString()));
            parameters.Add(ORT_DOSYALARdto._BELGENO.ToString());
            parameters.Add(ORT_DOSYALARdto._BELGESERINO);
            parameters.Add(ORT_DOSYALARdto._VADETARIH == null ? null : string.Format("{0:d.M.yyyy}", ORT_DOSYALARdto._VADETARIH.ToString()));
            parameters.Add(ORT_DOSYALARdto._DOVIZCINSI.ToString());
            parameters.Add(ORT_DOSYALARdto._ALTBIRIMI.ToString());
            parameters.Add(ORT_DOSYALARdto._TUTAR.ToString());
            parameters.Add(ORT_DOSYALARdto._DOVIZKURU.ToString());
            parameters.Add(ORT_DOSYALARdto._DOVIZTUTAR.ToString());
            parameters.Add(ORT_DOSYALARdto._ABTUTAR.ToString());
            parameters.Add(ORT_DOSYALARdto._KARSIKOD);
            parameters.Add(ORT_DOSYALARdto._KARSIADI);
            parameters.Add(ORT_DOSYALARdto._REFERANS);
            parameters.Add(ORT_DOSYALARdto._SATIR_KAYITDAMGA);
            parameters.Add(ORT_DOSYALARdto._KAYITDAMGA);
            parameters.Add(ORT_DOSYALARdto._BAGLIDAMGA);
            parameters.Add(ORT_DOSYALARdto._IDTRANSKAYIT.ToString());
            parameters.Add(ORT_DOSYALARdto._PRIORITY.ToString());
            parameters.Add(ORT_DOSYALARdto._FIRMNMBR.ToString());
            parameters.Add(ORT_DOSYALARdto._FIRMYEAR.ToString());
            parameters.Add(ORT_DOSYALARdto._FIRSTUSER);
            parameters.Add(ORT_DOSYALARdto._FIRSTDATE == null ? null : string.Format("{0:d.M.yyyy}", ORT_DOSYALARdto._FIRSTDATE.ToString()));
            parameters.Add(ORT_DOSYALARdto._EDITUSER);
            parameters.Add(ORT_DOSYALARdto._EDITDATE == null ? null : string.Format("{0:d.M.yyyy}", ORT_DOSYALARdto._EDITDATE.ToString()));
            // Built exactly as in ORT_DOSYALARInsert, so the statement text is the same apart from
            // the appended identity select.
            string query = helper.QueryCommand("ORT_DOSYALAR", CommandTypes.Insert, parameters);
            // SCOPE_IDENTITY is a SQL Server function that returns the last identity value created
            // in the current scope, so it reports this batch's insert. It arrives as a decimal and
            // Convert.ToInt32 narrows it. For example, a returned 57 becomes id 57, and the row
            // with ID 57 is then fetched.
            int id = Convert.ToInt32(factory.CreateScalar(query + "; SELECT SCOPE_IDENTITY()", false));
            // Only a positive ID triggers the reload; zero or a negative value leaves dto null.
            if (id> 0)
            {
                // A second round trip that reopens the factory and reads the row by the new key.
                dto = GetORT_DOSYALAR(id);
            }
            // The reloaded DTO, or null when the insert yielded no usable ID.
            return dto;
        }
        /// <summary>
        /// Deletes the row whose ID equals the DTO's _ID; every other field is ignored. Returns
        /// true when at least one row was affected and false when no row had that ID.
        /// </summary>
        public Boolean ORT_DOSYALARDelete(ORT_DOSYALARDTO ORT_DOSYALARdto)
        {
            Boolean result = false;
            List<string> parameters = new List<string>();
            // ID is the only argument the Delete command receives.
            parameters.Add(ORT_DOSYALARdto._ID.ToString());
            string query = helper.QueryCommand("ORT_DOSYALAR", CommandTypes.Delete,parameters);
            // Zero affected rows means nothing matched, and the method returns false without
            // throwing.
            if (factory.CreateNonQuery(query, false) > 0)
            {
                result = true;
            }
            return result;
        }
        /// <summary>
        /// Updates the row identified by _ID with every other field of the DTO, so each column is
        /// overwritten with the DTO's value. Callers should load the full record first, for example
        /// with GetORT_DOSYALAR, and change only the fields they need. Returns true when at least
        /// one row was affected.
        /// </summary>
        public Boolean ORT_DOSYALARUpdate(ORT_DOSYALARDTO ORT_DOSYALARdto)
        {
            Boolean result = false;
            List<string> parameters = new List<string>();
            // ID comes first here, unlike the insert lists which start at pin. The remaining
            // entries follow the same order as the insert.
            parameters.Add(ORT_DOSYALARdto._ID.ToString());
            parameters.Add(ORT_DOSYALARdto._PIN.ToString());
            parameters.Add(ORT_DOSYALARdto._KONUM.ToString());
            parameters.Add(ORT_DOSYALARdto._ISARET.ToString());
            parameters.Add(ORT_DOSYALARdto._IMGIDX.ToString());
            parameters.Add(ORT_DOSYALARdto._IOEVRAK.ToString());
            parameters.Add(ORT_DOSYALARdto._IDDOSYAGRUP.ToString());
            parameters.Add(ORT_DOSYALARdto._TABLO.ToString());
            parameters.Add(ORT_DOSYALARdto._TABLOGRUP.ToString());
            parameters.Add(ORT_DOSYALARdto._KEBIRKOD.ToString());
            parameters.Add(ORT_DOSYALARdto._NITELIK.ToString());
            parameters.Add(ORT_DOSYALARdto._IDKAYIT.ToString());
            parameters.Add(ORT_DOSYALARdto._KAYITKOD);
            parameters.Add(ORT_DOSYALARdto._KAYITBARKOD.ToString());
            parameters.Add(ORT_DOSYALARdto._KAYITADI);
            parameters.Add(ORT_DOSYALARdto._SIPARISKOD);
            parameters.Add(ORT_DOSYALARdto._SIPARISBARKOD.ToString());
            parameters.Add(ORT_DOSYALARdto._SIPARISADI);
            parameters.Add(ORT_DOSYALARdto._STOKCINSI.ToString());
            parameters.Add(ORT_DOSYALARdto._IDRENK.ToString());
            parameters.Add(ORT_DOSYALARdto._IDBOYUT.ToString());
            parameters.Add(ORT_DOSYALARdto._IDMODEL.ToString());
            parameters.Add(ORT_DOSYALARdto._IDSTOKNITELIK.ToString());
            parameters.Add(ORT_DOSYALARdto._IDMARKA.ToString());
            parameters.Add(ORT_DOSYALARdto._ULKEKODU);
            parameters.Add(ORT_DOSYALARdto._DVFIYAT.ToString());
            parameters.Add(ORT_DOSYALARdto._TLFIYAT.ToString());
            parameters.Add(ORT_DOSYALARdto._YIL.ToString());
            parameters.Add(ORT_DOSYALARdto._ACIKLAMA);
            parameters.Add(ORT_DOSYALARdto._DOSYAADI);
            parameters.Add(ORT_DOSYALARdto._DOSYATIP.ToString());
            parameters.Add(ORT_DOSYALARdto._WEBADRESI);
            parameters.Add(ORT_DOSYALARdto._EPOSTA1);
            parameters.Add(ORT_DOSYALARdto._EPOSTA2);
            parameters.Add(ORT_DOSYALARdto._BELGETIPI.ToString());
            // Dates here go straight through ToString, so a null date becomes an empty string
            // rather than the null entry the insert methods send. A non-null value is sent as its
            // current-culture text.
            parameters.Add(ORT_DOSYALARdto._BELGETARIH.ToString());
            parameters.Add(ORT_DOSYALARdto._BELGENO.ToString());
            parameters.Add(ORT_DOSYALARdto._BELGESERINO);
            // Same direct ToString as the other dates in this list.
            parameters.Add(ORT_DOSYALARdto._VADETARIH.ToString());
            parameters.Add(ORT_DOSYALARdto._DOVIZCINSI.ToString());
            parameters.Add(ORT_DOSYALARdto._ALTBIRIMI.ToString());
            parameters.Add(ORT_DOSYALARdto._TUTAR.ToString());
            parameters.Add(ORT_DOSYALARdto._DOVIZKURU.ToString());
            parameters.Add(ORT_DOSYALARdto._DOVIZTUTAR.ToString());
            parameters.Add(ORT_DOSYALARdto._ABTUTAR.ToString());
            parameters.Add(ORT_DOSYALARdto._KARSIKOD);
            parameters.Add(ORT_DOSYALARdto._KARSIADI);
            parameters.Add(ORT_DOSYALARdto._REFERANS);
            parameters.Add(ORT_DOSYALARdto._SATIR_KAYITDAMGA);
            parameters.Add(ORT_DOSYALARdto._KAYITDAMGA);
            parameters.Add(ORT_DOSYALARdto._BAGLIDAMGA);
            parameters.Add(ORT_DOSYALARdto._IDTRANSKAYIT.ToString());
            parameters.Add(ORT_DOSYALARdto._PRIORITY.ToString());
            parameters.Add(ORT_DOSYALARdto._FIRMNMBR.ToString());
            parameters.Add(ORT_DOSYALARdto._FIRMYEAR.ToString());
            parameters.Add(ORT_DOSYALARdto._FIRSTUSER);
            // The audit dates also pass through plain ToString, with the same empty-string result
            // for null.
            parameters.Add(ORT_DOSYALARdto._FIRSTDATE.ToString());
            parameters.Add(ORT_DOSYALARdto._EDITUSER);
            parameters.Add(ORT_DOSYALARdto._EDITDATE.ToString());
            // The helper turns the ID-first list into the Update statement for the table.
            string query = helper.QueryCommand("ORT_DOSYALAR", CommandTypes.Update, parameters);
            // A positive affected-row count means a row with that ID existed and was updated. Zero
            // means no row matched.
            if (factory.CreateNonQuery(query, false) > 0)
            {
                result = true;
            }
            // True only when the update touched at least one row.
            return result;
        }
    }
}
