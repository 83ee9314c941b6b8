/*
 * Maps rows of the PUB_KNTTANIM table to PUB_KNTTANIMDTO objects and back. Each SQL string is
 * built by the Xml DbHelper and run either through the base class (for the plain DataTable read)
 * or through a DataFactory bound to the session's current database. The three typed readers share
 * one column-to-field mapping written out in each copy, so a column change must be repeated in all
 * three. The write methods hand the DTO's fields to the helper as an ordered list of strings, so
 * the order of the values.Add calls is part of the contract with the helper's query text.
 * InsertedandgetGetPUB_KNTTANIM chains an insert with a read-back by the new identity value.
 */
using JalviZo.Common.Contracts;
using JalviZo.Data;
using JalviZo.DTO;
using JalviZo.Repository.Fix;
using JalviZo.Repository.Xml;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.SqlClient;

namespace JalviZo.Repository
{
	public class PUB_KNTTANIMRepository : RalvaroBaseRepository, IBaseRepository
	{
		/// <summary>
		/// Shared by every method to turn a table name, a command type and a value list into SQL
		/// text.
		/// </summary>
		private JalviZo.Repository.Xml.DbHelper helper = new JalviZo.Repository.Xml.DbHelper();
		/// <summary>
		/// Built when the repository is constructed, so an HttpContext with a session holding
		/// "Current_SessionDB" must exist at that moment. Outside a web request, or with the key
		/// absent, the ToString call throws NullReferenceException and the repository cannot be
		/// created.
		/// </summary>
		private JalviZo.Data.DataFactory factory = new DataFactory(System.Web.HttpContext.Current.Session["Current_SessionDB"].ToString());
		/// <summary>
		/// The two connection strings go only to the base class; the factory field above takes its
		/// database from the session instead.
		/// </summary>
		public PUB_KNTTANIMRepository(string AktifDBConnectionString, string GenelTanimDBConnectionString) : base(AktifDBConnectionString, GenelTanimDBConnectionString) {
			
		}

		/// <summary>
		/// Returns the whole table untyped through the base class's DoldurAktifDB; the empty value
		/// list asks the helper for the unfiltered select.
		/// </summary>
		public System.Data.DataTable GetAllPUB_KNTTANIM()
		
		{
			string SQL = helper.QueryCommand("PUB_KNTTANIM", CommandTypes.Select, new List<string>());
			return DoldurAktifDB(SQL);
		}

