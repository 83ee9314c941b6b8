/*
 * Reads and writes rows of the PUB_OGRENIMDURUMU table. DbHelper.QueryCommand builds the SQL text
 * from a table name, a command kind and an ordered list of string values, and that text runs
 * through a DataFactory bound to the session's database. Reads either fill a DataTable or map each
 * reader row onto a PUB_OGRENIMDURUMUDTO, using the same column-by-column conversion in three
 * methods. Writes turn DTO fields into strings in a fixed positional order that must match what
 * QueryCommand expects for each kind. The plain insert, update and delete report success as an
 * affected-row count above zero. The insert-and-fetch path chains an insert with an identity
 * lookup and then reads the new row back by its ID.
 */
using System;
using System.Collections.Generic;
using System.Data;
using JalviZo.Common.Contracts;
using JalviZo.DTO;
using JalviZo.Data;
using System.Data.Common;
using System.Web;
using JalviZo.Repository.Xml;
using JalviZo.Repository.Fix;
namespace JalviZo.Repository{
/// <summary>
/// Repository for a single table; each instance creates its own helper and factory fields at
/// construction and shares them across all of its calls.
/// </summary>
public class PUB_OGRENIMDURUMURepository : RalvaroBaseRepository, IBaseRepository{

/// <summary>
/// Runs the custom named query PUB_OGRENIMDURUMU_personel_kayitdamga_Search with personelDamga as
/// its only value and fills a fresh DataTable through an adapter from the factory; with no matching
/// rows the table comes back empty. Unlike the reader-based methods, it does not call factory.Open
/// first.
/// </summary>
public System.Data.DataTable PUB_OGRENIMDURUMU_personel_kayitdamga_Search(string personelDamga)
		{
			System.Data.DataTable dt = new System.Data.DataTable();
			System.Collections.Generic.List<string> parameters = new System.Collections.Generic.List<string>();
			parameters.Add(personelDamga);
			string cmd = helper.QueryCommand("PUB_OGRENIMDURUMU", JalviZo.Repository.Fix.CommandTypes.Custom, "PUB_OGRENIMDURUMU_personel_kayitdamga_Search", parameters);
			this.factory.CreateAdapter(cmd, false).Fill(dt);
			return dt;
		}
/// <summary>
/// Turns a table name, command kind and positional values into the SQL text used by every method
/// here.
/// </summary>
DbHelper helper = new DbHelper();
/// <summary>
/// This is bound to the database named by the Current_SessionDB session entry, not to the
/// connection strings passed to the constructor. An instance can therefore only be created while a
/// request with that session value is current. If there is no current context, session or entry,
/// this initializer throws NullReferenceException before the constructor body runs.
/// </summary>
DataFactory factory = new DataFactory(HttpContext.Current.Session["Current_SessionDB"].ToString());

