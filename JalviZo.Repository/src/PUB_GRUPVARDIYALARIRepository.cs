/*
 * Reads and writes rows of the PUB_GRUPVARDIYALARI table, mapping each row to and from a
 * PUB_GRUPVARDIYALARIDTO. Each method has the DbHelper build a SQL string from the table name, a
 * command type and an ordered list of string parameters. The DataTable read then runs that string
 * through the base class; every other method runs it through a DataFactory bound to the connection
 * named in the current web session. The reading methods open the factory, walk a DbDataReader and
 * copy each column into a DTO, replacing nulls with defaults. The write methods report success
 * when more than zero rows are affected, and the insert-and-get method follows its insert with a
 * read-back by the new identity value.
 */
using JalviZo.Common.Contracts;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Web;
using JalviZo.Repository.Xml;

namespace JalviZo.Repository
{
	// PUB_GRUPVARDIYALARI tablosu wrapper classı. Bu sınıf veri tabanındaki
	// PUB_GRUPVARDIYALARI tablosunu temsil etmektedir

	public class PUB_GRUPVARDIYALARIRepository : RalvaroBaseRepository, IBaseRepository
	{

		/// <summary>
		/// Shared SQL builder. Every method passes it parameters by position only, as strings, so
		/// the order of the parameter lists below is part of the contract with the generated query
		/// and must not change.
		/// </summary>
		DbHelper helper = new DbHelper();

        /// <summary>
        /// This is a field initializer, so it runs before the base constructor. An instance can
        /// only be created during an HTTP request whose session holds Current_SessionDB; otherwise
        /// the Session or ToString access throws. Every method except GetAllPUB_GRUPVARDIYALARI
        /// runs its SQL through this one factory, not through the connection strings given to the
        /// constructor.
        /// </summary>
        JalviZo.Data.DataFactory factory = new JalviZo.Data.DataFactory(System.Web.HttpContext.Current.Session["Current_SessionDB"].ToString());

        /// <summary>
        /// The two connection strings go only to the base class. Among the methods here, only
        /// GetAllPUB_GRUPVARDIYALARI reaches them, through DoldurAktifDB.
        /// </summary>
        public PUB_GRUPVARDIYALARIRepository( string AktifDBConnectionString , string GenelTanimDBConnectionString) : base( AktifDBConnectionString,GenelTanimDBConnectionString) { }

        /// <summary>
        /// PUB_GRUPVARDIYALARI tablosundaki veriyi döndüren operasyon.
        /// </summary>
        /// <remarks> 
        ///  Sorgudan dönen değerleri DataTable olarak geri verir
        /// </remarks>
        public System.Data.DataTable GetAllPUB_GRUPVARDIYALARI()
		{
			// An empty parameter list with the Select command type asks the helper for the
			// unfiltered select over the whole table.
			string strSql = helper.QueryCommand("PUB_GRUPVARDIYALARI" , JalviZo.Repository.Fix.CommandTypes.Select, new List<string>());
            // Runs on the active database through the base class rather than the session factory,
            // and returns the rows untyped.
            return DoldurAktifDB(strSql);
		}
        