		/// <summary>
		/// Reads every row into a fresh list; an empty table yields an empty list, never null.
		/// </summary>
		public List<JalviZo.DTO.PUB_KNTTANIMDTO> GetPUB_KNTTANIMGenericList()
		{
			List<string> values = new List<string>();
			
			string SQL = helper.QueryCommand("PUB_KNTTANIM", CommandTypes.Select, values);              
			List<PUB_KNTTANIMDTO> PUB_KNTTANIMList = new List<PUB_KNTTANIMDTO>();
 
			// The connection is opened before the reader is created; this method itself closes
			// only the reader.
			factory.Open();
			PUB_KNTTANIMDTO PUB_KNTTANIMdto = null;
			System.Data.Common.DbDataReader dr = factory.CreateReader(SQL, false);
			// When HasRows is false the loop is skipped and the empty list is returned.
			if (dr.HasRows)
			{
				while (dr.Read())
				{
					PUB_KNTTANIMdto = new PUB_KNTTANIMDTO();
					// A NULL column reads back as DBNull, whose ToString is empty, so each numeric
					// field falls back to 0; a row with pin NULL and konum 3 gives _PIN 0 and
					// _KONUM 3. A non-empty value that cannot be converted throws instead of
					// defaulting.
					PUB_KNTTANIMdto._ID = ((dr["ID"].ToString() != "") ? Convert.ToInt32(dr["ID"]) : 0);
					PUB_KNTTANIMdto._PIN = (((dr["pin"].ToString() != "") ? Convert.ToInt32(dr["pin"]) : 0));
					PUB_KNTTANIMdto._KONUM = ((dr["konum"].ToString() != "") ? Convert.ToInt32(dr["konum"]) : 0);
					PUB_KNTTANIMdto._ISARET = (((dr["isaret"].ToString() != "") ? Convert.ToInt32(dr["isaret"]) : 0));
					PUB_KNTTANIMdto._IMGIDX = (((dr["imgidx"].ToString() != "") ? Convert.ToInt32(dr["imgidx"]) : 0));
					// These four columns go through text: ToString and float.Parse both use the
					// current culture, so a stored 2.5 reads back as 2.5 only while the text and
					// the culture's decimal separator agree.
					PUB_KNTTANIMdto._KNTGRUPNO = (((dr["kntgrupno"].ToString() != "") ? float.Parse(dr["kntgrupno"].ToString()) : 0));
					PUB_KNTTANIMdto._KNTNO = (((dr["kntno"].ToString() != "") ? float.Parse(dr["kntno"].ToString()) : 0));
					// String columns have no fallback check: NULL becomes an empty string, not
					// null.
					PUB_KNTTANIMdto._KNTADI = dr["kntadi"].ToString();
					PUB_KNTTANIMdto._KNTARTTISTIPI = (((dr["kntarttistipi"].ToString() != "") ? float.Parse(dr["kntarttistipi"].ToString()) : 0));
					PUB_KNTTANIMdto._KNTARTTISDEGER = (((dr["kntarttisdeger"].ToString() != "") ? float.Parse(dr["kntarttisdeger"].ToString()) : 0));
					// Decimal columns default to 0.00m when NULL, a zero that carries a scale of
					// two decimal places.
					PUB_KNTTANIMdto._KNTMINDEGER = (((dr["kntmindeger"].ToString() != "") ? Convert.ToDecimal(dr["kntmindeger"]) : 0.00m));
					PUB_KNTTANIMdto._KNTMAXDEGER = (((dr["kntmaxdeger"].ToString() != "") ? Convert.ToDecimal(dr["kntmaxdeger"]) : 0.00m));
					PUB_KNTTANIMdto._KNTTUTAR = (((dr["knttutar"].ToString() != "") ? Convert.ToDecimal(dr["knttutar"]) : 0.00m));
					PUB_KNTTANIMdto._KAYITDAMGA = dr["kayitdamga"].ToString();
					PUB_KNTTANIMdto._BAGLIDAMGA = dr["baglidamga"].ToString();
					PUB_KNTTANIMdto._IDTRANSKAYIT = ((dr["IDtranskayit"].ToString() != "") ? Convert.ToInt32(dr["IDtranskayit"]) : 0);
					PUB_KNTTANIMdto._PRIORITY = ((dr["priority"].ToString() != "") ? Convert.ToInt32(dr["priority"]) : 0);
					PUB_KNTTANIMdto._FIRMNMBR = ((dr["firmnmbr"].ToString() != "") ? Convert.ToInt32(dr["firmnmbr"]) : 0);
					PUB_KNTTANIMdto._FIRMYEAR = ((dr["firmyear"].ToString() != "") ? Convert.ToInt32(dr["firmyear"]) : 0);
					PUB_KNTTANIMdto._FIRSTUSER = dr["firstuser"].ToString();
					// A NULL date becomes DateTime.MinValue rather than staying empty, so a DTO
					// read here always holds a date. The cast expects the column to come back as a
					// DateTime and throws InvalidCastException for any other type.
					PUB_KNTTANIMdto._FIRSTDATE = ((System.DateTime)((dr["firstdate"] == System.DBNull.Value) ? System.DateTime.MinValue : dr["firstdate"]));
					PUB_KNTTANIMdto._EDITUSER = dr["edituser"].ToString();
					PUB_KNTTANIMdto._EDITDATE = ((System.DateTime)((dr["editdate"] == System.DBNull.Value) ? System.DateTime.MinValue : dr["editdate"]));
				
					PUB_KNTTANIMList.Add(PUB_KNTTANIMdto);
				}
			}
			dr.Close();
			return PUB_KNTTANIMList;
		}

