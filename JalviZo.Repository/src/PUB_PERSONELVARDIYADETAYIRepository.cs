/*
 * Loads, inserts, updates and deletes rows of the PUB_PERSONELVARDIYADETAYI table as DataTable or
 * PUB_PERSONELVARDIYADETAYIDTO objects. Every method gets its SQL text from DbHelper.QueryCommand,
 * passing the table name, a CommandTypes value and a list of strings whose order must match what
 * QueryCommand expects. The three DTO readers open the shared DataFactory, walk a DbDataReader and
 * copy 107 named columns into a new DTO for each row, turning nulls into 0, false, empty text or
 * DateTime.MinValue. Writes flatten a DTO into 106 strings (107 with ID for update) and succeed
 * when any row is affected; one insert variant reloads the new row by its identity.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using JalviZo.DTO;
using JalviZo.Data;
using JalviZo.Common.Contracts;
using System.Web;
using JalviZo.Common;
using DevExpress.DataAccess;
using JalviZo.Repository.Xml;
using JalviZo.Repository.Fix;


namespace JalviZo.Repository
{
    
    /// <summary>
    /// Repository for one table. From its base class it uses only DoldurAktifDB, in
    /// GetAllPUB_PERSONELVARDIYADETAYI, and the constructor takes two connection strings to pass to
    /// that base. All other database work goes through the single factory field. Each method that
    /// uses factory opens it, reads or writes and closes it again. Two calls that overlap on one
    /// instance would therefore act on the same factory object, so an instance should serve one
    /// call at a time unless DataFactory is known to allow more.
    /// </summary>
    public class PUB_PERSONELVARDIYADETAYIRepository :  RalvaroBaseRepository, IBaseRepository        
    {
		 /// <summary>
		 /// One helper instance serves every method in this class. Each method builds its SQL text
		 /// by calling QueryCommand on it with the table name, a CommandTypes value and an argument
		 /// list. Nothing else in this class touches the helper, so changing how the SQL text is
		 /// formed means changing DbHelper, not this repository.
		 /// </summary>
		 DbHelper helper = new DbHelper();
		 /// <summary>
		 /// C# runs field initializers before the base constructor, so this line runs as soon as
		 /// the object is created. At that point HttpContext.Current must be non-null and its
		 /// Session must hold "Current_SessionDB". If either is missing, the ToString call throws
		 /// NullReferenceException and construction fails. The database used by the DTO methods and
		 /// the write methods comes from this session value. It is separate from the two connection
		 /// strings handed to the constructor.
		 /// </summary>
		 DataFactory factory = new DataFactory(System.Web.HttpContext.Current.Session["Current_SessionDB"].ToString());

		 /// <summary>
		 /// The body is empty. Both strings go straight to the base constructor, and the helper and
		 /// factory fields have already been set by their initializers before this constructor
		 /// runs. Only GetAllPUB_PERSONELVARDIYADETAYI goes through the base class. A connection
		 /// string given here therefore has no effect on the factory-based methods below.
		 /// </summary>
		 public PUB_PERSONELVARDIYADETAYIRepository(string AktifDBConnectionString, string GenelTanimDBConnectionString) : base(AktifDBConnectionString, GenelTanimDBConnectionString)
        {
            
        }
        
		/// <summary>
		/// Select * From dbo.PUB_PERSONELVARDIYADETAYI
		/// </summary>
		/// <returns>Verileri DataTable olarak döndürür.</returns>
		public DataTable GetAllPUB_PERSONELVARDIYADETAYI()
        {
            // The list passed to QueryCommand is empty, so no filter values are supplied. Together
            // with CommandTypes.Select this asks for the plain table select that the summary above
            // names. GetPUB_PERSONELVARDIYADETAYIGenericList builds the same call with an empty
            // list of its own.
            string query = helper.QueryCommand("PUB_PERSONELVARDIYADETAYI", CommandTypes.Select, new List<string> { });

            // The query runs through the base class rather than the factory field. The DataTable
            // is returned as the base method produces it. None of the null-to-default conversions
            // that the DTO readers apply are done here, so callers of this method see DBNull
            // values where the table holds nulls.
            return base.DoldurAktifDB(query);
        }


		/// <summary>
		/// Select * From dbo.PUB_PERSONELVARDIYADETAYI
		/// </summary>
		/// <returns>Verileri List<PUB_PERSONELVARDIYADETAYIDTO> olarak döndürür.</returns>
		public List<PUB_PERSONELVARDIYADETAYIDTO> GetPUB_PERSONELVARDIYADETAYIGenericList()
        {
			
            // An empty argument list selects every row, the same query text that
            // GetAllPUB_PERSONELVARDIYADETAYI builds. The difference is in the result: this method
            // copies the rows into typed DTOs and routes them through the factory field.
            List<string> args = new List<string>();
            string query = helper.QueryCommand("PUB_PERSONELVARDIYADETAYI", CommandTypes.Select, args);
			// The list is created before any reading. A table with no rows therefore yields an
			// empty list, never null, and callers can iterate the result without a null check.
			List<PUB_PERSONELVARDIYADETAYIDTO> entitylist = new List<PUB_PERSONELVARDIYADETAYIDTO>();
            // The factory must be opened before CreateReader is called. The matching Close is at
            // the end of the method, after the reader has been closed.
            factory.Open();

            PUB_PERSONELVARDIYADETAYIDTO entityItem = null;
            // A DbDataReader moves forward only. Each row's values must be copied out before the
            // next Read call, because that call moves past them and they cannot be read again. The
            // meaning of the false argument lies inside DataFactory.
            DbDataReader dr = factory.CreateReader(query, false);
            // When the query returns no rows, HasRows is false, the loop is skipped and the list
            // stays empty. The result is the same as if the while loop had run zero times.
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    // A fresh DTO is created for every row. If this line were moved above the
                    // loop, every list entry would refer to the same object, and all of them would
                    // show the last row's values.
                    entityItem = new PUB_PERSONELVARDIYADETAYIDTO();                                     
                    
                    // This pattern handles every integer column. DBNull.Value.ToString() yields an
                    // empty string, so a null column gives 0 and any other value goes through
                    // Convert.ToInt32. For example, an ID of 42 gives 42 and a NULL gives 0. After
                    // loading, a stored 0 and a null cannot be told apart. A value outside the
                    // Int32 range makes Convert.ToInt32 throw OverflowException.
                    entityItem._ID = ((dr["ID"].ToString() != "") ? Convert.ToInt32(dr["ID"]) : 0);                                                                       
                    // Columns are looked up by name, not by position, so their order in the select
                    // does not matter. If a column is renamed or missing from the result, the
                    // reader's name indexer throws, and the read stops at the first unknown
                    // column.
                    entityItem._PIN = ((dr["pin"].ToString() != "") ? Convert.ToInt32(dr["pin"]) : 0);                                                                       
                    entityItem._KONUM = ((dr["konum"].ToString() != "") ? Convert.ToInt32(dr["konum"]) : 0);                                                                       
                    entityItem._ISARET = ((dr["isaret"].ToString() != "") ? Convert.ToInt32(dr["isaret"]) : 0);                                                                       
                    entityItem._IMGIDX = ((dr["imgidx"].ToString() != "") ? Convert.ToInt32(dr["imgidx"]) : 0);                                                                       
                    entityItem._KAYITYERI = ((dr["kayityeri"].ToString() != "") ? Convert.ToInt32(dr["kayityeri"]) : 0);                                                                       
                    entityItem._RPR_KAYITYERI = ((dr["rpr_kayityeri"].ToString() != "") ? Convert.ToInt32(dr["rpr_kayityeri"]) : 0);                                                                       
                    entityItem._UPDATEYERI = ((dr["updateyeri"].ToString() != "") ? Convert.ToInt32(dr["updateyeri"]) : 0);                                                                       
                    // Boolean columns use the same empty-text test. A null becomes false, and any
                    // other value goes through Convert.ToBoolean on the boxed value, so a true bit
                    // gives true. After loading, a null and a stored false look the same on the
                    // DTO.
                    entityItem._SECIM = ((dr["secim"].ToString() != "") ? Convert.ToBoolean(dr["secim"]) : false);                                                                       
                    // Text columns are read with ToString alone. A null becomes an empty string
                    // rather than a null reference, so code using these DTO string fields never
                    // sees null from this reader.
                    entityItem._ISEGIRISCIKIS_KAYITDAMGA = dr["isegiriscikis_kayitdamga"].ToString();                                                                       
                    // Date columns are compared with DBNull.Value directly, not through ToString.
                    // A null becomes DateTime.MinValue. Any other value is unboxed by the
                    // (DateTime) cast, so the column must come back as a DateTime. A value of
                    // another type, such as a string, makes the cast throw InvalidCastException.
                    entityItem._DONEM = (DateTime)((DBNull.Value == dr["donem"]) ? DateTime.MinValue : dr["donem"]);                                                        
                    entityItem._TARIH = (DateTime)((DBNull.Value == dr["tarih"]) ? DateTime.MinValue : dr["tarih"]);                                                        
                    entityItem._VARDIYANO = ((dr["vardiyano"].ToString() != "") ? Convert.ToInt32(dr["vardiyano"]) : 0);                                                                       
                    entityItem._CALISMADUZENIKODU = ((dr["calismaduzenikodu"].ToString() != "") ? Convert.ToInt32(dr["calismaduzenikodu"]) : 0);                                                                       
                    entityItem._CALISMAHAREKETTIPI = ((dr["calismaharekettipi"].ToString() != "") ? Convert.ToInt32(dr["calismaharekettipi"]) : 0);                                                       
                    entityItem._HAREKETSIRANO = ((dr["hareketsirano"].ToString() != "") ? Convert.ToInt32(dr["hareketsirano"]) : 0);                                                                       
                    // These two columns keep a database null as null on the DTO, through the
                    // DateTime? cast. Every other date column in this mapping replaces null with
                    // DateTime.MinValue. A non-null value is unboxed to DateTime and then wrapped
                    // in the nullable.
                    entityItem._GIRIS_SAAT = (DateTime?)((DBNull.Value == dr["giris_saat"]) ? null : dr["giris_saat"]);                                                        
                    entityItem._CIKIS_SAAT = (DateTime?)((DBNull.Value == dr["cikis_saat"]) ? null : dr["cikis_saat"]);                                                        
                    // The write methods test HasValue on this DTO field, so it is nullable, yet
                    // the reader stores DateTime.MinValue instead of null. After a load, HasValue
                    // is therefore true. Passing the loaded DTO back to Update sends the text of
                    // DateTime.MinValue for a column that was null in the database.
                    entityItem._RPR_TARIH_GIRISCIKIS_FARK = (DateTime)((DBNull.Value == dr["rpr_tarih_giriscikis_fark"]) ? DateTime.MinValue : dr["rpr_tarih_giriscikis_fark"]);                                                        
                    // Fractional columns go through text. The value is formatted by ToString and
                    // parsed back by float.Parse, both under the current thread culture, so the
                    // decimal separator matches in both steps. For example, 7.5 becomes "7,5"
                    // under a comma culture and still parses back to 7.5. Storing the result as
                    // float keeps only about seven significant digits.
                    entityItem._RPR_DK_GIRISCIKIS_FARK = ((dr["rpr_dk_giriscikis_fark"].ToString() != "") ? float.Parse(dr["rpr_dk_giriscikis_fark"].ToString()) : 0);                                                                       
                    entityItem._RPR_SAYI_GIRISCIKIS_FARK = ((dr["rpr_sayi_giriscikis_fark"].ToString() != "") ? float.Parse(dr["rpr_sayi_giriscikis_fark"].ToString()) : 0);                                                                       
                    entityItem._RPR_SAAT_GIRISCIKIS_FARK = ((dr["rpr_saat_giriscikis_fark"].ToString() != "") ? float.Parse(dr["rpr_saat_giriscikis_fark"].ToString()) : 0);                                                                       
                    entityItem._ACIKLAMA = dr["aciklama"].ToString();                                                                       
                    entityItem._GRPADRES = ((dr["grpadres"].ToString() != "") ? Convert.ToInt32(dr["grpadres"]) : 0);                                                                       
                    entityItem._GRPCARI = ((dr["grpcari"].ToString() != "") ? Convert.ToInt32(dr["grpcari"]) : 0);                                                                       
                    entityItem._GRPDEPARTMAN = ((dr["grpdepartman"].ToString() != "") ? Convert.ToInt32(dr["grpdepartman"]) : 0);                                                                       
                    entityItem._GRPDEPOYERI = ((dr["grpdepoyeri"].ToString() != "") ? Convert.ToInt32(dr["grpdepoyeri"]) : 0);                                                                       
                    entityItem._GRPGELIRLER = ((dr["grpgelirler"].ToString() != "") ? Convert.ToInt32(dr["grpgelirler"]) : 0);                                                                       
                    entityItem._GRPGENEL = ((dr["grpgenel"].ToString() != "") ? Convert.ToInt32(dr["grpgenel"]) : 0);                                                                       
                    entityItem._GRPISTATISTIK = ((dr["grpistatistik"].ToString() != "") ? Convert.ToInt32(dr["grpistatistik"]) : 0);                                                                       
                    entityItem._GRPKATALOG = ((dr["grpkatalog"].ToString() != "") ? Convert.ToInt32(dr["grpkatalog"]) : 0);                                                                       
                    entityItem._GRPLISTE = ((dr["grpliste"].ToString() != "") ? Convert.ToInt32(dr["grpliste"]) : 0);                                                                       
                    entityItem._GRPNAKLIYE = ((dr["grpnakliye"].ToString() != "") ? Convert.ToInt32(dr["grpnakliye"]) : 0);                                                                       
                    entityItem._GRPPERSONEL = ((dr["grppersonel"].ToString() != "") ? Convert.ToInt32(dr["grppersonel"]) : 0);                                                                       
                    entityItem._GRPPLASIYER = ((dr["grpplasiyer"].ToString() != "") ? Convert.ToInt32(dr["grpplasiyer"]) : 0);                                                                       
                    entityItem._GRPPROJEHIZMET = ((dr["grpprojehizmet"].ToString() != "") ? Convert.ToInt32(dr["grpprojehizmet"]) : 0);                                                                       
                    entityItem._GRPSATISYERI = ((dr["grpsatisyeri"].ToString() != "") ? Convert.ToInt32(dr["grpsatisyeri"]) : 0);                                                                       
                    // Both intervention flags follow the boolean rule used for secim: a null
                    // becomes false and any other value goes through Convert.ToBoolean.
                    entityItem._GIRIS_MUDAHALE = ((dr["giris_mudahale"].ToString() != "") ? Convert.ToBoolean(dr["giris_mudahale"]) : false);                                                                       
                    entityItem._CIKIS_MUDAHALE = ((dr["cikis_mudahale"].ToString() != "") ? Convert.ToBoolean(dr["cikis_mudahale"]) : false);                                                                       
                    entityItem._RPR_CALISMATIPI = ((dr["rpr_calismatipi"].ToString() != "") ? Convert.ToInt32(dr["rpr_calismatipi"]) : 0);                                                                       
                    entityItem._RPR_STDGIRISSAAT = (DateTime)((DBNull.Value == dr["rpr_stdgirissaat"]) ? DateTime.MinValue : dr["rpr_stdgirissaat"]);                                                        
                    entityItem._RPR_STDCIKISSAAT = (DateTime)((DBNull.Value == dr["rpr_stdcikissaat"]) ? DateTime.MinValue : dr["rpr_stdcikissaat"]);                                                        
                    entityItem._RPR_STDMESAIBITISSAAT = (DateTime)((DBNull.Value == dr["rpr_stdmesaibitissaat"]) ? DateTime.MinValue : dr["rpr_stdmesaibitissaat"]);                                                        
                    entityItem._RPR_GIRISFARKARTIEKSI = ((dr["rpr_girisfarkartieksi"].ToString() != "") ? Convert.ToInt32(dr["rpr_girisfarkartieksi"]) : 0);                                                                       
                    entityItem._RPR_CIKISFARKARTIEKSI = ((dr["rpr_cikisfarkartieksi"].ToString() != "") ? Convert.ToInt32(dr["rpr_cikisfarkartieksi"]) : 0);                                                                       
                    entityItem._RPR_FARKGIRISSAAT = (DateTime)((DBNull.Value == dr["rpr_farkgirissaat"]) ? DateTime.MinValue : dr["rpr_farkgirissaat"]);                                                        
                    entityItem._RPR_DK_FARKGIRISSAAT = ((dr["rpr_dk_farkgirissaat"].ToString() != "") ? float.Parse(dr["rpr_dk_farkgirissaat"].ToString()) : 0);                                                                       
                    entityItem._RPR_SAYI_FARKGIRISSAAT = ((dr["rpr_sayi_farkgirissaat"].ToString() != "") ? float.Parse(dr["rpr_sayi_farkgirissaat"].ToString()) : 0);                                                                       
                    entityItem._RPR_SAAT_FARKGIRISSAAT = ((dr["rpr_saat_farkgirissaat"].ToString() != "") ? float.Parse(dr["rpr_saat_farkgirissaat"].ToString()) : 0);                                                                       
                    entityItem._RPR_FARKCIKISSAAT = (DateTime)((DBNull.Value == dr["rpr_farkcikissaat"]) ? DateTime.MinValue : dr["rpr_farkcikissaat"]);                                                        
                    entityItem._RPR_DK_FARKCIKISSAAT = ((dr["rpr_dk_farkcikissaat"].ToString() != "") ? float.Parse(dr["rpr_dk_farkcikissaat"].ToString()) : 0);                                                                       
                    entityItem._RPR_SAYI_FARKCIKISSAAT = ((dr["rpr_sayi_farkcikissaat"].ToString() != "") ? float.Parse(dr["rpr_sayi_farkcikissaat"].ToString()) : 0);                                                                       
                    entityItem._RPR_SAAT_FARKCIKISSAAT = ((dr["rpr_saat_farkcikissaat"].ToString() != "") ? float.Parse(dr["rpr_saat_farkcikissaat"].ToString()) : 0);                                                                       
                    entityItem._RPR_NETGIRISSAAT = (DateTime)((DBNull.Value == dr["rpr_netgirissaat"]) ? DateTime.MinValue : dr["rpr_netgirissaat"]);                                                        
                    entityItem._RPR_NETCIKISSAAT = (DateTime)((DBNull.Value == dr["rpr_netcikissaat"]) ? DateTime.MinValue : dr["rpr_netcikissaat"]);                                                        
                    entityItem._RPR_NETGIRISFARKARTIEKSI = ((dr["rpr_netgirisfarkartieksi"].ToString() != "") ? Convert.ToInt32(dr["rpr_netgirisfarkartieksi"]) : 0);                                                                       
                    entityItem._RPR_NETCIKISFARKARTIEKSI = ((dr["rpr_netcikisfarkartieksi"].ToString() != "") ? Convert.ToInt32(dr["rpr_netcikisfarkartieksi"]) : 0);                                                                       
                    entityItem._RPR_NETFARKSURE = (DateTime)((DBNull.Value == dr["rpr_netfarksure"]) ? DateTime.MinValue : dr["rpr_netfarksure"]);                                                        
                    entityItem._RPR_DK_NETFARKSURE = ((dr["rpr_dk_netfarksure"].ToString() != "") ? float.Parse(dr["rpr_dk_netfarksure"].ToString()) : 0);                                                                       
                    entityItem._RPR_SAYI_NETFARKSURE = ((dr["rpr_sayi_netfarksure"].ToString() != "") ? float.Parse(dr["rpr_sayi_netfarksure"].ToString()) : 0);                                                                       
                    entityItem._RPR_SAAT_NETFARKSURE = ((dr["rpr_saat_netfarksure"].ToString() != "") ? float.Parse(dr["rpr_saat_netfarksure"].ToString()) : 0);                                                                       
                    entityItem._RPR_NETFARKGIRISSAAT = (DateTime)((DBNull.Value == dr["rpr_netfarkgirissaat"]) ? DateTime.MinValue : dr["rpr_netfarkgirissaat"]);                                                        
                    entityItem._RPR_DK_NETFARKGIRISSAAT = ((dr["rpr_dk_netfarkgirissaat"].ToString() != "") ? float.Parse(dr["rpr_dk_netfarkgirissaat"].ToString()) : 0);                                                                       
                    entityItem._RPR_SAYI_NETFARKGIRISSAAT = ((dr["rpr_sayi_netfarkgirissaat"].ToString() != "") ? float.Parse(dr["rpr_sayi_netfarkgirissaat"].ToString()) : 0);                                                                       
                    entityItem._RPR_SAAT_NETFARKGIRISSAAT = ((dr["rpr_saat_netfarkgirissaat"].ToString() != "") ? float.Parse(dr["rpr_saat_netfarkgirissaat"].ToString()) : 0);                                                                       
                    entityItem._RPR_NETFARKCIKISSAAT = (DateTime)((DBNull.Value == dr["rpr_netfarkcikissaat"]) ? DateTime.MinValue : dr["rpr_netfarkcikissaat"]);                                                        
                    entityItem._RPR_DK_NETFARKCIKISSAAT = ((dr["rpr_dk_netfarkcikissaat"].ToString() != "") ? float.Parse(dr["rpr_dk_netfarkcikissaat"].ToString()) : 0);                                                                       
                    entityItem._RPR_SAYI_NETFARKCIKISSAAT = ((dr["rpr_sayi_netfarkcikissaat"].ToString() != "") ? float.Parse(dr["rpr_sayi_netfarkcikissaat"].ToString()) : 0);                                                                       
                    entityItem._RPR_SAAT_NETFARKCIKISSAAT = ((dr["rpr_saat_netfarkcikissaat"].ToString() != "") ? float.Parse(dr["rpr_saat_netfarkcikissaat"].ToString()) : 0);                                                                       
                    entityItem._RPR_SGKGIRISSAAT = (DateTime)((DBNull.Value == dr["rpr_sgkgirissaat"]) ? DateTime.MinValue : dr["rpr_sgkgirissaat"]);                                                        
                    entityItem._RPR_SGKCIKISSAAT = (DateTime)((DBNull.Value == dr["rpr_sgkcikissaat"]) ? DateTime.MinValue : dr["rpr_sgkcikissaat"]);                                                        
                    entityItem._RPR_SGKGECGELMECEZA = (DateTime)((DBNull.Value == dr["rpr_sgkgecgelmeceza"]) ? DateTime.MinValue : dr["rpr_sgkgecgelmeceza"]);                                                        
                    entityItem._RPR_SGKSURE = (DateTime)((DBNull.Value == dr["rpr_sgksure"]) ? DateTime.MinValue : dr["rpr_sgksure"]);                                                        
                    entityItem._RPR_SGKCEZASI = (DateTime)((DBNull.Value == dr["rpr_sgkcezasi"]) ? DateTime.MinValue : dr["rpr_sgkcezasi"]);                                                        
                    entityItem._RPR_SGKMOLA = (DateTime)((DBNull.Value == dr["rpr_sgkmola"]) ? DateTime.MinValue : dr["rpr_sgkmola"]);                                                        
                    entityItem._RPR_DK_SGKGECGELMECEZA = ((dr["rpr_dk_sgkgecgelmeceza"].ToString() != "") ? float.Parse(dr["rpr_dk_sgkgecgelmeceza"].ToString()) : 0);                                                                       
                    entityItem._RPR_DK_SGKSURE = ((dr["rpr_dk_sgksure"].ToString() != "") ? float.Parse(dr["rpr_dk_sgksure"].ToString()) : 0);                                                                       
                    entityItem._RPR_DK_SGKCEZASI = ((dr["rpr_dk_sgkcezasi"].ToString() != "") ? float.Parse(dr["rpr_dk_sgkcezasi"].ToString()) : 0);                                                                       
                    entityItem._RPR_DK_SGKMOLA = ((dr["rpr_dk_sgkmola"].ToString() != "") ? float.Parse(dr["rpr_dk_sgkmola"].ToString()) : 0);                                                                       
                    entityItem._RPR_TOPLAMSGKSURE = (DateTime)((DBNull.Value == dr["rpr_toplamsgksure"]) ? DateTime.MinValue : dr["rpr_toplamsgksure"]);                                                        
                    entityItem._RPR_DK_TOPLAMSGKSURE = ((dr["rpr_dk_toplamsgksure"].ToString() != "") ? float.Parse(dr["rpr_dk_toplamsgksure"].ToString()) : 0);                                                                       
                    entityItem._RPR_SAYI_TOPLAMSGKSURE = ((dr["rpr_sayi_toplamsgksure"].ToString() != "") ? float.Parse(dr["rpr_sayi_toplamsgksure"].ToString()) : 0);                                                                       
                    entityItem._RPR_SAAT_TOPLAMSGKSURE = ((dr["rpr_saat_toplamsgksure"].ToString() != "") ? float.Parse(dr["rpr_saat_toplamsgksure"].ToString()) : 0);                                                                       
                    entityItem._RPR_TOLERANSGIRISSAAT = (DateTime)((DBNull.Value == dr["rpr_toleransgirissaat"]) ? DateTime.MinValue : dr["rpr_toleransgirissaat"]);                                                        
                    entityItem._RPR_TOLERANSCIKISSAAT = (DateTime)((DBNull.Value == dr["rpr_toleranscikissaat"]) ? DateTime.MinValue : dr["rpr_toleranscikissaat"]);                                                        
                    entityItem._RPR_MESAISURE = (DateTime)((DBNull.Value == dr["rpr_mesaisure"]) ? DateTime.MinValue : dr["rpr_mesaisure"]);                                                        
                    entityItem._RPR_MESAISUREERKEN = (DateTime)((DBNull.Value == dr["rpr_mesaisureerken"]) ? DateTime.MinValue : dr["rpr_mesaisureerken"]);                                                        
                    entityItem._RPR_MESAIMOLA = (DateTime)((DBNull.Value == dr["rpr_mesaimola"]) ? DateTime.MinValue : dr["rpr_mesaimola"]);                                                        
                    entityItem._RPR_TOPLAMMESAISURE = (DateTime)((DBNull.Value == dr["rpr_toplammesaisure"]) ? DateTime.MinValue : dr["rpr_toplammesaisure"]);                                                        
                    entityItem._RPR_MESAISUREEKSI = (DateTime)((DBNull.Value == dr["rpr_mesaisureeksi"]) ? DateTime.MinValue : dr["rpr_mesaisureeksi"]);                                                        
                    entityItem._RPR_NETMESAISURE = (DateTime)((DBNull.Value == dr["rpr_netmesaisure"]) ? DateTime.MinValue : dr["rpr_netmesaisure"]);                                                        
                    entityItem._RPR_DK_TOPLAMMESAISURE = ((dr["rpr_dk_toplammesaisure"].ToString() != "") ? float.Parse(dr["rpr_dk_toplammesaisure"].ToString()) : 0);                                                                       
                    entityItem._RPR_SAYI_TOPLAMMESAISURE = ((dr["rpr_sayi_toplammesaisure"].ToString() != "") ? float.Parse(dr["rpr_sayi_toplammesaisure"].ToString()) : 0);                                                                       
                    entityItem._RPR_SAAT_TOPLAMMESAISURE = ((dr["rpr_saat_toplammesaisure"].ToString() != "") ? float.Parse(dr["rpr_saat_toplammesaisure"].ToString()) : 0);                                                                       
                    entityItem._RPR_DK_MESAISUREEKSI = ((dr["rpr_dk_mesaisureeksi"].ToString() != "") ? float.Parse(dr["rpr_dk_mesaisureeksi"].ToString()) : 0);                                                                       
                    entityItem._RPR_SAYI_MESAISUREEKSI = ((dr["rpr_sayi_mesaisureeksi"].ToString() != "") ? float.Parse(dr["rpr_sayi_mesaisureeksi"].ToString()) : 0);                                                                       
                    entityItem._RPR_SAAT_MESAISUREEKSI = ((dr["rpr_saat_mesaisureeksi"].ToString() != "") ? float.Parse(dr["rpr_saat_mesaisureeksi"].ToString()) : 0);                                                                       
                    entityItem._KAYITDAMGA = dr["kayitdamga"].ToString();                                                                       
                    entityItem._BAGLIDAMGA = dr["baglidamga"].ToString();                                                                       
                    // The column name uses mixed case, unlike the lower-case names around it. The
                    // mapping relies on the reader's name lookup finding it in that spelling.
                    entityItem._IDTRANSKAYIT = ((dr["IDtranskayit"].ToString() != "") ? Convert.ToInt32(dr["IDtranskayit"]) : 0);                                                                       
                    entityItem._PRIORITY = ((dr["priority"].ToString() != "") ? Convert.ToInt32(dr["priority"]) : 0);                                                                       
                    entityItem._FIRMNMBR = ((dr["firmnmbr"].ToString() != "") ? Convert.ToInt32(dr["firmnmbr"]) : 0);                                                                       
                    entityItem._FIRMYEAR = ((dr["firmyear"].ToString() != "") ? Convert.ToInt32(dr["firmyear"]) : 0);                                                                       
                    entityItem._FIRSTUSER = dr["firstuser"].ToString();                                                                       
                    // Both audit dates follow the date rule: a null becomes DateTime.MinValue. A
                    // caller testing for a missing first or edit date must compare with
                    // DateTime.MinValue, not with null. The user names beside them become empty
                    // strings when null.
                    entityItem._FIRSTDATE = (DateTime)((DBNull.Value == dr["firstdate"]) ? DateTime.MinValue : dr["firstdate"]);                                                        
                    entityItem._EDITUSER = dr["edituser"].ToString();                                                                       
                    entityItem._EDITDATE = (DateTime)((DBNull.Value == dr["editdate"]) ? DateTime.MinValue : dr["editdate"]);                                                        

				    // The DTO is added only after every column has been copied. If any conversion
				    // above throws, the current row is not added and the exception leaves the
				    // method. The list keeps the order in which the reader returns the rows.
				    entitylist.Add(entityItem);
                }
            }
			// The reader is closed before the factory, so the factory closes only once the reader
			// is finished with it. These two calls run only when the loop above completes without
			// an exception.
			dr.Close();
			factory.Close();
			
			// The list is returned to the caller, with one DTO per row. It may be empty, but it is
			// never null.
			return entitylist;
        }


		/// <summary>
		/// Uses the same mapping as GetPUB_PERSONELVARDIYADETAYIGenericList, but the query is a
		/// named custom command that takes the kayitdamga value as its one argument. Any column
		/// added to or removed from the table has to be changed in this method, in the list method
		/// and in GetPUB_PERSONELVARDIYADETAYI, because each keeps its own copy of the 107
		/// assignments.
		/// </summary>
		public List<PUB_PERSONELVARDIYADETAYIDTO> GetPUB_PERSONELVARDIYADETAYI_kayitdamga_Search_GenericList(string kayitdamga)
        {
			
            List<string> args = new List<string>();
            // Calling ToString on the string argument returns the same text. A null kayitdamga
            // therefore throws NullReferenceException here, before any query is built or the
            // factory is opened.
            args.Add(kayitdamga.ToString());			
            // This is the only call in the class that uses the four-argument form of QueryCommand.
            // CommandTypes.Custom comes with the name of the search command as an extra string.
            // How the single argument is placed into that command is decided inside DbHelper.
            string query = helper.QueryCommand("PUB_PERSONELVARDIYADETAYI", CommandTypes.Custom, "PUB_PERSONELVARDIYADETAYI_kayitdamga_Search", args);
			List<PUB_PERSONELVARDIYADETAYIDTO> entitylist = new List<PUB_PERSONELVARDIYADETAYIDTO>();
            factory.Open();

            PUB_PERSONELVARDIYADETAYIDTO entityItem = null;
            // The reader is created only after the factory has been opened on the line before. The
            // same Open, read, Close order as in the list method applies here.
            DbDataReader dr = factory.CreateReader(query, false);
            // A search that matches nothing skips the loop and returns the empty list created
            // above.
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    entityItem = new PUB_PERSONELVARDIYADETAYIDTO();                                     
                    
                    // Each assignment from here to the audit columns repeats the list method's
                    // rules. Integers and booleans become 0 or false on null, text becomes an
                    // empty string, and dates become DateTime.MinValue. Only the giris_saat and
                    // cikis_saat columns keep null.
                    entityItem._ID = ((dr["ID"].ToString() != "") ? Convert.ToInt32(dr["ID"]) : 0);                                                                       
                    entityItem._PIN = ((dr["pin"].ToString() != "") ? Convert.ToInt32(dr["pin"]) : 0);                                                                       
                    entityItem._KONUM = ((dr["konum"].ToString() != "") ? Convert.ToInt32(dr["konum"]) : 0);                                                                       
                    entityItem._ISARET = ((dr["isaret"].ToString() != "") ? Convert.ToInt32(dr["isaret"]) : 0);                                                                       
                    entityItem._IMGIDX = ((dr["imgidx"].ToString() != "") ? Convert.ToInt32(dr["imgidx"]) : 0);                                                                       
                    entityItem._KAYITYERI = ((dr["kayityeri"].ToString() != "") ? Convert.ToInt32(dr["kayityeri"]) : 0);                                                                       
                    entityItem._RPR_KAYITYERI = ((dr["rpr_kayityeri"].ToString() != "") ? Convert.ToInt32(dr["rpr_kayityeri"]) : 0);                                                                       
                    entityItem._UPDATEYERI = ((dr["updateyeri"].ToString() != "") ? Convert.ToInt32(dr["updateyeri"]) : 0);                                                                       
                    entityItem._SECIM = ((dr["secim"].ToString() != "") ? Convert.ToBoolean(dr["secim"]) : false);                                                                       
                    entityItem._ISEGIRISCIKIS_KAYITDAMGA = dr["isegiriscikis_kayitdamga"].ToString();                                                                       
                    entityItem._DONEM = (DateTime)((DBNull.Value == dr["donem"]) ? DateTime.MinValue : dr["donem"]);                                                        
                    entityItem._TARIH = (DateTime)((DBNull.Value == dr["tarih"]) ? DateTime.MinValue : dr["tarih"]);                                                        
                    entityItem._VARDIYANO = ((dr["vardiyano"].ToString() != "") ? Convert.ToInt32(dr["vardiyano"]) : 0);                                                                       
                    entityItem._CALISMADUZENIKODU = ((dr["calismaduzenikodu"].ToString() != "") ? Convert.ToInt32(dr["calismaduzenikodu"]) : 0);                                                                       
                    entityItem._CALISMAHAREKETTIPI = ((dr["calismaharekettipi"].ToString() != "") ? Convert.ToInt32(dr["calismaharekettipi"]) : 0);                                                       
                    entityItem._HAREKETSIRANO = ((dr["hareketsirano"].ToString() != "") ? Convert.ToInt32(dr["hareketsirano"]) : 0);                                                                       
                    entityItem._GIRIS_SAAT = (DateTime?)((DBNull.Value == dr["giris_saat"]) ? null : dr["giris_saat"]);                                                        
                    entityItem._CIKIS_SAAT = (DateTime?)((DBNull.Value == dr["cikis_saat"]) ? null : dr["cikis_saat"]);                                                        
                    entityItem._RPR_TARIH_GIRISCIKIS_FARK = (DateTime)((DBNull.Value == dr["rpr_tarih_giriscikis_fark"]) ? DateTime.MinValue : dr["rpr_tarih_giriscikis_fark"]);                                                        
                    // This fractional column passes through current-culture text and is read into
                    // a float, as in the list method. Changing the thread culture between these
                    // calls does not affect the result, because formatting and parsing run
                    // together on the same line.
                    entityItem._RPR_DK_GIRISCIKIS_FARK = ((dr["rpr_dk_giriscikis_fark"].ToString() != "") ? float.Parse(dr["rpr_dk_giriscikis_fark"].ToString()) : 0);                                                                       
                    entityItem._RPR_SAYI_GIRISCIKIS_FARK = ((dr["rpr_sayi_giriscikis_fark"].ToString() != "") ? float.Parse(dr["rpr_sayi_giriscikis_fark"].ToString()) : 0);                                                                       
                    entityItem._RPR_SAAT_GIRISCIKIS_FARK = ((dr["rpr_saat_giriscikis_fark"].ToString() != "") ? float.Parse(dr["rpr_saat_giriscikis_fark"].ToString()) : 0);                                                                       
                    entityItem._ACIKLAMA = dr["aciklama"].ToString();                                                                       
                    entityItem._GRPADRES = ((dr["grpadres"].ToString() != "") ? Convert.ToInt32(dr["grpadres"]) : 0);                                                                       
                    entityItem._GRPCARI = ((dr["grpcari"].ToString() != "") ? Convert.ToInt32(dr["grpcari"]) : 0);                                                                       
                    entityItem._GRPDEPARTMAN = ((dr["grpdepartman"].ToString() != "") ? Convert.ToInt32(dr["grpdepartman"]) : 0);                                                                       
                    entityItem._GRPDEPOYERI = ((dr["grpdepoyeri"].ToString() != "") ? Convert.ToInt32(dr["grpdepoyeri"]) : 0);                                                                       
                    entityItem._GRPGELIRLER = ((dr["grpgelirler"].ToString() != "") ? Convert.ToInt32(dr["grpgelirler"]) : 0);                                                                       
                    entityItem._GRPGENEL = ((dr["grpgenel"].ToString() != "") ? Convert.ToInt32(dr["grpgenel"]) : 0);                                                                       
                    entityItem._GRPISTATISTIK = ((dr["grpistatistik"].ToString() != "") ? Convert.ToInt32(dr["grpistatistik"]) : 0);                                                                       
                    entityItem._GRPKATALOG = ((dr["grpkatalog"].ToString() != "") ? Convert.ToInt32(dr["grpkatalog"]) : 0);                                                                       
                    entityItem._GRPLISTE = ((dr["grpliste"].ToString() != "") ? Convert.ToInt32(dr["grpliste"]) : 0);                                                                       
                    entityItem._GRPNAKLIYE = ((dr["grpnakliye"].ToString() != "") ? Convert.ToInt32(dr["grpnakliye"]) : 0);                                                                       
                    entityItem._GRPPERSONEL = ((dr["grppersonel"].ToString() != "") ? Convert.ToInt32(dr["grppersonel"]) : 0);                                                                       
                    entityItem._GRPPLASIYER = ((dr["grpplasiyer"].ToString() != "") ? Convert.ToInt32(dr["grpplasiyer"]) : 0);                                                                       
                    entityItem._GRPPROJEHIZMET = ((dr["grpprojehizmet"].ToString() != "") ? Convert.ToInt32(dr["grpprojehizmet"]) : 0);                                                                       
                    entityItem._GRPSATISYERI = ((dr["grpsatisyeri"].ToString() != "") ? Convert.ToInt32(dr["grpsatisyeri"]) : 0);                                                                       
                    entityItem._GIRIS_MUDAHALE = ((dr["giris_mudahale"].ToString() != "") ? Convert.ToBoolean(dr["giris_mudahale"]) : false);                                                                       
                    entityItem._CIKIS_MUDAHALE = ((dr["cikis_mudahale"].ToString() != "") ? Convert.ToBoolean(dr["cikis_mudahale"]) : false);                                                                       
                    entityItem._RPR_CALISMATIPI = ((dr["rpr_calismatipi"].ToString() != "") ? Convert.ToInt32(dr["rpr_calismatipi"]) : 0);                                                                       
                    entityItem._RPR_STDGIRISSAAT = (DateTime)((DBNull.Value == dr["rpr_stdgirissaat"]) ? DateTime.MinValue : dr["rpr_stdgirissaat"]);                                                        
                    entityItem._RPR_STDCIKISSAAT = (DateTime)((DBNull.Value == dr["rpr_stdcikissaat"]) ? DateTime.MinValue : dr["rpr_stdcikissaat"]);                                                        
                    entityItem._RPR_STDMESAIBITISSAAT = (DateTime)((DBNull.Value == dr["rpr_stdmesaibitissaat"]) ? DateTime.MinValue : dr["rpr_stdmesaibitissaat"]);                                                        
                    entityItem._RPR_GIRISFARKARTIEKSI = ((dr["rpr_girisfarkartieksi"].ToString() != "") ? Convert.ToInt32(dr["rpr_girisfarkartieksi"]) : 0);                                                                       
                    entityItem._RPR_CIKISFARKARTIEKSI = ((dr["rpr_cikisfarkartieksi"].ToString() != "") ? Convert.ToInt32(dr["rpr_cikisfarkartieksi"]) : 0);                                                                       
                    entityItem._RPR_FARKGIRISSAAT = (DateTime)((DBNull.Value == dr["rpr_farkgirissaat"]) ? DateTime.MinValue : dr["rpr_farkgirissaat"]);                                                        
                    entityItem._RPR_DK_FARKGIRISSAAT = ((dr["rpr_dk_farkgirissaat"].ToString() != "") ? float.Parse(dr["rpr_dk_farkgirissaat"].ToString()) : 0);                                                                       
                    entityItem._RPR_SAYI_FARKGIRISSAAT = ((dr["rpr_sayi_farkgirissaat"].ToString() != "") ? float.Parse(dr["rpr_sayi_farkgirissaat"].ToString()) : 0);                                                                       
                    entityItem._RPR_SAAT_FARKGIRISSAAT = ((dr["rpr_saat_farkgirissaat"].ToString() != "") ? float.Parse(dr["rpr_saat_farkgirissaat"].ToString()) : 0);                                                                       
                    entityItem._RPR_FARKCIKISSAAT = (DateTime)((DBNull.Value == dr["rpr_farkcikissaat"]) ? DateTime.MinValue : dr["rpr_farkcikissaat"]);                                                        
                    entityItem._RPR_DK_FARKCIKISSAAT = ((dr["rpr_dk_farkcikissaat"].ToString() != "") ? float.Parse(dr["rpr_dk_farkcikissaat"].ToString()) : 0);                                                                       
                    entityItem._RPR_SAYI_FARKCIKISSAAT = ((dr["rpr_sayi_farkcikissaat"].ToString() != "") ? float.Parse(dr["rpr_sayi_farkcikissaat"].ToString()) : 0);                                                                       
                    entityItem._RPR_SAAT_FARKCIKISSAAT = ((dr["rpr_saat_farkcikissaat"].ToString() != "") ? float.Parse(dr["rpr_saat_farkcikissaat"].ToString()) : 0);                                                                       
                    entityItem._RPR_NETGIRISSAAT = (DateTime)((DBNull.Value == dr["rpr_netgirissaat"]) ? DateTime.MinValue : dr["rpr_netgirissaat"]);                                                        
                    entityItem._RPR_NETCIKISSAAT = (DateTime)((DBNull.Value == dr["rpr_netcikissaat"]) ? DateTime.MinValue : dr["rpr_netcikissaat"]);                                                        
                    entityItem._RPR_NETGIRISFARKARTIEKSI = ((dr["rpr_netgirisfarkartieksi"].ToString() != "") ? Convert.ToInt32(dr["rpr_netgirisfarkartieksi"]) : 0);                                                                       
                    entityItem._RPR_NETCIKISFARKARTIEKSI = ((dr["rpr_netcikisfarkartieksi"].ToString() != "") ? Convert.ToInt32(dr["rpr_netcikisfarkartieksi"]) : 0);                                                                       
                    entityItem._RPR_NETFARKSURE = (DateTime)((DBNull.Value == dr["rpr_netfarksure"]) ? DateTime.MinValue : dr["rpr_netfarksure"]);                                                        
                    entityItem._RPR_DK_NETFARKSURE = ((dr["rpr_dk_netfarksure"].ToString() != "") ? float.Parse(dr["rpr_dk_netfarksure"].ToString()) : 0);                                                                       
                    entityItem._RPR_SAYI_NETFARKSURE = ((dr["rpr_sayi_netfarksure"].ToString() != "") ? float.Parse(dr["rpr_sayi_netfarksure"].ToString()) : 0);                                                                       
                    entityItem._RPR_SAAT_NETFARKSURE = ((dr["rpr_saat_netfarksure"].ToString() != "") ? float.Parse(dr["rpr_saat_netfarksure"].ToString()) : 0);                                                                       
                    entityItem._RPR_NETFARKGIRISSAAT = (DateTime)((DBNull.Value == dr["rpr_netfarkgirissaat"]) ? DateTime.MinValue : dr["rpr_netfarkgirissaat"]);                                                        
                    entityItem._RPR_DK_NETFARKGIRISSAAT = ((dr["rpr_dk_netfarkgirissaat"].ToString() != "") ? float.Parse(dr["rpr_dk_netfarkgirissaat"].ToString()) : 0);                                                                       
                    entityItem._RPR_SAYI_NETFARKGIRISSAAT = ((dr["rpr_sayi_netfarkgirissaat"].ToString() != "") ? float.Parse(dr["rpr_sayi_netfarkgirissaat"].ToString()) : 0);                                                                       
                    entityItem._RPR_SAAT_NETFARKGIRISSAAT = ((dr["rpr_saat_netfarkgirissaat"].ToString() != "") ? float.Parse(dr["rpr_saat_netfarkgirissaat"].ToString()) : 0);                                                                       
                    entityItem._RPR_NETFARKCIKISSAAT = (DateTime)((DBNull.Value == dr["rpr_netfarkcikissaat"]) ? DateTime.MinValue : dr["rpr_netfarkcikissaat"]);                                                        
                    entityItem._RPR_DK_NETFARKCIKISSAAT = ((dr["rpr_dk_netfarkcikissaat"].ToString() != "") ? float.Parse(dr["rpr_dk_netfarkcikissaat"].ToString()) : 0);                                                                       
                    entityItem._RPR_SAYI_NETFARKCIKISSAAT = ((dr["rpr_sayi_netfarkcikissaat"].ToString() != "") ? float.Parse(dr["rpr_sayi_netfarkcikissaat"].ToString()) : 0);                                                                       
                    entityItem._RPR_SAAT_NETFARKCIKISSAAT = ((dr["rpr_saat_netfarkcikissaat"].ToString() != "") ? float.Parse(dr["rpr_saat_netfarkcikissaat"].ToString()) : 0);                                                                       
                    entityItem._RPR_SGKGIRISSAAT = (DateTime)((DBNull.Value == dr["rpr_sgkgirissaat"]) ? DateTime.MinValue : dr["rpr_sgkgirissaat"]);                                                        
                    entityItem._RPR_SGKCIKISSAAT = (DateTime)((DBNull.Value == dr["rpr_sgkcikissaat"]) ? DateTime.MinValue : dr["rpr_sgkcikissaat"]);                                                        
                    entityItem._RPR_SGKGECGELMECEZA = (DateTime)((DBNull.Value == dr["rpr_sgkgecgelmeceza"]) ? DateTime.MinValue : dr["rpr_sgkgecgelmeceza"]);                                                        
                    entityItem._RPR_SGKSURE = (DateTime)((DBNull.Value == dr["rpr_sgksure"]) ? DateTime.MinValue : dr["rpr_sgksure"]);                                                        
                    entityItem._RPR_SGKCEZASI = (DateTime)((DBNull.Value == dr["rpr_sgkcezasi"]) ? DateTime.MinValue : dr["rpr_sgkcezasi"]);                                                        
                    entityItem._RPR_SGKMOLA = (DateTime)((DBNull.Value == dr["rpr_sgkmola"]) ? DateTime.MinValue : dr["rpr_sgkmola"]);                                                        
                    entityItem._RPR_DK_SGKGECGELMECEZA = ((dr["rpr_dk_sgkgecgelmeceza"].ToString() != "") ? float.Parse(dr["rpr_dk_sgkgecgelmeceza"].ToString()) : 0);                                                                       
                    entityItem._RPR_DK_SGKSURE = ((dr["rpr_dk_sgksure"].ToString() != "") ? float.Parse(dr["rpr_dk_sgksure"].ToString()) : 0);                                                                       
                    entityItem._RPR_DK_SGKCEZASI = ((dr["rpr_dk_sgkcezasi"].ToString() != "") ? float.Parse(dr["rpr_dk_sgkcezasi"].ToString()) : 0);                                                                       
                    entityItem._RPR_DK_SGKMOLA = ((dr["rpr_dk_sgkmola"].ToString() != "") ? float.Parse(dr["rpr_dk_sgkmola"].ToString()) : 0);                                                                       
                    entityItem._RPR_TOPLAMSGKSURE = (DateTime)((DBNull.Value == dr["rpr_toplamsgksure"]) ? DateTime.MinValue : dr["rpr_toplamsgksure"]);                                                        
                    entityItem._RPR_DK_TOPLAMSGKSURE = ((dr["rpr_dk_toplamsgksure"].ToString() != "") ? float.Parse(dr["rpr_dk_toplamsgksure"].ToString()) : 0);                                                                       
                    entityItem._RPR_SAYI_TOPLAMSGKSURE = ((dr["rpr_sayi_toplamsgksure"].ToString() != "") ? float.Parse(dr["rpr_sayi_toplamsgksure"].ToString()) : 0);                                                                       
                    entityItem._RPR_SAAT_TOPLAMSGKSURE = ((dr["rpr_saat_toplamsgksure"].ToString() != "") ? float.Parse(dr["rpr_saat_toplamsgksure"].ToString()) : 0);                                                                       
                    entityItem._RPR_TOLERANSGIRISSAAT = (DateTime)((DBNull.Value == dr["rpr_toleransgirissaat"]) ? DateTime.MinValue : dr["rpr_toleransgirissaat"]);                                                        
                    entityItem._RPR_TOLERANSCIKISSAAT = (DateTime)((DBNull.Value == dr["rpr_toleranscikissaat"]) ? DateTime.MinValue : dr["rpr_toleranscikissaat"]);                                                        
                    entityItem._RPR_MESAISURE = (DateTime)((DBNull.Value == dr["rpr_mesaisure"]) ? DateTime.MinValue : dr["rpr_mesaisure"]);                                                        
                    entityItem._RPR_MESAISUREERKEN = (DateTime)((DBNull.Value == dr["rpr_mesaisureerken"]) ? DateTime.MinValue : dr["rpr_mesaisureerken"]);                                                        
                    entityItem._RPR_MESAIMOLA = (DateTime)((DBNull.Value == dr["rpr_mesaimola"]) ? DateTime.MinValue : dr["rpr_mesaimola"]);                                                        
                    entityItem._RPR_TOPLAMMESAISURE = (DateTime)((DBNull.Value == dr["rpr_toplammesaisure"]) ? DateTime.MinValue : dr["rpr_toplammesaisure"]);                                                        
                    entityItem._RPR_MESAISUREEKSI = (DateTime)((DBNull.Value == dr["rpr_mesaisureeksi"]) ? DateTime.MinValue : dr["rpr_mesaisureeksi"]);                                                        
                    entityItem._RPR_NETMESAISURE = (DateTime)((DBNull.Value == dr["rpr_netmesaisure"]) ? DateTime.MinValue : dr["rpr_netmesaisure"]);                                                        
                    entityItem._RPR_DK_TOPLAMMESAISURE = ((dr["rpr_dk_toplammesaisure"].ToString() != "") ? float.Parse(dr["rpr_dk_toplammesaisure"].ToString()) : 0);                                                                       
                    entityItem._RPR_SAYI_TOPLAMMESAISURE = ((dr["rpr_sayi_toplammesaisure"].ToString() != "") ? float.Parse(dr["rpr_sayi_toplammesaisure"].ToString()) : 0);                                                                       
                    entityItem._RPR_SAAT_TOPLAMMESAISURE = ((dr["rpr_saat_toplammesaisure"].ToString() != "") ? float.Parse(dr["rpr_saat_toplammesaisure"].ToString()) : 0);                                                                       
                    entityItem._RPR_DK_MESAISUREEKSI = ((dr["rpr_dk_mesaisureeksi"].ToString() != "") ? float.Parse(dr["rpr_dk_mesaisureeksi"].ToString()) : 0);                                                                       
                    entityItem._RPR_SAYI_MESAISUREEKSI = ((dr["rpr_sayi_mesaisureeksi"].ToString() != "") ? float.Parse(dr["rpr_sayi_mesaisureeksi"].ToString()) : 0);                                                                       
                    entityItem._RPR_SAAT_MESAISUREEKSI = ((dr["rpr_saat_mesaisureeksi"].ToString() != "") ? float.Parse(dr["rpr_saat_mesaisureeksi"].ToString()) : 0);                                                                       
                    // The kayitdamga column that the search filters on is copied back as text
                    // here. A null in that column would come back as an empty string.
                    entityItem._KAYITDAMGA = dr["kayitdamga"].ToString();                                                                       
                    entityItem._BAGLIDAMGA = dr["baglidamga"].ToString();                                                                       
                    entityItem._IDTRANSKAYIT = ((dr["IDtranskayit"].ToString() != "") ? Convert.ToInt32(dr["IDtranskayit"]) : 0);                                                                       
                    entityItem._PRIORITY = ((dr["priority"].ToString() != "") ? Convert.ToInt32(dr["priority"]) : 0);                                                                       
                    entityItem._FIRMNMBR = ((dr["firmnmbr"].ToString() != "") ? Convert.ToInt32(dr["firmnmbr"]) : 0);                                                                       
                    entityItem._FIRMYEAR = ((dr["firmyear"].ToString() != "") ? Convert.ToInt32(dr["firmyear"]) : 0);                                                                       
                    entityItem._FIRSTUSER = dr["firstuser"].ToString();                                                                       
                    entityItem._FIRSTDATE = (DateTime)((DBNull.Value == dr["firstdate"]) ? DateTime.MinValue : dr["firstdate"]);                                                        
                    entityItem._EDITUSER = dr["edituser"].ToString();                                                                       
                    entityItem._EDITDATE = (DateTime)((DBNull.Value == dr["editdate"]) ? DateTime.MinValue : dr["editdate"]);                                                        

				    // As in the list method, a row is added only once all of its columns have
				    // converted without error.
				    entitylist.Add(entityItem);
                }
            }
			
			// The reader is closed before the factory, in the same order and under the same
			// condition as in the list method.
			dr.Close();
			factory.Close();
			// The result is an empty list when nothing matches. It is never null.
			return entitylist;
        }

		

		
		/// <summary>
		/// Insert into dbo.PUB_PERSONELVARDIYADETAYI
		/// </summary>
		/// <returns>Data Eklenmiş ise true dönüyor, Ekleme OLMAZ İSE false dönüyor</returns>
		public bool PUB_PERSONELVARDIYADETAYIInsert(PUB_PERSONELVARDIYADETAYIDTO PUB_PERSONELVARDIYADETAYIdto)
        {
            // Stays false unless the insert reports at least one affected row.
            bool result = false;

            // The 106 values below follow a fixed column order that omits ID. QueryCommand pairs
            // them with columns by position, so inserting, removing or swapping a line changes
            // which column each value lands in. InsertedandgetGetPUB_PERSONELVARDIYADETAYI and
            // PUB_PERSONELVARDIYADETAYIUpdate build the same sequence, and the three must be kept
            // in step.
            List<string> args = new List<string>();    
            
            // Integer fields are sent as the text of int ToString. For example, a PIN of 1205 is
            // sent as "1205".
            args.Add(PUB_PERSONELVARDIYADETAYIdto._PIN.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._KONUM.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._ISARET.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._IMGIDX.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._KAYITYERI.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_KAYITYERI.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._UPDATEYERI.ToString());															
            // Convert.ToInt16 turns a bool into 1 or 0, so the value is sent as "1" for true and
            // "0" for false rather than "True" or "False".
            args.Add(Convert.ToInt16(PUB_PERSONELVARDIYADETAYIdto._SECIM).ToString());															
            // String fields are added as they are. A null DTO string puts a null entry in the
            // list, and an empty string stays empty.
            args.Add(PUB_PERSONELVARDIYADETAYIdto._ISEGIRISCIKIS_KAYITDAMGA);																
            // ToString runs first, so String.Format receives a string. A string ignores the
            // d.M.yyyy pattern, and the text sent is the DateTime's default ToString output under
            // the current culture, time of day included. These two dates carry no HasValue test,
            // so a DTO holding DateTime.MinValue sends that value's text.
            args.Add(String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._DONEM.ToString())); 
            args.Add(String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._TARIH.ToString())); 
            args.Add(PUB_PERSONELVARDIYADETAYIdto._VARDIYANO.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._CALISMADUZENIKODU.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._CALISMAHAREKETTIPI.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._HAREKETSIRANO.ToString());															
            // For the nullable date fields, a missing value puts a null entry in the list. A
            // present value goes through ToString, so the text follows the current culture just as
            // for the two dates above it.
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._GIRIS_SAAT.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._GIRIS_SAAT.ToString() ): null)); 
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._CIKIS_SAAT.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._CIKIS_SAAT.ToString() ): null)); 
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_TARIH_GIRISCIKIS_FARK.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_TARIH_GIRISCIKIS_FARK.ToString() ): null)); 
            // Float fields are sent as the text of float ToString under the current culture. Under
            // a comma culture, for example, 7.5 is sent as "7,5". How that text is written into
            // the SQL is decided inside QueryCommand.
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_DK_GIRISCIKIS_FARK.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_SAYI_GIRISCIKIS_FARK.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_SAAT_GIRISCIKIS_FARK.ToString());															
            // The description text is passed unchanged, and a null value puts a null entry in the
            // list.
            args.Add(PUB_PERSONELVARDIYADETAYIdto._ACIKLAMA);																
            args.Add(PUB_PERSONELVARDIYADETAYIdto._GRPADRES.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._GRPCARI.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._GRPDEPARTMAN.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._GRPDEPOYERI.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._GRPGELIRLER.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._GRPGENEL.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._GRPISTATISTIK.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._GRPKATALOG.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._GRPLISTE.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._GRPNAKLIYE.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._GRPPERSONEL.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._GRPPLASIYER.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._GRPPROJEHIZMET.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._GRPSATISYERI.ToString());															
            args.Add(Convert.ToInt16(PUB_PERSONELVARDIYADETAYIdto._GIRIS_MUDAHALE).ToString());															
            args.Add(Convert.ToInt16(PUB_PERSONELVARDIYADETAYIdto._CIKIS_MUDAHALE).ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_CALISMATIPI.ToString());															
            // The same null-or-text rule as for the entry and exit times applies. A DTO loaded by
            // the readers holds DateTime.MinValue here rather than null, so it takes the text
            // branch.
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_STDGIRISSAAT.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_STDGIRISSAAT.ToString() ): null)); 
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_STDCIKISSAAT.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_STDCIKISSAAT.ToString() ): null)); 
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_STDMESAIBITISSAAT.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_STDMESAIBITISSAAT.ToString() ): null)); 
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_GIRISFARKARTIEKSI.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_CIKISFARKARTIEKSI.ToString());															
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_FARKGIRISSAAT.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_FARKGIRISSAAT.ToString() ): null)); 
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_DK_FARKGIRISSAAT.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_SAYI_FARKGIRISSAAT.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_SAAT_FARKGIRISSAAT.ToString());															
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_FARKCIKISSAAT.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_FARKCIKISSAAT.ToString() ): null)); 
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_DK_FARKCIKISSAAT.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_SAYI_FARKCIKISSAAT.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_SAAT_FARKCIKISSAAT.ToString());															
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_NETGIRISSAAT.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_NETGIRISSAAT.ToString() ): null)); 
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_NETCIKISSAAT.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_NETCIKISSAAT.ToString() ): null)); 
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_NETGIRISFARKARTIEKSI.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_NETCIKISFARKARTIEKSI.ToString());															
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_NETFARKSURE.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_NETFARKSURE.ToString() ): null)); 
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_DK_NETFARKSURE.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_SAYI_NETFARKSURE.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_SAAT_NETFARKSURE.ToString());															
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_NETFARKGIRISSAAT.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_NETFARKGIRISSAAT.ToString() ): null)); 
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_DK_NETFARKGIRISSAAT.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_SAYI_NETFARKGIRISSAAT.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_SAAT_NETFARKGIRISSAAT.ToString());															
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_NETFARKCIKISSAAT.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_NETFARKCIKISSAAT.ToString() ): null)); 
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_DK_NETFARKCIKISSAAT.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_SAYI_NETFARKCIKISSAAT.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_SAAT_NETFARKCIKISSAAT.ToString());															
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_SGKGIRISSAAT.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_SGKGIRISSAAT.ToString() ): null)); 
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_SGKCIKISSAAT.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_SGKCIKISSAAT.ToString() ): null)); 
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_SGKGECGELMECEZA.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_SGKGECGELMECEZA.ToString() ): null)); 
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_SGKSURE.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_SGKSURE.ToString() ): null)); 
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_SGKCEZASI.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_SGKCEZASI.ToString() ): null)); 
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_SGKMOLA.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_SGKMOLA.ToString() ): null)); 
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_DK_SGKGECGELMECEZA.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_DK_SGKSURE.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_DK_SGKCEZASI.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_DK_SGKMOLA.ToString());															
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_TOPLAMSGKSURE.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_TOPLAMSGKSURE.ToString() ): null)); 
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_DK_TOPLAMSGKSURE.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_SAYI_TOPLAMSGKSURE.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_SAAT_TOPLAMSGKSURE.ToString());															
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_TOLERANSGIRISSAAT.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_TOLERANSGIRISSAAT.ToString() ): null)); 
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_TOLERANSCIKISSAAT.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_TOLERANSCIKISSAAT.ToString() ): null)); 
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_MESAISURE.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_MESAISURE.ToString() ): null)); 
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_MESAISUREERKEN.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_MESAISUREERKEN.ToString() ): null)); 
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_MESAIMOLA.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_MESAIMOLA.ToString() ): null)); 
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_TOPLAMMESAISURE.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_TOPLAMMESAISURE.ToString() ): null)); 
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_MESAISUREEKSI.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_MESAISUREEKSI.ToString() ): null)); 
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_NETMESAISURE.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_NETMESAISURE.ToString() ): null)); 
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_DK_TOPLAMMESAISURE.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_SAYI_TOPLAMMESAISURE.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_SAAT_TOPLAMMESAISURE.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_DK_MESAISUREEKSI.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_SAYI_MESAISUREEKSI.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_SAAT_MESAISUREEKSI.ToString());															
            // Both stamp strings are passed as they are, and nulls stay nulls in the list.
            args.Add(PUB_PERSONELVARDIYADETAYIdto._KAYITDAMGA);																
            args.Add(PUB_PERSONELVARDIYADETAYIdto._BAGLIDAMGA);																
            args.Add(PUB_PERSONELVARDIYADETAYIdto._IDTRANSKAYIT.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._PRIORITY.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._FIRMNMBR.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._FIRMYEAR.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._FIRSTUSER);																
            // As a nullable date, a null first date gives a null entry. A loaded DTO holding
            // DateTime.MinValue gives that value's text instead.
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._FIRSTDATE.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._FIRSTDATE.ToString() ): null)); 
            args.Add(PUB_PERSONELVARDIYADETAYIdto._EDITUSER);																
            // The edit date is the last of the 106 values. Nothing in this method fills in the
            // edit user or edit date, so whatever the caller leaves on the DTO is written.
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._EDITDATE.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._EDITDATE.ToString() ): null)); 
											
            // CommandTypes.Insert turns the table name and the 106 values into the insert text. No
            // factory Open or Close call surrounds the write below, unlike in the reading methods.
            string query = helper.QueryCommand("PUB_PERSONELVARDIYADETAYI", CommandTypes.Insert, args);
            // CreateNonQuery returns an affected-row count. One inserted row gives a count of 1,
            // so the method returns true. A count of 0 leaves result false, and an exception from
            // the call passes on to the caller.
            if (factory.CreateNonQuery(query, false) > 0)
            {
                result = true;
            }

            // The method reports success only. It does not return the new ID;
            // InsertedandgetGetPUB_PERSONELVARDIYADETAYI does that.
            return result;
        }

		/// <summary>
		/// Select * From dbo.PUB_PERSONELVARDIYADETAYI Where ID
		/// </summary>
		/// <returns>Kayıt Bulunursa DTO Nesnesi Dönüyor, Bulunamazsa Null Dönüyor</returns>
		public PUB_PERSONELVARDIYADETAYIDTO GetPUB_PERSONELVARDIYADETAYI(int ID)
        {
            // Stays null when no row matches, and null is what the caller receives.
            PUB_PERSONELVARDIYADETAYIDTO entityreturnvalue = null;

            List<string> args = new List<string>();	
            // The one argument is the key text. For example, ID 42 is sent as "42".
            args.Add(ID.ToString());

            // CommandTypes.SelectForParam with a single argument asks QueryCommand for the by-ID
            // select named in the summary above. This method is also called by
            // InsertedandgetGetPUB_PERSONELVARDIYADETAYI to reload a row it has just inserted.
            string query = helper.QueryCommand("PUB_PERSONELVARDIYADETAYI", CommandTypes.SelectForParam, args);
            factory.Open();
			
            // The factory was opened on the line before this one, and the same factory is closed
            // after the loop. Because factory is shared by the whole instance, a call from
            // InsertedandgetGetPUB_PERSONELVARDIYADETAYI opens and closes the same object.
            DbDataReader dr = factory.CreateReader(query, false);
            if (dr.HasRows)
            {
                // If several rows come back, each pass replaces the DTO, so the last row read is
                // the one returned.
                while (dr.Read())
                {
                    // A new DTO is built on every pass. No DTO from an earlier row remains
                    // attached to the result.
                    entityreturnvalue = new PUB_PERSONELVARDIYADETAYIDTO();                   

                    // The 107 assignments repeat the list readers' conversion rules exactly. A
                    // change to any one of them must be made in all three read methods.
                    entityreturnvalue._ID = ((dr["ID"].ToString() != "") ? Convert.ToInt32(dr["ID"]) : 0);                    
                    entityreturnvalue._PIN = ((dr["pin"].ToString() != "") ? Convert.ToInt32(dr["pin"]) : 0);                    
                    entityreturnvalue._KONUM = ((dr["konum"].ToString() != "") ? Convert.ToInt32(dr["konum"]) : 0);                    
                    entityreturnvalue._ISARET = ((dr["isaret"].ToString() != "") ? Convert.ToInt32(dr["isaret"]) : 0);                    
                    entityreturnvalue._IMGIDX = ((dr["imgidx"].ToString() != "") ? Convert.ToInt32(dr["imgidx"]) : 0);                    
                    entityreturnvalue._KAYITYERI = ((dr["kayityeri"].ToString() != "") ? Convert.ToInt32(dr["kayityeri"]) : 0);                    
                    entityreturnvalue._RPR_KAYITYERI = ((dr["rpr_kayityeri"].ToString() != "") ? Convert.ToInt32(dr["rpr_kayityeri"]) : 0);                    
                    entityreturnvalue._UPDATEYERI = ((dr["updateyeri"].ToString() != "") ? Convert.ToInt32(dr["updateyeri"]) : 0);                    
                    entityreturnvalue._SECIM = ((dr["secim"].ToString() != "") ? Convert.ToBoolean(dr["secim"]) : false);                    
                    entityreturnvalue._ISEGIRISCIKIS_KAYITDAMGA = dr["isegiriscikis_kayitdamga"].ToString();                    
                    // A null period becomes DateTime.MinValue here. Insert and Update send these
                    // non-nullable dates as text without any HasValue test.
                    entityreturnvalue._DONEM = (DateTime)((DBNull.Value == dr["donem"]) ? DateTime.MinValue : dr["donem"]);                    
                    entityreturnvalue._TARIH = (DateTime)((DBNull.Value == dr["tarih"]) ? DateTime.MinValue : dr["tarih"]);                    
                    entityreturnvalue._VARDIYANO = ((dr["vardiyano"].ToString() != "") ? Convert.ToInt32(dr["vardiyano"]) : 0);                    
                    entityreturnvalue._CALISMADUZENIKODU = ((dr["calismaduzenikodu"].ToString() != "") ? Convert.ToInt32(dr["calismaduzenikodu"]) : 0);                    
                    entityreturnvalue._CALISMAHAREKETTIPI = ((dr["calismaharekettipi"].ToString() != "") ? Convert.ToInt32(dr["calismaharekettipi"]) : 0);                    
                    entityreturnvalue._HAREKETSIRANO = ((dr["hareketsirano"].ToString() != "") ? Convert.ToInt32(dr["hareketsirano"]) : 0);                    
                    // The nullable entry time survives as null, so a reload after insert keeps a
                    // missing time missing, unlike the other date columns.
                    entityreturnvalue._GIRIS_SAAT = (DateTime?)((DBNull.Value == dr["giris_saat"]) ? null : dr["giris_saat"]);                    
                    entityreturnvalue._CIKIS_SAAT = (DateTime?)((DBNull.Value == dr["cikis_saat"]) ? null : dr["cikis_saat"]);                    
                    entityreturnvalue._RPR_TARIH_GIRISCIKIS_FARK = (DateTime)((DBNull.Value == dr["rpr_tarih_giriscikis_fark"]) ? DateTime.MinValue : dr["rpr_tarih_giriscikis_fark"]);                    
                    entityreturnvalue._RPR_DK_GIRISCIKIS_FARK = ((dr["rpr_dk_giriscikis_fark"].ToString() != "") ? float.Parse(dr["rpr_dk_giriscikis_fark"].ToString()) : 0);                    
                    entityreturnvalue._RPR_SAYI_GIRISCIKIS_FARK = ((dr["rpr_sayi_giriscikis_fark"].ToString() != "") ? float.Parse(dr["rpr_sayi_giriscikis_fark"].ToString()) : 0);                    
                    entityreturnvalue._RPR_SAAT_GIRISCIKIS_FARK = ((dr["rpr_saat_giriscikis_fark"].ToString() != "") ? float.Parse(dr["rpr_saat_giriscikis_fark"].ToString()) : 0);                    
                    entityreturnvalue._ACIKLAMA = dr["aciklama"].ToString();                    
                    entityreturnvalue._GRPADRES = ((dr["grpadres"].ToString() != "") ? Convert.ToInt32(dr["grpadres"]) : 0);                    
                    entityreturnvalue._GRPCARI = ((dr["grpcari"].ToString() != "") ? Convert.ToInt32(dr["grpcari"]) : 0);                    
                    entityreturnvalue._GRPDEPARTMAN = ((dr["grpdepartman"].ToString() != "") ? Convert.ToInt32(dr["grpdepartman"]) : 0);                    
                    entityreturnvalue._GRPDEPOYERI = ((dr["grpdepoyeri"].ToString() != "") ? Convert.ToInt32(dr["grpdepoyeri"]) : 0);                    
                    entityreturnvalue._GRPGELIRLER = ((dr["grpgelirler"].ToString() != "") ? Convert.ToInt32(dr["grpgelirler"]) : 0);                    
                    entityreturnvalue._GRPGENEL = ((dr["grpgenel"].ToString() != "") ? Convert.ToInt32(dr["grpgenel"]) : 0);                    
                    entityreturnvalue._GRPISTATISTIK = ((dr["grpistatistik"].ToString() != "") ? Convert.ToInt32(dr["grpistatistik"]) : 0);                    
                    entityreturnvalue._GRPKATALOG = ((dr["grpkatalog"].ToString() != "") ? Convert.ToInt32(dr["grpkatalog"]) : 0);                    
                    entityreturnvalue._GRPLISTE = ((dr["grpliste"].ToString() != "") ? Convert.ToInt32(dr["grpliste"]) : 0);                    
                    entityreturnvalue._GRPNAKLIYE = ((dr["grpnakliye"].ToString() != "") ? Convert.ToInt32(dr["grpnakliye"]) : 0);                    
                    entityreturnvalue._GRPPERSONEL = ((dr["grppersonel"].ToString() != "") ? Convert.ToInt32(dr["grppersonel"]) : 0);                    
                    entityreturnvalue._GRPPLASIYER = ((dr["grpplasiyer"].ToString() != "") ? Convert.ToInt32(dr["grpplasiyer"]) : 0);                    
                    entityreturnvalue._GRPPROJEHIZMET = ((dr["grpprojehizmet"].ToString() != "") ? Convert.ToInt32(dr["grpprojehizmet"]) : 0);                    
                    entityreturnvalue._GRPSATISYERI = ((dr["grpsatisyeri"].ToString() != "") ? Convert.ToInt32(dr["grpsatisyeri"]) : 0);                    
                    entityreturnvalue._GIRIS_MUDAHALE = ((dr["giris_mudahale"].ToString() != "") ? Convert.ToBoolean(dr["giris_mudahale"]) : false);                    
                    entityreturnvalue._CIKIS_MUDAHALE = ((dr["cikis_mudahale"].ToString() != "") ? Convert.ToBoolean(dr["cikis_mudahale"]) : false);                    
                    entityreturnvalue._RPR_CALISMATIPI = ((dr["rpr_calismatipi"].ToString() != "") ? Convert.ToInt32(dr["rpr_calismatipi"]) : 0);                    
                    entityreturnvalue._RPR_STDGIRISSAAT = (DateTime)((DBNull.Value == dr["rpr_stdgirissaat"]) ? DateTime.MinValue : dr["rpr_stdgirissaat"]);                    
                    entityreturnvalue._RPR_STDCIKISSAAT = (DateTime)((DBNull.Value == dr["rpr_stdcikissaat"]) ? DateTime.MinValue : dr["rpr_stdcikissaat"]);                    
                    entityreturnvalue._RPR_STDMESAIBITISSAAT = (DateTime)((DBNull.Value == dr["rpr_stdmesaibitissaat"]) ? DateTime.MinValue : dr["rpr_stdmesaibitissaat"]);                    
                    entityreturnvalue._RPR_GIRISFARKARTIEKSI = ((dr["rpr_girisfarkartieksi"].ToString() != "") ? Convert.ToInt32(dr["rpr_girisfarkartieksi"]) : 0);                    
                    entityreturnvalue._RPR_CIKISFARKARTIEKSI = ((dr["rpr_cikisfarkartieksi"].ToString() != "") ? Convert.ToInt32(dr["rpr_cikisfarkartieksi"]) : 0);                    
                    entityreturnvalue._RPR_FARKGIRISSAAT = (DateTime)((DBNull.Value == dr["rpr_farkgirissaat"]) ? DateTime.MinValue : dr["rpr_farkgirissaat"]);                    
                    entityreturnvalue._RPR_DK_FARKGIRISSAAT = ((dr["rpr_dk_farkgirissaat"].ToString() != "") ? float.Parse(dr["rpr_dk_farkgirissaat"].ToString()) : 0);                    
                    entityreturnvalue._RPR_SAYI_FARKGIRISSAAT = ((dr["rpr_sayi_farkgirissaat"].ToString() != "") ? float.Parse(dr["rpr_sayi_farkgirissaat"].ToString()) : 0);                    
                    entityreturnvalue._RPR_SAAT_FARKGIRISSAAT = ((dr["rpr_saat_farkgirissaat"].ToString() != "") ? float.Parse(dr["rpr_saat_farkgirissaat"].ToString()) : 0);                    
                    entityreturnvalue._RPR_FARKCIKISSAAT = (DateTime)((DBNull.Value == dr["rpr_farkcikissaat"]) ? DateTime.MinValue : dr["rpr_farkcikissaat"]);                    
                    entityreturnvalue._RPR_DK_FARKCIKISSAAT = ((dr["rpr_dk_farkcikissaat"].ToString() != "") ? float.Parse(dr["rpr_dk_farkcikissaat"].ToString()) : 0);                    
                    entityreturnvalue._RPR_SAYI_FARKCIKISSAAT = ((dr["rpr_sayi_farkcikissaat"].ToString() != "") ? float.Parse(dr["rpr_sayi_farkcikissaat"].ToString()) : 0);                    
                    entityreturnvalue._RPR_SAAT_FARKCIKISSAAT = ((dr["rpr_saat_farkcikissaat"].ToString() != "") ? float.Parse(dr["rpr_saat_farkcikissaat"].ToString()) : 0);                    
                    entityreturnvalue._RPR_NETGIRISSAAT = (DateTime)((DBNull.Value == dr["rpr_netgirissaat"]) ? DateTime.MinValue : dr["rpr_netgirissaat"]);                    
                    entityreturnvalue._RPR_NETCIKISSAAT = (DateTime)((DBNull.Value == dr["rpr_netcikissaat"]) ? DateTime.MinValue : dr["rpr_netcikissaat"]);                    
                    entityreturnvalue._RPR_NETGIRISFARKARTIEKSI = ((dr["rpr_netgirisfarkartieksi"].ToString() != "") ? Convert.ToInt32(dr["rpr_netgirisfarkartieksi"]) : 0);                    
                    entityreturnvalue._RPR_NETCIKISFARKARTIEKSI = ((dr["rpr_netcikisfarkartieksi"].ToString() != "") ? Convert.ToInt32(dr["rpr_netcikisfarkartieksi"]) : 0);                    
                    entityreturnvalue._RPR_NETFARKSURE = (DateTime)((DBNull.Value == dr["rpr_netfarksure"]) ? DateTime.MinValue : dr["rpr_netfarksure"]);                    
                    entityreturnvalue._RPR_DK_NETFARKSURE = ((dr["rpr_dk_netfarksure"].ToString() != "") ? float.Parse(dr["rpr_dk_netfarksure"].ToString()) : 0);                    
                    entityreturnvalue._RPR_SAYI_NETFARKSURE = ((dr["rpr_sayi_netfarksure"].ToString() != "") ? float.Parse(dr["rpr_sayi_netfarksure"].ToString()) : 0);                    
                    entityreturnvalue._RPR_SAAT_NETFARKSURE = ((dr["rpr_saat_netfarksure"].ToString() != "") ? float.Parse(dr["rpr_saat_netfarksure"].ToString()) : 0);                    
                    entityreturnvalue._RPR_NETFARKGIRISSAAT = (DateTime)((DBNull.Value == dr["rpr_netfarkgirissaat"]) ? DateTime.MinValue : dr["rpr_netfarkgirissaat"]);                    
                    entityreturnvalue._RPR_DK_NETFARKGIRISSAAT = ((dr["rpr_dk_netfarkgirissaat"].ToString() != "") ? float.Parse(dr["rpr_dk_netfarkgirissaat"].ToString()) : 0);                    
                    entityreturnvalue._RPR_SAYI_NETFARKGIRISSAAT = ((dr["rpr_sayi_netfarkgirissaat"].ToString() != "") ? float.Parse(dr["rpr_sayi_netfarkgirissaat"].ToString()) : 0);                    
                    entityreturnvalue._RPR_SAAT_NETFARKGIRISSAAT = ((dr["rpr_saat_netfarkgirissaat"].ToString() != "") ? float.Parse(dr["rpr_saat_netfarkgirissaat"].ToString()) : 0);                    
                    entityreturnvalue._RPR_NETFARKCIKISSAAT = (DateTime)((DBNull.Value == dr["rpr_netfarkcikissaat"]) ? DateTime.MinValue : dr["rpr_netfarkcikissaat"]);                    
                    entityreturnvalue._RPR_DK_NETFARKCIKISSAAT = ((dr["rpr_dk_netfarkcikissaat"].ToString() != "") ? float.Parse(dr["rpr_dk_netfarkcikissaat"].ToString()) : 0);                    
                    entityreturnvalue._RPR_SAYI_NETFARKCIKISSAAT = ((dr["rpr_sayi_netfarkcikissaat"].ToString() != "") ? float.Parse(dr["rpr_sayi_netfarkcikissaat"].ToString()) : 0);                    
                    entityreturnvalue._RPR_SAAT_NETFARKCIKISSAAT = ((dr["rpr_saat_netfarkcikissaat"].ToString() != "") ? float.Parse(dr["rpr_saat_netfarkcikissaat"].ToString()) : 0);                    
                    entityreturnvalue._RPR_SGKGIRISSAAT = (DateTime)((DBNull.Value == dr["rpr_sgkgirissaat"]) ? DateTime.MinValue : dr["rpr_sgkgirissaat"]);                    
                    entityreturnvalue._RPR_SGKCIKISSAAT = (DateTime)((DBNull.Value == dr["rpr_sgkcikissaat"]) ? DateTime.MinValue : dr["rpr_sgkcikissaat"]);                    
                    entityreturnvalue._RPR_SGKGECGELMECEZA = (DateTime)((DBNull.Value == dr["rpr_sgkgecgelmeceza"]) ? DateTime.MinValue : dr["rpr_sgkgecgelmeceza"]);                    
                    entityreturnvalue._RPR_SGKSURE = (DateTime)((DBNull.Value == dr["rpr_sgksure"]) ? DateTime.MinValue : dr["rpr_sgksure"]);                    
                    entityreturnvalue._RPR_SGKCEZASI = (DateTime)((DBNull.Value == dr["rpr_sgkcezasi"]) ? DateTime.MinValue : dr["rpr_sgkcezasi"]);                    
                    entityreturnvalue._RPR_SGKMOLA = (DateTime)((DBNull.Value == dr["rpr_sgkmola"]) ? DateTime.MinValue : dr["rpr_sgkmola"]);                    
                    entityreturnvalue._RPR_DK_SGKGECGELMECEZA = ((dr["rpr_dk_sgkgecgelmeceza"].ToString() != "") ? float.Parse(dr["rpr_dk_sgkgecgelmeceza"].ToString()) : 0);                    
                    entityreturnvalue._RPR_DK_SGKSURE = ((dr["rpr_dk_sgksure"].ToString() != "") ? float.Parse(dr["rpr_dk_sgksure"].ToString()) : 0);                    
                    entityreturnvalue._RPR_DK_SGKCEZASI = ((dr["rpr_dk_sgkcezasi"].ToString() != "") ? float.Parse(dr["rpr_dk_sgkcezasi"].ToString()) : 0);                    
                    entityreturnvalue._RPR_DK_SGKMOLA = ((dr["rpr_dk_sgkmola"].ToString() != "") ? float.Parse(dr["rpr_dk_sgkmola"].ToString()) : 0);                    
                    entityreturnvalue._RPR_TOPLAMSGKSURE = (DateTime)((DBNull.Value == dr["rpr_toplamsgksure"]) ? DateTime.MinValue : dr["rpr_toplamsgksure"]);                    
                    entityreturnvalue._RPR_DK_TOPLAMSGKSURE = ((dr["rpr_dk_toplamsgksure"].ToString() != "") ? float.Parse(dr["rpr_dk_toplamsgksure"].ToString()) : 0);                    
                    entityreturnvalue._RPR_SAYI_TOPLAMSGKSURE = ((dr["rpr_sayi_toplamsgksure"].ToString() != "") ? float.Parse(dr["rpr_sayi_toplamsgksure"].ToString()) : 0);                    
                    entityreturnvalue._RPR_SAAT_TOPLAMSGKSURE = ((dr["rpr_saat_toplamsgksure"].ToString() != "") ? float.Parse(dr["rpr_saat_toplamsgksure"].ToString()) : 0);                    
                    entityreturnvalue._RPR_TOLERANSGIRISSAAT = (DateTime)((DBNull.Value == dr["rpr_toleransgirissaat"]) ? DateTime.MinValue : dr["rpr_toleransgirissaat"]);                    
                    entityreturnvalue._RPR_TOLERANSCIKISSAAT = (DateTime)((DBNull.Value == dr["rpr_toleranscikissaat"]) ? DateTime.MinValue : dr["rpr_toleranscikissaat"]);                    
                    entityreturnvalue._RPR_MESAISURE = (DateTime)((DBNull.Value == dr["rpr_mesaisure"]) ? DateTime.MinValue : dr["rpr_mesaisure"]);                    
                    entityreturnvalue._RPR_MESAISUREERKEN = (DateTime)((DBNull.Value == dr["rpr_mesaisureerken"]) ? DateTime.MinValue : dr["rpr_mesaisureerken"]);                    
                    entityreturnvalue._RPR_MESAIMOLA = (DateTime)((DBNull.Value == dr["rpr_mesaimola"]) ? DateTime.MinValue : dr["rpr_mesaimola"]);                    
                    entityreturnvalue._RPR_TOPLAMMESAISURE = (DateTime)((DBNull.Value == dr["rpr_toplammesaisure"]) ? DateTime.MinValue : dr["rpr_toplammesaisure"]);                    
                    entityreturnvalue._RPR_MESAISUREEKSI = (DateTime)((DBNull.Value == dr["rpr_mesaisureeksi"]) ? DateTime.MinValue : dr["rpr_mesaisureeksi"]);                    
                    entityreturnvalue._RPR_NETMESAISURE = (DateTime)((DBNull.Value == dr["rpr_netmesaisure"]) ? DateTime.MinValue : dr["rpr_netmesaisure"]);                    
                    entityreturnvalue._RPR_DK_TOPLAMMESAISURE = ((dr["rpr_dk_toplammesaisure"].ToString() != "") ? float.Parse(dr["rpr_dk_toplammesaisure"].ToString()) : 0);                    
                    entityreturnvalue._RPR_SAYI_TOPLAMMESAISURE = ((dr["rpr_sayi_toplammesaisure"].ToString() != "") ? float.Parse(dr["rpr_sayi_toplammesaisure"].ToString()) : 0);                    
                    entityreturnvalue._RPR_SAAT_TOPLAMMESAISURE = ((dr["rpr_saat_toplammesaisure"].ToString() != "") ? float.Parse(dr["rpr_saat_toplammesaisure"].ToString()) : 0);                    
                    entityreturnvalue._RPR_DK_MESAISUREEKSI = ((dr["rpr_dk_mesaisureeksi"].ToString() != "") ? float.Parse(dr["rpr_dk_mesaisureeksi"].ToString()) : 0);                    
                    entityreturnvalue._RPR_SAYI_MESAISUREEKSI = ((dr["rpr_sayi_mesaisureeksi"].ToString() != "") ? float.Parse(dr["rpr_sayi_mesaisureeksi"].ToString()) : 0);                    
                    entityreturnvalue._RPR_SAAT_MESAISUREEKSI = ((dr["rpr_saat_mesaisureeksi"].ToString() != "") ? float.Parse(dr["rpr_saat_mesaisureeksi"].ToString()) : 0);                    
                    // Text stamps come back as empty strings when null. A DTO reloaded after an
                    // insert of a null stamp therefore shows an empty string rather than null.
                    entityreturnvalue._KAYITDAMGA = dr["kayitdamga"].ToString();                    
                    entityreturnvalue._BAGLIDAMGA = dr["baglidamga"].ToString();                    
                    entityreturnvalue._IDTRANSKAYIT = ((dr["IDtranskayit"].ToString() != "") ? Convert.ToInt32(dr["IDtranskayit"]) : 0);                    
                    entityreturnvalue._PRIORITY = ((dr["priority"].ToString() != "") ? Convert.ToInt32(dr["priority"]) : 0);                    
                    entityreturnvalue._FIRMNMBR = ((dr["firmnmbr"].ToString() != "") ? Convert.ToInt32(dr["firmnmbr"]) : 0);                    
                    entityreturnvalue._FIRMYEAR = ((dr["firmyear"].ToString() != "") ? Convert.ToInt32(dr["firmyear"]) : 0);                    
                    entityreturnvalue._FIRSTUSER = dr["firstuser"].ToString();                    
                    entityreturnvalue._FIRSTDATE = (DateTime)((DBNull.Value == dr["firstdate"]) ? DateTime.MinValue : dr["firstdate"]);                    
                    entityreturnvalue._EDITUSER = dr["edituser"].ToString();                    
                    // The edit date is the last column copied. A null becomes DateTime.MinValue.
                    entityreturnvalue._EDITDATE = (DateTime)((DBNull.Value == dr["editdate"]) ? DateTime.MinValue : dr["editdate"]);                    
                }
            }

            // The reader is closed before the factory, as in the list readers, whether or not a
            // row was found.
            dr.Close();
            factory.Close();
            // Returns the matching row, or null when the key is not present.
            return entityreturnvalue;
        }


		/// <summary>
		/// Combines an insert with a reload. It builds the same 106 values in the same order as
		/// PUB_PERSONELVARDIYADETAYIInsert, reads back the identity the insert produced, and
		/// returns the row as the database stored it, including any values the database filled in.
		/// It returns null when no positive identity comes back.
		/// </summary>
		public PUB_PERSONELVARDIYADETAYIDTO InsertedandgetGetPUB_PERSONELVARDIYADETAYI(PUB_PERSONELVARDIYADETAYIDTO PUB_PERSONELVARDIYADETAYIdto)
        {
            // The result stays null unless a positive identity is read back and the reload finds
            // that row.
            PUB_PERSONELVARDIYADETAYIDTO entityreturnvalue = null;

            List<string> args = new List<string>();                                	
            
            // This list must match the one in PUB_PERSONELVARDIYADETAYIInsert line for line,
            // because both go to the same CommandTypes.Insert template.
            args.Add(PUB_PERSONELVARDIYADETAYIdto._PIN.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._KONUM.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._ISARET.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._IMGIDX.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._KAYITYERI.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_KAYITYERI.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._UPDATEYERI.ToString());															
            args.Add(Convert.ToInt16(PUB_PERSONELVARDIYADETAYIdto._SECIM).ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._ISEGIRISCIKIS_KAYITDAMGA);																
            // The same formatting as in the insert method: the pattern does not apply to the
            // string argument, so the text is the culture's default date and time form.
            args.Add(String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._DONEM.ToString())); 
            args.Add(String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._TARIH.ToString())); 
            args.Add(PUB_PERSONELVARDIYADETAYIdto._VARDIYANO.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._CALISMADUZENIKODU.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._CALISMAHAREKETTIPI.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._HAREKETSIRANO.ToString());															
            // A null entry time puts a null in the list. Otherwise the entry time is sent as
            // ToString text under the current culture.
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._GIRIS_SAAT.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._GIRIS_SAAT.ToString() ): null)); 
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._CIKIS_SAAT.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._CIKIS_SAAT.ToString() ): null)); 
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_TARIH_GIRISCIKIS_FARK.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_TARIH_GIRISCIKIS_FARK.ToString() ): null)); 
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_DK_GIRISCIKIS_FARK.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_SAYI_GIRISCIKIS_FARK.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_SAAT_GIRISCIKIS_FARK.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._ACIKLAMA);																
            args.Add(PUB_PERSONELVARDIYADETAYIdto._GRPADRES.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._GRPCARI.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._GRPDEPARTMAN.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._GRPDEPOYERI.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._GRPGELIRLER.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._GRPGENEL.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._GRPISTATISTIK.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._GRPKATALOG.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._GRPLISTE.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._GRPNAKLIYE.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._GRPPERSONEL.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._GRPPLASIYER.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._GRPPROJEHIZMET.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._GRPSATISYERI.ToString());															
            args.Add(Convert.ToInt16(PUB_PERSONELVARDIYADETAYIdto._GIRIS_MUDAHALE).ToString());															
            args.Add(Convert.ToInt16(PUB_PERSONELVARDIYADETAYIdto._CIKIS_MUDAHALE).ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_CALISMATIPI.ToString());															
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_STDGIRISSAAT.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_STDGIRISSAAT.ToString() ): null)); 
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_STDCIKISSAAT.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_STDCIKISSAAT.ToString() ): null)); 
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_STDMESAIBITISSAAT.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_STDMESAIBITISSAAT.ToString() ): null)); 
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_GIRISFARKARTIEKSI.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_CIKISFARKARTIEKSI.ToString());															
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_FARKGIRISSAAT.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_FARKGIRISSAAT.ToString() ): null)); 
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_DK_FARKGIRISSAAT.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_SAYI_FARKGIRISSAAT.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_SAAT_FARKGIRISSAAT.ToString());															
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_FARKCIKISSAAT.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_FARKCIKISSAAT.ToString() ): null)); 
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_DK_FARKCIKISSAAT.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_SAYI_FARKCIKISSAAT.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_SAAT_FARKCIKISSAAT.ToString());															
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_NETGIRISSAAT.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_NETGIRISSAAT.ToString() ): null)); 
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_NETCIKISSAAT.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_NETCIKISSAAT.ToString() ): null)); 
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_NETGIRISFARKARTIEKSI.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_NETCIKISFARKARTIEKSI.ToString());															
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_NETFARKSURE.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_NETFARKSURE.ToString() ): null)); 
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_DK_NETFARKSURE.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_SAYI_NETFARKSURE.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_SAAT_NETFARKSURE.ToString());															
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_NETFARKGIRISSAAT.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_NETFARKGIRISSAAT.ToString() ): null)); 
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_DK_NETFARKGIRISSAAT.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_SAYI_NETFARKGIRISSAAT.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_SAAT_NETFARKGIRISSAAT.ToString());															
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_NETFARKCIKISSAAT.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_NETFARKCIKISSAAT.ToString() ): null)); 
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_DK_NETFARKCIKISSAAT.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_SAYI_NETFARKCIKISSAAT.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_SAAT_NETFARKCIKISSAAT.ToString());															
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_SGKGIRISSAAT.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_SGKGIRISSAAT.ToString() ): null)); 
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_SGKCIKISSAAT.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_SGKCIKISSAAT.ToString() ): null)); 
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_SGKGECGELMECEZA.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_SGKGECGELMECEZA.ToString() ): null)); 
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_SGKSURE.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_SGKSURE.ToString() ): null)); 
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_SGKCEZASI.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_SGKCEZASI.ToString() ): null)); 
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_SGKMOLA.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_SGKMOLA.ToString() ): null)); 
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_DK_SGKGECGELMECEZA.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_DK_SGKSURE.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_DK_SGKCEZASI.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_DK_SGKMOLA.ToString());															
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_TOPLAMSGKSURE.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_TOPLAMSGKSURE.ToString() ): null)); 
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_DK_TOPLAMSGKSURE.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_SAYI_TOPLAMSGKSURE.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_SAAT_TOPLAMSGKSURE.ToString());															
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_TOLERANSGIRISSAAT.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_TOLERANSGIRISSAAT.ToString() ): null)); 
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_TOLERANSCIKISSAAT.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_TOLERANSCIKISSAAT.ToString() ): null)); 
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_MESAISURE.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_MESAISURE.ToString() ): null)); 
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_MESAISUREERKEN.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_MESAISUREERKEN.ToString() ): null)); 
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_MESAIMOLA.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_MESAIMOLA.ToString() ): null)); 
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_TOPLAMMESAISURE.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_TOPLAMMESAISURE.ToString() ): null)); 
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_MESAISUREEKSI.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_MESAISUREEKSI.ToString() ): null)); 
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_NETMESAISURE.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_NETMESAISURE.ToString() ): null)); 
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_DK_TOPLAMMESAISURE.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_SAYI_TOPLAMMESAISURE.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_SAAT_TOPLAMMESAISURE.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_DK_MESAISUREEKSI.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_SAYI_MESAISUREEKSI.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_SAAT_MESAISUREEKSI.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._KAYITDAMGA);																
            args.Add(PUB_PERSONELVARDIYADETAYIdto._BAGLIDAMGA);																
            args.Add(PUB_PERSONELVARDIYADETAYIdto._IDTRANSKAYIT.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._PRIORITY.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._FIRMNMBR.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._FIRMYEAR.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._FIRSTUSER);																
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._FIRSTDATE.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._FIRSTDATE.ToString() ): null)); 
            args.Add(PUB_PERSONELVARDIYADETAYIdto._EDITUSER);																
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._EDITDATE.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._EDITDATE.ToString() ): null)); 
											
            // The text is the plain insert that PUB_PERSONELVARDIYADETAYIInsert runs. Only the
            // next line adds to it.
            string query = helper.QueryCommand("PUB_PERSONELVARDIYADETAYI", CommandTypes.Insert, args);
            // The appended SQL Server statement returns the identity value created by the insert
            // in the same batch and scope. CreateScalar returns it as one value, which
            // Convert.ToInt32 turns into an int; for example, a new row numbered 57 gives id 57.
            // This relies on ID being an identity column.
            int id = Convert.ToInt32(factory.CreateScalar(query + "; SELECT SCOPE_IDENTITY()", false));
            // Only a positive identity triggers the reload. An id of 0 or less leaves the result
            // null.
            if (id > 0)
            {
                // A second round trip reads the row back through GetPUB_PERSONELVARDIYADETAYI.
                // That method applies the same null-to-default mapping, so the returned DTO
                // matches what the list readers would produce for this row.
                entityreturnvalue = GetPUB_PERSONELVARDIYADETAYI(id);
            }
            // Returns the reloaded DTO, or null when no positive id came back or the reload found
            // no row.
            return entityreturnvalue;
        }


		
		/// <summary>
		/// Delete From dbo.PUB_PERSONELVARDIYADETAYI
		/// </summary>
		/// <returns>Data Silinmiş ise true dönüyor, Silme OLMAZ İSE false dönüyor</returns>
		public bool PUB_PERSONELVARDIYADETAYIDelete(PUB_PERSONELVARDIYADETAYIDTO PUB_PERSONELVARDIYADETAYIdto)
        {
			
            // Becomes true only when the delete reports affected rows.
            bool result = false;

            List<string> args = new List<string>();
            // Only _ID goes into the query. Every other field of the DTO is ignored, so a DTO
            // holding nothing but the key is enough to delete a row.
            args.Add(PUB_PERSONELVARDIYADETAYIdto._ID.ToString());                        

            // CommandTypes.Delete with one argument builds the delete by key. As with the inserts,
            // no factory Open or Close surrounds the call below.
            string query = helper.QueryCommand("PUB_PERSONELVARDIYADETAYI", CommandTypes.Delete, args);
            // A count above zero means the row existed and was removed. A key that matches nothing
            // gives 0 and the method returns false, without throwing.
            if (factory.CreateNonQuery(query, false) > 0)
            {
                result = true;
            }

            // The caller gets true or false only. No deleted data is returned.
            return result;
        }




		/// <summary>
		/// Update dbo.PUB_PERSONELVARDIYADETAYI
		/// </summary>
		/// <returns>Data Güncellenmiş ise True Dönüyor, Güncelleme Olmaz İse False Dönüyor</returns>
		public bool PUB_PERSONELVARDIYADETAYIUpdate(PUB_PERSONELVARDIYADETAYIDTO PUB_PERSONELVARDIYADETAYIdto)
        {
			
            // The result becomes true only when the update reports a changed row.
            bool result = false;

            List<string> args = new List<string>();
            
            // ID leads the list, followed by the same 106 values in the same order as the insert
            // lists, 107 in all. The Update template therefore sees the key in position 0, and
            // every other value sits one place later than it does for insert.
            args.Add(PUB_PERSONELVARDIYADETAYIdto._ID.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._PIN.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._KONUM.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._ISARET.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._IMGIDX.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._KAYITYERI.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_KAYITYERI.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._UPDATEYERI.ToString());															
            args.Add(Convert.ToInt16(PUB_PERSONELVARDIYADETAYIdto._SECIM).ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._ISEGIRISCIKIS_KAYITDAMGA);																
            // The same default-culture text as in the insert methods. A DTO that never had its
            // period set sends DateTime.MinValue's text, since there is no HasValue test here.
            args.Add(String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._DONEM.ToString())); 
            args.Add(String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._TARIH.ToString())); 
            args.Add(PUB_PERSONELVARDIYADETAYIdto._VARDIYANO.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._CALISMADUZENIKODU.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._CALISMAHAREKETTIPI.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._HAREKETSIRANO.ToString());															
            // The entry time is the only date that a loaded DTO can carry as null. For it, a null
            // entry reaches the update, while the reader-loaded MinValue dates below are sent as
            // text.
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._GIRIS_SAAT.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._GIRIS_SAAT.ToString() ): null)); 
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._CIKIS_SAAT.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._CIKIS_SAAT.ToString() ): null)); 
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_TARIH_GIRISCIKIS_FARK.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_TARIH_GIRISCIKIS_FARK.ToString() ): null)); 
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_DK_GIRISCIKIS_FARK.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_SAYI_GIRISCIKIS_FARK.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_SAAT_GIRISCIKIS_FARK.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._ACIKLAMA);																
            args.Add(PUB_PERSONELVARDIYADETAYIdto._GRPADRES.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._GRPCARI.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._GRPDEPARTMAN.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._GRPDEPOYERI.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._GRPGELIRLER.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._GRPGENEL.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._GRPISTATISTIK.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._GRPKATALOG.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._GRPLISTE.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._GRPNAKLIYE.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._GRPPERSONEL.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._GRPPLASIYER.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._GRPPROJEHIZMET.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._GRPSATISYERI.ToString());															
            // Convert.ToInt16 again turns each flag into "1" or "0". A round trip through a reader
            // and this update keeps a loaded false flag as "0", and a null flag that was loaded as
            // false is also sent as "0".
            args.Add(Convert.ToInt16(PUB_PERSONELVARDIYADETAYIdto._GIRIS_MUDAHALE).ToString());															
            args.Add(Convert.ToInt16(PUB_PERSONELVARDIYADETAYIdto._CIKIS_MUDAHALE).ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_CALISMATIPI.ToString());															
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_STDGIRISSAAT.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_STDGIRISSAAT.ToString() ): null)); 
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_STDCIKISSAAT.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_STDCIKISSAAT.ToString() ): null)); 
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_STDMESAIBITISSAAT.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_STDMESAIBITISSAAT.ToString() ): null)); 
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_GIRISFARKARTIEKSI.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_CIKISFARKARTIEKSI.ToString());															
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_FARKGIRISSAAT.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_FARKGIRISSAAT.ToString() ): null)); 
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_DK_FARKGIRISSAAT.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_SAYI_FARKGIRISSAAT.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_SAAT_FARKGIRISSAAT.ToString());															
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_FARKCIKISSAAT.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_FARKCIKISSAAT.ToString() ): null)); 
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_DK_FARKCIKISSAAT.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_SAYI_FARKCIKISSAAT.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_SAAT_FARKCIKISSAAT.ToString());															
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_NETGIRISSAAT.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_NETGIRISSAAT.ToString() ): null)); 
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_NETCIKISSAAT.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_NETCIKISSAAT.ToString() ): null)); 
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_NETGIRISFARKARTIEKSI.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_NETCIKISFARKARTIEKSI.ToString());															
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_NETFARKSURE.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_NETFARKSURE.ToString() ): null)); 
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_DK_NETFARKSURE.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_SAYI_NETFARKSURE.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_SAAT_NETFARKSURE.ToString());															
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_NETFARKGIRISSAAT.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_NETFARKGIRISSAAT.ToString() ): null)); 
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_DK_NETFARKGIRISSAAT.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_SAYI_NETFARKGIRISSAAT.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_SAAT_NETFARKGIRISSAAT.ToString());															
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_NETFARKCIKISSAAT.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_NETFARKCIKISSAAT.ToString() ): null)); 
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_DK_NETFARKCIKISSAAT.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_SAYI_NETFARKCIKISSAAT.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_SAAT_NETFARKCIKISSAAT.ToString());															
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_SGKGIRISSAAT.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_SGKGIRISSAAT.ToString() ): null)); 
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_SGKCIKISSAAT.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_SGKCIKISSAAT.ToString() ): null)); 
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_SGKGECGELMECEZA.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_SGKGECGELMECEZA.ToString() ): null)); 
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_SGKSURE.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_SGKSURE.ToString() ): null)); 
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_SGKCEZASI.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_SGKCEZASI.ToString() ): null)); 
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_SGKMOLA.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_SGKMOLA.ToString() ): null)); 
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_DK_SGKGECGELMECEZA.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_DK_SGKSURE.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_DK_SGKCEZASI.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_DK_SGKMOLA.ToString());															
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_TOPLAMSGKSURE.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_TOPLAMSGKSURE.ToString() ): null)); 
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_DK_TOPLAMSGKSURE.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_SAYI_TOPLAMSGKSURE.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_SAAT_TOPLAMSGKSURE.ToString());															
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_TOLERANSGIRISSAAT.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_TOLERANSGIRISSAAT.ToString() ): null)); 
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_TOLERANSCIKISSAAT.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_TOLERANSCIKISSAAT.ToString() ): null)); 
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_MESAISURE.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_MESAISURE.ToString() ): null)); 
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_MESAISUREERKEN.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_MESAISUREERKEN.ToString() ): null)); 
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_MESAIMOLA.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_MESAIMOLA.ToString() ): null)); 
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_TOPLAMMESAISURE.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_TOPLAMMESAISURE.ToString() ): null)); 
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_MESAISUREEKSI.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_MESAISUREEKSI.ToString() ): null)); 
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._RPR_NETMESAISURE.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._RPR_NETMESAISURE.ToString() ): null)); 
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_DK_TOPLAMMESAISURE.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_SAYI_TOPLAMMESAISURE.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_SAAT_TOPLAMMESAISURE.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_DK_MESAISUREEKSI.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_SAYI_MESAISUREEKSI.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._RPR_SAAT_MESAISUREEKSI.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._KAYITDAMGA);																
            args.Add(PUB_PERSONELVARDIYADETAYIdto._BAGLIDAMGA);																
            args.Add(PUB_PERSONELVARDIYADETAYIdto._IDTRANSKAYIT.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._PRIORITY.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._FIRMNMBR.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._FIRMYEAR.ToString());															
            args.Add(PUB_PERSONELVARDIYADETAYIdto._FIRSTUSER);																
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._FIRSTDATE.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._FIRSTDATE.ToString() ): null)); 
            args.Add(PUB_PERSONELVARDIYADETAYIdto._EDITUSER);																
            // The edit date is the last of the 107 values. Whatever the caller leaves on the DTO
            // is written as is; this method sets no edit date.
            args.Add(((PUB_PERSONELVARDIYADETAYIdto._EDITDATE.HasValue) ? String.Format("{0:d.M.yyyy}",  PUB_PERSONELVARDIYADETAYIdto._EDITDATE.ToString() ): null)); 
																														

            // CommandTypes.Update turns the 107 values into the update text, with ID as its key.
            string query = helper.QueryCommand("PUB_PERSONELVARDIYADETAYI", CommandTypes.Update, args);
            // One matched row gives a count of 1 and a true result. An ID that matches nothing
            // gives 0 and false, and the call does not throw.
            if (factory.CreateNonQuery(query, false) > 0)
            {
                result = true;
            }

            // True means at least one row was affected; false means no row matched the key.
            return result;
        }

	
    }
}