        /// <summary>
        /// PUB_GRUPVARDIYALARI tablosundaki veriyi döndüren operasyon.
        /// </summary>
        /// <remarks> 
        ///  Sorgudan dönen değerleri List<PUB_GRUPVARDIYALARIDTO> olarak geri verir
        /// </remarks>
		public List<JalviZo.DTO.PUB_GRUPVARDIYALARIDTO> GetPUB_GRUPVARDIYALARIGenericList()
		{
		    List<string> Params = new List<string>();
            string strSql = helper.QueryCommand("PUB_GRUPVARDIYALARI", JalviZo.Repository.Fix.CommandTypes.Select, Params);
			List<JalviZo.DTO.PUB_GRUPVARDIYALARIDTO> PUB_GRUPVARDIYALARIDtoList = new List<JalviZo.DTO.PUB_GRUPVARDIYALARIDTO>();
		 
			// The factory is opened before CreateReader is called; at the end of the method only
			// the reader is closed.
			factory.Open();
            JalviZo.DTO.PUB_GRUPVARDIYALARIDTO PUB_GRUPVARDIYALARIdto = null;
            DbDataReader PUB_GRUPVARDIYALARIDR = factory.CreateReader(strSql,false);
            
            // With no rows the list simply stays empty, so the caller receives an empty list,
            // never null.
            if (PUB_GRUPVARDIYALARIDR.HasRows)
			{
                    while (PUB_GRUPVARDIYALARIDR.Read())
                    {
                        PUB_GRUPVARDIYALARIdto = new JalviZo.DTO.PUB_GRUPVARDIYALARIDTO();

                        // An integer column reads as 0 when it is NULL, because DBNull.ToString()
                        // gives an empty string. Otherwise Convert.ToInt32 converts the value; for
                        // example, a stored 7 becomes 7. A row with a NULL ID therefore gets _ID
                        // 0.
                        PUB_GRUPVARDIYALARIdto._ID = (PUB_GRUPVARDIYALARIDR["ID"].ToString() != "" ? Convert.ToInt32(PUB_GRUPVARDIYALARIDR["ID"]) : 0);
						PUB_GRUPVARDIYALARIdto._PIN = (PUB_GRUPVARDIYALARIDR["pin"].ToString() != "" ? Convert.ToInt32(PUB_GRUPVARDIYALARIDR["pin"]) : 0);
						PUB_GRUPVARDIYALARIdto._KONUM = (PUB_GRUPVARDIYALARIDR["konum"].ToString() != "" ? Convert.ToInt32(PUB_GRUPVARDIYALARIDR["konum"]) : 0);
						PUB_GRUPVARDIYALARIdto._ISARET = (PUB_GRUPVARDIYALARIDR["isaret"].ToString() != "" ? Convert.ToInt32(PUB_GRUPVARDIYALARIDR["isaret"]) : 0);
						// A date column maps NULL to DateTime.MinValue. Any other value is unboxed
						// with a direct cast, so the provider must return the column as a
						// DateTime.
						PUB_GRUPVARDIYALARIdto._TARIH_BASLA = (DateTime)(PUB_GRUPVARDIYALARIDR["tarih_basla"] == DBNull.Value ? DateTime.MinValue : PUB_GRUPVARDIYALARIDR["tarih_basla"]);
						PUB_GRUPVARDIYALARIdto._TARIH_BITIS = (DateTime)(PUB_GRUPVARDIYALARIDR["tarih_bitis"] == DBNull.Value ? DateTime.MinValue : PUB_GRUPVARDIYALARIDR["tarih_bitis"]);
						PUB_GRUPVARDIYALARIdto._GRUP_NO = (PUB_GRUPVARDIYALARIDR["grup_no"].ToString() != "" ? Convert.ToInt32(PUB_GRUPVARDIYALARIDR["grup_no"]) : 0);
						PUB_GRUPVARDIYALARIdto._VARDIYANO = (PUB_GRUPVARDIYALARIDR["vardiyano"].ToString() != "" ? Convert.ToInt32(PUB_GRUPVARDIYALARIDR["vardiyano"]) : 0);
						// A string column maps NULL to string.Empty, so these DTO fields never
						// hold null after a read. A stored empty string also ends up as
						// string.Empty.
						PUB_GRUPVARDIYALARIdto._KAYITDAMGA = (PUB_GRUPVARDIYALARIDR["kayitdamga"].ToString() != "" ? PUB_GRUPVARDIYALARIDR["kayitdamga"].ToString() : string.Empty);
						PUB_GRUPVARDIYALARIdto._BAGLIDAMGA = (PUB_GRUPVARDIYALARIDR["baglidamga"].ToString() != "" ? PUB_GRUPVARDIYALARIDR["baglidamga"].ToString() : string.Empty);
						PUB_GRUPVARDIYALARIdto._IDTRANSKAYIT = (PUB_GRUPVARDIYALARIDR["IDtranskayit"].ToString() != "" ? Convert.ToInt32(PUB_GRUPVARDIYALARIDR["IDtranskayit"]) : 0);
						PUB_GRUPVARDIYALARIdto._PRIORITY = (PUB_GRUPVARDIYALARIDR["priority"].ToString() != "" ? Convert.ToInt32(PUB_GRUPVARDIYALARIDR["priority"]) : 0);
						PUB_GRUPVARDIYALARIdto._FIRMNMBR = (PUB_GRUPVARDIYALARIDR["firmnmbr"].ToString() != "" ? Convert.ToInt32(PUB_GRUPVARDIYALARIDR["firmnmbr"]) : 0);
						PUB_GRUPVARDIYALARIdto._FIRMYEAR = (PUB_GRUPVARDIYALARIDR["firmyear"].ToString() != "" ? Convert.ToInt32(PUB_GRUPVARDIYALARIDR["firmyear"]) : 0);
						PUB_GRUPVARDIYALARIdto._FIRSTUSER = (PUB_GRUPVARDIYALARIDR["firstuser"].ToString() != "" ? PUB_GRUPVARDIYALARIDR["firstuser"].ToString() : string.Empty);
						PUB_GRUPVARDIYALARIdto._FIRSTDATE = (DateTime)(PUB_GRUPVARDIYALARIDR["firstdate"] == DBNull.Value ? DateTime.MinValue : PUB_GRUPVARDIYALARIDR["firstdate"]);
						PUB_GRUPVARDIYALARIdto._EDITUSER = (PUB_GRUPVARDIYALARIDR["edituser"].ToString() != "" ? PUB_GRUPVARDIYALARIDR["edituser"].ToString() : string.Empty);
						PUB_GRUPVARDIYALARIdto._EDITDATE = (DateTime)(PUB_GRUPVARDIYALARIDR["editdate"] == DBNull.Value ? DateTime.MinValue : PUB_GRUPVARDIYALARIDR["editdate"]);
						

                        // A fresh DTO is created for each row and added in the order the reader
                        // returns rows.
                        PUB_GRUPVARDIYALARIDtoList.Add(PUB_GRUPVARDIYALARIdto);
                    }
			}

			// Closes the reader before the list is returned, so the next read on the same factory
			// starts from a released reader.
			PUB_GRUPVARDIYALARIDR.Close();
			return PUB_GRUPVARDIYALARIDtoList;
		}

		
		/// <summary>
		/// kayitdamga_Search PUB_GRUPVARDIYALARI operasyonu.
        /// </summary>
		/// <remarks>
		/// 	return List<PUB_GRUPVARDIYALARIDTO>
		/// </remarks>
		public List<JalviZo.DTO.PUB_GRUPVARDIYALARIDTO> GetPUB_GRUPVARDIYALARI_kayitdamga_Search_GenericList(string kayitdamga)
		{
		    List<string> Params = new List<string>();
			 // kayitdamga must not be null, because ToString() is called on it. It becomes the
			 // single parameter of the named custom query.
			 Params.Add(kayitdamga.ToString());
            // The Custom command type takes the query name PUB_GRUPVARDIYALARI_kayitdamga_Search,
            // so the filtering condition lives in that query, not in this code.
            string strSql = helper.QueryCommand("PUB_GRUPVARDIYALARI" , JalviZo.Repository.Fix.CommandTypes.Custom , "PUB_GRUPVARDIYALARI_kayitdamga_Search", Params);
			List<JalviZo.DTO.PUB_GRUPVARDIYALARIDTO> PUB_GRUPVARDIYALARIDtoList = new List<JalviZo.DTO.PUB_GRUPVARDIYALARIDTO>();
		 
			factory.Open();
            JalviZo.DTO.PUB_GRUPVARDIYALARIDTO PUB_GRUPVARDIYALARIdto = null;
			DbDataReader PUB_GRUPVARDIYALARIDR = factory.CreateReader(strSql,false);
            
            if (PUB_GRUPVARDIYALARIDR.HasRows)
			{
                    while (PUB_GRUPVARDIYALARIDR.Read())
                    {
                        PUB_GRUPVARDIYALARIdto = new JalviZo.DTO.PUB_GRUPVARDIYALARIDTO();

                        // Same column-to-DTO mapping as GetPUB_GRUPVARDIYALARIGenericList. A
                        // change to how one column is read has to be repeated in all three reading
                        // methods.
                        PUB_GRUPVARDIYALARIdto._ID = (PUB_GRUPVARDIYALARIDR["ID"].ToString() != "" ? Convert.ToInt32(PUB_GRUPVARDIYALARIDR["ID"]) : 0);
						PUB_GRUPVARDIYALARIdto._PIN = (PUB_GRUPVARDIYALARIDR["pin"].ToString() != "" ? Convert.ToInt32(PUB_GRUPVARDIYALARIDR["pin"]) : 0);
						PUB_GRUPVARDIYALARIdto._KONUM = (PUB_GRUPVARDIYALARIDR["konum"].ToString() != "" ? Convert.ToInt32(PUB_GRUPVARDIYALARIDR["konum"]) : 0);
						PUB_GRUPVARDIYALARIdto._ISARET = (PUB_GRUPVARDIYALARIDR["isaret"].ToString() != "" ? Convert.ToInt32(PUB_GRUPVARDIYALARIDR["isaret"]) : 0);
						PUB_GRUPVARDIYALARIdto._TARIH_BASLA = (DateTime)(PUB_GRUPVARDIYALARIDR["tarih_basla"] == DBNull.Value ? DateTime.MinValue : PUB_GRUPVARDIYALARIDR["tarih_basla"]);
						PUB_GRUPVARDIYALARIdto._TARIH_BITIS = (DateTime)(PUB_GRUPVARDIYALARIDR["tarih_bitis"] == DBNull.Value ? DateTime.MinValue : PUB_GRUPVARDIYALARIDR["tarih_bitis"]);
						PUB_GRUPVARDIYALARIdto._GRUP_NO = (PUB_GRUPVARDIYALARIDR["grup_no"].ToString() != "" ? Convert.ToInt32(PUB_GRUPVARDIYALARIDR["grup_no"]) : 0);
						PUB_GRUPVARDIYALARIdto._VARDIYANO = (PUB_GRUPVARDIYALARIDR["vardiyano"].ToString() != "" ? Convert.ToInt32(PUB_GRUPVARDIYALARIDR["vardiyano"]) : 0);
						PUB_GRUPVARDIYALARIdto._KAYITDAMGA = (PUB_GRUPVARDIYALARIDR["kayitdamga"].ToString() != "" ? PUB_GRUPVARDIYALARIDR["kayitdamga"].ToString() : string.Empty);
						PUB_GRUPVARDIYALARIdto._BAGLIDAMGA = (PUB_GRUPVARDIYALARIDR["baglidamga"].ToString() != "" ? PUB_GRUPVARDIYALARIDR["baglidamga"].ToString() : string.Empty);
						PUB_GRUPVARDIYALARIdto._IDTRANSKAYIT = (PUB_GRUPVARDIYALARIDR["IDtranskayit"].ToString() != "" ? Convert.ToInt32(PUB_GRUPVARDIYALARIDR["IDtranskayit"]) : 0);
						PUB_GRUPVARDIYALARIdto._PRIORITY = (PUB_GRUPVARDIYALARIDR["priority"].ToString() != "" ? Convert.ToInt32(PUB_GRUPVARDIYALARIDR["priority"]) : 0);
						PUB_GRUPVARDIYALARIdto._FIRMNMBR = (PUB_GRUPVARDIYALARIDR["firmnmbr"].ToString() != "" ? Convert.ToInt32(PUB_GRUPVARDIYALARIDR["firmnmbr"]) : 0);
						PUB_GRUPVARDIYALARIdto._FIRMYEAR = (PUB_GRUPVARDIYALARIDR["firmyear"].ToString() != "" ? Convert.ToInt32(PUB_GRUPVARDIYALARIDR["firmyear"]) : 0);
						PUB_GRUPVARDIYALARIdto._FIRSTUSER = (PUB_GRUPVARDIYALARIDR["firstuser"].ToString() != "" ? PUB_GRUPVARDIYALARIDR["firstuser"].ToString() : string.Empty);
						PUB_GRUPVARDIYALARIdto._FIRSTDATE = (DateTime)(PUB_GRUPVARDIYALARIDR["firstdate"] == DBNull.Value ? DateTime.MinValue : PUB_GRUPVARDIYALARIDR["firstdate"]);
						PUB_GRUPVARDIYALARIdto._EDITUSER = (PUB_GRUPVARDIYALARIDR["edituser"].ToString() != "" ? PUB_GRUPVARDIYALARIDR["edituser"].ToString() : string.Empty);
						PUB_GRUPVARDIYALARIdto._EDITDATE = (DateTime)(PUB_GRUPVARDIYALARIDR["editdate"] == DBNull.Value ? DateTime.MinValue : PUB_GRUPVARDIYALARIDR["editdate"]);

                        // Matching rows are collected in reader order; no match returns an empty
                        // list.
                        PUB_GRUPVARDIYALARIDtoList.Add(PUB_GRUPVARDIYALARIdto);
                    }
			}

			PUB_GRUPVARDIYALARIDR.Close();
			return PUB_GRUPVARDIYALARIDtoList;
		}