		/// <summary>
		/// Same mapping as the full list, but the rows come from the helper's named custom query
		/// "PUB_KNTTANIM_kayitdamga_Search", with kayitdamga as its only value.
		/// </summary>
		public List<JalviZo.DTO.PUB_KNTTANIMDTO> GetPUB_KNTTANIM_kayitdamga_Search_GenericList(string kayitdamga)
		{
			List<string> values = new List<string>();
			
			// A null kayitdamga throws NullReferenceException here, before any SQL is built.
			values.Add(kayitdamga.ToString()); 
			
			string SQL = helper.QueryCommand("PUB_KNTTANIM", CommandTypes.Custom, "PUB_KNTTANIM_kayitdamga_Search", values);              
			List<PUB_KNTTANIMDTO> PUB_KNTTANIMList = new List<PUB_KNTTANIMDTO>();
 
			factory.Open();
			PUB_KNTTANIMDTO PUB_KNTTANIMdto = null;
			System.Data.Common.DbDataReader dr = factory.CreateReader(SQL, false);
			if (dr.HasRows)
			{
				while (dr.Read())
				{
					PUB_KNTTANIMdto = new PUB_KNTTANIMDTO();
					PUB_KNTTANIMdto._ID = ((dr["ID"].ToString() != "") ? Convert.ToInt32(dr["ID"]) : 0);
					PUB_KNTTANIMdto._PIN = (((dr["pin"].ToString() != "") ? Convert.ToInt32(dr["pin"]) : 0));
					PUB_KNTTANIMdto._KONUM = ((dr["konum"].ToString() != "") ? Convert.ToInt32(dr["konum"]) : 0);
					PUB_KNTTANIMdto._ISARET = (((dr["isaret"].ToString() != "") ? Convert.ToInt32(dr["isaret"]) : 0));
					PUB_KNTTANIMdto._IMGIDX = (((dr["imgidx"].ToString() != "") ? Convert.ToInt32(dr["imgidx"]) : 0));
					PUB_KNTTANIMdto._KNTGRUPNO = (((dr["kntgrupno"].ToString() != "") ? float.Parse(dr["kntgrupno"].ToString()) : 0));
					PUB_KNTTANIMdto._KNTNO = (((dr["kntno"].ToString() != "") ? float.Parse(dr["kntno"].ToString()) : 0));
					PUB_KNTTANIMdto._KNTADI = dr["kntadi"].ToString();
					PUB_KNTTANIMdto._KNTARTTISTIPI = (((dr["kntarttistipi"].ToString() != "") ? float.Parse(dr["kntarttistipi"].ToString()) : 0));
					PUB_KNTTANIMdto._KNTARTTISDEGER = (((dr["kntarttisdeger"].ToString() != "") ? float.Parse(dr["kntarttisdeger"].ToString()) : 0));
					PUB_KNTTANIMdto._KNTMINDEGER = (((dr["kntmindeger"].ToString() != "") ? Convert.ToDecimal(dr["kntmindeger"]) : 0.00m));
					PUB_KNTTANIMdto._KNTMAXDEGER = (((dr["kntmaxdeger"].ToString() != "") ? Convert.ToDecimal(dr["kntmaxdeger"]) : 0.00m));
					PUB_KNTTANIMdto._KNTTUTAR = (((dr["knttutar"].ToString() != "") ? Convert.ToDecimal(dr["knttutar"]) : 0.00m));
					PUB_KNTTANIMdto._KAYITDAMGA = dr["kayitdamga"].ToString();
					PUB_KNTTANIMdto._BAGLIDAMGA = dr["baglidamga"].ToString();
					PUB_KNTTANIMdto._IDTRANSKAYIT = ((dr["IDtranskayit"].ToString() != "") ? Convert.ToInt32(dr["IDtranskayit"]) : 0);
					PUB_KNTTANIMdto._PRIORITY = ((dr["priority"].ToString() != "") ? Convert.ToInt32(dr["priority"]) : 0);
					PUB_KNTTANIMdto._FIRMNMBR = ((dr["firmnmbr"].ToString() != "") ? Convert.ToInt32(dr["firmnmbr"]) : 0);
					PUB_KNTTANIMdto._FIRMYEAR = ((dr["firmyear"].ToString() != "") ? Convert.ToInt32(dr["firmyear"]) : 0);
					PUB_KNTTANIMdto._FIRSTUSER = dr["firstuser"].ToString();
					PUB_KNTTANIMdto._FIRSTDATE = ((System.DateTime)((dr["firstdate"] == System.DBNull.Value) ? System.DateTime.MinValue : dr["firstdate"]));
					PUB_KNTTANIMdto._EDITUSER = dr["edituser"].ToString();
					PUB_KNTTANIMdto._EDITDATE = ((System.DateTime)((dr["editdate"] == System.DBNull.Value) ? System.DateTime.MinValue : dr["editdate"]));
				
					PUB_KNTTANIMList.Add(PUB_KNTTANIMdto);
				}
			}
			dr.Close();
			return PUB_KNTTANIMList;
		}

