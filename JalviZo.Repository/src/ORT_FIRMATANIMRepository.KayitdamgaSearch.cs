/*
 * Runs one named custom query against the ORT_FIRMATANIM table for a record-stamp value and turns
 * each result row into an ORT_FIRMATANIMDTO. The method asks the helper member for the command
 * text, opens the factory member, gets a reader from it, copies each column into the DTO by name,
 * then closes the reader and the factory before returning the list. Every column follows one of a
 * few fixed patterns. NULL or empty numbers and flags become 0 or false, NULL dates become
 * DateTime.MinValue, and NULL text becomes an empty string. Conversion failures are not caught, so
 * any bad value ends the call with an exception.
 */
using DevExpress.DataAccess.Sql;
using JalviZo.Common.Contracts;
using JalviZo.Common.Logging;
using JalviZo.DTO;
using JalviZo.Repository.Fix;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using System.Timers;

namespace JalviZo.Repository
{
    public partial class ORT_FIRMATANIMRepository : RalvaroBaseRepository, IBaseRepository
    {

        #region ORT_FIRMATANIM ORT_FIRMATANIM_kayitdamga_Search_GenericList

        /// <summary>
        /// Returns every company setup row the custom "ORT_FIRMATANIM_kayitdamga_Search" query
        /// yields for the given record stamp, one DTO per row, in the order the reader delivers
        /// them. The result is never null: no match gives an empty list. kayitdamga must not be
        /// null, because ToString() is called on it before anything else runs.
        /// </summary>
        public List<ORT_FIRMATANIMDTO> GetORT_FIRMATANIM_kayitdamga_Search_GenericList(String kayitdamga)
        {
            // The search value travels as the only entry of a string list. The query helper builds
            // the full command text from it together with the table and query names.
            List<string> parameters = new List<string>();
            // For a String argument, ToString() returns the same text, so the list holds
            // kayitdamga as given. An empty string is not rejected: it goes into the list, and the
            // query runs with it. What an empty stamp matches depends only on the command text the
            // helper builds from this list.
            parameters.Add(kayitdamga.ToString());
            // The command is fully built as text here, before the factory is opened, so a failure
            // in building it leaves nothing open.
            string commandText = helper.QueryCommand("ORT_FIRMATANIM", CommandTypes.Custom, "ORT_FIRMATANIM_kayitdamga_Search", parameters);
            // The list is created before any database work. Both the no-rows path and the path
            // with rows hand back this same instance, with one entry added for each row whose
            // columns all convert.
            List<ORT_FIRMATANIMDTO> firmaList = new List<ORT_FIRMATANIMDTO>();
            // The factory is opened before the reader is requested. CreateReader is only called
            // after this step.
            factory.Open();
            // Declared outside the loop and replaced on every row. After the loop it still refers
            // to the last row's DTO, which is also the list's last element, but nothing reads it
            // again.
            ORT_FIRMATANIMDTO dto = null;
            // Every column name used below must be present in the result set. The reader's string
            // indexer throws IndexOutOfRangeException for a missing name, on the first row read.
            DbDataReader myReader = factory.CreateReader(commandText, false);
            // With no rows the loop is skipped and the empty list created above is returned.
            if (myReader.HasRows)
            {
                // Read moves to the next row and returns false after the last one. The body runs
                // once per row, and every indexer call inside it reads only the current row.
                while (myReader.Read())
                {
                    // A fresh DTO is made for each row, so entries in the list never share state.
                    // Reusing one instance would leave every entry pointing at the last row.
                    dto = new ORT_FIRMATANIMDTO();
                    {
                        // Numeric and flag columns all follow the same rule. DBNull.ToString() is
                        // the empty string, so a NULL column maps to 0, false or 0.00M instead of
                        // reaching Convert, where DBNull would throw. An empty text value in such
                        // a column maps to the default the same way. Any other value that Convert
                        // cannot turn into the target type throws and aborts the whole list, not
                        // just the row.
                        dto._ID = (myReader["ID"].ToString() != "" ? Convert.ToInt32(myReader["ID"]) : 0);
                        // For example, a pin column holding the integer 17 converts to 17. Text
                        // "17" also converts, and so does " 17 ", because the integer parse allows
                        // surrounding spaces. Text made only of spaces is not equal to "", so it
                        // reaches Convert.ToInt32 and throws FormatException.
                        dto._PIN = (myReader["pin"].ToString() != "" ? Convert.ToInt32(myReader["pin"]) : 0);
                        dto._ISARET = (myReader["isaret"].ToString() != "" ? Convert.ToInt32(myReader["isaret"]) : 0);
                        dto._IMGIDX = (myReader["imgidx"].ToString() != "" ? Convert.ToInt32(myReader["imgidx"]) : 0);
                        // The test calls the indexer once. When the text is non-empty, the
                        // conversion calls it again, so each numeric or flag field costs two name
                        // lookups on the same current row, and both return the same value.
                        dto._GUNCELNO = (myReader["guncelno"].ToString() != "" ? Convert.ToInt32(myReader["guncelno"]) : 0);
                        // Text columns are taken through ToString(), so NULL and an empty string
                        // both arrive as "". Callers cannot tell the two apart from the DTO.
                        dto._VERITABANIADI = myReader["veritabaniadi"].ToString();
                        // Convert.ToBoolean accepts a bit value or the strings "True"/"False" in
                        // any case. A text value such as "1" or "yes" throws FormatException.
                        dto._SUBETANIMI = (myReader["subetanimi"].ToString() != "" ? Convert.ToBoolean(myReader["subetanimi"]) : false);
                        // Text such as "3.0" is not empty, so it is passed on, but Convert.ToInt32
                        // of that string throws FormatException because the integer parse accepts
                        // no decimal point. Only a numeric column type gets the rounding described
                        // further down.
                        dto._KONUM = (myReader["konum"].ToString() != "" ? Convert.ToInt32(myReader["konum"]) : 0);
                        // Text columns have no conversion step, so they cannot throw here. A
                        // column of another type still succeeds and yields that value's ToString()
                        // text; for numbers and dates, that text is formatted in the current
                        // culture.
                        dto._FIRMAKISAKOD = myReader["firmakisakod"].ToString();
                        dto._UNVAN1 = myReader["unvan1"].ToString();
                        dto._UNVAN2 = myReader["unvan2"].ToString();
                        dto._SOYADI = myReader["soyadi"].ToString();
                        // The tax-office code is an integer while the office name on the next line
                        // is text. The two are read independently, so a code of 0 can sit beside a
                        // non-empty name.
                        dto._VERGIDAIREKOD = (myReader["vergidairekod"].ToString() != "" ? Convert.ToInt32(myReader["vergidairekod"]) : 0);
                        dto._VERGIDAIRESI = myReader["vergidairesi"].ToString();
                        // Tax number, national ID and MERNIS number are kept as text, so leading
                        // zeros survive and NULL becomes "".
                        dto._VERGINO = (myReader["vergino"].ToString());
                        dto._TCKIMLIKNR = (myReader["tckimliknr"].ToString());
                        dto._MERNISNO = (myReader["mernisno"].ToString());
                        // Address parts are copied exactly as stored, including any leading or
                        // trailing spaces, because ToString() does no trimming.
                        dto._ADRES1 = myReader["adres1"].ToString();
                        dto._ADRES2 = myReader["adres2"].ToString();
                        dto._BINAADI = myReader["binaadi"].ToString();
                        // Building and door numbers are text, so a value such as 12A loads
                        // unchanged, where an integer read would throw FormatException.
                        dto._BINANO = myReader["binano"].ToString();
                        dto._KAPINO = myReader["kapino"].ToString();
                        dto._KASABAKOY = myReader["kasabakoy"].ToString();
                        dto._SEMT = myReader["semt"].ToString();
                        // The district code and district name pair up the same way as the
                        // tax-office fields. A NULL code gives 0 while the name is still read on
                        // its own.
                        dto._ILCEKODU = (myReader["ilcekodu"].ToString() != "" ? Convert.ToInt32(myReader["ilcekodu"]) : 0);
                        dto._ILCE = myReader["ilce"].ToString();
                        dto._IL = myReader["il"].ToString();
                        // The postal code is read as an integer, so a code stored with a leading
                        // zero loses that zero, and NULL becomes 0.
                        dto._POSTAKOD = (myReader["postakod"].ToString() != "" ? Convert.ToInt32(myReader["postakod"]) : 0);
                        // The country code also maps NULL to 0, so a country stored as code 0 and
                        // a missing country look identical in the DTO.
                        dto._ULKEKODU = (myReader["ulkekodu"].ToString() != "" ? Convert.ToInt32(myReader["ulkekodu"]) : 0);
                        // The address number is text, unlike the integer codes around it, so NULL
                        // gives "" here rather than 0.
                        dto._ADRESNO = (myReader["adresno"].ToString());
                        // Phone, mobile and fax values stay as stored text, so spaces, dashes and
                        // leading zeros are kept.
                        dto._TEL1 = myReader["tel1"].ToString();
                        dto._TEL2 = myReader["tel2"].ToString();
                        dto._GSM = myReader["gsm"].ToString();
                        dto._FAX = myReader["fax"].ToString();
                        dto._EPOSTA = myReader["eposta"].ToString();
                        dto._WEBADRESI = myReader["webadresi"].ToString();
                        dto._GONDERICI_EPOSTAADRESI = myReader["gonderici_epostaadresi"].ToString();
                        // These four ID links are integers with 0 for NULL. The DTO carries 0,
                        // never null, when no link is stored, so code that follows a link has to
                        // treat 0 as the absent case.
                        dto._IDSMMM = (myReader["IDSMMM"].ToString() != "" ? Convert.ToInt32(myReader["IDSMMM"]) : 0);
                        dto._IDYMM = (myReader["IDYMM"].ToString() != "" ? Convert.ToInt32(myReader["IDYMM"]) : 0);
                        dto._IDDUZENLEYEN = (myReader["IDduzenleyen"].ToString() != "" ? Convert.ToInt32(myReader["IDduzenleyen"]) : 0);
                        dto._IDKANUNITEMSILCI = (myReader["IDkanunitemsilci"].ToString() != "" ? Convert.ToInt32(myReader["IDkanunitemsilci"]) : 0);
                        // Flags share one pattern: NULL or empty text gives false, so an unset
                        // flag and an explicit false look the same. A numeric column converts
                        // through Convert.ToBoolean as nonzero meaning true, so a stored 2 gives
                        // true and only 0 gives false.
                        dto._MUHASEBEOFISTETUTULUYOR = (myReader["muhasebeofistetutuluyor"].ToString() != "" ? Convert.ToBoolean(myReader["muhasebeofistetutuluyor"]) : false);
                        // Convert.ToInt32 on a non-integral numeric column rounds half to even
                        // (2.5 becomes 2, 3.5 becomes 4). A value beyond the Int32 range throws
                        // OverflowException.
                        dto._MUHUCRETBRUTNET = (myReader["muhucretbrutnet"].ToString() != "" ? Convert.ToInt32(myReader["muhucretbrutnet"]) : 0);
                        // A NULL amount becomes 0.00M, the same as a stored zero fee, so the DTO
                        // cannot show that no fee was entered.
                        dto._MUHASEBEUCRETI = (myReader["muhasebeucreti"].ToString() != "" ? Convert.ToDecimal(myReader["muhasebeucreti"]) : 0.00M);
                        // The service kind and duration are plain text, so the duration is neither
                        // parsed nor checked here.
                        dto._MUHASEBEHIZMETNEVI = myReader["muhasebehizmetnevi"].ToString();
                        dto._MUHASEBEHIZMETSURE = myReader["muhasebehizmetsure"].ToString();
                        // A NULL date is stored as DateTime.MinValue rather than null, even though
                        // the target is nullable. Callers must test for MinValue to detect a
                        // missing contract date. The (DateTime?) cast unboxes directly, so the
                        // column must come back as a .NET DateTime; any other provider type throws
                        // InvalidCastException for that row.
                        dto._MUHASEBESOZLESMETARIHI = (myReader["muhasebesozlesmetarihi"] == DBNull.Value ? DateTime.MinValue : (DateTime?)myReader["muhasebesozlesmetarihi"]);
                        // The contract number is text, so NULL gives "", and a number with leading
                        // zeros or separators loads unchanged.
                        dto._MUHASEBESOZLESMENO = myReader["muhasebesozlesmeno"].ToString();
                        // The contract start and end periods follow the same MinValue-for-NULL
                        // rule. A range check against them must treat MinValue as unset, not as a
                        // real date.
                        dto._SOZBASLADONEMI = (myReader["sozbasladonemi"] == DBNull.Value ? DateTime.MinValue : (DateTime?)myReader["sozbasladonemi"]);
                        // The start and end dates use the MinValue rule independently. For a row
                        // with a real start and a NULL end, the DTO gets the stored start date and
                        // DateTime.MinValue as the end.
                        dto._SOZBITISDONEMI = (myReader["sozbitisdonemi"] == DBNull.Value ? DateTime.MinValue : (DateTime?)myReader["sozbitisdonemi"]);
                        // The YMM block repeats the accounting block field for field, with the
                        // same NULL defaults: an integer code, a decimal amount, two text fields,
                        // a contract date, a text contract number and two period dates.
                        dto._YMMUCRETBRUTNET = (myReader["ymmucretbrutnet"].ToString() != "" ? Convert.ToInt32(myReader["ymmucretbrutnet"]) : 0);
                        // Convert.ToDecimal parses a text value with the current culture's
                        // separators. A numeric column type converts directly, with no text step.
                        dto._YMMUCRETI = (myReader["ymmucreti"].ToString() != "" ? Convert.ToDecimal(myReader["ymmucreti"]) : 0.00M);
                        dto._YMMHIZMETNEVI = myReader["ymmhizmetnevi"].ToString();
                        dto._YMMHIZMETSURE = myReader["ymmhizmetsure"].ToString();
                        dto._YMMSOZLESMETARIHI = (myReader["ymmsozlesmetarihi"] == DBNull.Value ? DateTime.MinValue : (DateTime?)myReader["ymmsozlesmetarihi"]);
                        dto._YMMSOZLESMENO = myReader["ymmsozlesmeno"].ToString();
                        dto._YMMSOZBASLADONEMI = (myReader["ymmsozbasladonemi"] == DBNull.Value ? DateTime.MinValue : (DateTime?)myReader["ymmsozbasladonemi"]);
                        dto._YMMSOZBITISDONEMI = (myReader["ymmsozbitisdonemi"] == DBNull.Value ? DateTime.MinValue : (DateTime?)myReader["ymmsozbitisdonemi"]);
                        dto._ORKASIFRE = (myReader["orkasifre"].ToString());
                        // The declaration codes are plain integers with 0 standing for NULL. Code
                        // that branches on them cannot tell an unset value from a stored 0.
                        dto._BEYANDEFTERTUR = (myReader["beyandeftertur"].ToString() != "" ? Convert.ToInt32(myReader["beyandeftertur"]) : 0);
                        dto._BEYANFIRMATUR = (myReader["beyanfirmatur"].ToString() != "" ? Convert.ToInt32(myReader["beyanfirmatur"]) : 0);
                        dto._BEYANKDVDONEM = (myReader["beyankdvdonem"].ToString() != "" ? Convert.ToInt32(myReader["beyankdvdonem"]) : 0);
                        dto._BEYANKDV2DONEM = (myReader["beyankdv2donem"].ToString() != "" ? Convert.ToInt32(myReader["beyankdv2donem"]) : 0);
                        dto._BEYANMUHTASARDONEM = (myReader["beyanmuhtasardonem"].ToString() != "" ? Convert.ToInt32(myReader["beyanmuhtasardonem"]) : 0);
                        dto._BEYANFALIYETKOD = (myReader["beyanfaliyetkod"].ToString() != "" ? Convert.ToInt32(myReader["beyanfaliyetkod"]) : 0);
                        dto._BEYANANAFALIYET = (myReader["beyananafaliyet"].ToString() != "" ? Convert.ToInt32(myReader["beyananafaliyet"]) : 0);
                        dto._BEYANMESLEKGRUPKOD = (myReader["beyanmeslekgrupkod"].ToString() != "" ? Convert.ToInt32(myReader["beyanmeslekgrupkod"]) : 0);
                        // These two values are copied as text with no parsing, so either can be ""
                        // while the integer codes above are non-zero.
                        dto._BEYANMESLEKTES = myReader["beyanmeslektes"].ToString();
                        dto._BEYANMESLEKTESNO = myReader["beyanmeslektesno"].ToString();
                        dto._BEYANSGKKURUMU = (myReader["beyansgkkurumu"].ToString() != "" ? Convert.ToInt32(myReader["beyansgkkurumu"]) : 0);
                        dto._BEYANBAGKURNO = (myReader["beyanbagkurno"].ToString());
                        dto._TICARETSICILNO = myReader["ticaretsicilno"].ToString();
                        // This value is an integer code with 0 for NULL, while the registry number
                        // on the line above is text. The two are read independently.
                        dto._TICARETSICILMUDUR = (myReader["ticaretsicilmudur"].ToString() != "" ? Convert.ToInt32(myReader["ticaretsicilmudur"]) : 0);
                        dto._ISVEYAHIZMETNEVI = myReader["isveyahizmetnevi"].ToString();
                        // The two dates are mapped separately. A real opening date next to a
                        // MinValue closing date is what a NULL closing column produces.
                        dto._VDACILISTARIHI = (myReader["vdacilistarihi"] == DBNull.Value ? DateTime.MinValue : (DateTime?)myReader["vdacilistarihi"]);
                        dto._VDKAPANISTARIHI = (myReader["vdkapanistarihi"] == DBNull.Value ? DateTime.MinValue : (DateTime?)myReader["vdkapanistarihi"]);
                        dto._EDEFTERUYGULAMASINATABI = (myReader["edefteruygulamasinatabi"].ToString() != "" ? Convert.ToBoolean(myReader["edefteruygulamasinatabi"]) : false);
                        // The e-ledger start period is MinValue when NULL. It is independent of
                        // the e-ledger flag above, so a true flag with a MinValue date is
                        // possible.
                        dto._EDEFTER_BASDONEMI = (myReader["edefter_basdonemi"] == DBNull.Value ? DateTime.MinValue : (DateTime?)myReader["edefter_basdonemi"]);
                        // These two values are copied as stored text with no change. NULL in
                        // either gives "".
                        dto._EDEFTER_ZAMANDAMGA_KULKODU = myReader["edefter_zamandamga_kulkodu"].ToString();
                        dto._EDEFTER_ZAMANDAMGA_KULPAROLA = myReader["edefter_zamandamga_kulparola"].ToString();
                        // The count is an integer with 0 for NULL. A non-integral numeric value is
                        // rounded half to even, and a fractional text value throws
                        // FormatException.
                        dto._EDEFTER_DEVIRPARCAADETI = (myReader["edefter_devirparcaadeti"].ToString() != "" ? Convert.ToInt32(myReader["edefter_devirparcaadeti"]) : 0);
                        dto._EDEFTER_DOVIZKAYNAGI = myReader["edefter_dovizkaynagi"].ToString();
                        dto._EDEFTER_DOVIZGONDER = (myReader["edefter_dovizgonder"].ToString() != "" ? Convert.ToBoolean(myReader["edefter_dovizgonder"]) : false);
                        dto._EDEFTER_SUBELI = (myReader["edefter_subeli"].ToString() != "" ? Convert.ToBoolean(myReader["edefter_subeli"]) : false);
                        dto._EFATURAUYGULAMASINATABI = (myReader["efaturauygulamasinatabi"].ToString() != "" ? Convert.ToBoolean(myReader["efaturauygulamasinatabi"]) : false);
                        // Likewise, the e-invoice start period can be MinValue while the e-invoice
                        // flag is true.
                        dto._EFATURA_BASDONEMI = (myReader["efatura_basdonemi"] == DBNull.Value ? DateTime.MinValue : (DateTime?)myReader["efatura_basdonemi"]);
                        dto._EFATURA_GONDERIMARACI = (myReader["efatura_gonderimaraci"].ToString() != "" ? Convert.ToInt32(myReader["efatura_gonderimaraci"]) : 0);
                        // The series prefix is text while the number two lines down is Int64. A
                        // NULL prefix with a stored number yields "" and that number.
                        dto._EFATURA_PROGRAMFATURASERINO = myReader["efatura_programfaturaserino"].ToString();
                        // This field is read as Int64 rather than Int32, so invoice numbers above
                        // 2147483647 load without OverflowException. The literal 0 for NULL widens
                        // to long.
                        dto._EFATURA_PROGRAMFATURANO = (myReader["efatura_programfaturano"].ToString() != "" ? Convert.ToInt64(myReader["efatura_programfaturano"]) : 0);
                        dto._EFATURA_SERINOYONTEMI = (myReader["efatura_serinoyontemi"].ToString() != "" ? Convert.ToInt32(myReader["efatura_serinoyontemi"]) : 0);
                        dto._EFATURA_IMZALIMI = (myReader["efatura_imzalimi"].ToString() != "" ? Convert.ToBoolean(myReader["efatura_imzalimi"]) : false);
                        // The two postbox names are taken as text only, and a NULL in either gives
                        // "".
                        dto._EFATURA_SENDERPOSTBOXNAME = (myReader["efatura_senderpostboxname"].ToString());
                        dto._EFATURA_RECEIVERPOSTBOXNAME = (myReader["efatura_receiverpostboxname"].ToString());
                        // These three codes are plain integers. 0 stands for NULL in each, and
                        // they are read with no check against one another.
                        dto._EARSIV_SENDINGTYPE = (myReader["earsiv_sendingtype"].ToString() != "" ? Convert.ToInt32(myReader["earsiv_sendingtype"]) : 0);
                        dto._FISNUMARALAMADUZENI = (myReader["fisnumaralamaduzeni"].ToString() != "" ? Convert.ToInt32(myReader["fisnumaralamaduzeni"]) : 0);
                        dto._FISNUMARALAMATIPI = (myReader["fisnumaralamatipi"].ToString() != "" ? Convert.ToInt32(myReader["fisnumaralamatipi"]) : 0);
                        // The last journal date and number are read separately. A NULL date gives
                        // MinValue while the number may still be non-zero.
                        dto._SONYEVMIYETARIH = (myReader["sonyevmiyetarih"] == DBNull.Value ? DateTime.MinValue : (DateTime?)myReader["sonyevmiyetarih"]);
                        dto._SONYEVMIYENO = (myReader["sonyevmiyeno"].ToString() != "" ? Convert.ToInt32(myReader["sonyevmiyeno"]) : 0);
                        // The journal carry-over amount defaults to 0.00M for NULL, so a missing
                        // balance reads as a zero balance.
                        dto._YEVMIYEDEVIRTUTAR = (myReader["yevmiyedevirtutar"].ToString() != "" ? Convert.ToDecimal(myReader["yevmiyedevirtutar"]) : 0.00M);
                        // Flags from here on are each read on their own. A true value in one does
                        // not depend on any neighbouring column.
                        dto._RESIMCARILER = (myReader["resimcariler"].ToString() != "" ? Convert.ToBoolean(myReader["resimcariler"]) : false);
                        dto._PAREKENDE = (myReader["parekende"].ToString() != "" ? Convert.ToBoolean(myReader["parekende"]) : false);
                        dto._AKT_CARIOZELFIYAT = (myReader["akt_cariozelfiyat"].ToString() != "" ? Convert.ToBoolean(myReader["akt_cariozelfiyat"]) : false);
                        dto._AKT_CARIKREDILIMIT = (myReader["akt_carikredilimit"].ToString() != "" ? Convert.ToBoolean(myReader["akt_carikredilimit"]) : false);
                        dto._AKT_VADETAKIBI = (myReader["akt_vadetakibi"].ToString() != "" ? Convert.ToBoolean(myReader["akt_vadetakibi"]) : false);
                        dto._AKT_ACIKHESAPTAKIBI = (myReader["akt_acikhesaptakibi"].ToString() != "" ? Convert.ToBoolean(myReader["akt_acikhesaptakibi"]) : false);
                        dto._AKT_CARIMUSTAHSILBILGI = (myReader["akt_carimustahsilbilgi"].ToString() != "" ? Convert.ToBoolean(myReader["akt_carimustahsilbilgi"]) : false);
                        dto._CARIHESAPHANESAYI = (myReader["carihesaphanesayi"].ToString() != "" ? Convert.ToInt32(myReader["carihesaphanesayi"]) : 0);
                        dto._ACIK_BELGE_PIN_GRUPLA = (myReader["acik_belge_pin_grupla"].ToString() != "" ? Convert.ToBoolean(myReader["acik_belge_pin_grupla"]) : false);
                        dto._ACIK_BELGE_DOVIZ_GRUPLA = (myReader["acik_belge_doviz_grupla"].ToString() != "" ? Convert.ToBoolean(myReader["acik_belge_doviz_grupla"]) : false);
                        // The currency kind is an integer code, so NULL and a stored 0 both give
                        // 0.
                        dto._DOVIZCINSI = (myReader["dovizcinsi"].ToString() != "" ? Convert.ToInt32(myReader["dovizcinsi"]) : 0);
                        dto._MUAVINDOVIZ = (myReader["muavindoviz"].ToString() != "" ? Convert.ToBoolean(myReader["muavindoviz"]) : false);
                        dto._FIRMASEKTOR = (myReader["firmasektor"].ToString() != "" ? Convert.ToInt32(myReader["firmasektor"]) : 0);
                        dto._FIRMACALISMADURUMU = (myReader["firmacalismadurumu"].ToString() != "" ? Convert.ToInt32(myReader["firmacalismadurumu"]) : 0);
                        dto._EVRAKDONEMI = (myReader["evrakdonemi"].ToString() != "" ? Convert.ToInt32(myReader["evrakdonemi"]) : 0);
                        // The period start and end pass through the MinValue rule independently.
                        // With both columns NULL, the DTO holds MinValue for each, so a range
                        // built from them is empty rather than missing.
                        dto._DONEMBASLA = (myReader["donembasla"] == DBNull.Value ? DateTime.MinValue : (DateTime?)myReader["donembasla"]);
                        dto._DONEMBITIS = (myReader["donembitis"] == DBNull.Value ? DateTime.MinValue : (DateTime?)myReader["donembitis"]);
                        dto._SEFFAFKULLAN = (myReader["seffafkullan"].ToString() != "" ? Convert.ToBoolean(myReader["seffafkullan"]) : false);
                        dto._SUBESORULACAKMI = (myReader["subesorulacakmi"].ToString() != "" ? Convert.ToBoolean(myReader["subesorulacakmi"]) : false);
                        dto._VERIYOGUNLUKSEVIYESI = (myReader["veriyogunlukseviyesi"].ToString() != "" ? Convert.ToInt32(myReader["veriyogunlukseviyesi"]) : 0);
                        dto._STOKCALISMAMETODU = (myReader["stokcalismametodu"].ToString() != "" ? Convert.ToInt32(myReader["stokcalismametodu"]) : 0);
                        dto._RESIMSTOKKART = (myReader["resimstokkart"].ToString() != "" ? Convert.ToBoolean(myReader["resimstokkart"]) : false);
                        dto._KTRSTKBARKOD = (myReader["ktrstkbarkod"].ToString() != "" ? Convert.ToBoolean(myReader["ktrstkbarkod"]) : false);
                        // The barcode prefix columns are text, so leading zeros in them survive,
                        // unlike values read through Convert.ToInt32.
                        dto._BARKODULKEKODU = myReader["barkodulkekodu"].ToString();
                        dto._BARKODFIRMAKODU = myReader["barkodfirmakodu"].ToString();
                        dto._BARKODCALISMA = (myReader["barkodcalisma"].ToString() != "" ? Convert.ToInt32(myReader["barkodcalisma"]) : 0);
                        dto._KTRSTKTERAZIBARKOD = (myReader["ktrstkterazibarkod"].ToString() != "" ? Convert.ToBoolean(myReader["ktrstkterazibarkod"]) : false);
                        dto._STOKCINSI = (myReader["stokcinsi"].ToString() != "" ? Convert.ToInt32(myReader["stokcinsi"]) : 0);
                        // The rate is read with Convert.ToInt32. A numeric column holding 18.5
                        // becomes 18: the value lies exactly between 18 and 19, and rounding half
                        // to even picks 18. Text "18.5" throws FormatException instead.
                        dto._KDVORANI = (myReader["KDVorani"].ToString() != "" ? Convert.ToInt32(myReader["KDVorani"]) : 0);
                        dto._STOKIADEFIYATMETODU = (myReader["stokiadefiyatmetodu"].ToString() != "" ? Convert.ToInt32(myReader["stokiadefiyatmetodu"]) : 0);
                        dto._SATISSIPARISDUS = (myReader["satissiparisdus"].ToString() != "" ? Convert.ToBoolean(myReader["satissiparisdus"]) : false);
                        dto._SATISTEKLIFDUS = (myReader["satisteklifdus"].ToString() != "" ? Convert.ToBoolean(myReader["satisteklifdus"]) : false);
                        dto._BARKODADETSAYILI = (myReader["barkodadetsayili"].ToString() != "" ? Convert.ToBoolean(myReader["barkodadetsayili"]) : false);
                        dto._SIPARISTAKIBI = (myReader["siparistakibi"].ToString() != "" ? Convert.ToBoolean(myReader["siparistakibi"]) : false);
                        dto._KAMPANYATAKIBI = (myReader["kampanyatakibi"].ToString() != "" ? Convert.ToBoolean(myReader["kampanyatakibi"]) : false);
                        dto._KTRSTKEKKOD = (myReader["ktrstkekkod"].ToString() != "" ? Convert.ToBoolean(myReader["ktrstkekkod"]) : false);
                        dto._KTRSTKEKACIKLAMA = (myReader["ktrstkekaciklama"].ToString() != "" ? Convert.ToBoolean(myReader["ktrstkekaciklama"]) : false);
                        dto._KTRSTKCINSISEC = (myReader["ktrstkcinsisec"].ToString() != "" ? Convert.ToBoolean(myReader["ktrstkcinsisec"]) : false);
                        dto._KTRSTKBIRIMSEC = (myReader["ktrstkbirimsec"].ToString() != "" ? Convert.ToBoolean(myReader["ktrstkbirimsec"]) : false);
                        dto._KTRSTKSTOKMODEL = (myReader["ktrstkstokmodel"].ToString() != "" ? Convert.ToBoolean(myReader["ktrstkstokmodel"]) : false);
                        dto._KTRSTKGRUP = (myReader["ktrstkgrup"].ToString() != "" ? Convert.ToBoolean(myReader["ktrstkgrup"]) : false);
                        dto._KTRSTKKDV = (myReader["ktrstkkdv"].ToString() != "" ? Convert.ToBoolean(myReader["ktrstkkdv"]) : false);
                        dto._KTRSTKOTV = (myReader["ktrstkotv"].ToString() != "" ? Convert.ToBoolean(myReader["ktrstkotv"]) : false);
                        dto._KTRSTKOIV = (myReader["ktrstkoiv"].ToString() != "" ? Convert.ToBoolean(myReader["ktrstkoiv"]) : false);
                        dto._KTRSTKSTOPAJ = (myReader["ktrstkstopaj"].ToString() != "" ? Convert.ToBoolean(myReader["ktrstkstopaj"]) : false);
                        dto._KTRSTKDAMGA = (myReader["ktrstkdamga"].ToString() != "" ? Convert.ToBoolean(myReader["ktrstkdamga"]) : false);
                        dto._KTRSTKGTIPNO = (myReader["ktrstkgtipno"].ToString() != "" ? Convert.ToBoolean(myReader["ktrstkgtipno"]) : false);
                        dto._KTRSTKMUHASEBE = (myReader["ktrstkmuhasebe"].ToString() != "" ? Convert.ToBoolean(myReader["ktrstkmuhasebe"]) : false);
                        dto._KTRSTKMUHTASAR = (myReader["ktrstkmuhtasar"].ToString() != "" ? Convert.ToBoolean(myReader["ktrstkmuhtasar"]) : false);
                        dto._KTRSTKDOVIZ = (myReader["ktrstkdoviz"].ToString() != "" ? Convert.ToBoolean(myReader["ktrstkdoviz"]) : false);
                        dto._KTRURETIMSBL1 = (myReader["ktruretimsbl1"].ToString() != "" ? Convert.ToBoolean(myReader["ktruretimsbl1"]) : false);
                        dto._KTRURETIMSBL2 = (myReader["ktruretimsbl2"].ToString() != "" ? Convert.ToBoolean(myReader["ktruretimsbl2"]) : false);
                        // The value is turned into text and then parsed back as float, both in the
                        // current culture, so the decimal separator matches on both sides. The
                        // result keeps only about seven significant digits; for example, a stored
                        // 1234567.891 comes back near 1234568. A value outside float range does
                        // not throw, it becomes infinity.
                        dto._STDONBIRIM = (myReader["stdonbirim"].ToString() != "" ? float.Parse(myReader["stdonbirim"].ToString()) : 0);
                        dto._KTRFIRMAMARKA = (myReader["ktrfirmamarka"].ToString() != "" ? Convert.ToBoolean(myReader["ktrfirmamarka"]) : false);
                        dto._KTRKOLIADETBIL = (myReader["ktrkoliadetbil"].ToString() != "" ? Convert.ToBoolean(myReader["ktrkoliadetbil"]) : false);
                        dto._KTRVERGIMETOD = (myReader["ktrvergimetod"].ToString() != "" ? Convert.ToBoolean(myReader["ktrvergimetod"]) : false);
                        dto._KTRSTKFIYATGIRIS = (myReader["ktrstkfiyatgiris"].ToString() != "" ? Convert.ToBoolean(myReader["ktrstkfiyatgiris"]) : false);
                        dto._KTRSTKMINMAXGIRIS = (myReader["ktrstkminmaxgiris"].ToString() != "" ? Convert.ToBoolean(myReader["ktrstkminmaxgiris"]) : false);
                        dto._KTRSIPARISKODU = (myReader["ktrsipariskodu"].ToString() != "" ? Convert.ToBoolean(myReader["ktrsipariskodu"]) : false);
                        dto._PUANUYGULAMASIVAR = (myReader["puanuygulamasivar"].ToString() != "" ? Convert.ToBoolean(myReader["puanuygulamasivar"]) : false);
                        dto._OZELMIKTARFORMUL = (myReader["ozelmiktarformul"].ToString() != "" ? Convert.ToBoolean(myReader["ozelmiktarformul"]) : false);
                        dto._OZELFIYATFORMUL = (myReader["ozelfiyatformul"].ToString() != "" ? Convert.ToBoolean(myReader["ozelfiyatformul"]) : false);
                        dto._STOKARAMAMETOD = (myReader["stokaramametod"].ToString() != "" ? Convert.ToInt32(myReader["stokaramametod"]) : 0);
                        // Despite the date-like name, this column goes through Convert.ToBoolean.
                        // It must hold a bit, a number or True/False text; a stored DateTime value
                        // throws InvalidCastException.
                        dto._TESLIMATTARIHI = (myReader["teslimattarihi"].ToString() != "" ? Convert.ToBoolean(myReader["teslimattarihi"]) : false);
                        // This value is text. A column of date type would arrive as its
                        // current-culture ToString() output, not as a DateTime.
                        dto._ETKTESLIMATTARIHI = myReader["etkteslimattarihi"].ToString();
                        dto._KOMISYONSTOKKODU = myReader["komisyonstokkodu"].ToString();
                        dto._MUSTAHSILSABLONDOSYA = myReader["mustahsilsablondosya"].ToString();
                        dto._CARIOZELDOVIZCINSIKULLAN = (myReader["cariozeldovizcinsikullan"].ToString() != "" ? Convert.ToBoolean(myReader["cariozeldovizcinsikullan"]) : false);
                        // This negative-stock setting is read as an integer, not a flag, so values
                        // other than 0 and 1 pass through unchanged.
                        dto._NEGATIFSTOKCIKIS = (myReader["negatifstokcikis"].ToString() != "" ? Convert.ToInt32(myReader["negatifstokcikis"]) : 0);
                        dto._INDIRIMKULLANILACAK = (myReader["indirimkullanilacak"].ToString() != "" ? Convert.ToBoolean(myReader["indirimkullanilacak"]) : false);
                        // This control setting is an integer code, not a flag. Any stored value
                        // passes through as is, and NULL gives 0.
                        dto._MIN_MAX_FIYAT_KTRL = (myReader["min_max_fiyat_ktrl"].ToString() != "" ? Convert.ToInt32(myReader["min_max_fiyat_ktrl"]) : 0);
                        dto._OZELSERINUMARA = (myReader["ozelserinumara"].ToString() != "" ? Convert.ToBoolean(myReader["ozelserinumara"]) : false);
                        dto._YUVARLAMATIPI = (myReader["yuvarlamatipi"].ToString() != "" ? Convert.ToInt32(myReader["yuvarlamatipi"]) : 0);
                        // The rounding add-on goes through the same text-to-float round trip, with
                        // its precision limit.
                        dto._YUVARLAMAEKLENTI = (myReader["yuvarlamaeklenti"].ToString() != "" ? float.Parse(myReader["yuvarlamaeklenti"].ToString()) : 0);
                        dto._GRP_OTO_ACMAK_ORTA_GRUP_SECIMI = (myReader["grp_oto_acmak_orta_grup_secimi"].ToString() != "" ? Convert.ToInt32(myReader["grp_oto_acmak_orta_grup_secimi"]) : 0);
                        dto._YAZDIRILMISBELGEKONTROLEDILSIN = (myReader["yazdirilmisbelgekontroledilsin"].ToString() != "" ? Convert.ToBoolean(myReader["yazdirilmisbelgekontroledilsin"]) : false);
                        dto._STKEKSTRAACIKLAMAOLUSMATIPI = (myReader["stkekstraaciklamaolusmatipi"].ToString() != "" ? Convert.ToInt32(myReader["stkekstraaciklamaolusmatipi"]) : 0);
                        dto._STKBAS_DONEM_METODU = (myReader["stkbas_donem_metodu"].ToString() != "" ? Convert.ToInt32(myReader["stkbas_donem_metodu"]) : 0);
                        dto._DONEMSELGUNLUK = (myReader["donemselgunluk"].ToString() != "" ? Convert.ToBoolean(myReader["donemselgunluk"]) : false);
                        dto._DONEMSELYILDEGISIMI280 = (myReader["donemselyildegisimi280"].ToString() != "" ? Convert.ToBoolean(myReader["donemselyildegisimi280"]) : false);
                        dto._STKMATRAHGRUPKODU = (myReader["stkmatrahgrupkodu"].ToString() != "" ? Convert.ToInt32(myReader["stkmatrahgrupkodu"]) : 0);
                        dto._STKMATRAHGRUPSEVIYE = (myReader["stkmatrahgrupseviye"].ToString() != "" ? Convert.ToInt32(myReader["stkmatrahgrupseviye"]) : 0);
                        // These code columns are kept as text, so codes with separators or leading
                        // zeros load unchanged, and NULL gives "".
                        dto._STOPAJSATISPLANKOD = myReader["stopajsatisplankod"].ToString();
                        dto._STOPAJALISPLANKOD = myReader["stopajalisplankod"].ToString();
                        dto._IHRACKDVPLANKOD = myReader["ihrackdvplankod"].ToString();
                        dto._IHRACOTVPLANKOD = myReader["ihracotvplankod"].ToString();
                        dto._BANKAKOMISYONPLANKOD = myReader["bankakomisyonplankod"].ToString();
                        // Each flag in this block pairs by suffix with a text column in the next
                        // block, from marka through onbirim. Flag and text are read independently,
                        // so a true flag can come with an empty text, and the other way round.
                        dto._AKTSTOKMARKA = (myReader["aktstokmarka"].ToString() != "" ? Convert.ToBoolean(myReader["aktstokmarka"]) : false);
                        dto._AKTSTOKMODEL = (myReader["aktstokmodel"].ToString() != "" ? Convert.ToBoolean(myReader["aktstokmodel"]) : false);
                        dto._AKTSTOKBOYUT = (myReader["aktstokboyut"].ToString() != "" ? Convert.ToBoolean(myReader["aktstokboyut"]) : false);
                        dto._AKTSTOKRENK = (myReader["aktstokrenk"].ToString() != "" ? Convert.ToBoolean(myReader["aktstokrenk"]) : false);
                        dto._AKTSTOKNITELIK = (myReader["aktstoknitelik"].ToString() != "" ? Convert.ToBoolean(myReader["aktstoknitelik"]) : false);
                        dto._AKTSTOKBOYUT1 = (myReader["aktstokboyut1"].ToString() != "" ? Convert.ToBoolean(myReader["aktstokboyut1"]) : false);
                        dto._AKTSTOKBOYUT2 = (myReader["aktstokboyut2"].ToString() != "" ? Convert.ToBoolean(myReader["aktstokboyut2"]) : false);
                        dto._AKTSTOKBOYUT3 = (myReader["aktstokboyut3"].ToString() != "" ? Convert.ToBoolean(myReader["aktstokboyut3"]) : false);
                        dto._AKTSTOKSERINO = (myReader["aktstokserino"].ToString() != "" ? Convert.ToBoolean(myReader["aktstokserino"]) : false);
                        dto._AKTSTOKULKEKOD = (myReader["aktstokulkekod"].ToString() != "" ? Convert.ToBoolean(myReader["aktstokulkekod"]) : false);
                        dto._AKTSTOKDVCINSI = (myReader["aktstokdvcinsi"].ToString() != "" ? Convert.ToBoolean(myReader["aktstokdvcinsi"]) : false);
                        dto._AKTSTOKSONTARIH = (myReader["aktstoksontarih"].ToString() != "" ? Convert.ToBoolean(myReader["aktstoksontarih"]) : false);
                        dto._AKTSTOKVADETARIH = (myReader["aktstokvadetarih"].ToString() != "" ? Convert.ToBoolean(myReader["aktstokvadetarih"]) : false);
                        dto._AKTSTOKKALITE = (myReader["aktstokkalite"].ToString() != "" ? Convert.ToBoolean(myReader["aktstokkalite"]) : false);
                        dto._AKTSTOKALAN = (myReader["aktstokalan"].ToString() != "" ? Convert.ToBoolean(myReader["aktstokalan"]) : false);
                        dto._AKTSTOKHACIM = (myReader["aktstokhacim"].ToString() != "" ? Convert.ToBoolean(myReader["aktstokhacim"]) : false);
                        dto._AKTSTOKBRUTKG = (myReader["aktstokbrutkg"].ToString() != "" ? Convert.ToBoolean(myReader["aktstokbrutkg"]) : false);
                        dto._AKTSTOKNETKG = (myReader["aktstoknetkg"].ToString() != "" ? Convert.ToBoolean(myReader["aktstoknetkg"]) : false);
                        dto._AKTSTOKILKBIRIM = (myReader["aktstokilkbirim"].ToString() != "" ? Convert.ToBoolean(myReader["aktstokilkbirim"]) : false);
                        dto._AKTSTOKONBIRIM = (myReader["aktstokonbirim"].ToString() != "" ? Convert.ToBoolean(myReader["aktstokonbirim"]) : false);
                        // The text half of the suffix pairs is copied with ToString() and no check
                        // against the matching flag above.
                        dto._ETKSTOKMARKA = myReader["etkstokmarka"].ToString();
                        dto._ETKSTOKMODEL = myReader["etkstokmodel"].ToString();
                        dto._ETKSTOKBOYUT = myReader["etkstokboyut"].ToString();
                        dto._ETKSTOKRENK = myReader["etkstokrenk"].ToString();
                        dto._ETKSTOKNITELIK = myReader["etkstoknitelik"].ToString();
                        dto._ETKSTOKBOYUT1 = myReader["etkstokboyut1"].ToString();
                        dto._ETKSTOKBOYUT2 = myReader["etkstokboyut2"].ToString();
                        dto._ETKSTOKBOYUT3 = myReader["etkstokboyut3"].ToString();
                        dto._ETKSTOKSERINO = myReader["etkstokserino"].ToString();
                        dto._ETKSTOKULKEKOD = myReader["etkstokulkekod"].ToString();
                        dto._ETKSTOKDVCINSI = myReader["etkstokdvcinsi"].ToString();
                        dto._ETKSTOKSONTARIH = myReader["etkstoksontarih"].ToString();
                        dto._ETKSTOKVADETARIH = myReader["etkstokvadetarih"].ToString();
                        dto._ETKSTOKKALITE = myReader["etkstokkalite"].ToString();
                        dto._ETKSTOKALAN = myReader["etkstokalan"].ToString();
                        dto._ETKSTOKHACIM = myReader["etkstokhacim"].ToString();
                        dto._ETKSTOKBRUTKG = myReader["etkstokbrutkg"].ToString();
                        dto._ETKSTOKNETKG = myReader["etkstoknetkg"].ToString();
                        dto._ETKSTOKILKBIRIM = myReader["etkstokilkbirim"].ToString();
                        dto._ETKSTOKONBIRIM = myReader["etkstokonbirim"].ToString();
                        // Both divisors become 0 when NULL. Code that divides by them must guard
                        // against zero, or float division yields infinity or NaN.
                        dto._ALANBOLENI = (myReader["alanboleni"].ToString() != "" ? float.Parse(myReader["alanboleni"].ToString()) : 0);
                        dto._HACIMBOLENI = (myReader["hacimboleni"].ToString() != "" ? float.Parse(myReader["hacimboleni"].ToString()) : 0);
                        // The etkgrp text columns pair by suffix with the ktrgrp flags below,
                        // adres through stokkod. Each side is mapped on its own, with "" and false
                        // as the NULL results.
                        dto._ETKGRPADRES = myReader["etkgrpadres"].ToString();
                        dto._ETKGRPCARI = myReader["etkgrpcari"].ToString();
                        dto._ETKGRPDEPARTMAN = myReader["etkgrpdepartman"].ToString();
                        dto._ETKGRPDEPOYERI = myReader["etkgrpdepoyeri"].ToString();
                        dto._ETKGRPFIRMASEKTOR = myReader["etkgrpfirmasektor"].ToString();
                        dto._ETKGRPGELIRLER = myReader["etkgrpgelirler"].ToString();
                        dto._ETKGRPGENEL = myReader["etkgrpgenel"].ToString();
                        dto._ETKGRPISTATISTIK = myReader["etkgrpistatistik"].ToString();
                        dto._ETKGRPKATALOG = myReader["etkgrpkatalog"].ToString();
                        dto._ETKGRPLISTE = myReader["etkgrpliste"].ToString();
                        dto._ETKGRPNAKLIYE = myReader["etkgrpnakliye"].ToString();
                        dto._ETKGRPPERSONEL = myReader["etkgrppersonel"].ToString();
                        dto._ETKGRPPLASIYER = myReader["etkgrpplasiyer"].ToString();
                        dto._ETKGRPPROJEHIZMET = myReader["etkgrpprojehizmet"].ToString();
                        dto._ETKGRPSATISYERI = myReader["etkgrpsatisyeri"].ToString();
                        dto._ETKGRPSTOKKOD = myReader["etkgrpstokkod"].ToString();
                        dto._KTRGRPADRES = (myReader["ktrgrpadres"].ToString() != "" ? Convert.ToBoolean(myReader["ktrgrpadres"]) : false);
                        dto._KTRGRPCARI = (myReader["ktrgrpcari"].ToString() != "" ? Convert.ToBoolean(myReader["ktrgrpcari"]) : false);
                        dto._KTRGRPDEPARTMAN = (myReader["ktrgrpdepartman"].ToString() != "" ? Convert.ToBoolean(myReader["ktrgrpdepartman"]) : false);
                        dto._KTRGRPDEPOYERI = (myReader["ktrgrpdepoyeri"].ToString() != "" ? Convert.ToBoolean(myReader["ktrgrpdepoyeri"]) : false);
                        dto._KTRGRPFIRMASEKTOR = (myReader["ktrgrpfirmasektor"].ToString() != "" ? Convert.ToBoolean(myReader["ktrgrpfirmasektor"]) : false);
                        dto._KTRGRPGELIRLER = (myReader["ktrgrpgelirler"].ToString() != "" ? Convert.ToBoolean(myReader["ktrgrpgelirler"]) : false);
                        dto._KTRGRPGENEL = (myReader["ktrgrpgenel"].ToString() != "" ? Convert.ToBoolean(myReader["ktrgrpgenel"]) : false);
                        dto._KTRGRPISTATISTIK = (myReader["ktrgrpistatistik"].ToString() != "" ? Convert.ToBoolean(myReader["ktrgrpistatistik"]) : false);
                        dto._KTRGRPKATALOG = (myReader["ktrgrpkatalog"].ToString() != "" ? Convert.ToBoolean(myReader["ktrgrpkatalog"]) : false);
                        dto._KTRGRPLISTE = (myReader["ktrgrpliste"].ToString() != "" ? Convert.ToBoolean(myReader["ktrgrpliste"]) : false);
                        dto._KTRGRPNAKLIYE = (myReader["ktrgrpnakliye"].ToString() != "" ? Convert.ToBoolean(myReader["ktrgrpnakliye"]) : false);
                        dto._KTRGRPPERSONEL = (myReader["ktrgrppersonel"].ToString() != "" ? Convert.ToBoolean(myReader["ktrgrppersonel"]) : false);
                        dto._KTRGRPPLASIYER = (myReader["ktrgrpplasiyer"].ToString() != "" ? Convert.ToBoolean(myReader["ktrgrpplasiyer"]) : false);
                        dto._KTRGRPPROJEHIZMET = (myReader["ktrgrpprojehizmet"].ToString() != "" ? Convert.ToBoolean(myReader["ktrgrpprojehizmet"]) : false);
                        dto._KTRGRPSATISYERI = (myReader["ktrgrpsatisyeri"].ToString() != "" ? Convert.ToBoolean(myReader["ktrgrpsatisyeri"]) : false);
                        dto._KTRGRPSTOKKOD = (myReader["ktrgrpstokkod"].ToString() != "" ? Convert.ToBoolean(myReader["ktrgrpstokkod"]) : false);
                        // The carry-over flags are independent of one another, so any mix of true
                        // and false can load.
                        dto._KTRDEVIRPIN = (myReader["ktrdevirpin"].ToString() != "" ? Convert.ToBoolean(myReader["ktrdevirpin"]) : false);
                        dto._KTRDEVIRDOVIZCINS = (myReader["ktrdevirdovizcins"].ToString() != "" ? Convert.ToBoolean(myReader["ktrdevirdovizcins"]) : false);
                        dto._KTRDEVIRKONUM = (myReader["ktrdevirkonum"].ToString() != "" ? Convert.ToBoolean(myReader["ktrdevirkonum"]) : false);
                        dto._KTRDEVIRGRUPLAR = (myReader["ktrdevirgruplar"].ToString() != "" ? Convert.ToBoolean(myReader["ktrdevirgruplar"]) : false);
                        dto._KTRDEVIRHESAPALTBIRIM = (myReader["ktrdevirhesapaltbirim"].ToString() != "" ? Convert.ToBoolean(myReader["ktrdevirhesapaltbirim"]) : false);
                        // The costing source and method are integer codes with 0 for NULL, so an
                        // unset company costs as if code 0 were chosen.
                        dto._MALIYETNEREDENHESAPLA = (myReader["maliyetneredenhesapla"].ToString() != "" ? Convert.ToInt32(myReader["maliyetneredenhesapla"]) : 0);
                        dto._MALIYETYONTEMI = (myReader["maliyetyontemi"].ToString() != "" ? Convert.ToInt32(myReader["maliyetyontemi"]) : 0);
                        // These two flags and the report date code that follows are each read on
                        // their own. A true flag here does not force a non-zero costing code
                        // above.
                        dto._HIZLIMALIYETRAPORUNUKULLAN = (myReader["hizlimaliyetraporunukullan"].ToString() != "" ? Convert.ToBoolean(myReader["hizlimaliyetraporunukullan"]) : false);
                        dto._FIFOSATIRBAZLIMALIYETHAZIRLA = (myReader["fifosatirbazlimaliyethazirla"].ToString() != "" ? Convert.ToBoolean(myReader["fifosatirbazlimaliyethazirla"]) : false);
                        dto._STKRAPOR_TARIHYONTEMI = (myReader["stkrapor_tarihyontemi"].ToString() != "" ? Convert.ToInt32(myReader["stkrapor_tarihyontemi"]) : 0);
                        // The decimal-place counts default to 0 when NULL, which means
                        // whole-number prices in any formatting that uses them.
                        dto._TLFIYATONDALIKHANE = (myReader["tlfiyatondalikhane"].ToString() != "" ? Convert.ToInt32(myReader["tlfiyatondalikhane"]) : 0);
                        dto._DVFIYATONDALIKHANE = (myReader["dvfiyatondalikhane"].ToString() != "" ? Convert.ToInt32(myReader["dvfiyatondalikhane"]) : 0);
                        dto._FIRMASTOKGENELONDALIK = (myReader["firmastokgenelondalik"].ToString() != "" ? Convert.ToInt32(myReader["firmastokgenelondalik"]) : 0);
                        // The two integer settings use 0 for NULL, so an unset choice reads as
                        // code 0.
                        dto._SQLTRANBAGLANTITURU = (myReader["sqltranbaglantituru"].ToString() != "" ? Convert.ToInt32(myReader["sqltranbaglantituru"]) : 0);
                        dto._SQLTRANPROGRAMI = (myReader["sqltranprogrami"].ToString() != "" ? Convert.ToInt32(myReader["sqltranprogrami"]) : 0);
                        // These six text columns are copied as stored, with NULL giving "" and no
                        // further check here.
                        dto._SQLTRANSUNUCUADI = myReader["sqltransunucuadi"].ToString();
                        dto._SQLTRANKULLANICIADI = myReader["sqltrankullaniciadi"].ToString();
                        dto._SQLTRANPAROLA = myReader["sqltranparola"].ToString();
                        dto._SQLTRANDATABASEADI = myReader["sqltrandatabaseadi"].ToString();
                        dto._SQLTRANFIRMAKODU = myReader["sqltranfirmakodu"].ToString();
                        dto._SQLTRANDONEM = myReader["sqltrandonem"].ToString();
                        dto._RESIMPERSONEL = (myReader["resimpersonel"].ToString() != "" ? Convert.ToBoolean(myReader["resimpersonel"]) : false);
                        dto._DONUSUMLUVARDIYATAKIBIVARMI = (myReader["donusumluvardiyatakibivarmi"].ToString() != "" ? Convert.ToBoolean(myReader["donusumluvardiyatakibivarmi"]) : false);
                        dto._VARDIYAICIFARKLIMOLAVARMI = (myReader["vardiyaicifarklimolavarmi"].ToString() != "" ? Convert.ToBoolean(myReader["vardiyaicifarklimolavarmi"]) : false);
                        dto._BORDROISTISNALARINIYUVARLA = (myReader["bordroistisnalariniyuvarla"].ToString() != "" ? Convert.ToBoolean(myReader["bordroistisnalariniyuvarla"]) : false);
                        dto._PERSONELBANKAODEMEPLANKOD = myReader["personelbankaodemeplankod"].ToString();
                        // The five numbered columns are separate text fields. Empty ones are not
                        // removed or shifted, so the DTO keeps positions 01 to 05 as stored, and
                        // 03 can be empty while 04 is set.
                        dto._BORDRO_SIRALA01 = myReader["bordro_sirala01"].ToString();
                        dto._BORDRO_SIRALA02 = myReader["bordro_sirala02"].ToString();
                        dto._BORDRO_SIRALA03 = myReader["bordro_sirala03"].ToString();
                        dto._BORDRO_SIRALA04 = myReader["bordro_sirala04"].ToString();
                        dto._BORDRO_SIRALA05 = myReader["bordro_sirala05"].ToString();
                        dto._RESIMDEMIRBAS = (myReader["resimdemirbas"].ToString() != "" ? Convert.ToBoolean(myReader["resimdemirbas"]) : false);
                        dto._AYRILANAMORFISIOLANMI = (myReader["ayrilanamorfisiolanmi"].ToString() != "" ? Convert.ToBoolean(myReader["ayrilanamorfisiolanmi"]) : false);
                        // These two type fields go through float parsing rather than
                        // Convert.ToInt32. A stored fraction is kept, and a value that is not
                        // numeric throws FormatException.
                        dto._DEMIRBASSATISFISTIPI = (myReader["demirbassatisfistipi"].ToString() != "" ? float.Parse(myReader["demirbassatisfistipi"].ToString()) : 0);
                        dto._AMORTISMANDONEMTIPI = (myReader["amortismandonemtipi"].ToString() != "" ? float.Parse(myReader["amortismandonemtipi"].ToString()) : 0);
                        // The five numbered flags are each false when NULL or empty, and each is
                        // read independently.
                        dto._KONTROL0 = (myReader["kontrol0"].ToString() != "" ? Convert.ToBoolean(myReader["kontrol0"]) : false);
                        dto._KONTROL1 = (myReader["kontrol1"].ToString() != "" ? Convert.ToBoolean(myReader["kontrol1"]) : false);
                        dto._KONTROL2 = (myReader["kontrol2"].ToString() != "" ? Convert.ToBoolean(myReader["kontrol2"]) : false);
                        dto._KONTROL3 = (myReader["kontrol3"].ToString() != "" ? Convert.ToBoolean(myReader["kontrol3"]) : false);
                        dto._KONTROL4 = (myReader["kontrol4"].ToString() != "" ? Convert.ToBoolean(myReader["kontrol4"]) : false);
                        // The record stamp and linked stamp are kept as text. NULL becomes "", so
                        // the stamp the search matched can be compared directly against
                        // kayitdamga.
                        dto._KAYITDAMGA = (myReader["kayitdamga"].ToString());
                        dto._BAGLIDAMGA = (myReader["baglidamga"].ToString());
                        // The link ID and priority are integers with 0 for NULL. A missing
                        // priority cannot be told from a stored priority of 0.
                        dto._IDTRANSKAYIT = (myReader["IDtranskayit"].ToString() != "" ? Convert.ToInt32(myReader["IDtranskayit"]) : 0);
                        dto._PRIORITY = (myReader["priority"].ToString() != "" ? Convert.ToInt32(myReader["priority"]) : 0);
                        // The company number and year default to 0 when NULL. A zero year does not
                        // mean a valid period.
                        dto._FIRMNMBR = (myReader["firmnmbr"].ToString() != "" ? Convert.ToInt32(myReader["firmnmbr"]) : 0);
                        dto._FIRMYEAR = (myReader["firmyear"].ToString() != "" ? Convert.ToInt32(myReader["firmyear"]) : 0);
                        // The creating user is text, so NULL gives "". The creation date two lines
                        // down follows the MinValue rule instead.
                        dto._FIRSTUSER = (myReader["firstuser"].ToString());
                        // The creation and edit timestamps are MinValue when never set, so "never
                        // edited" shows as MinValue, not null.
                        dto._FIRSTDATE = (myReader["firstdate"] == DBNull.Value ? DateTime.MinValue : (DateTime?)myReader["firstdate"]);
                        // The editing user is "" when never set, and the edit date on the next
                        // line is then MinValue.
                        dto._EDITUSER = (myReader["edituser"].ToString()); 
                        dto._EDITDATE = (myReader["editdate"] == DBNull.Value ? DateTime.MinValue : (DateTime?)myReader["editdate"]);
                        
                        // The row is added only after every field converts. A conversion exception
                        // on any column leaves this row out and ends the method with the
                        // exception, returning no partial list.
                        firmaList.Add(dto);
                    }
                }
            }
            // The reader is closed once the loop has consumed every row. Closing it first ends its
            // use of the result set while the factory that created it is still open.
            myReader.Close();
            // The factory is closed last, so this call opens and closes it exactly once on the
            // normal path. The next call opens it again at its own start.
            factory.Close();
            // The list contains every matched row. Duplicate stamps produce duplicate entries, and
            // the code does no de-duplication.
            return firmaList;
        }
        #endregion
    }
}
