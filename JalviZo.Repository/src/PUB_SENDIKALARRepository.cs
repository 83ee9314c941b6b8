/*
 * Reads and writes rows of the PUB_SENDIKALAR table and maps them to and from PUB_SENDIKALARDTO
 * objects. Every method first asks DbHelper.QueryCommand for SQL text, passing the table name, a
 * CommandTypes value and a list of values as strings. It then runs that text through the
 * DataFactory built from the session; the one exception is the DataTable read, which goes through
 * the base class. Reads turn each database NULL into 0, an empty string or DateTime.MinValue.
 * Writes pass values by position, so the order of the list is the contract with QueryCommand.
 */
using System;
using System.Data;
using System.Collections.Generic;
using JalviZo.DTO;
using JalviZo.Common.Contracts;
using JalviZo.Repository.Xml;
using JalviZo.Data;
using System.Data.Common;
using JalviZo.Repository.Fix;

namespace JalviZo.Repository
{
/// <summary>
/// Repository for one table. The base class receives the connection strings passed to the
/// constructor, while most queries here run on the factory built from session state.
/// </summary>
public class PUB_SENDIKALARRepository : RalvaroBaseRepository, IBaseRepository
{
    /// <summary>
    /// Turns a table name, a command kind and a list of positional values into the SQL text that
    /// the factory runs.
    /// </summary>
    DbHelper helper = new DbHelper();
    /// <summary>
    /// Built when the repository is constructed, from the session key Current_SessionDB.
    /// Constructing this class therefore needs a current HTTP request whose session holds that key;
    /// otherwise the ToString call on the missing value throws before the constructor body runs.
    /// </summary>
    DataFactory factory = new DataFactory(System.Web.HttpContext.Current.Session["Current_SessionDB"].ToString() );

    /// <summary>
    /// Both strings go to RalvaroBaseRepository; this class keeps no copy of its own.
    /// </summary>
    public PUB_SENDIKALARRepository(string AktifDBConnectionString, string GenelTanimDBConnectionString) : base(AktifDBConnectionString, GenelTanimDBConnectionString) { }

    /// <summary>
    /// Returns every row as a DataTable. An empty value list makes QueryCommand produce an
    /// unfiltered select.
    /// </summary>
    public DataTable GetAllPUB_SENDIKALAR()
    {
        //Parameter almadan kullanılan bu yapıda tüm kayıtlar gelir.
        string commandString = helper.QueryCommand("PUB_SENDIKALAR", CommandTypes.Select, new List<string>());
        
        // Runs through the base class's DoldurAktifDB rather than the session factory that the
        // other methods use.
        return DoldurAktifDB(commandString);

    }