        #region TRANSACTION SQL İŞLEMLERİ
        /// <summary>
		/// PUB_GRUPVARDIYALARI tablosuna PUB_GRUPVARDIYALARIdto değerini ekleyen işlem.
		/// </summary>
		/// <remarks>
		/// 	Eklemenin başarısına göre true ya da false döndürür.
        /// Sorgu olarak PUB_GRUPVARDIYALARI_Insert
		/// </remarks>
		public bool PUB_GRUPVARDIYALARIInsert(JalviZo.DTO.PUB_GRUPVARDIYALARIDTO PUB_GRUPVARDIYALARIdto)
		{
		  bool ok = false;

            List<string> Params = new List<string>();
			// Parameters follow column order without ID. That gives 17 values, from PIN to
			// EDITDATE, and the helper matches them only by position.
			Params.Add(PUB_GRUPVARDIYALARIdto._PIN.ToString());
			Params.Add(PUB_GRUPVARDIYALARIdto._KONUM.ToString());
			Params.Add(PUB_GRUPVARDIYALARIdto._ISARET.ToString());
			// Dates are sent as day.month.year, with no leading zeros and no time part. The dots
			// are literal characters in a custom format string, so the text does not change with
			// culture. Any time of day is dropped on write.
			Params.Add((PUB_GRUPVARDIYALARIdto._TARIH_BASLA == null ? null : String.Format("{0:d.M.yyyy}" , PUB_GRUPVARDIYALARIdto._TARIH_BASLA)));
			Params.Add((PUB_GRUPVARDIYALARIdto._TARIH_BITIS == null ? null : String.Format("{0:d.M.yyyy}" , PUB_GRUPVARDIYALARIdto._TARIH_BITIS)));
			Params.Add(PUB_GRUPVARDIYALARIdto._GRUP_NO.ToString());
			Params.Add(PUB_GRUPVARDIYALARIdto._VARDIYANO.ToString());
			// String fields are passed as they are, so a null string goes into the list as null.
			Params.Add(PUB_GRUPVARDIYALARIdto._KAYITDAMGA);
			Params.Add(PUB_GRUPVARDIYALARIdto._BAGLIDAMGA);
			Params.Add(PUB_GRUPVARDIYALARIdto._IDTRANSKAYIT.ToString());
			Params.Add(PUB_GRUPVARDIYALARIdto._PRIORITY.ToString());
			Params.Add(PUB_GRUPVARDIYALARIdto._FIRMNMBR.ToString());
			Params.Add(PUB_GRUPVARDIYALARIdto._FIRMYEAR.ToString());
			Params.Add(PUB_GRUPVARDIYALARIdto._FIRSTUSER);
			Params.Add((PUB_GRUPVARDIYALARIdto._FIRSTDATE == null ? null : String.Format("{0:d.M.yyyy}" , PUB_GRUPVARDIYALARIdto._FIRSTDATE)));
			Params.Add(PUB_GRUPVARDIYALARIdto._EDITUSER);
			Params.Add((PUB_GRUPVARDIYALARIdto._EDITDATE == null ? null : String.Format("{0:d.M.yyyy}" , PUB_GRUPVARDIYALARIdto._EDITDATE)));
			string sqlCmd = helper.QueryCommand("PUB_GRUPVARDIYALARI" , JalviZo.Repository.Fix.CommandTypes.Insert , Params);

            // Success means at least one affected row; an insert that affects zero rows returns
            // false.
            if (factory.CreateNonQuery(sqlCmd, false) > 0)
            {
                ok = true;
            }                            

			return ok;
		}
		/// <summary>
        /// PUB_GRUPVARDIYALARI tablosundan ID değerine göre kaydı getiren işlem.
		/// </summary>
		/// <remarks>
		/// 	Kayıt bulunamazsa null döndürür.
        /// Sorgu olarak PUB_GRUPVARDIYALARI_SelectForParam
		/// </remarks>
		public JalviZo.DTO.PUB_GRUPVARDIYALARIDTO GetPUB_GRUPVARDIYALARI(int ID)
		{
		JalviZo.DTO.PUB_GRUPVARDIYALARIDTO PUB_GRUPVARDIYALARIDto = null;
            List<string> Params = new List<string>();
			// The ID is the only parameter of the SelectForParam query.
			Params.Add(ID.ToString());
			string strSql = helper.QueryCommand("PUB_GRUPVARDIYALARI" , JalviZo.Repository.Fix.CommandTypes.SelectForParam, Params);

			factory.Open();
			DbDataReader PUB_GRUPVARDIYALARIDR = factory.CreateReader(strSql,false);
            // If no row matches, the DTO stays null, and that null is what the caller gets.
            if (PUB_GRUPVARDIYALARIDR.HasRows)
			{
				// Each row replaces the previous DTO, so if the query returned several rows, only
				// the last one is returned.
				while (PUB_GRUPVARDIYALARIDR.Read())
                {
                    PUB_GRUPVARDIYALARIDto = new JalviZo.DTO.PUB_GRUPVARDIYALARIDTO();

					PUB_GRUPVARDIYALARIDto._ID = (PUB_GRUPVARDIYALARIDR["ID"].ToString()!="" ? Convert.ToInt32(PUB_GRUPVARDIYALARIDR["ID"]) : 0);
					PUB_GRUPVARDIYALARIDto._PIN = (PUB_GRUPVARDIYALARIDR["pin"].ToString()!="" ? Convert.ToInt32(PUB_GRUPVARDIYALARIDR["pin"]) : 0);
					PUB_GRUPVARDIYALARIDto._KONUM = (PUB_GRUPVARDIYALARIDR["konum"].ToString()!="" ? Convert.ToInt32(PUB_GRUPVARDIYALARIDR["konum"]) : 0);
					PUB_GRUPVARDIYALARIDto._ISARET = (PUB_GRUPVARDIYALARIDR["isaret"].ToString()!="" ? Convert.ToInt32(PUB_GRUPVARDIYALARIDR["isaret"]) : 0);
					PUB_GRUPVARDIYALARIDto._TARIH_BASLA = (DateTime)(PUB_GRUPVARDIYALARIDR["tarih_basla"] == DBNull.Value ? DateTime.MinValue : PUB_GRUPVARDIYALARIDR["tarih_basla"]);
					PUB_GRUPVARDIYALARIDto._TARIH_BITIS = (DateTime)(PUB_GRUPVARDIYALARIDR["tarih_bitis"] == DBNull.Value ? DateTime.MinValue : PUB_GRUPVARDIYALARIDR["tarih_bitis"]);
					PUB_GRUPVARDIYALARIDto._GRUP_NO = (PUB_GRUPVARDIYALARIDR["grup_no"].ToString()!="" ? Convert.ToInt32(PUB_GRUPVARDIYALARIDR["grup_no"]) : 0);
					PUB_GRUPVARDIYALARIDto._VARDIYANO = (PUB_GRUPVARDIYALARIDR["vardiyano"].ToString()!="" ? Convert.ToInt32(PUB_GRUPVARDIYALARIDR["vardiyano"]) : 0);
					PUB_GRUPVARDIYALARIDto._KAYITDAMGA = (PUB_GRUPVARDIYALARIDR["kayitdamga"].ToString()!="" ? PUB_GRUPVARDIYALARIDR["kayitdamga"].ToString() : string.Empty);
					PUB_GRUPVARDIYALARIDto._BAGLIDAMGA = (PUB_GRUPVARDIYALARIDR["baglidamga"].ToString()!="" ? PUB_GRUPVARDIYALARIDR["baglidamga"].ToString() : string.Empty);
					PUB_GRUPVARDIYALARIDto._IDTRANSKAYIT = (PUB_GRUPVARDIYALARIDR["IDtranskayit"].ToString()!="" ? Convert.ToInt32(PUB_GRUPVARDIYALARIDR["IDtranskayit"]) : 0);
					PUB_GRUPVARDIYALARIDto._PRIORITY = (PUB_GRUPVARDIYALARIDR["priority"].ToString()!="" ? Convert.ToInt32(PUB_GRUPVARDIYALARIDR["priority"]) : 0);
					PUB_GRUPVARDIYALARIDto._FIRMNMBR = (PUB_GRUPVARDIYALARIDR["firmnmbr"].ToString()!="" ? Convert.ToInt32(PUB_GRUPVARDIYALARIDR["firmnmbr"]) : 0);
					PUB_GRUPVARDIYALARIDto._FIRMYEAR = (PUB_GRUPVARDIYALARIDR["firmyear"].ToString()!="" ? Convert.ToInt32(PUB_GRUPVARDIYALARIDR["firmyear"]) : 0);
					PUB_GRUPVARDIYALARIDto._FIRSTUSER = (PUB_GRUPVARDIYALARIDR["firstuser"].ToString()!="" ? PUB_GRUPVARDIYALARIDR["firstuser"].ToString() : string.Empty);
					PUB_GRUPVARDIYALARIDto._FIRSTDATE = (DateTime)(PUB_GRUPVARDIYALARIDR["firstdate"] == DBNull.Value ? DateTime.MinValue : PUB_GRUPVARDIYALARIDR["firstdate"]);
					PUB_GRUPVARDIYALARIDto._EDITUSER = (PUB_GRUPVARDIYALARIDR["edituser"].ToString()!="" ? PUB_GRUPVARDIYALARIDR["edituser"].ToString() : string.Empty);
					PUB_GRUPVARDIYALARIDto._EDITDATE = (DateTime)(PUB_GRUPVARDIYALARIDR["editdate"] == DBNull.Value ? DateTime.MinValue : PUB_GRUPVARDIYALARIDR["editdate"]);
					
				}
			}

			PUB_GRUPVARDIYALARIDR.Close();
			return PUB_GRUPVARDIYALARIDto;
		}
    