		/// <summary>
		/// Inserts one row and reports whether at least one row was affected. _ID is not sent, so
		/// the database assigns it, and the DTO passed in is not updated with the new ID.
		/// </summary>
		public bool PUB_KNTTANIMInsert(PUB_KNTTANIMDTO PUB_KNTTANIMdto)
		{
			bool returnOperation = false;
			
			List<string> values = new List<string>();          
			
			// Values are matched to the helper's insert template by position, so adding, removing
			// or reordering a line here shifts every later column. The same twenty-two values are
			// repeated in InsertedandgetGetPUB_KNTTANIM and, with _ID in front, in
			// PUB_KNTTANIMUpdate. Numbers are turned into text with the current culture.
			values.Add(PUB_KNTTANIMdto._PIN.ToString());
			
			values.Add(PUB_KNTTANIMdto._KONUM.ToString());
			
			values.Add(PUB_KNTTANIMdto._ISARET.ToString());
			
			values.Add(PUB_KNTTANIMdto._IMGIDX.ToString());
			
			values.Add(PUB_KNTTANIMdto._KNTGRUPNO.ToString());
			
			values.Add(PUB_KNTTANIMdto._KNTNO.ToString());
			
			values.Add(PUB_KNTTANIMdto._KNTADI);
			
			values.Add(PUB_KNTTANIMdto._KNTARTTISTIPI.ToString());
			
			values.Add(PUB_KNTTANIMdto._KNTARTTISDEGER.ToString());
			
			values.Add(PUB_KNTTANIMdto._KNTMINDEGER.ToString());
			
			values.Add(PUB_KNTTANIMdto._KNTMAXDEGER.ToString());
			
			values.Add(PUB_KNTTANIMdto._KNTTUTAR.ToString());
			
			values.Add(PUB_KNTTANIMdto._KAYITDAMGA);
			
			values.Add(PUB_KNTTANIMdto._BAGLIDAMGA);
			
			values.Add(PUB_KNTTANIMdto._IDTRANSKAYIT.ToString());
			
			values.Add(PUB_KNTTANIMdto._PRIORITY.ToString());
			
			values.Add(PUB_KNTTANIMdto._FIRMNMBR.ToString());
			
			values.Add(PUB_KNTTANIMdto._FIRMYEAR.ToString());
			
			values.Add(PUB_KNTTANIMdto._FIRSTUSER);
			
			// A missing date is added as null so every later value keeps its position; otherwise
			// the date is passed on as text.
			values.Add((!PUB_KNTTANIMdto._FIRSTDATE.HasValue ? null : string.Format("{0:" + "d.M.yyyy" + "}", PUB_KNTTANIMdto._FIRSTDATE.ToString())));
			
			values.Add(PUB_KNTTANIMdto._EDITUSER);
			
			values.Add((!PUB_KNTTANIMdto._EDITDATE.HasValue ? null : string.Format("{0:" + "d.M.yyyy" + "}", PUB_KNTTANIMdto._EDITDATE.ToString())));
			
			
            string SQL = helper.QueryCommand("PUB_KNTTANIM", CommandTypes.Insert, values);
            // Any positive row count counts as success; a count of 0 returns false.
            if (factory.CreateNonQuery(SQL, false) > 0)
            {
                returnOperation = true;
            }
			return returnOperation;
		}
		/// <summary>
		/// Reads one row by ID through the helper's SelectForParam query; returns null when no row
		/// matches.
		/// </summary>
		public JalviZo.DTO.PUB_KNTTANIMDTO GetPUB_KNTTANIM(int ID)
		