    /// <summary>
    /// Returns every row as a typed list. The result is an empty list, not null, when the table has
    /// no rows.
    /// </summary>
    public List<PUB_SENDIKALARDTO> GetPUB_SENDIKALARGenericList()
    {
        //Parameter almadan kullanılan bu yapıda tüm kayıtlar gelir.
        List<string> liste = new List<string>();
        // Same unfiltered select text as GetAllPUB_SENDIKALAR; only the way the rows are consumed
        // differs.
        string commandString = helper.QueryCommand("PUB_SENDIKALAR", CommandTypes.Select, liste);
        // Created before the query runs, so the method can return it unchanged when the reader has
        // no rows.
        List<PUB_SENDIKALARDTO> list = new List<PUB_SENDIKALARDTO>();
        // The factory must be open before CreateReader is called; the same open-then-read order
        // appears in GetPUB_SENDIKALAR.
        factory.Open();
        // Reused for each row; a fresh instance is created inside the loop, so rows already added
        // to the list are never overwritten.
        PUB_SENDIKALARDTO PUB_SENDIKALARdto = null;
        
        // The using statement covers the whole if block that follows, so the reader is disposed
        // after the last row is read or when HasRows is false.
        using (DbDataReader drrd = factory.CreateReader(commandString, false))
        if(drrd.HasRows)
        {
            // One DTO per row, read in the order the reader returns them.
            while(drrd.Read())
        {
            // A new object per iteration is what keeps each list entry distinct.
            PUB_SENDIKALARdto = new PUB_SENDIKALARDTO();
            // DBNull.ToString() returns an empty string, so a NULL column maps to 0. A stored ID
            // of 17 converts to 17, and a NULL converts to 0. The outer Convert.ToInt32 receives
            // an int and returns it unchanged. Every integer column below follows this same
            // pattern.
            PUB_SENDIKALARdto._ID = Convert.ToInt32(drrd["ID"].ToString() != "" ? Convert.ToInt32(drrd["ID"]) : 0);
            PUB_SENDIKALARdto._PIN = Convert.ToInt32(drrd["pin"].ToString() != "" ? Convert.ToInt32(drrd["pin"]) : 0);
            PUB_SENDIKALARdto._KONUM = Convert.ToInt32(drrd["konum"].ToString() != "" ? Convert.ToInt32(drrd["konum"]) : 0);
            PUB_SENDIKALARdto._ISARET = Convert.ToInt32(drrd["isaret"].ToString() != "" ? Convert.ToInt32(drrd["isaret"]) : 0);
            PUB_SENDIKALARdto._IMGIDX = Convert.ToInt32(drrd["imgidx"].ToString() != "" ? Convert.ToInt32(drrd["imgidx"]) : 0);
            // Text columns use ToString directly, so a NULL becomes an empty string rather than
            // null.
            PUB_SENDIKALARdto._UNVAN1 = drrd["unvan1"].ToString();
            PUB_SENDIKALARdto._UNVAN2 = drrd["unvan2"].ToString();
            PUB_SENDIKALARdto._ADRES1 = drrd["adres1"].ToString();
            PUB_SENDIKALARdto._ADRES2 = drrd["adres2"].ToString();
            PUB_SENDIKALARdto._KAPINO = drrd["kapino"].ToString();
            PUB_SENDIKALARdto._DAIRENO = drrd["daireno"].ToString();
            // Postal code is read as an int with the same NULL-to-0 rule, so its leading zeros are
            // not kept in the DTO.
            PUB_SENDIKALARdto._POSTAKOD = Convert.ToInt32(drrd["postakod"].ToString() != "" ? Convert.ToInt32(drrd["postakod"]) : 0);
            PUB_SENDIKALARdto._ILCEKODU = Convert.ToInt32(drrd["ilcekodu"].ToString() != "" ? Convert.ToInt32(drrd["ilcekodu"]) : 0);
            PUB_SENDIKALARdto._SEMT = drrd["semt"].ToString();
            PUB_SENDIKALARdto._ILCE = drrd["ilce"].ToString();
            PUB_SENDIKALARdto._IL = drrd["il"].ToString();
            PUB_SENDIKALARdto._TEL1 = drrd["tel1"].ToString();
            PUB_SENDIKALARdto._TEL2 = drrd["tel2"].ToString();
            PUB_SENDIKALARdto._GSM = drrd["gsm"].ToString();
            PUB_SENDIKALARdto._FAX = drrd["fax"].ToString();
            PUB_SENDIKALARdto._EPOSTA = drrd["eposta"].ToString();
            PUB_SENDIKALARdto._WEBADRESI = drrd["webadresi"].ToString();
            PUB_SENDIKALARdto._BANKAKOD = drrd["bankakod"].ToString();
            PUB_SENDIKALARdto._BANKASUBENR = drrd["bankasubenr"].ToString();
            PUB_SENDIKALARdto._BANKASUBEADI = drrd["bankasubeadi"].ToString();
            PUB_SENDIKALARdto._BANKAHESAPNR = drrd["bankahesapnr"].ToString();
            PUB_SENDIKALARdto._BANKAIBANNO = drrd["bankaibanno"].ToString();
            // Date columns are checked against DBNull.Value instead. A NULL becomes
            // DateTime.MinValue, so callers see that value, not null, for a missing date.
            PUB_SENDIKALARdto._SENDIKAODEMETARIHI = Convert.ToDateTime(drrd["sendikaodemetarihi"] == DBNull.Value ? DateTime.MinValue : drrd["sendikaodemetarihi"]);
            PUB_SENDIKALARdto._KESINTISEKLI = Convert.ToInt32(drrd["kesintisekli"].ToString() != "" ? Convert.ToInt32(drrd["kesintisekli"]) : 0);
            // Decimal columns follow the integer pattern with Convert.ToDecimal. A NULL
            // kesintitutari becomes 0m, and a stored 12.50 stays 12.50.
            PUB_SENDIKALARdto._KESINTITUTARI = Convert.ToDecimal(drrd["kesintitutari"].ToString() != "" ? Convert.ToDecimal(drrd["kesintitutari"]) : 0);
            PUB_SENDIKALARdto._KESINTIORANI = Convert.ToDecimal(drrd["kesintiorani"].ToString() != "" ? Convert.ToDecimal(drrd["kesintiorani"]) : 0);
            PUB_SENDIKALARdto._KIDEMTAZMINATGUNU = Convert.ToInt32(drrd["kidemtazminatgunu"].ToString() != "" ? Convert.ToInt32(drrd["kidemtazminatgunu"]) : 0);
            PUB_SENDIKALARdto._SENDIKALISTETARIHI = Convert.ToDateTime(drrd["sendikalistetarihi"] == DBNull.Value ? DateTime.MinValue : drrd["sendikalistetarihi"]);
            PUB_SENDIKALARdto._KAYITDAMGA = drrd["kayitdamga"].ToString();
            PUB_SENDIKALARdto._BAGLIDAMGA = drrd["baglidamga"].ToString();
            // The column name IDtranskayit is mixed case here. The reader's string indexer does
            // its lookup case-sensitively first and then falls back to a case-insensitive match.
            PUB_SENDIKALARdto._IDTRANSKAYIT = Convert.ToInt32(drrd["IDtranskayit"].ToString() != "" ? Convert.ToInt32(drrd["IDtranskayit"]) : 0);
            PUB_SENDIKALARdto._PRIORITY = Convert.ToInt32(drrd["priority"].ToString() != "" ? Convert.ToInt32(drrd["priority"]) : 0);
            PUB_SENDIKALARdto._FIRMNMBR = Convert.ToInt32(drrd["firmnmbr"].ToString() != "" ? Convert.ToInt32(drrd["firmnmbr"]) : 0);
            PUB_SENDIKALARdto._FIRMYEAR = Convert.ToInt32(drrd["firmyear"].ToString() != "" ? Convert.ToInt32(drrd["firmyear"]) : 0);
            PUB_SENDIKALARdto._FIRSTUSER = drrd["firstuser"].ToString();
            PUB_SENDIKALARdto._FIRSTDATE = Convert.ToDateTime(drrd["firstdate"] == DBNull.Value ? DateTime.MinValue : drrd["firstdate"]);
            PUB_SENDIKALARdto._EDITUSER = drrd["edituser"].ToString();
            PUB_SENDIKALARdto._EDITDATE = Convert.ToDateTime(drrd["editdate"] == DBNull.Value ? DateTime.MinValue : drrd["editdate"]);
            // Added only after every field is set. An exception in any conversion above stops the
            // loop and leaves the method without returning a list.
            list.Add(PUB_SENDIKALARdto);
        }
        }
        // Holds one entry per row read, or none.
        return list;

    }