		/// <summary>
        /// PUB_GRUPVARDIYALARI tablosuna PUB_GRUPVARDIYALARIdto değerini ekleyen, daha sonra PUB_GRUPVARDIYALARI_SelectForParam sorgusunu çağırıp PUB_GRUPVARDIYALARIDTO dolduran işlem
		/// </summary>
		/// <remarks>
		/// 	PUB_GRUPVARDIYALARIDTO Return eder
		/// </remarks>
		public JalviZo.DTO.PUB_GRUPVARDIYALARIDTO InsertedandgetGetPUB_GRUPVARDIYALARI(JalviZo.DTO.PUB_GRUPVARDIYALARIDTO PUB_GRUPVARDIYALARIdto)
		{
		// Stays null unless the insert yields a positive identity and the read-back finds the row.
		JalviZo.DTO.PUB_GRUPVARDIYALARIDTO PUB_GRUPVARDIYALARITempDTO = null;
            List<string> Params = new List<string>();
			// Builds the same 17 parameters as PUB_GRUPVARDIYALARIInsert, in the same order, so
			// both lists must be changed together.
			Params.Add(PUB_GRUPVARDIYALARIdto._PIN.ToString());
			Params.Add(PUB_GRUPVARDIYALARIdto._KONUM.ToString());
			Params.Add(PUB_GRUPVARDIYALARIdto._ISARET.ToString());
			Params.Add((PUB_GRUPVARDIYALARIdto._TARIH_BASLA == null ? null : String.Format("{0:d.M.yyyy}" , PUB_GRUPVARDIYALARIdto._TARIH_BASLA)));
			Params.Add((PUB_GRUPVARDIYALARIdto._TARIH_BITIS == null ? null : String.Format("{0:d.M.yyyy}" , PUB_GRUPVARDIYALARIdto._TARIH_BITIS)));
			Params.Add(PUB_GRUPVARDIYALARIdto._GRUP_NO.ToString());
			Params.Add(PUB_GRUPVARDIYALARIdto._VARDIYANO.ToString());
			Params.Add(PUB_GRUPVARDIYALARIdto._KAYITDAMGA);
			Params.Add(PUB_GRUPVARDIYALARIdto._BAGLIDAMGA);
			Params.Add(PUB_GRUPVARDIYALARIdto._IDTRANSKAYIT.ToString());
			Params.Add(PUB_GRUPVARDIYALARIdto._PRIORITY.ToString());
			Params.Add(PUB_GRUPVARDIYALARIdto._FIRMNMBR.ToString());
			Params.Add(PUB_GRUPVARDIYALARIdto._FIRMYEAR.ToString());
			Params.Add(PUB_GRUPVARDIYALARIdto._FIRSTUSER);
			Params.Add((PUB_GRUPVARDIYALARIdto._FIRSTDATE == null ? null : String.Format("{0:d.M.yyyy}" , PUB_GRUPVARDIYALARIdto._FIRSTDATE)));
			Params.Add(PUB_GRUPVARDIYALARIdto._EDITUSER);
			Params.Add((PUB_GRUPVARDIYALARIdto._EDITDATE == null ? null : String.Format("{0:d.M.yyyy}" , PUB_GRUPVARDIYALARIdto._EDITDATE)));
			string sqlCmd = helper.QueryCommand("PUB_GRUPVARDIYALARI" , JalviZo.Repository.Fix.CommandTypes.Insert , Params);

            // The insert and a SELECT SCOPE_IDENTITY() run as one batch. SCOPE_IDENTITY is the SQL
            // Server function that returns the identity value created by the insert in that same
            // scope. CreateScalar returns that value and it is converted to int; for example, a
            // new row with identity 42 yields 42.
            int id = Convert.ToInt32(factory.CreateScalar(sqlCmd + "; SELECT SCOPE_IDENTITY()", false));  
            // Only a positive id triggers the read-back through GetPUB_GRUPVARDIYALARI. The
            // returned DTO therefore holds the stored values, including the new ID and dates
            // without their time part; otherwise null is returned.
            if (id > 0)
			{
                PUB_GRUPVARDIYALARITempDTO = GetPUB_GRUPVARDIYALARI(id);
			}                            

			return PUB_GRUPVARDIYALARITempDTO;
		}
		/// <summary>
		/// PUB_GRUPVARDIYALARI tablosundan ID değerine göre veriyi silecek operasyon.
		/// </summary>
		/// <remarks>
        /// Sorgu olarak PUB_GRUPVARDIYALARI_DeleteForPK
		/// </remarks>
		public bool PUB_GRUPVARDIYALARIDelete(JalviZo.DTO.PUB_GRUPVARDIYALARIDTO PUB_GRUPVARDIYALARIdto)
		{
            // Stays false unless the delete command reports affected rows.
            bool ok = false;
		    List<string> Params = new List<string>();
			// Only _ID identifies the row and all other DTO fields are ignored. An ID with no
			// matching row affects zero rows and returns false.
			Params.Add(PUB_GRUPVARDIYALARIdto._ID.ToString());
			string sqlCmd = helper.QueryCommand("PUB_GRUPVARDIYALARI" , JalviZo.Repository.Fix.CommandTypes.Delete , Params);

            // Success means at least one row was removed.
            if (factory.CreateNonQuery(sqlCmd, false) > 0)
			{
				ok = true;
			}

			return ok;
		}
        