		{
			PUB_KNTTANIMDTO PUB_KNTTANIMdto = null;
			
			List<string> values = new List<string>();
            
			values.Add(ID.ToString());
            string SQL = helper.QueryCommand("PUB_KNTTANIM", CommandTypes.SelectForParam, values);
            factory.Open();
			System.Data.Common.DbDataReader dr = factory.CreateReader(SQL, false);
			if (dr.HasRows)
			{
				// Each row replaces the previous DTO, so if the query returned several rows the
				// last one read would be returned.
				while (dr.Read())
				{
					PUB_KNTTANIMdto = new PUB_KNTTANIMDTO();
					PUB_KNTTANIMdto._ID = ((dr["ID"].ToString() != "") ? Convert.ToInt32(dr["ID"]) : 0);
					PUB_KNTTANIMdto._PIN = (((dr["pin"].ToString() != "") ? Convert.ToInt32(dr["pin"]) : 0));
					PUB_KNTTANIMdto._KONUM = ((dr["konum"].ToString() != "") ? Convert.ToInt32(dr["konum"]) : 0);
					PUB_KNTTANIMdto._ISARET = (((dr["isaret"].ToString() != "") ? Convert.ToInt32(dr["isaret"]) : 0));
					PUB_KNTTANIMdto._IMGIDX = (((dr["imgidx"].ToString() != "") ? Convert.ToInt32(dr["imgidx"]) : 0));
					PUB_KNTTANIMdto._KNTGRUPNO = (((dr["kntgrupno"].ToString() != "") ? float.Parse(dr["kntgrupno"].ToString()) : 0));
					PUB_KNTTANIMdto._KNTNO = (((dr["kntno"].ToString() != "") ? float.Parse(dr["kntno"].ToString()) : 0));
					PUB_KNTTANIMdto._KNTADI = dr["kntadi"].ToString();
					PUB_KNTTANIMdto._KNTARTTISTIPI = (((dr["kntarttistipi"].ToString() != "") ? float.Parse(dr["kntarttistipi"].ToString()) : 0));
					PUB_KNTTANIMdto._KNTARTTISDEGER = (((dr["kntarttisdeger"].ToString() != "") ? float.Parse(dr["kntarttisdeger"].ToString()) : 0));
					PUB_KNTTANIMdto._KNTMINDEGER = (((dr["kntmindeger"].ToString() != "") ? Convert.ToDecimal(dr["kntmindeger"]) : 0.00m));
					PUB_KNTTANIMdto._KNTMAXDEGER = (((dr["kntmaxdeger"].ToString() != "") ? Convert.ToDecimal(dr["kntmaxdeger"]) : 0.00m));
					PUB_KNTTANIMdto._KNTTUTAR = (((dr["knttutar"].ToString() != "") ? Convert.ToDecimal(dr["knttutar"]) : 0.00m));
					PUB_KNTTANIMdto._KAYITDAMGA = dr["kayitdamga"].ToString();
					PUB_KNTTANIMdto._BAGLIDAMGA = dr["baglidamga"].ToString();
					PUB_KNTTANIMdto._IDTRANSKAYIT = ((dr["IDtranskayit"].ToString() != "") ? Convert.ToInt32(dr["IDtranskayit"]) : 0);
					PUB_KNTTANIMdto._PRIORITY = ((dr["priority"].ToString() != "") ? Convert.ToInt32(dr["priority"]) : 0);
					PUB_KNTTANIMdto._FIRMNMBR = ((dr["firmnmbr"].ToString() != "") ? Convert.ToInt32(dr["firmnmbr"]) : 0);
					PUB_KNTTANIMdto._FIRMYEAR = ((dr["firmyear"].ToString() != "") ? Convert.ToInt32(dr["firmyear"]) : 0);
					PUB_KNTTANIMdto._FIRSTUSER = dr["firstuser"].ToString();
					PUB_KNTTANIMdto._FIRSTDATE = ((System.DateTime)((dr["firstdate"] == System.DBNull.Value) ? System.DateTime.MinValue : dr["firstdate"]));
					PUB_KNTTANIMdto._EDITUSER = dr["edituser"].ToString();
					PUB_KNTTANIMdto._EDITDATE = ((System.DateTime)((dr["editdate"] == System.DBNull.Value) ? System.DateTime.MinValue : dr["editdate"]));
				}
			}
         
			dr.Close();
			return PUB_KNTTANIMdto;
		}
		