    /// <summary>
    /// Inserts one row from the DTO and reports whether the database said at least one row was
    /// affected.
    /// </summary>
    public bool PUB_SENDIKALARInsert(PUB_SENDIKALARDTO PUB_SENDIKALARdto)
    {
        //Geriye True veya False donecek
        bool returnb = false;

        //Insert komutlarını doldururuyoruz
        List<string> liste = new List<string>();
        // The list starts at pin; _ID is not sent, unlike in the update, where it comes first. The
        // order of the calls below is the order QueryCommand receives the values in, so reordering
        // them shifts values into other columns.
        liste.Add(PUB_SENDIKALARdto._PIN.ToString());
        liste.Add(PUB_SENDIKALARdto._KONUM.ToString());
        liste.Add(PUB_SENDIKALARdto._ISARET.ToString());
        liste.Add(PUB_SENDIKALARdto._IMGIDX.ToString());
        // Text fields are added as they are, so a null string in the DTO reaches QueryCommand as a
        // null list entry.
        liste.Add(PUB_SENDIKALARdto._UNVAN1);
        liste.Add(PUB_SENDIKALARdto._UNVAN2);
        liste.Add(PUB_SENDIKALARdto._ADRES1);
        liste.Add(PUB_SENDIKALARdto._ADRES2);
        liste.Add(PUB_SENDIKALARdto._KAPINO);
        liste.Add(PUB_SENDIKALARdto._DAIRENO);
        liste.Add(PUB_SENDIKALARdto._POSTAKOD.ToString());
        liste.Add(PUB_SENDIKALARdto._ILCEKODU.ToString());
        liste.Add(PUB_SENDIKALARdto._SEMT);
        liste.Add(PUB_SENDIKALARdto._ILCE);
        liste.Add(PUB_SENDIKALARdto._IL);
        liste.Add(PUB_SENDIKALARdto._TEL1);
        liste.Add(PUB_SENDIKALARdto._TEL2);
        liste.Add(PUB_SENDIKALARdto._GSM);
        liste.Add(PUB_SENDIKALARdto._FAX);
        liste.Add(PUB_SENDIKALARdto._EPOSTA);
        liste.Add(PUB_SENDIKALARdto._WEBADRESI);
        liste.Add(PUB_SENDIKALARdto._BANKAKOD);
        liste.Add(PUB_SENDIKALARdto._BANKASUBENR);
        liste.Add(PUB_SENDIKALARdto._BANKASUBEADI);
        liste.Add(PUB_SENDIKALARdto._BANKAHESAPNR);
        liste.Add(PUB_SENDIKALARdto._BANKAIBANNO);
        liste.Add(PUB_SENDIKALARdto._SENDIKAODEMETARIHI==null ? null : String.Format("{0:d.M.yyyy}", PUB_SENDIKALARdto._SENDIKAODEMETARIHI.ToString()));
        liste.Add(PUB_SENDIKALARdto._KESINTISEKLI.ToString());
        // Decimals become text through ToString, which uses the current thread culture's decimal
        // separator.
        liste.Add(PUB_SENDIKALARdto._KESINTITUTARI.ToString());
        liste.Add(PUB_SENDIKALARdto._KESINTIORANI.ToString());
        liste.Add(PUB_SENDIKALARdto._KIDEMTAZMINATGUNU.ToString());
        liste.Add(PUB_SENDIKALARdto._SENDIKALISTETARIHI==null ? null : String.Format("{0:d.M.yyyy}", PUB_SENDIKALARdto._SENDIKALISTETARIHI.ToString()));
        liste.Add(PUB_SENDIKALARdto._KAYITDAMGA);
        liste.Add(PUB_SENDIKALARdto._BAGLIDAMGA);
        liste.Add(PUB_SENDIKALARdto._IDTRANSKAYIT.ToString());
        liste.Add(PUB_SENDIKALARdto._PRIORITY.ToString());
        liste.Add(PUB_SENDIKALARdto._FIRMNMBR.ToString());
        liste.Add(PUB_SENDIKALARdto._FIRMYEAR.ToString());
        liste.Add(PUB_SENDIKALARdto._FIRSTUSER);
        liste.Add(PUB_SENDIKALARdto._FIRSTDATE==null ? null : String.Format("{0:d.M.yyyy}", PUB_SENDIKALARdto._FIRSTDATE.ToString()));
        liste.Add(PUB_SENDIKALARdto._EDITUSER);
        liste.Add(PUB_SENDIKALARdto._EDITDATE==null ? null : String.Format("{0:d.M.yyyy}", PUB_SENDIKALARdto._EDITDATE.ToString()));

        
        // The same value list that the insert-and-read method builds, with the Insert command
        // kind.
        string commandText = helper.QueryCommand("PUB_SENDIKALAR", CommandTypes.Insert, liste);

        // CreateNonQuery's result is treated as a count of affected rows; 0 or any negative value
        // leaves the result false.
        if (factory.CreateNonQuery(commandText, false) > 0)
        {
            returnb = true;
        }
        //insert komutları bitiş

        return returnb;
    }

