/*
 * Reads and writes PUB_ADRESLER rows using command text built by DbHelper.QueryCommand and run by
 * a DataFactory chosen from the current web session. Reads come back either as DataTables or as
 * PUB_ADRESLERDTO objects filled column by column from a DbDataReader, with database NULLs turned
 * into 0, empty strings or DateTime.MinValue. Writes flatten a DTO into an ordered list of
 * strings, so each value is tied to its column only by its position in that list. The
 * insert-and-fetch path chains an insert, an identity query and a read by ID, so the DTO it
 * returns holds what the database stored.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using JalviZo.Common.Contracts;
using JalviZo.Data;
using JalviZo.Repository.Xml;
using JalviZo.Repository.Fix;
using JalviZo.DTO;
using JalviZo.Common;

namespace JalviZo.Repository
{
	/// <summary>
	/// Passes both connection strings to RalvaroBaseRepository, yet every method except
	/// GetAllPUB_ADRESLER reaches the database through the session-bound factory field rather than
	/// through the base class.
	/// </summary>
	public class PUB_ADRESLERRepository : RalvaroBaseRepository, IBaseRepository
	{

		#region Declarations
		/// <summary>
		/// Turns the name PUB_ADRESLER, a CommandTypes value, an optional custom query name and a
		/// positional list of string values into the command text each method runs.
		/// </summary>
		DbHelper helper = new DbHelper();
		/// <summary>
		/// Field initializers run before the constructor body, so the "Current_SessionDB" session
		/// entry is read when the repository is created. A missing HttpContext, a missing session
		/// or a missing entry each throw a NullReferenceException at that moment.
		/// </summary>
		DataFactory factory = new DataFactory(System.Web.HttpContext.Current.Session["Current_SessionDB"].ToString());
		#endregion
		
		/// <summary>
		/// The two connection strings go only to the base class; the factory field is built from
		/// the session value alone.
		/// </summary>
		public PUB_ADRESLERRepository(string AktifDBConnectionString, string GenelTanimDBConnectionString) : base(AktifDBConnectionString, GenelTanimDBConnectionString) 
		{
			
		}

		/// <summary>
		/// Runs the custom query PUB_ADRESLER_personel_kayitdamga_Search with personelDamga as its
		/// only positional value. Every matching row is loaded into a new DataTable, so no match
		/// gives an empty table rather than null.
		/// </summary>
		public DataTable PUB_ADRESLER_personel_kayitdamga_Search(string personelDamga)
		{
			DataTable result = new DataTable();
			List<string> paramList = new List<string>();
			paramList.Add(personelDamga);
			// With CommandTypes.Custom, the query name and the one-element list are everything
			// QueryCommand receives.
			var commandText = helper.QueryCommand("PUB_ADRESLER", CommandTypes.Custom, "PUB_ADRESLER_personel_kayitdamga_Search", paramList);
			factory.CreateAdapter(commandText, false).Fill(result);
			return result;
		}
		
						#region DataTable Methods

				/// <summary>
				/// Runs the plain Select command with no values. It hands the command to the base
				/// class's DoldurAktifDB instead of the factory, so its connection comes from the
				/// base class, not from the factory field the other methods use.
				/// </summary>
				public DataTable GetAllPUB_ADRESLER()
				{
					var commandText = helper.QueryCommand("PUB_ADRESLER", CommandTypes.Select, new List<string>());
					return DoldurAktifDB(commandText);
				}

					#endregion

							#region DTO Methods

				/// <summary>
				/// Runs the same Select command as GetAllPUB_ADRESLER but maps each row to a
				/// PUB_ADRESLERDTO. When the query yields no rows, the HasRows check skips the loop
				/// and an empty list, never null, is returned.
				/// </summary>
				public List<PUB_ADRESLERDTO> GetPUB_ADRESLERGenericList()
				{
					List<string> paramList = new List<string>();
					var commandText = helper.QueryCommand("PUB_ADRESLER", CommandTypes.Select, paramList);
					List<PUB_ADRESLERDTO> PUB_ADRESLERListesi = new List<PUB_ADRESLERDTO>();
					// The factory is opened before a reader is requested, and each reader method
					// here repeats this order.
					factory.Open();
					PUB_ADRESLERDTO PUB_ADRESLERdto = null;
					// This using statement has no braces, so its scope is the if statement below.
					// The reader is disposed when the loop ends or when a conversion throws
					// partway through.
					using (DbDataReader reader = factory.CreateReader(commandText, false))
					if (reader.HasRows)
					{
						while (reader.Read())
						{
							PUB_ADRESLERdto = new PUB_ADRESLERDTO();
							// For integer columns, a NULL arrives as DBNull, whose ToString() is
							// the empty string, so it maps to 0; a stored 0 and a NULL therefore
							// look the same in the DTO. Other values go through Convert.ToInt32,
							// which throws on non-numeric text or on values outside the int range,
							// ending the whole read.
							PUB_ADRESLERdto._ID = (reader["ID"].ToString() == "" ? 0 : Convert.ToInt32(reader["ID"]));
							PUB_ADRESLERdto._PIN = (reader["pin"].ToString() == "" ? 0 : Convert.ToInt32(reader["pin"]));
							PUB_ADRESLERdto._KONUM = (reader["konum"].ToString() == "" ? 0 : Convert.ToInt32(reader["konum"]));
							PUB_ADRESLERdto._ISARET = (reader["isaret"].ToString() == "" ? 0 : Convert.ToInt32(reader["isaret"]));
							PUB_ADRESLERdto._IMGIDX = (reader["imgidx"].ToString() == "" ? 0 : Convert.ToInt32(reader["imgidx"]));
							// Text columns copy ToString() directly, so a NULL becomes the empty
							// string and never null.
							PUB_ADRESLERdto._PERSONEL_KAYITDAMGA = (reader["personel_kayitdamga"].ToString());
							PUB_ADRESLERdto._ADRESTIPI = (reader["adrestipi"].ToString() == "" ? 0 : Convert.ToInt32(reader["adrestipi"]));
							PUB_ADRESLERdto._ADRES1 = (reader["adres1"].ToString());
							PUB_ADRESLERdto._ADRES2 = (reader["adres2"].ToString());
							PUB_ADRESLERdto._KAPINO = (reader["kapino"].ToString());
							PUB_ADRESLERdto._DAIRENO = (reader["daireno"].ToString());
							PUB_ADRESLERdto._POSTAKOD = (reader["postakod"].ToString() == "" ? 0 : Convert.ToInt32(reader["postakod"]));
							PUB_ADRESLERdto._ILCEKODU = (reader["ilcekodu"].ToString() == "" ? 0 : Convert.ToInt32(reader["ilcekodu"]));
							PUB_ADRESLERdto._SEMT = (reader["semt"].ToString());
							PUB_ADRESLERdto._ILCE = (reader["ilce"].ToString());
							PUB_ADRESLERdto._IL = (reader["il"].ToString());
							PUB_ADRESLERdto._TEL1 = (reader["tel1"].ToString());
							PUB_ADRESLERdto._TEL2 = (reader["tel2"].ToString());
							PUB_ADRESLERdto._GSM = (reader["gsm"].ToString());
							PUB_ADRESLERdto._FAX = (reader["fax"].ToString());
							PUB_ADRESLERdto._EPOSTA = (reader["eposta"].ToString());
							PUB_ADRESLERdto._KEPADRESI = (reader["kepadresi"].ToString());
							PUB_ADRESLERdto._WEBADRESI = (reader["webadresi"].ToString());
							PUB_ADRESLERdto._WEBPAROLA = (reader["webparola"].ToString());
							PUB_ADRESLERdto._KAYITDAMGA = (reader["kayitdamga"].ToString());
							PUB_ADRESLERdto._BAGLIDAMGA = (reader["baglidamga"].ToString());
							PUB_ADRESLERdto._IDTRANSKAYIT = (reader["IDtranskayit"].ToString() == "" ? 0 : Convert.ToInt32(reader["IDtranskayit"]));
							PUB_ADRESLERdto._PRIORITY = (reader["priority"].ToString() == "" ? 0 : Convert.ToInt32(reader["priority"]));
							PUB_ADRESLERdto._FIRMNMBR = (reader["firmnmbr"].ToString() == "" ? 0 : Convert.ToInt32(reader["firmnmbr"]));
							PUB_ADRESLERdto._FIRMYEAR = (reader["firmyear"].ToString() == "" ? 0 : Convert.ToInt32(reader["firmyear"]));
							PUB_ADRESLERdto._FIRSTUSER = (reader["firstuser"].ToString());
							// For date columns, DBNull becomes DateTime.MinValue. Any other value
							// is unboxed with a direct cast, which works only when the provider
							// returns a DateTime; a value of another type throws
							// InvalidCastException.
							PUB_ADRESLERdto._FIRSTDATE = (DateTime)(reader["firstdate"] == DBNull.Value ? DateTime.MinValue : reader["firstdate"]);
							PUB_ADRESLERdto._EDITUSER = (reader["edituser"].ToString());
							PUB_ADRESLERdto._EDITDATE = (DateTime)(reader["editdate"] == DBNull.Value ? DateTime.MinValue : reader["editdate"]);

							// Each row gets a fresh DTO, so the list holds one entry per row, in
							// reader order.
							PUB_ADRESLERListesi.Add(PUB_ADRESLERdto);
						}
					}
					return PUB_ADRESLERListesi;
				}						
				/// <summary>
				/// Works like GetPUB_ADRESLERGenericList but runs the custom query
				/// PUB_ADRESLER_kayitdamga_Search with kayitdamga as its only value. The row
				/// mapping is identical column for column in all three reader methods, so a column
				/// change has to be made in each of them.
				/// </summary>
				public List<PUB_ADRESLERDTO> GetPUB_ADRESLER_kayitdamga_Search_GenericList(string kayitdamga)
				{
					List<string> paramList = new List<string>();
                    // Calling ToString() on the string argument throws a NullReferenceException
                    // when kayitdamga is null, before any command is built.
                    paramList.Add(kayitdamga.ToString());
					var commandText = helper.QueryCommand("PUB_ADRESLER", CommandTypes.Custom, "PUB_ADRESLER_kayitdamga_Search", paramList);
					List<PUB_ADRESLERDTO> PUB_ADRESLERListesi = new List<PUB_ADRESLERDTO>();
					factory.Open();
					PUB_ADRESLERDTO PUB_ADRESLERdto = null;
					using (DbDataReader reader = factory.CreateReader(commandText, false))
					if (reader.HasRows)
					{
						while (reader.Read())
						{
							PUB_ADRESLERdto = new PUB_ADRESLERDTO();
							PUB_ADRESLERdto._ID = (reader["ID"].ToString() == "" ? 0 : Convert.ToInt32(reader["ID"]));
							PUB_ADRESLERdto._PIN = (reader["pin"].ToString() == "" ? 0 : Convert.ToInt32(reader["pin"]));
							PUB_ADRESLERdto._KONUM = (reader["konum"].ToString() == "" ? 0 : Convert.ToInt32(reader["konum"]));
							PUB_ADRESLERdto._ISARET = (reader["isaret"].ToString() == "" ? 0 : Convert.ToInt32(reader["isaret"]));
							PUB_ADRESLERdto._IMGIDX = (reader["imgidx"].ToString() == "" ? 0 : Convert.ToInt32(reader["imgidx"]));
							PUB_ADRESLERdto._PERSONEL_KAYITDAMGA = (reader["personel_kayitdamga"].ToString());
							PUB_ADRESLERdto._ADRESTIPI = (reader["adrestipi"].ToString() == "" ? 0 : Convert.ToInt32(reader["adrestipi"]));
							PUB_ADRESLERdto._ADRES1 = (reader["adres1"].ToString());
							PUB_ADRESLERdto._ADRES2 = (reader["adres2"].ToString());
							PUB_ADRESLERdto._KAPINO = (reader["kapino"].ToString());
							PUB_ADRESLERdto._DAIRENO = (reader["daireno"].ToString());
							PUB_ADRESLERdto._POSTAKOD = (reader["postakod"].ToString() == "" ? 0 : Convert.ToInt32(reader["postakod"]));
							PUB_ADRESLERdto._ILCEKODU = (reader["ilcekodu"].ToString() == "" ? 0 : Convert.ToInt32(reader["ilcekodu"]));
							PUB_ADRESLERdto._SEMT = (reader["semt"].ToString());
							PUB_ADRESLERdto._ILCE = (reader["ilce"].ToString());
							PUB_ADRESLERdto._IL = (reader["il"].ToString());
							PUB_ADRESLERdto._TEL1 = (reader["tel1"].ToString());
							PUB_ADRESLERdto._TEL2 = (reader["tel2"].ToString());
							PUB_ADRESLERdto._GSM = (reader["gsm"].ToString());
							PUB_ADRESLERdto._FAX = (reader["fax"].ToString());
							PUB_ADRESLERdto._EPOSTA = (reader["eposta"].ToString());
							PUB_ADRESLERdto._KEPADRESI = (reader["kepadresi"].ToString());
							PUB_ADRESLERdto._WEBADRESI = (reader["webadresi"].ToString());
							PUB_ADRESLERdto._WEBPAROLA = (reader["webparola"].ToString());
							PUB_ADRESLERdto._KAYITDAMGA = (reader["kayitdamga"].ToString());
							PUB_ADRESLERdto._BAGLIDAMGA = (reader["baglidamga"].ToString());
							PUB_ADRESLERdto._IDTRANSKAYIT = (reader["IDtranskayit"].ToString() == "" ? 0 : Convert.ToInt32(reader["IDtranskayit"]));
							PUB_ADRESLERdto._PRIORITY = (reader["priority"].ToString() == "" ? 0 : Convert.ToInt32(reader["priority"]));
							PUB_ADRESLERdto._FIRMNMBR = (reader["firmnmbr"].ToString() == "" ? 0 : Convert.ToInt32(reader["firmnmbr"]));
							PUB_ADRESLERdto._FIRMYEAR = (reader["firmyear"].ToString() == "" ? 0 : Convert.ToInt32(reader["firmyear"]));
							PUB_ADRESLERdto._FIRSTUSER = (reader["firstuser"].ToString());
							PUB_ADRESLERdto._FIRSTDATE = (DateTime)(reader["firstdate"] == DBNull.Value ? DateTime.MinValue : reader["firstdate"]);
							PUB_ADRESLERdto._EDITUSER = (reader["edituser"].ToString());
							PUB_ADRESLERdto._EDITDATE = (DateTime)(reader["editdate"] == DBNull.Value ? DateTime.MinValue : reader["editdate"]);

							PUB_ADRESLERListesi.Add(PUB_ADRESLERdto);
						}
					}
					return PUB_ADRESLERListesi;
				}						
				/// <summary>
				/// Inserts one row from the DTO and returns true when the factory reports more than
				/// zero affected rows, otherwise false. _ID is not sent, and no new ID is written
				/// back into the DTO.
				/// </summary>
				public bool PUB_ADRESLERInsert(PUB_ADRESLERDTO PUB_ADRESLERdto)
				{
					bool durum = false;
					List<string> paramList = new List<string>();
					// The list carries no column names, so position alone links each value to its
					// column. These 33 values follow the readers' column order minus ID; adding,
					// removing or swapping a line shifts every later value onto the wrong column.
					paramList.Add(PUB_ADRESLERdto._PIN.ToString());
					paramList.Add(PUB_ADRESLERdto._KONUM.ToString());
					paramList.Add(PUB_ADRESLERdto._ISARET.ToString());
					paramList.Add(PUB_ADRESLERdto._IMGIDX.ToString());
					paramList.Add(PUB_ADRESLERdto._PERSONEL_KAYITDAMGA);
					paramList.Add(PUB_ADRESLERdto._ADRESTIPI.ToString());
					paramList.Add(PUB_ADRESLERdto._ADRES1);
					paramList.Add(PUB_ADRESLERdto._ADRES2);
					paramList.Add(PUB_ADRESLERdto._KAPINO);
					paramList.Add(PUB_ADRESLERdto._DAIRENO);
					paramList.Add(PUB_ADRESLERdto._POSTAKOD.ToString());
					paramList.Add(PUB_ADRESLERdto._ILCEKODU.ToString());
					paramList.Add(PUB_ADRESLERdto._SEMT);
					paramList.Add(PUB_ADRESLERdto._ILCE);
					paramList.Add(PUB_ADRESLERdto._IL);
					paramList.Add(PUB_ADRESLERdto._TEL1);
					paramList.Add(PUB_ADRESLERdto._TEL2);
					paramList.Add(PUB_ADRESLERdto._GSM);
					paramList.Add(PUB_ADRESLERdto._FAX);
					paramList.Add(PUB_ADRESLERdto._EPOSTA);
					paramList.Add(PUB_ADRESLERdto._KEPADRESI);
					paramList.Add(PUB_ADRESLERdto._WEBADRESI);
					paramList.Add(PUB_ADRESLERdto._WEBPAROLA);
					paramList.Add(PUB_ADRESLERdto._KAYITDAMGA);
					paramList.Add(PUB_ADRESLERdto._BAGLIDAMGA);
					paramList.Add(PUB_ADRESLERdto._IDTRANSKAYIT.ToString());
					paramList.Add(PUB_ADRESLERdto._PRIORITY.ToString());
					paramList.Add(PUB_ADRESLERdto._FIRMNMBR.ToString());
					paramList.Add(PUB_ADRESLERdto._FIRMYEAR.ToString());
					paramList.Add(PUB_ADRESLERdto._FIRSTUSER);
					// Dates are sent as text in the d.M.yyyy pattern: day and month without
					// leading zeros, a four-digit year, dots as literal separators and no time of
					// day. A date that was read as NULL arrives here as DateTime.MinValue and is
					// sent as 1.1.0001.
					paramList.Add(PUB_ADRESLERdto._FIRSTDATE == null ? (string)null : string.Format("{0:d.M.yyyy}", PUB_ADRESLERdto._FIRSTDATE));
					paramList.Add(PUB_ADRESLERdto._EDITUSER);
					paramList.Add(PUB_ADRESLERdto._EDITDATE == null ? (string)null : string.Format("{0:d.M.yyyy}", PUB_ADRESLERdto._EDITDATE));
					var commandText = helper.QueryCommand("PUB_ADRESLER", CommandTypes.Insert, paramList);
					// The affected-row count is the only success signal; zero rows yields false
					// rather than an exception.
					if (factory.CreateNonQuery(commandText, false) > 0)
					{
						durum = true;
					}
					return durum;
				}
				/// <summary>
				/// Looks up one row by ID through the SelectForParam command and returns null when
				/// no row comes back.
				/// </summary>
				public PUB_ADRESLERDTO GetPUB_ADRESLER(int ID)
				{
					PUB_ADRESLERDTO PUB_ADRESLERdto = null;
					List<string> paramList = new List<string>();
					paramList.Add(ID.ToString());
					var commandText = helper.QueryCommand("PUB_ADRESLER", CommandTypes.SelectForParam, paramList);
					factory.Open();
					using (DbDataReader reader = factory.CreateReader(commandText, false))
					if (reader.HasRows)
					{
						// If more than one row comes back, each row replaces the previous DTO, so
						// only the last one is returned.
						while (reader.Read())
						{
							PUB_ADRESLERdto = new PUB_ADRESLERDTO();
							PUB_ADRESLERdto._ID = (reader["ID"].ToString() == "" ? 0 : Convert.ToInt32(reader["ID"]));
							PUB_ADRESLERdto._PIN = (reader["pin"].ToString() == "" ? 0 : Convert.ToInt32(reader["pin"]));
							PUB_ADRESLERdto._KONUM = (reader["konum"].ToString() == "" ? 0 : Convert.ToInt32(reader["konum"]));
							PUB_ADRESLERdto._ISARET = (reader["isaret"].ToString() == "" ? 0 : Convert.ToInt32(reader["isaret"]));
							PUB_ADRESLERdto._IMGIDX = (reader["imgidx"].ToString() == "" ? 0 : Convert.ToInt32(reader["imgidx"]));
							PUB_ADRESLERdto._PERSONEL_KAYITDAMGA = (reader["personel_kayitdamga"].ToString());
							PUB_ADRESLERdto._ADRESTIPI = (reader["adrestipi"].ToString() == "" ? 0 : Convert.ToInt32(reader["adrestipi"]));
							PUB_ADRESLERdto._ADRES1 = (reader["adres1"].ToString());
							PUB_ADRESLERdto._ADRES2 = (reader["adres2"].ToString());
							PUB_ADRESLERdto._KAPINO = (reader["kapino"].ToString());
							PUB_ADRESLERdto._DAIRENO = (reader["daireno"].ToString());
							PUB_ADRESLERdto._POSTAKOD = (reader["postakod"].ToString() == "" ? 0 : Convert.ToInt32(reader["postakod"]));
							PUB_ADRESLERdto._ILCEKODU = (reader["ilcekodu"].ToString() == "" ? 0 : Convert.ToInt32(reader["ilcekodu"]));
							PUB_ADRESLERdto._SEMT = (reader["semt"].ToString());
							PUB_ADRESLERdto._ILCE = (reader["ilce"].ToString());
							PUB_ADRESLERdto._IL = (reader["il"].ToString());
							PUB_ADRESLERdto._TEL1 = (reader["tel1"].ToString());
							PUB_ADRESLERdto._TEL2 = (reader["tel2"].ToString());
							PUB_ADRESLERdto._GSM = (reader["gsm"].ToString());
							PUB_ADRESLERdto._FAX = (reader["fax"].ToString());
							PUB_ADRESLERdto._EPOSTA = (reader["eposta"].ToString());
							PUB_ADRESLERdto._KEPADRESI = (reader["kepadresi"].ToString());
							PUB_ADRESLERdto._WEBADRESI = (reader["webadresi"].ToString());
							PUB_ADRESLERdto._WEBPAROLA = (reader["webparola"].ToString());
							PUB_ADRESLERdto._KAYITDAMGA = (reader["kayitdamga"].ToString());
							PUB_ADRESLERdto._BAGLIDAMGA = (reader["baglidamga"].ToString());
							PUB_ADRESLERdto._IDTRANSKAYIT = (reader["IDtranskayit"].ToString() == "" ? 0 : Convert.ToInt32(reader["IDtranskayit"]));
							PUB_ADRESLERdto._PRIORITY = (reader["priority"].ToString() == "" ? 0 : Convert.ToInt32(reader["priority"]));
							PUB_ADRESLERdto._FIRMNMBR = (reader["firmnmbr"].ToString() == "" ? 0 : Convert.ToInt32(reader["firmnmbr"]));
							PUB_ADRESLERdto._FIRMYEAR = (reader["firmyear"].ToString() == "" ? 0 : Convert.ToInt32(reader["firmyear"]));
							PUB_ADRESLERdto._FIRSTUSER = (reader["firstuser"].ToString());
							PUB_ADRESLERdto._FIRSTDATE = (DateTime)(reader["firstdate"] == DBNull.Value ? DateTime.MinValue : reader["firstdate"]);
							PUB_ADRESLERdto._EDITUSER = (reader["edituser"].ToString());
							PUB_ADRESLERdto._EDITDATE = (DateTime)(reader["editdate"] == DBNull.Value ? DateTime.MinValue : reader["editdate"]);
						}
					}
					return PUB_ADRESLERdto;
				}
				/// <summary>
				/// Builds the same positional list as PUB_ADRESLERInsert, then reads the new row
				/// back by its generated ID. The caller therefore gets the values as stored,
				/// including the assigned ID, instead of the DTO it passed in.
				/// </summary>
				public PUB_ADRESLERDTO InsertedandgetGetPUB_ADRESLER(PUB_ADRESLERDTO PUB_ADRESLERdto)
				{
					PUB_ADRESLERDTO param_PUB_ADRESLERdto = null;
					List<string> paramList = new List<string>();
					paramList.Add(PUB_ADRESLERdto._PIN.ToString());
					paramList.Add(PUB_ADRESLERdto._KONUM.ToString());
					paramList.Add(PUB_ADRESLERdto._ISARET.ToString());
					paramList.Add(PUB_ADRESLERdto._IMGIDX.ToString());
					paramList.Add(PUB_ADRESLERdto._PERSONEL_KAYITDAMGA);
					paramList.Add(PUB_ADRESLERdto._ADRESTIPI.ToString());
					paramList.Add(PUB_ADRESLERdto._ADRES1);
					paramList.Add(PUB_ADRESLERdto._ADRES2);
					paramList.Add(PUB_ADRESLERdto._KAPINO);
					paramList.Add(PUB_ADRESLERdto._DAIRENO);
					paramList.Add(PUB_ADRESLERdto._POSTAKOD.ToString());
					paramList.Add(PUB_ADRESLERdto._ILCEKODU.ToString());
					paramList.Add(PUB_ADRESLERdto._SEMT);
					paramList.Add(PUB_ADRESLERdto._ILCE);
					paramList.Add(PUB_ADRESLERdto._IL);
					paramList.Add(PUB_ADRESLERdto._TEL1);
					paramList.Add(PUB_ADRESLERdto._TEL2);
					paramList.Add(PUB_ADRESLERdto._GSM);
					paramList.Add(PUB_ADRESLERdto._FAX);
					paramList.Add(PUB_ADRESLERdto._EPOSTA);
					paramList.Add(PUB_ADRESLERdto._KEPADRESI);
					paramList.Add(PUB_ADRESLERdto._WEBADRESI);
					paramList.Add(PUB_ADRESLERdto._WEBPAROLA);
					paramList.Add(PUB_ADRESLERdto._KAYITDAMGA);
					paramList.Add(PUB_ADRESLERdto._BAGLIDAMGA);
					paramList.Add(PUB_ADRESLERdto._IDTRANSKAYIT.ToString());
					paramList.Add(PUB_ADRESLERdto._PRIORITY.ToString());
					paramList.Add(PUB_ADRESLERdto._FIRMNMBR.ToString());
					paramList.Add(PUB_ADRESLERdto._FIRMYEAR.ToString());
					paramList.Add(PUB_ADRESLERdto._FIRSTUSER);
					paramList.Add(PUB_ADRESLERdto._FIRSTDATE == null ? (string)null : string.Format("{0:d.M.yyyy}", PUB_ADRESLERdto._FIRSTDATE));
					paramList.Add(PUB_ADRESLERdto._EDITUSER);
					paramList.Add(PUB_ADRESLERdto._EDITDATE == null ? (string)null : string.Format("{0:d.M.yyyy}", PUB_ADRESLERdto._EDITDATE));
					var commandText = helper.QueryCommand("PUB_ADRESLER", CommandTypes.Insert, paramList);
					// Appending SELECT SCOPE_IDENTITY() makes one scalar call both insert the row
					// and return the identity value that SQL Server generated in that scope. SQL
					// Server returns this as a decimal, which Convert.ToInt32 narrows to an int.
					int _ID = Convert.ToInt32(factory.CreateScalar(commandText + "; SELECT SCOPE_IDENTITY()", false));
					// An ID of 0 or less skips the read-back, and the method returns null, so
					// callers must check for null rather than for a false flag.
					if (_ID > 0)
					{
						param_PUB_ADRESLERdto = GetPUB_ADRESLER(_ID);
					}
					return param_PUB_ADRESLERdto;
				}
				/// <summary>
				/// Reads only _ID from the DTO and ignores every other field. It returns true when
				/// at least one row was deleted and false when nothing was.
				/// </summary>
				public bool PUB_ADRESLERDelete(PUB_ADRESLERDTO PUB_ADRESLERdto)
				{
					bool durum = false;
					List<string> paramList = new List<string>();
					paramList.Add(PUB_ADRESLERdto._ID.ToString());
					var commandText = helper.QueryCommand("PUB_ADRESLER", CommandTypes.Delete, paramList);
					if (factory.CreateNonQuery(commandText, false) > 0)
					{
						durum = true;
					}
					return durum;
				}
				/// <summary>
				/// Rewrites a row from the DTO and reports whether the factory saw any affected
				/// row.
				/// </summary>
				public bool PUB_ADRESLERUpdate(PUB_ADRESLERDTO PUB_ADRESLERdto)
				{
					bool durum = false;
					List<string> paramList = new List<string>();
					// Unlike the insert list, ID comes first here, followed by the same 33 values
					// in the same order. The resulting 34 entries must stay in step with what
					// QueryCommand's Update form expects.
					paramList.Add(PUB_ADRESLERdto._ID.ToString());
					paramList.Add(PUB_ADRESLERdto._PIN.ToString());
					paramList.Add(PUB_ADRESLERdto._KONUM.ToString());
					paramList.Add(PUB_ADRESLERdto._ISARET.ToString());
					paramList.Add(PUB_ADRESLERdto._IMGIDX.ToString());
					paramList.Add(PUB_ADRESLERdto._PERSONEL_KAYITDAMGA);
					paramList.Add(PUB_ADRESLERdto._ADRESTIPI.ToString());
					paramList.Add(PUB_ADRESLERdto._ADRES1);
					paramList.Add(PUB_ADRESLERdto._ADRES2);
					paramList.Add(PUB_ADRESLERdto._KAPINO);
					paramList.Add(PUB_ADRESLERdto._DAIRENO);
					paramList.Add(PUB_ADRESLERdto._POSTAKOD.ToString());
					paramList.Add(PUB_ADRESLERdto._ILCEKODU.ToString());
					paramList.Add(PUB_ADRESLERdto._SEMT);
					paramList.Add(PUB_ADRESLERdto._ILCE);
					paramList.Add(PUB_ADRESLERdto._IL);
					paramList.Add(PUB_ADRESLERdto._TEL1);
					paramList.Add(PUB_ADRESLERdto._TEL2);
					paramList.Add(PUB_ADRESLERdto._GSM);
					paramList.Add(PUB_ADRESLERdto._FAX);
					paramList.Add(PUB_ADRESLERdto._EPOSTA);
					paramList.Add(PUB_ADRESLERdto._KEPADRESI);
					paramList.Add(PUB_ADRESLERdto._WEBADRESI);
					paramList.Add(PUB_ADRESLERdto._WEBPAROLA);
					paramList.Add(PUB_ADRESLERdto._KAYITDAMGA);
					paramList.Add(PUB_ADRESLERdto._BAGLIDAMGA);
					paramList.Add(PUB_ADRESLERdto._IDTRANSKAYIT.ToString());
					paramList.Add(PUB_ADRESLERdto._PRIORITY.ToString());
					paramList.Add(PUB_ADRESLERdto._FIRMNMBR.ToString());
					paramList.Add(PUB_ADRESLERdto._FIRMYEAR.ToString());
					paramList.Add(PUB_ADRESLERdto._FIRSTUSER);
					// Uses the same d.M.yyyy formatting as the insert, so only the date part of
					// FIRSTDATE and EDITDATE is sent on update.
					paramList.Add(PUB_ADRESLERdto._FIRSTDATE == null ? (string)null : string.Format("{0:d.M.yyyy}", PUB_ADRESLERdto._FIRSTDATE));
					paramList.Add(PUB_ADRESLERdto._EDITUSER);
					paramList.Add(PUB_ADRESLERdto._EDITDATE == null ? (string)null : string.Format("{0:d.M.yyyy}", PUB_ADRESLERdto._EDITDATE));
					var commandText = helper.QueryCommand("PUB_ADRESLER", CommandTypes.Update, paramList);
					// Returns false when the factory reports zero affected rows, for instance when
					// no row carries the given ID.
					if (factory.CreateNonQuery(commandText, false) > 0)
					{
						durum = true;
					}
					return durum;

				}
					#endregion
							
	}
}