        /// <summary>
        /// The two connection strings go to the base class only; the factory field above is built
        /// from the session entry instead.
        /// </summary>
        public PUB_OGRENIMDURUMURepository(string AktifDBConnectionString, string GenelTanimDBConnectionString) : base(AktifDBConnectionString, GenelTanimDBConnectionString) { }
        #region GET
        
/// <summary>
/// Builds a Select with an empty value list and hands the text to DoldurAktifDB from the base
/// class, rather than running it through the factory field.
/// </summary>
public DataTable GetAllPUB_OGRENIMDURUMU()
{
List<string> parameters = new List<string>();
string cmd = helper.QueryCommand("PUB_OGRENIMDURUMU",CommandTypes.Select, parameters);
return DoldurAktifDB(cmd);
}

/// <summary>
/// Runs the plain Select and maps each row into a new DTO, in reader order; when the reader has no
/// rows, the HasRows check skips the loop and an empty list is returned.
/// </summary>
public List<PUB_OGRENIMDURUMUDTO> GetPUB_OGRENIMDURUMUGenericList()
{
List<string> parameters = new List<string>();
string cmd = helper.QueryCommand("PUB_OGRENIMDURUMU",CommandTypes.Select, parameters);
List<PUB_OGRENIMDURUMUDTO> gridList = new List<PUB_OGRENIMDURUMUDTO>();
// The factory is opened before CreateReader is called; the other reader-based methods keep the
// same order.
factory.Open();
PUB_OGRENIMDURUMUDTO dto = null;
DbDataReader Dreader = factory.CreateReader(cmd, false);

if (Dreader.HasRows)
{
    while (Dreader.Read())
    {
        dto = new PUB_OGRENIMDURUMUDTO();
        // DBNull.ToString() gives an empty string, so a NULL integer column maps to 0, which
        // cannot be told apart from a stored 0.
        dto._ID = (Dreader["ID"].ToString() != "" ? Convert.ToInt32(Dreader["ID"]) : 0);
        dto._PIN = (Dreader["pin"].ToString() != "" ? Convert.ToInt32(Dreader["pin"]) : 0);
        dto._KONUM = (Dreader["konum"].ToString() != "" ? Convert.ToInt32(Dreader["konum"]) : 0);
        dto._ISARET = (Dreader["isaret"].ToString() != "" ? Convert.ToInt32(Dreader["isaret"]) : 0);
        dto._IMGIDX = (Dreader["imgidx"].ToString() != "" ? Convert.ToInt32(Dreader["imgidx"]) : 0);
        // Text columns use ToString() directly, so a NULL value arrives as an empty string rather
        // than null.
        dto._PERSONEL_KAYITDAMGA = Dreader["personel_kayitdamga"].ToString();
        dto._OGRENIMDURUMU = Dreader["ogrenimdurumu"].ToString();
        dto._OKULADI = Dreader["okuladi"].ToString();
        dto._BOLUMADI = Dreader["bolumadi"].ToString();
        dto._SINIF = (Dreader["sinif"].ToString() != "" ? Convert.ToInt32(Dreader["sinif"]) : 0);
        // Start and end dates keep NULL as a null DateTime?, unlike firstdate and editdate further
        // down, which fall back to DateTime.MinValue.
        dto._BASLANGICTARIHI = (Dreader["baslangictarihi"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(Dreader["baslangictarihi"]));
        dto._BITISTARIHI = (Dreader["bitistarihi"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(Dreader["bitistarihi"]));
        dto._YABANCIDILI = Dreader["yabancidili"].ToString();
        dto._REFERANS1ADI = Dreader["referans1adi"].ToString();
        dto._REFERANS2ADI = Dreader["referans2adi"].ToString();
        dto._REFERANS1TELNO = Dreader["referans1telno"].ToString();
        dto._REFERANS2TELNO = Dreader["referans2telno"].ToString();
        dto._WEBADRESI = Dreader["webadresi"].ToString();
        // The average goes through its string form and float.Parse, both under the current thread
        // culture, so the decimal separator written by ToString is the one Parse expects; a NULL
        // column gives 0.
        dto._NOTORTALAMASI = (Dreader["notortalamasi"].ToString() != "" ? float.Parse(Dreader["notortalamasi"].ToString()) : 0);
        dto._KAYITDAMGA = Dreader["kayitdamga"].ToString();
        dto._BAGLIDAMGA = Dreader["baglidamga"].ToString();
        dto._IDTRANSKAYIT = (Dreader["IDtranskayit"].ToString() != "" ? Convert.ToInt32(Dreader["IDtranskayit"]) : 0);
        dto._PRIORITY = (Dreader["priority"].ToString() != "" ? Convert.ToInt32(Dreader["priority"]) : 0);
        dto._FIRMNMBR = (Dreader["firmnmbr"].ToString() != "" ? Convert.ToInt32(Dreader["firmnmbr"]) : 0);
        dto._FIRMYEAR = (Dreader["firmyear"].ToString() != "" ? Convert.ToInt32(Dreader["firmyear"]) : 0);
        dto._FIRSTUSER = Dreader["firstuser"].ToString();
        // A NULL audit date becomes DateTime.MinValue rather than null, while the insert and
        // update methods test these fields with HasValue. A DTO read here and written back
        // therefore sends MinValue formatted as a date, not a null entry.
        dto._FIRSTDATE = (Dreader["firstdate"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(Dreader["firstdate"]));
        dto._EDITUSER = Dreader["edituser"].ToString();
        dto._EDITDATE = (Dreader["editdate"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(Dreader["editdate"]));
        gridList.Add(dto);
    }
}
Dreader.Close();
return gridList;
}

/// <summary>
/// Same row mapping as GetPUB_OGRENIMDURUMUGenericList, but driven by the custom named query
/// PUB_OGRENIMDURUMU_kayitdamga_Search with kayitdamga as the only value.
/// </summary>
public List<PUB_OGRENIMDURUMUDTO> GetPUB_OGRENIMDURUMU_kayitdamga_Search_GenericList(string kayitdamga)
{
List<string> parameters = new List<string>();
// kayitdamga is dereferenced here, so a null argument throws NullReferenceException before any
// query text is built.
parameters.Add(kayitdamga.ToString());
string cmd = helper.QueryCommand("PUB_OGRENIMDURUMU",CommandTypes.Custom, "PUB_OGRENIMDURUMU_kayitdamga_Search", parameters);
List<PUB_OGRENIMDURUMUDTO> gridList = new List<PUB_OGRENIMDURUMUDTO>();
factory.Open();
PUB_OGRENIMDURUMUDTO dto = null;
DbDataReader Dreader = factory.CreateReader(cmd, false);

if (Dreader.HasRows)
{
    while (Dreader.Read())
    {
        dto = new PUB_OGRENIMDURUMUDTO();
        dto._ID = (Dreader["ID"].ToString() != "" ? Convert.ToInt32(Dreader["ID"]) : 0);
        dto._PIN = (Dreader["pin"].ToString() != "" ? Convert.ToInt32(Dreader["pin"]) : 0);
        dto._KONUM = (Dreader["konum"].ToString() != "" ? Convert.ToInt32(Dreader["konum"]) : 0);
        dto._ISARET = (Dreader["isaret"].ToString() != "" ? Convert.ToInt32(Dreader["isaret"]) : 0);
        dto._IMGIDX = (Dreader["imgidx"].ToString() != "" ? Convert.ToInt32(Dreader["imgidx"]) : 0);
        dto._PERSONEL_KAYITDAMGA = Dreader["personel_kayitdamga"].ToString();
        dto._OGRENIMDURUMU = Dreader["ogrenimdurumu"].ToString();
        dto._OKULADI = Dreader["okuladi"].ToString();
        dto._BOLUMADI = Dreader["bolumadi"].ToString();
        dto._SINIF = (Dreader["sinif"].ToString() != "" ? Convert.ToInt32(Dreader["sinif"]) : 0);
        dto._BASLANGICTARIHI = (Dreader["baslangictarihi"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(Dreader["baslangictarihi"]));
        dto._BITISTARIHI = (Dreader["bitistarihi"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(Dreader["bitistarihi"]));
        dto._YABANCIDILI = Dreader["yabancidili"].ToString();
        dto._REFERANS1ADI = Dreader["referans1adi"].ToString();
        dto._REFERANS2ADI = Dreader["referans2adi"].ToString();
        dto._REFERANS1TELNO = Dreader["referans1telno"].ToString();
        dto._REFERANS2TELNO = Dreader["referans2telno"].ToString();
        dto._WEBADRESI = Dreader["webadresi"].ToString();
        dto._NOTORTALAMASI = (Dreader["notortalamasi"].ToString() != "" ? float.Parse(Dreader["notortalamasi"].ToString()) : 0);
        dto._KAYITDAMGA = Dreader["kayitdamga"].ToString();
        dto._BAGLIDAMGA = Dreader["baglidamga"].ToString();
        dto._IDTRANSKAYIT = (Dreader["IDtranskayit"].ToString() != "" ? Convert.ToInt32(Dreader["IDtranskayit"]) : 0);
        dto._PRIORITY = (Dreader["priority"].ToString() != "" ? Convert.ToInt32(Dreader["priority"]) : 0);
        dto._FIRMNMBR = (Dreader["firmnmbr"].ToString() != "" ? Convert.ToInt32(Dreader["firmnmbr"]) : 0);
        dto._FIRMYEAR = (Dreader["firmyear"].ToString() != "" ? Convert.ToInt32(Dreader["firmyear"]) : 0);
        dto._FIRSTUSER = Dreader["firstuser"].ToString();
        dto._FIRSTDATE = (Dreader["firstdate"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(Dreader["firstdate"]));
        dto._EDITUSER = Dreader["edituser"].ToString();
        dto._EDITDATE = (Dreader["editdate"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(Dreader["editdate"]));
        gridList.Add(dto);
    }
}
Dreader.Close();
return gridList;
}
        #endregion
        #region INSERT
        
/// <summary>
/// Sends every field the readers fill except _ID as the insert values, and returns true when at
/// least one row was affected.
/// </summary>
public bool PUB_OGRENIMDURUMUInsert(PUB_OGRENIMDURUMUDTO PUB_OGRENIMDURUMUdto)
{
bool islemSonucu = false; //eklemeyi default false yolluyoruz
List<string> parameters = new List<string>();
// QueryCommand receives only a positional list, so these 28 values must stay in this exact
// sequence. The update sends the same sequence after its leading ID.
parameters.Add(PUB_OGRENIMDURUMUdto._PIN.ToString());
parameters.Add(PUB_OGRENIMDURUMUdto._KONUM.ToString());
parameters.Add(PUB_OGRENIMDURUMUdto._ISARET.ToString());
parameters.Add(PUB_OGRENIMDURUMUdto._IMGIDX.ToString());
parameters.Add(PUB_OGRENIMDURUMUdto._PERSONEL_KAYITDAMGA);
parameters.Add(PUB_OGRENIMDURUMUdto._OGRENIMDURUMU);
parameters.Add(PUB_OGRENIMDURUMUdto._OKULADI);
parameters.Add(PUB_OGRENIMDURUMUdto._BOLUMADI);
parameters.Add(PUB_OGRENIMDURUMUdto._SINIF.ToString());
// Dates are formatted as d.M.yyyy, with day and month unpadded and dot-separated, so the ninth day
// of the first month is written as 9.1. followed by the four-digit year. A missing date still adds
// a null entry so the later positions do not shift.
parameters.Add(!PUB_OGRENIMDURUMUdto._BASLANGICTARIHI.HasValue ? null : string.Format("{0:d.M.yyyy}",PUB_OGRENIMDURUMUdto._BASLANGICTARIHI.Value));
parameters.Add(!PUB_OGRENIMDURUMUdto._BITISTARIHI.HasValue ? null : string.Format("{0:d.M.yyyy}",PUB_OGRENIMDURUMUdto._BITISTARIHI.Value));
parameters.Add(PUB_OGRENIMDURUMUdto._YABANCIDILI);
parameters.Add(PUB_OGRENIMDURUMUdto._REFERANS1ADI);
parameters.Add(PUB_OGRENIMDURUMUdto._REFERANS2ADI);
parameters.Add(PUB_OGRENIMDURUMUdto._REFERANS1TELNO);
parameters.Add(PUB_OGRENIMDURUMUdto._REFERANS2TELNO);
parameters.Add(PUB_OGRENIMDURUMUdto._WEBADRESI);
// float.ToString uses the current thread culture, so the decimal separator in this value follows
// that culture.
parameters.Add(PUB_OGRENIMDURUMUdto._NOTORTALAMASI.ToString());
parameters.Add(PUB_OGRENIMDURUMUdto._KAYITDAMGA);
parameters.Add(PUB_OGRENIMDURUMUdto._BAGLIDAMGA);
parameters.Add(PUB_OGRENIMDURUMUdto._IDTRANSKAYIT.ToString());
parameters.Add(PUB_OGRENIMDURUMUdto._PRIORITY.ToString());
parameters.Add(PUB_OGRENIMDURUMUdto._FIRMNMBR.ToString());
parameters.Add(PUB_OGRENIMDURUMUdto._FIRMYEAR.ToString());
parameters.Add(PUB_OGRENIMDURUMUdto._FIRSTUSER);
parameters.Add(!PUB_OGRENIMDURUMUdto._FIRSTDATE.HasValue ? null : string.Format("{0:d.M.yyyy}",PUB_OGRENIMDURUMUdto._FIRSTDATE.Value));
parameters.Add(PUB_OGRENIMDURUMUdto._EDITUSER);
parameters.Add(!PUB_OGRENIMDURUMUdto._EDITDATE.HasValue ? null : string.Format("{0:d.M.yyyy}",PUB_OGRENIMDURUMUdto._EDITDATE.Value));
string cmd = helper.QueryCommand("PUB_OGRENIMDURUMU",CommandTypes.Insert, parameters);
if (factory.CreateNonQuery(cmd, false) > 0) //Eğer Etkilenen Kayıt Sayısı 0 dan büyükse
{
    islemSonucu = true;
}
return islemSonucu;
}

/// <summary>
/// Looks up one row by ID with SelectForParam and returns null when nothing matches. If several
/// rows came back, each would replace the previous DTO and the last row read is the one returned.
/// </summary>
public PUB_OGRENIMDURUMUDTO GetPUB_OGRENIMDURUMU(int ID)
{
PUB_OGRENIMDURUMUDTO dto = null;
List<string> parameters = new List<string>();
parameters.Add(ID.ToString());
string cmd = helper.QueryCommand("PUB_OGRENIMDURUMU",CommandTypes.SelectForParam, parameters);
factory.Open();
DbDataReader Dreader = factory.CreateReader(cmd, false);
if (Dreader.HasRows)
{
    while (Dreader.Read())
    {
        dto = new PUB_OGRENIMDURUMUDTO();
        dto._ID = (Dreader["ID"].ToString() != "" ? Convert.ToInt32(Dreader["ID"]) : 0);
        dto._PIN = (Dreader["pin"].ToString() != "" ? Convert.ToInt32(Dreader["pin"]) : 0);
        dto._KONUM = (Dreader["konum"].ToString() != "" ? Convert.ToInt32(Dreader["konum"]) : 0);
        dto._ISARET = (Dreader["isaret"].ToString() != "" ? Convert.ToInt32(Dreader["isaret"]) : 0);
        dto._IMGIDX = (Dreader["imgidx"].ToString() != "" ? Convert.ToInt32(Dreader["imgidx"]) : 0);
        dto._PERSONEL_KAYITDAMGA = Dreader["personel_kayitdamga"].ToString();
        dto._OGRENIMDURUMU = Dreader["ogrenimdurumu"].ToString();
        dto._OKULADI = Dreader["okuladi"].ToString();
        dto._BOLUMADI = Dreader["bolumadi"].ToString();
        dto._SINIF = (Dreader["sinif"].ToString() != "" ? Convert.ToInt32(Dreader["sinif"]) : 0);
        dto._BASLANGICTARIHI = (Dreader["baslangictarihi"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(Dreader["baslangictarihi"]));
        dto._BITISTARIHI = (Dreader["bitistarihi"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(Dreader["bitistarihi"]));
        dto._YABANCIDILI = Dreader["yabancidili"].ToString();
        dto._REFERANS1ADI = Dreader["referans1adi"].ToString();
        dto._REFERANS2ADI = Dreader["referans2adi"].ToString();
        dto._REFERANS1TELNO = Dreader["referans1telno"].ToString();
        dto._REFERANS2TELNO = Dreader["referans2telno"].ToString();
        dto._WEBADRESI = Dreader["webadresi"].ToString();
        dto._NOTORTALAMASI = (Dreader["notortalamasi"].ToString() != "" ? float.Parse(Dreader["notortalamasi"].ToString()) : 0);
        dto._KAYITDAMGA = Dreader["kayitdamga"].ToString();
        dto._BAGLIDAMGA = Dreader["baglidamga"].ToString();
        dto._IDTRANSKAYIT = (Dreader["IDtranskayit"].ToString() != "" ? Convert.ToInt32(Dreader["IDtranskayit"]) : 0);
        dto._PRIORITY = (Dreader["priority"].ToString() != "" ? Convert.ToInt32(Dreader["priority"]) : 0);
        dto._FIRMNMBR = (Dreader["firmnmbr"].ToString() != "" ? Convert.ToInt32(Dreader["firmnmbr"]) : 0);
        dto._FIRMYEAR = (Dreader["firmyear"].ToString() != "" ? Convert.ToInt32(Dreader["firmyear"]) : 0);
        dto._FIRSTUSER = Dreader["firstuser"].ToString();
        dto._FIRSTDATE = (Dreader["firstdate"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(Dreader["firstdate"]));
        dto._EDITUSER = Dreader["edituser"].ToString();
        dto._EDITDATE = (Dreader["editdate"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(Dreader["editdate"]));
    }
}
Dreader.Close();
return dto;
}

/// <summary>
/// Inserts the DTO the same way PUB_OGRENIMDURUMUInsert does, then reads the stored row back. The
/// caller gets the values as the database holds them, including the generated ID.
/// </summary>
public PUB_OGRENIMDURUMUDTO InsertedandgetGetPUB_OGRENIMDURUMU(PUB_OGRENIMDURUMUDTO PUB_OGRENIMDURUMUdto)
{
PUB_OGRENIMDURUMUDTO dto = null;
List<string> parameters = new List<string>();
parameters.Add(PUB_OGRENIMDURUMUdto._PIN.ToString());
parameters.Add(PUB_OGRENIMDURUMUdto._KONUM.ToString());
parameters.Add(PUB_OGRENIMDURUMUdto._ISARET.ToString());
parameters.Add(PUB_OGRENIMDURUMUdto._IMGIDX.ToString());
parameters.Add(PUB_OGRENIMDURUMUdto._PERSONEL_KAYITDAMGA);
parameters.Add(PUB_OGRENIMDURUMUdto._OGRENIMDURUMU);
parameters.Add(PUB_OGRENIMDURUMUdto._OKULADI);
parameters.Add(PUB_OGRENIMDURUMUdto._BOLUMADI);
parameters.Add(PUB_OGRENIMDURUMUdto._SINIF.ToString());
parameters.Add(!PUB_OGRENIMDURUMUdto._BASLANGICTARIHI.HasValue ? null : string.Format("{0:d.M.yyyy}",PUB_OGRENIMDURUMUdto._BASLANGICTARIHI.Value));
parameters.Add(!PUB_OGRENIMDURUMUdto._BITISTARIHI.HasValue ? null : string.Format("{0:d.M.yyyy}",PUB_OGRENIMDURUMUdto._BITISTARIHI.Value));
parameters.Add(PUB_OGRENIMDURUMUdto._YABANCIDILI);
parameters.Add(PUB_OGRENIMDURUMUdto._REFERANS1ADI);
parameters.Add(PUB_OGRENIMDURUMUdto._REFERANS2ADI);
parameters.Add(PUB_OGRENIMDURUMUdto._REFERANS1TELNO);
parameters.Add(PUB_OGRENIMDURUMUdto._REFERANS2TELNO);
parameters.Add(PUB_OGRENIMDURUMUdto._WEBADRESI);
parameters.Add(PUB_OGRENIMDURUMUdto._NOTORTALAMASI.ToString());
parameters.Add(PUB_OGRENIMDURUMUdto._KAYITDAMGA);
parameters.Add(PUB_OGRENIMDURUMUdto._BAGLIDAMGA);
parameters.Add(PUB_OGRENIMDURUMUdto._IDTRANSKAYIT.ToString());
parameters.Add(PUB_OGRENIMDURUMUdto._PRIORITY.ToString());
parameters.Add(PUB_OGRENIMDURUMUdto._FIRMNMBR.ToString());
parameters.Add(PUB_OGRENIMDURUMUdto._FIRMYEAR.ToString());
parameters.Add(PUB_OGRENIMDURUMUdto._FIRSTUSER);
parameters.Add(!PUB_OGRENIMDURUMUdto._FIRSTDATE.HasValue ? null : string.Format("{0:d.M.yyyy}",PUB_OGRENIMDURUMUdto._FIRSTDATE.Value));
parameters.Add(PUB_OGRENIMDURUMUdto._EDITUSER);
parameters.Add(!PUB_OGRENIMDURUMUdto._EDITDATE.HasValue ? null : string.Format("{0:d.M.yyyy}",PUB_OGRENIMDURUMUdto._EDITDATE.Value));
// Same Insert command text and value order as PUB_OGRENIMDURUMUInsert.
string cmd = helper.QueryCommand("PUB_OGRENIMDURUMU",CommandTypes.Insert, parameters);
// SELECT SCOPE_IDENTITY() is appended to the insert text so it runs in the same batch and returns
// the identity the insert generated; that scalar is converted to int to use as the new row's ID.
int maxId = Convert.ToInt32(factory.CreateScalar(cmd + "; SELECT SCOPE_IDENTITY()", false));
// An ID of 0 or less leaves dto null, so the caller receives null instead of a partly filled
// object.
if (maxId > 0) //Eklenen kaydın ID'si 0 dan büyükse
{
    // Reuses the single-row lookup, which opens the factory and maps the new row by its ID.
    dto = GetPUB_OGRENIMDURUMU(maxId);
}
return dto;
}
        #endregion
        #region DELETE
        
/// <summary>
/// Only _ID is taken from the DTO and every other field is ignored. Returns true when at least one
/// row was deleted, and false when no row had that ID.
/// </summary>
public bool PUB_OGRENIMDURUMUDelete(PUB_OGRENIMDURUMUDTO PUB_OGRENIMDURUMUdto)
{
bool islemSonucu = false;
List<string> parameters = new List<string>();
parameters.Add(PUB_OGRENIMDURUMUdto._ID.ToString());
string cmd = helper.QueryCommand("PUB_OGRENIMDURUMU",CommandTypes.Delete, parameters);
if (factory.CreateNonQuery(cmd, false) > 0)
{
    islemSonucu = true;
}
return islemSonucu;
}
        #endregion
        #region UPDATE
        
/// <summary>
/// Sends _ID first, ahead of the same 28 values in the same order as the insert, and returns true
/// when at least one row changed.
/// </summary>
public bool PUB_OGRENIMDURUMUUpdate(PUB_OGRENIMDURUMUDTO PUB_OGRENIMDURUMUdto)
{
bool islemSonucu = false;
List<string> parameters = new List<string>();
parameters.Add(PUB_OGRENIMDURUMUdto._ID.ToString());
parameters.Add(PUB_OGRENIMDURUMUdto._PIN.ToString());
parameters.Add(PUB_OGRENIMDURUMUdto._KONUM.ToString());
parameters.Add(PUB_OGRENIMDURUMUdto._ISARET.ToString());
parameters.Add(PUB_OGRENIMDURUMUdto._IMGIDX.ToString());
parameters.Add(PUB_OGRENIMDURUMUdto._PERSONEL_KAYITDAMGA);
parameters.Add(PUB_OGRENIMDURUMUdto._OGRENIMDURUMU);
parameters.Add(PUB_OGRENIMDURUMUdto._OKULADI);
parameters.Add(PUB_OGRENIMDURUMUdto._BOLUMADI);
parameters.Add(PUB_OGRENIMDURUMUdto._SINIF.ToString());
parameters.Add(!PUB_OGRENIMDURUMUdto._BASLANGICTARIHI.HasValue ? null : string.Format("{0:d.M.yyyy}",PUB_OGRENIMDURUMUdto._BASLANGICTARIHI.Value));
parameters.Add(!PUB_OGRENIMDURUMUdto._BITISTARIHI.HasValue ? null : string.Format("{0:d.M.yyyy}",PUB_OGRENIMDURUMUdto._BITISTARIHI.Value));
parameters.Add(PUB_OGRENIMDURUMUdto._YABANCIDILI);
parameters.Add(PUB_OGRENIMDURUMUdto._REFERANS1ADI);
parameters.Add(PUB_OGRENIMDURUMUdto._REFERANS2ADI);
parameters.Add(PUB_OGRENIMDURUMUdto._REFERANS1TELNO);
parameters.Add(PUB_OGRENIMDURUMUdto._REFERANS2TELNO);
parameters.Add(PUB_OGRENIMDURUMUdto._WEBADRESI);
parameters.Add(PUB_OGRENIMDURUMUdto._NOTORTALAMASI.ToString());
parameters.Add(PUB_OGRENIMDURUMUdto._KAYITDAMGA);
parameters.Add(PUB_OGRENIMDURUMUdto._BAGLIDAMGA);
parameters.Add(PUB_OGRENIMDURUMUdto._IDTRANSKAYIT.ToString());
parameters.Add(PUB_OGRENIMDURUMUdto._PRIORITY.ToString());
parameters.Add(PUB_OGRENIMDURUMUdto._FIRMNMBR.ToString());
parameters.Add(PUB_OGRENIMDURUMUdto._FIRMYEAR.ToString());
parameters.Add(PUB_OGRENIMDURUMUdto._FIRSTUSER);
parameters.Add(!PUB_OGRENIMDURUMUdto._FIRSTDATE.HasValue ? null : string.Format("{0:d.M.yyyy}",PUB_OGRENIMDURUMUdto._FIRSTDATE.Value));
parameters.Add(PUB_OGRENIMDURUMUdto._EDITUSER);
parameters.Add(!PUB_OGRENIMDURUMUdto._EDITDATE.HasValue ? null : string.Format("{0:d.M.yyyy}",PUB_OGRENIMDURUMUdto._EDITDATE.Value));
string cmd = helper.QueryCommand("PUB_OGRENIMDURUMU",CommandTypes.Update, parameters);
// A zero count, for example an ID that matches no row, just returns false.
if (factory.CreateNonQuery(cmd, false) > 0)
{
    islemSonucu = true;
}
return islemSonucu;
}
        #endregion
    }
}