		/// <summary>
		/// Inserts the DTO's values, then reads the new row back so the result carries the
		/// database-assigned ID and the stored values. Returns null when the identity value is not
		/// positive.
		/// </summary>
		public PUB_KNTTANIMDTO InsertedandgetGetPUB_KNTTANIM(PUB_KNTTANIMDTO PUB_KNTTANIMdto)
		{
			PUB_KNTTANIMDTO returnClass = null;
			
			List<string> values = new List<string>();
			
			// Same ordered list as PUB_KNTTANIMInsert; both must change together to stay in step
			// with the insert template.
			values.Add(PUB_KNTTANIMdto._PIN.ToString());
			
			values.Add(PUB_KNTTANIMdto._KONUM.ToString());
			
			values.Add(PUB_KNTTANIMdto._ISARET.ToString());
			
			values.Add(PUB_KNTTANIMdto._IMGIDX.ToString());
			
			values.Add(PUB_KNTTANIMdto._KNTGRUPNO.ToString());
			
			values.Add(PUB_KNTTANIMdto._KNTNO.ToString());
			
			values.Add(PUB_KNTTANIMdto._KNTADI);
			
			values.Add(PUB_KNTTANIMdto._KNTARTTISTIPI.ToString());
			
			values.Add(PUB_KNTTANIMdto._KNTARTTISDEGER.ToString());
			
			values.Add(PUB_KNTTANIMdto._KNTMINDEGER.ToString());
			
			values.Add(PUB_KNTTANIMdto._KNTMAXDEGER.ToString());
			
			values.Add(PUB_KNTTANIMdto._KNTTUTAR.ToString());
			
			values.Add(PUB_KNTTANIMdto._KAYITDAMGA);
			
			values.Add(PUB_KNTTANIMdto._BAGLIDAMGA);
			
			values.Add(PUB_KNTTANIMdto._IDTRANSKAYIT.ToString());
			
			values.Add(PUB_KNTTANIMdto._PRIORITY.ToString());
			
			values.Add(PUB_KNTTANIMdto._FIRMNMBR.ToString());
			
			values.Add(PUB_KNTTANIMdto._FIRMYEAR.ToString());
			
			values.Add(PUB_KNTTANIMdto._FIRSTUSER);
			
			values.Add((!PUB_KNTTANIMdto._FIRSTDATE.HasValue ? null : string.Format("{0:" + "d.M.yyyy" + "}", PUB_KNTTANIMdto._FIRSTDATE.ToString())));
			
			values.Add(PUB_KNTTANIMdto._EDITUSER);
			
			values.Add((!PUB_KNTTANIMdto._EDITDATE.HasValue ? null : string.Format("{0:" + "d.M.yyyy" + "}", PUB_KNTTANIMdto._EDITDATE.ToString())));
			
			
			
			string SQL = helper.QueryCommand("PUB_KNTTANIM", CommandTypes.Insert, values);
			// SELECT SCOPE_IDENTITY() is appended to the insert, so the scalar is the identity
			// created by this insert in the same scope, not a row count. SQL Server returns it as
			// a decimal, which Convert.ToInt32 narrows; for example 42 becomes 42.
			int affectedRows = Convert.ToInt32(factory.CreateScalar(SQL + "; SELECT SCOPE_IDENTITY()", false));
			if (affectedRows > 0)
			{
				// The returned DTO comes from a second query on the same factory rather than from
				// the input, so database defaults and conversions show up in it.
				returnClass = GetPUB_KNTTANIM(affectedRows);
			}
			return returnClass;
		}