        /// <summary>
		/// PUB_GRUPVARDIYALARI tablosunu PUB_GRUPVARDIYALARIdto tarafından gönderilen değere göre sorgudan dönen değerle güncelleyen işlem.
		/// </summary>
		/// <remarks>
		/// 	Sorgu olarak PUB_GRUPVARDIYALARI_UpdateForPK
		/// </remarks>
		public bool PUB_GRUPVARDIYALARIUpdate(JalviZo.DTO.PUB_GRUPVARDIYALARIDTO PUB_GRUPVARDIYALARIdto)
		{
		    bool ok = false;
            List<string> Params = new List<string>();
			// Update sends ID first, followed by the same 17 values as the insert, making 18
			// positional parameters. A DTO field left at its default is sent as that default: 0,
			// the DateTime.MinValue date text, or null.
			Params.Add(PUB_GRUPVARDIYALARIdto._ID.ToString());
			Params.Add(PUB_GRUPVARDIYALARIdto._PIN.ToString());
			Params.Add(PUB_GRUPVARDIYALARIdto._KONUM.ToString());
			Params.Add(PUB_GRUPVARDIYALARIdto._ISARET.ToString());
			// Same date text as in the insert: day.month.year with the time part dropped.
			Params.Add((PUB_GRUPVARDIYALARIdto._TARIH_BASLA == null ? null : String.Format("{0:d.M.yyyy}" , PUB_GRUPVARDIYALARIdto._TARIH_BASLA)));
			Params.Add((PUB_GRUPVARDIYALARIdto._TARIH_BITIS == null ? null : String.Format("{0:d.M.yyyy}" , PUB_GRUPVARDIYALARIdto._TARIH_BITIS)));
			Params.Add(PUB_GRUPVARDIYALARIdto._GRUP_NO.ToString());
			Params.Add(PUB_GRUPVARDIYALARIdto._VARDIYANO.ToString());
			Params.Add(PUB_GRUPVARDIYALARIdto._KAYITDAMGA);
			Params.Add(PUB_GRUPVARDIYALARIdto._BAGLIDAMGA);
			Params.Add(PUB_GRUPVARDIYALARIdto._IDTRANSKAYIT.ToString());
			Params.Add(PUB_GRUPVARDIYALARIdto._PRIORITY.ToString());
			Params.Add(PUB_GRUPVARDIYALARIdto._FIRMNMBR.ToString());
			Params.Add(PUB_GRUPVARDIYALARIdto._FIRMYEAR.ToString());
			Params.Add(PUB_GRUPVARDIYALARIdto._FIRSTUSER);
			Params.Add((PUB_GRUPVARDIYALARIdto._FIRSTDATE == null ? null : String.Format("{0:d.M.yyyy}" , PUB_GRUPVARDIYALARIdto._FIRSTDATE)));
			Params.Add(PUB_GRUPVARDIYALARIdto._EDITUSER);
			Params.Add((PUB_GRUPVARDIYALARIdto._EDITDATE == null ? null : String.Format("{0:d.M.yyyy}" , PUB_GRUPVARDIYALARIdto._EDITDATE)));
			string sqlCmd = helper.QueryCommand("PUB_GRUPVARDIYALARI" , JalviZo.Repository.Fix.CommandTypes.Update , Params);

            // Success means at least one affected row; an ID that matches no row returns false.
            if (factory.CreateNonQuery(sqlCmd, false) > 0)
			{
                ok = true;
			}

			return ok;		
		}


		#endregion
	}
}