    /// <summary>
    /// Loads one row by ID. It returns null when no row matches, for example when asked for ID 0,
    /// which is the value the reads give a NULL ID.
    /// </summary>
    public PUB_SENDIKALARDTO GetPUB_SENDIKALAR(int ID)
    {
        PUB_SENDIKALARDTO PUB_SENDIKALARdto = null;
        List<string> liste = new List<string>();
        // The ID is the only value in the list; the SelectForParam command kind tells QueryCommand
        // to build a filtered select from it.
        liste.Add(ID.ToString());
        string commandText = helper.QueryCommand("PUB_SENDIKALAR", CommandTypes.SelectForParam, liste);

        // Opened before the reader is created, the same order as in GetPUB_SENDIKALARGenericList.
        factory.Open();
        using (DbDataReader drrd = factory.CreateReader(commandText, false))
        if(drrd.HasRows)
        {
            // Each row replaces the DTO built from the previous one. If the query returned two
            // rows, only the second would be returned.
            while(drrd.Read())
        {
            // The field mapping below is the same as in GetPUB_SENDIKALARGenericList, including
            // the NULL defaults, so a change to one mapping has to be made in both.
            PUB_SENDIKALARdto = new PUB_SENDIKALARDTO();
            PUB_SENDIKALARdto._ID = Convert.ToInt32(drrd["ID"].ToString() != "" ? Convert.ToInt32(drrd["ID"]) : 0);
            PUB_SENDIKALARdto._PIN = Convert.ToInt32(drrd["pin"].ToString() != "" ? Convert.ToInt32(drrd["pin"]) : 0);
            PUB_SENDIKALARdto._KONUM = Convert.ToInt32(drrd["konum"].ToString() != "" ? Convert.ToInt32(drrd["konum"]) : 0);
            PUB_SENDIKALARdto._ISARET = Convert.ToInt32(drrd["isaret"].ToString() != "" ? Convert.ToInt32(drrd["isaret"]) : 0);
            PUB_SENDIKALARdto._IMGIDX = Convert.ToInt32(drrd["imgidx"].ToString() != "" ? Convert.ToInt32(drrd["imgidx"]) : 0);
            PUB_SENDIKALARdto._UNVAN1 = drrd["unvan1"].ToString();
            PUB_SENDIKALARdto._UNVAN2 = drrd["unvan2"].ToString();
            PUB_SENDIKALARdto._ADRES1 = drrd["adres1"].ToString();
            PUB_SENDIKALARdto._ADRES2 = drrd["adres2"].ToString();
            PUB_SENDIKALARdto._KAPINO = drrd["kapino"].ToString();
            PUB_SENDIKALARdto._DAIRENO = drrd["daireno"].ToString();
            PUB_SENDIKALARdto._POSTAKOD = Convert.ToInt32(drrd["postakod"].ToString() != "" ? Convert.ToInt32(drrd["postakod"]) : 0);
            PUB_SENDIKALARdto._ILCEKODU = Convert.ToInt32(drrd["ilcekodu"].ToString() != "" ? Convert.ToInt32(drrd["ilcekodu"]) : 0);
            PUB_SENDIKALARdto._SEMT = drrd["semt"].ToString();
            PUB_SENDIKALARdto._ILCE = drrd["ilce"].ToString();
            PUB_SENDIKALARdto._IL = drrd["il"].ToString();
            PUB_SENDIKALARdto._TEL1 = drrd["tel1"].ToString();
            PUB_SENDIKALARdto._TEL2 = drrd["tel2"].ToString();
            PUB_SENDIKALARdto._GSM = drrd["gsm"].ToString();
            PUB_SENDIKALARdto._FAX = drrd["fax"].ToString();
            PUB_SENDIKALARdto._EPOSTA = drrd["eposta"].ToString();
            PUB_SENDIKALARdto._WEBADRESI = drrd["webadresi"].ToString();
            PUB_SENDIKALARdto._BANKAKOD = drrd["bankakod"].ToString();
            PUB_SENDIKALARdto._BANKASUBENR = drrd["bankasubenr"].ToString();
            PUB_SENDIKALARdto._BANKASUBEADI = drrd["bankasubeadi"].ToString();
            PUB_SENDIKALARdto._BANKAHESAPNR = drrd["bankahesapnr"].ToString();
            PUB_SENDIKALARdto._BANKAIBANNO = drrd["bankaibanno"].ToString();
            PUB_SENDIKALARdto._SENDIKAODEMETARIHI = Convert.ToDateTime(drrd["sendikaodemetarihi"] == DBNull.Value ? DateTime.MinValue : drrd["sendikaodemetarihi"]);
            PUB_SENDIKALARdto._KESINTISEKLI = Convert.ToInt32(drrd["kesintisekli"].ToString() != "" ? Convert.ToInt32(drrd["kesintisekli"]) : 0);
            PUB_SENDIKALARdto._KESINTITUTARI = Convert.ToDecimal(drrd["kesintitutari"].ToString() != "" ? Convert.ToDecimal(drrd["kesintitutari"]) : 0);
            PUB_SENDIKALARdto._KESINTIORANI = Convert.ToDecimal(drrd["kesintiorani"].ToString() != "" ? Convert.ToDecimal(drrd["kesintiorani"]) : 0);
            PUB_SENDIKALARdto._KIDEMTAZMINATGUNU = Convert.ToInt32(drrd["kidemtazminatgunu"].ToString() != "" ? Convert.ToInt32(drrd["kidemtazminatgunu"]) : 0);
            PUB_SENDIKALARdto._SENDIKALISTETARIHI = Convert.ToDateTime(drrd["sendikalistetarihi"] == DBNull.Value ? DateTime.MinValue : drrd["sendikalistetarihi"]);
            PUB_SENDIKALARdto._KAYITDAMGA = drrd["kayitdamga"].ToString();
            PUB_SENDIKALARdto._BAGLIDAMGA = drrd["baglidamga"].ToString();
            PUB_SENDIKALARdto._IDTRANSKAYIT = Convert.ToInt32(drrd["IDtranskayit"].ToString() != "" ? Convert.ToInt32(drrd["IDtranskayit"]) : 0);
            PUB_SENDIKALARdto._PRIORITY = Convert.ToInt32(drrd["priority"].ToString() != "" ? Convert.ToInt32(drrd["priority"]) : 0);
            PUB_SENDIKALARdto._FIRMNMBR = Convert.ToInt32(drrd["firmnmbr"].ToString() != "" ? Convert.ToInt32(drrd["firmnmbr"]) : 0);
            PUB_SENDIKALARdto._FIRMYEAR = Convert.ToInt32(drrd["firmyear"].ToString() != "" ? Convert.ToInt32(drrd["firmyear"]) : 0);
            PUB_SENDIKALARdto._FIRSTUSER = drrd["firstuser"].ToString();
            PUB_SENDIKALARdto._FIRSTDATE = Convert.ToDateTime(drrd["firstdate"] == DBNull.Value ? DateTime.MinValue : drrd["firstdate"]);
            PUB_SENDIKALARdto._EDITUSER = drrd["edituser"].ToString();
            PUB_SENDIKALARdto._EDITDATE = Convert.ToDateTime(drrd["editdate"] == DBNull.Value ? DateTime.MinValue : drrd["editdate"]);
        }
        }
        // Still null when the reader had no rows, because the assignment happens only inside the
        // loop.
        return PUB_SENDIKALARdto;
    }