		/// <summary>
		/// Deletes by _ID alone and ignores the other DTO fields; returns false when no row has
		/// that ID.
		/// </summary>
		public bool PUB_KNTTANIMDelete(PUB_KNTTANIMDTO PUB_KNTTANIMdto)
		{
			bool returnOperation = false;
			
			List<string> values = new List<string>();
			
			values.Add(PUB_KNTTANIMdto._ID.ToString());
			
			string SQL = helper.QueryCommand("PUB_KNTTANIM", CommandTypes.Delete, values);
			if (factory.CreateNonQuery(SQL, false) > 0)
			{
				returnOperation = true;
			}
			return returnOperation;
		}

		/// <summary>
		/// Updates the row identified by _ID. Its value list differs from the insert list only by
		/// _ID at the front, ahead of the same twenty-two values.
		/// </summary>
		public bool PUB_KNTTANIMUpdate(PUB_KNTTANIMDTO PUB_KNTTANIMdto)
		{
			bool returnOperation = false;
			
			List<string> values = new List<string>();
			
			values.Add(PUB_KNTTANIMdto._ID.ToString());
			
			values.Add(PUB_KNTTANIMdto._PIN.ToString());
			
			values.Add(PUB_KNTTANIMdto._KONUM.ToString());
			
			values.Add(PUB_KNTTANIMdto._ISARET.ToString());
			
			values.Add(PUB_KNTTANIMdto._IMGIDX.ToString());
			
			values.Add(PUB_KNTTANIMdto._KNTGRUPNO.ToString());
			
			values.Add(PUB_KNTTANIMdto._KNTNO.ToString());
			
			values.Add(PUB_KNTTANIMdto._KNTADI);
			
			values.Add(PUB_KNTTANIMdto._KNTARTTISTIPI.ToString());
			
			values.Add(PUB_KNTTANIMdto._KNTARTTISDEGER.ToString());
			
			values.Add(PUB_KNTTANIMdto._KNTMINDEGER.ToString());
			
			values.Add(PUB_KNTTANIMdto._KNTMAXDEGER.ToString());
			
			values.Add(PUB_KNTTANIMdto._KNTTUTAR.ToString());
			
			values.Add(PUB_KNTTANIMdto._KAYITDAMGA);
			
			values.Add(PUB_KNTTANIMdto._BAGLIDAMGA);
			
			values.Add(PUB_KNTTANIMdto._IDTRANSKAYIT.ToString());
			
			values.Add(PUB_KNTTANIMdto._PRIORITY.ToString());
			
			values.Add(PUB_KNTTANIMdto._FIRMNMBR.ToString());
			
			values.Add(PUB_KNTTANIMdto._FIRMYEAR.ToString());
			
			values.Add(PUB_KNTTANIMdto._FIRSTUSER);
			
			// A DTO read by this class holds MinValue rather than null for a missing date, so
			// passing such a DTO back sends that MinValue as text instead of null.
			values.Add((!PUB_KNTTANIMdto._FIRSTDATE.HasValue ? null : string.Format("{0:" + "d.M.yyyy" + "}", PUB_KNTTANIMdto._FIRSTDATE.ToString())));
			
			values.Add(PUB_KNTTANIMdto._EDITUSER);
			
			values.Add((!PUB_KNTTANIMdto._EDITDATE.HasValue ? null : string.Format("{0:" + "d.M.yyyy" + "}", PUB_KNTTANIMdto._EDITDATE.ToString())));
			
			
			string SQL = helper.QueryCommand("PUB_KNTTANIM", CommandTypes.Update, values);
			// True when at least one row was changed; an ID with no matching row gives false.
			if (factory.CreateNonQuery(SQL, false) > 0)
			{
				returnOperation = true;
			}
			return returnOperation;
		}

	}
}