    /// <summary>
    /// Inserts the DTO and then reads the new row back, so the caller gets the stored values,
    /// including the ID the database generated, instead of its own input object.
    /// </summary>
    public PUB_SENDIKALARDTO InsertedandgetGetPUB_SENDIKALAR(PUB_SENDIKALARDTO PUB_SENDIKALARdto)
    {
        //Insert sonucu verilerin geriye boş donmemesi için.
        PUB_SENDIKALARDTO returnb = null;

        //Insert komutlarını doldururuyoruz
        List<string> liste = new List<string>();
        // Builds the same positional list as PUB_SENDIKALARInsert, without _ID, in the same order.
        liste.Add(PUB_SENDIKALARdto._PIN.ToString());
        liste.Add(PUB_SENDIKALARdto._KONUM.ToString());
        liste.Add(PUB_SENDIKALARdto._ISARET.ToString());
        liste.Add(PUB_SENDIKALARdto._IMGIDX.ToString());
        liste.Add(PUB_SENDIKALARdto._UNVAN1);
        liste.Add(PUB_SENDIKALARdto._UNVAN2);
        liste.Add(PUB_SENDIKALARdto._ADRES1);
        liste.Add(PUB_SENDIKALARdto._ADRES2);
        liste.Add(PUB_SENDIKALARdto._KAPINO);
        liste.Add(PUB_SENDIKALARdto._DAIRENO);
        liste.Add(PUB_SENDIKALARdto._POSTAKOD.ToString());
        liste.Add(PUB_SENDIKALARdto._ILCEKODU.ToString());
        liste.Add(PUB_SENDIKALARdto._SEMT);
        liste.Add(PUB_SENDIKALARdto._ILCE);
        liste.Add(PUB_SENDIKALARdto._IL);
        liste.Add(PUB_SENDIKALARdto._TEL1);
        liste.Add(PUB_SENDIKALARdto._TEL2);
        liste.Add(PUB_SENDIKALARdto._GSM);
        liste.Add(PUB_SENDIKALARdto._FAX);
        liste.Add(PUB_SENDIKALARdto._EPOSTA);
        liste.Add(PUB_SENDIKALARdto._WEBADRESI);
        liste.Add(PUB_SENDIKALARdto._BANKAKOD);
        liste.Add(PUB_SENDIKALARdto._BANKASUBENR);
        liste.Add(PUB_SENDIKALARdto._BANKASUBEADI);
        liste.Add(PUB_SENDIKALARdto._BANKAHESAPNR);
        liste.Add(PUB_SENDIKALARdto._BANKAIBANNO);
        liste.Add(PUB_SENDIKALARdto._SENDIKAODEMETARIHI == null ? null : String.Format("{0:d.M.yyyy}", PUB_SENDIKALARdto._SENDIKAODEMETARIHI.ToString()));
        liste.Add(PUB_SENDIKALARdto._KESINTISEKLI.ToString());
        liste.Add(PUB_SENDIKALARdto._KESINTITUTARI.ToString());
        liste.Add(PUB_SENDIKALARdto._KESINTIORANI.ToString());
        liste.Add(PUB_SENDIKALARdto._KIDEMTAZMINATGUNU.ToString());
        liste.Add(PUB_SENDIKALARdto._SENDIKALISTETARIHI == null ? null : String.Format("{0:d.M.yyyy}", PUB_SENDIKALARdto._SENDIKALISTETARIHI.ToString()));
        liste.Add(PUB_SENDIKALARdto._KAYITDAMGA);
        liste.Add(PUB_SENDIKALARdto._BAGLIDAMGA);
        liste.Add(PUB_SENDIKALARdto._IDTRANSKAYIT.ToString());
        liste.Add(PUB_SENDIKALARdto._PRIORITY.ToString());
        liste.Add(PUB_SENDIKALARdto._FIRMNMBR.ToString());
        liste.Add(PUB_SENDIKALARdto._FIRMYEAR.ToString());
        liste.Add(PUB_SENDIKALARdto._FIRSTUSER);
        liste.Add(PUB_SENDIKALARdto._FIRSTDATE == null ? null : String.Format("{0:d.M.yyyy}", PUB_SENDIKALARdto._FIRSTDATE.ToString()));
        liste.Add(PUB_SENDIKALARdto._EDITUSER);
        liste.Add(PUB_SENDIKALARdto._EDITDATE == null ? null : String.Format("{0:d.M.yyyy}", PUB_SENDIKALARdto._EDITDATE.ToString()));


        // The insert text is extended below rather than run as it is.
        string commandText = helper.QueryCommand("PUB_SENDIKALAR", CommandTypes.Insert, liste);
        // Appending SELECT SCOPE_IDENTITY() runs it in the same batch as the insert. On SQL Server
        // it returns the identity value generated in that scope as a single scalar. For example, a
        // new row with identity 42 gives 42 here.
        int _id = Convert.ToInt32(factory.CreateScalar(commandText + "; SELECT SCOPE_IDENTITY()", false));
        // A result of 0 or less is taken to mean no row was created, and the method returns null
        // without reading.
        if(_id > 0)
        {
            // A second round trip through GetPUB_SENDIKALAR. With _id 42 this loads row 42 and
            // maps it with the same NULL defaults as every other read.
            returnb = GetPUB_SENDIKALAR(_id);
        }
        //insert komutları bitiş

        return returnb;
    }

    /// <summary>
    /// Deletes by ID only. Every other field of the DTO is ignored, so a DTO holding just a valid
    /// _ID is enough.
    /// </summary>
    public bool PUB_SENDIKALARDelete(PUB_SENDIKALARDTO PUB_SENDIKALARdto)
    {
        bool returnb = false;

        // The only value is the ID used in the filter. A DTO whose _ID is 0 matches no row when no
        // row has ID 0, so the method returns false.
        List<string> liste = new List<string>();

        //Where kısmı için program
        liste.Add(PUB_SENDIKALARdto._ID.ToString());

        // The Delete command kind makes QueryCommand build the statement from the single ID value.
        string commandText = helper.QueryCommand("PUB_SENDIKALAR", CommandTypes.Delete, liste);

        // True only when at least one row was removed. Deleting an ID that no longer exists
        // returns false without throwing.
        if (factory.CreateNonQuery(commandText, false) > 0)
        {
            returnb = true;
        }
        return returnb;
    }

    /// <summary>
    /// Writes every field of the DTO back to the row. The ID goes first in the value list, followed
    /// by the same fields in the same order as the insert.
    /// </summary>
    public bool PUB_SENDIKALARUpdate(PUB_SENDIKALARDTO PUB_SENDIKALARdto)
    {
        bool returnb = false;

        //Where komutlarını doldururuyoruz
        List<string> liste = new List<string>();
        // The ID leads the list here, which is the only difference from the insert's list. Moving
        // it changes which value QueryCommand receives first.
        liste.Add(PUB_SENDIKALARdto._ID.ToString());
        liste.Add(PUB_SENDIKALARdto._PIN.ToString());
        liste.Add(PUB_SENDIKALARdto._KONUM.ToString());
        liste.Add(PUB_SENDIKALARdto._ISARET.ToString());
        liste.Add(PUB_SENDIKALARdto._IMGIDX.ToString());
        liste.Add(PUB_SENDIKALARdto._UNVAN1);
        liste.Add(PUB_SENDIKALARdto._UNVAN2);
        liste.Add(PUB_SENDIKALARdto._ADRES1);
        liste.Add(PUB_SENDIKALARdto._ADRES2);
        liste.Add(PUB_SENDIKALARdto._KAPINO);
        liste.Add(PUB_SENDIKALARdto._DAIRENO);
        liste.Add(PUB_SENDIKALARdto._POSTAKOD.ToString());
        liste.Add(PUB_SENDIKALARdto._ILCEKODU.ToString());
        liste.Add(PUB_SENDIKALARdto._SEMT);
        liste.Add(PUB_SENDIKALARdto._ILCE);
        liste.Add(PUB_SENDIKALARdto._IL);
        liste.Add(PUB_SENDIKALARdto._TEL1);
        liste.Add(PUB_SENDIKALARdto._TEL2);
        liste.Add(PUB_SENDIKALARdto._GSM);
        liste.Add(PUB_SENDIKALARdto._FAX);
        liste.Add(PUB_SENDIKALARdto._EPOSTA);
        liste.Add(PUB_SENDIKALARdto._WEBADRESI);
        liste.Add(PUB_SENDIKALARdto._BANKAKOD);
        liste.Add(PUB_SENDIKALARdto._BANKASUBENR);
        liste.Add(PUB_SENDIKALARdto._BANKASUBEADI);
        liste.Add(PUB_SENDIKALARdto._BANKAHESAPNR);
        liste.Add(PUB_SENDIKALARdto._BANKAIBANNO);
        liste.Add(PUB_SENDIKALARdto._SENDIKAODEMETARIHI == null ? null : String.Format("{0:d.M.yyyy}", PUB_SENDIKALARdto._SENDIKAODEMETARIHI.ToString()));
        liste.Add(PUB_SENDIKALARdto._KESINTISEKLI.ToString());
        liste.Add(PUB_SENDIKALARdto._KESINTITUTARI.ToString());
        liste.Add(PUB_SENDIKALARdto._KESINTIORANI.ToString());
        liste.Add(PUB_SENDIKALARdto._KIDEMTAZMINATGUNU.ToString());
        liste.Add(PUB_SENDIKALARdto._SENDIKALISTETARIHI == null ? null : String.Format("{0:d.M.yyyy}", PUB_SENDIKALARdto._SENDIKALISTETARIHI.ToString()));
        liste.Add(PUB_SENDIKALARdto._KAYITDAMGA);
        liste.Add(PUB_SENDIKALARdto._BAGLIDAMGA);
        liste.Add(PUB_SENDIKALARdto._IDTRANSKAYIT.ToString());
        liste.Add(PUB_SENDIKALARdto._PRIORITY.ToString());
        liste.Add(PUB_SENDIKALARdto._FIRMNMBR.ToString());
        liste.Add(PUB_SENDIKALARdto._FIRMYEAR.ToString());
        liste.Add(PUB_SENDIKALARdto._FIRSTUSER);
        liste.Add(PUB_SENDIKALARdto._FIRSTDATE == null ? null : String.Format("{0:d.M.yyyy}", PUB_SENDIKALARdto._FIRSTDATE.ToString()));
        liste.Add(PUB_SENDIKALARdto._EDITUSER);
        liste.Add(PUB_SENDIKALARdto._EDITDATE == null ? null : String.Format("{0:d.M.yyyy}", PUB_SENDIKALARdto._EDITDATE.ToString()));


        // The Update command kind makes QueryCommand build the statement from the full list, ID
        // included.
        string commandText = helper.QueryCommand("PUB_SENDIKALAR", CommandTypes.Update, liste);

        // Returns false when no row was affected, for example when the DTO's ID matches no row.
        // The failure shows up only in the return value, since no exception is thrown for it.
        if (factory.CreateNonQuery(commandText, false) > 0)
        {
            returnb = true;
        }
        //Where komutları bitiş

        return returnb;
    }

}
}
