/*
 * Loads one company definition row from the ORT_FIRMATANIM table by its integer ID and maps it,
 * column by column, onto an ORT_FIRMATANIMDTO. The class's helper turns the table name, the
 * SelectForParam command type and a one-item string list into command text. The factory must be
 * opened before the reader is created, and both are closed again after the loop. Each column goes
 * through one of a few fixed patterns chosen by the DTO field's type, so a NULL becomes 0, false,
 * an empty string or DateTime.MinValue rather than null. The object is returned only after every
 * field has been assigned, so callers get either null or a DTO filled from one row.
 */
using JalviZo.Common.Contracts;
using JalviZo.DTO;
using JalviZo.Repository.Fix;
using System;
using System.Collections.Generic;

namespace JalviZo.Repository
{
    public partial class ORT_FIRMATANIMRepository : RalvaroBaseRepository, IBaseRepository
    {
        /// <summary>
        /// Builds one ORT_FIRMATANIMDTO from the row the ORT_FIRMATANIM select returns for ID.
        /// Returns null when no row comes back. Every column read below must exist in the result
        /// set, because the reader's string indexer throws IndexOutOfRangeException for an unknown
        /// name, so removing a column from the query breaks this method even if the field is never
        /// used.
        /// </summary>
        public ORT_FIRMATANIMDTO GetORT_FIRMATANIM(int ID)
        {
            // Stays null unless at least one row is read; callers must treat null as "no company
            // with this ID".
            ORT_FIRMATANIMDTO res = null;
            // The ID travels as text in a string list, so the helper builds the select from that
            // list; the parameter order must match what SelectForParam expects for this table.
            System.Collections.Generic.List<string> paramList = new System.Collections.Generic.List<string>();
            // For an int, ToString yields plain digits, so an ID of 42 is sent as "42". A negative
            // ID keeps its minus sign. No range check is made here, so 0 or a negative value goes
            // to the query like any other ID.
            paramList.Add(ID.ToString());

            // The command text comes from the shared helper, so column names and their order are
            // set there, not here.
            string command = helper.QueryCommand("ORT_FIRMATANIM", CommandTypes.SelectForParam, paramList);
            // The factory connection is opened here; the reader and the connection are closed
            // after the loop, so a conversion that throws below leaves both open.
            factory.Open();
            // The second argument is passed as false; its meaning belongs to the factory and is
            // not shown here.
            System.Data.Common.DbDataReader rd = factory.CreateReader(command, false);
            // HasRows only skips the loop for an empty result; the loop itself already does
            // nothing when Read returns false on the first call.
            if (rd.HasRows)
            {
                // If the query ever returns more than one row, each pass builds a fresh DTO and
                // overwrites res, so the last row wins and earlier rows are dropped silently.
                while (rd.Read())
                {
                    // A new object on every row means no field can leak from one row into the
                    // next.
                    res = new ORT_FIRMATANIMDTO();
                    // Pattern used for every integer column: a DBNull value prints as an empty
                    // string, so it maps to 0; otherwise Convert.ToInt32 does the work. The outer
                    // Convert.ToInt32 then sees an int and changes nothing. A stored 0 and a NULL
                    // therefore read back the same.
                    res._ID = Convert.ToInt32(rd["ID"].ToString() == "" ? 0 : Convert.ToInt32(rd["ID"]));
                    // Each integer read calls the indexer twice: once for the ToString test and
                    // once inside Convert.ToInt32. A non-NULL value that does not fit in an int,
                    // such as a bigint of 3,000,000,000, makes Convert.ToInt32 throw
                    // OverflowException, and the whole call fails with no DTO returned.
                    res._PIN = Convert.ToInt32(rd["pin"].ToString() == "" ? 0 : Convert.ToInt32(rd["pin"]));
                    res._ISARET = Convert.ToInt32(rd["isaret"].ToString() == "" ? 0 : Convert.ToInt32(rd["isaret"]));
                    // The empty-string test also catches a text column that holds an empty string,
                    // which reads as 0 just like NULL. A string made only of spaces is not empty,
                    // so it reaches Convert.ToInt32 and throws FormatException.
                    res._IMGIDX = Convert.ToInt32(rd["imgidx"].ToString() == "" ? 0 : Convert.ToInt32(rd["imgidx"]));
                    res._GUNCELNO = Convert.ToInt32(rd["guncelno"].ToString() == "" ? 0 : Convert.ToInt32(rd["guncelno"]));
                    // Plain text columns use ToString, so a NULL arrives as an empty string, never
                    // as null. Code that checks these fields for null will never see it.
                    res._VERITABANIADI = rd["veritabaniadi"].ToString();
                    // Pattern used for every flag: NULL reads as false. Convert.ToBoolean accepts
                    // a bit or a numeric column (nonzero is true) and the strings "True" or
                    // "False"; any other text in the column throws FormatException.
                    res._SUBETANIMI = Convert.ToBoolean(rd["subetanimi"].ToString() == "" ? false : Convert.ToBoolean(rd["subetanimi"]));
                    // The location code uses the integer pattern and sits between a flag and the
                    // text fields. Each column is fetched by name, so the position of a column in
                    // the query's result does not matter.
                    res._KONUM = Convert.ToInt32(rd["konum"].ToString() == "" ? 0 : Convert.ToInt32(rd["konum"]));
                    // Text columns are copied as the provider returns them. ToString does no
                    // trimming, so any padding that comes back with the value stays in the field.
                    res._FIRMAKISAKOD = rd["firmakisakod"].ToString();
                    res._UNVAN1 = rd["unvan1"].ToString();
                    res._UNVAN2 = rd["unvan2"].ToString();
                    res._SOYADI = rd["soyadi"].ToString();
                    // The tax office is read twice: as a code here and as a name on the next line.
                    // The two come from separate columns, and nothing here checks that they agree,
                    // so a NULL code gives 0 next to a non-empty name.
                    res._VERGIDAIREKOD = Convert.ToInt32(rd["vergidairekod"].ToString() == "" ? 0 : Convert.ToInt32(rd["vergidairekod"]));
                    res._VERGIDAIRESI = rd["vergidairesi"].ToString();
                    res._VERGINO = rd["vergino"].ToString();
                    // Identity and registration numbers are kept as text, so leading zeros in a
                    // text column reach callers unchanged instead of being dropped by an integer
                    // conversion.
                    res._TCKIMLIKNR = rd["tckimliknr"].ToString();
                    res._MERNISNO = rd["mernisno"].ToString();
                    res._ADRES1 = rd["adres1"].ToString();
                    res._ADRES2 = rd["adres2"].ToString();
                    res._BINAADI = rd["binaadi"].ToString();
                    res._BINANO = rd["binano"].ToString();
                    res._KAPINO = rd["kapino"].ToString();
                    res._KASABAKOY = rd["kasabakoy"].ToString();
                    res._SEMT = rd["semt"].ToString();
                    // District, province and country follow the same split as the tax office.
                    // Codes are integers that default to 0, and names are text that defaults to an
                    // empty string.
                    res._ILCEKODU = Convert.ToInt32(rd["ilcekodu"].ToString() == "" ? 0 : Convert.ToInt32(rd["ilcekodu"]));
                    res._ILCE = rd["ilce"].ToString();
                    res._IL = rd["il"].ToString();
                    // Because the postal code is converted to an integer, a text value of "06100"
                    // comes back as 6100 and its leading zero is lost. Text that holds letters
                    // throws FormatException.
                    res._POSTAKOD = Convert.ToInt32(rd["postakod"].ToString() == "" ? 0 : Convert.ToInt32(rd["postakod"]));
                    res._ULKEKODU = Convert.ToInt32(rd["ulkekodu"].ToString() == "" ? 0 : Convert.ToInt32(rd["ulkekodu"]));
                    res._ADRESNO = rd["adresno"].ToString();
                    res._TEL1 = rd["tel1"].ToString();
                    res._TEL2 = rd["tel2"].ToString();
                    res._GSM = rd["gsm"].ToString();
                    res._FAX = rd["fax"].ToString();
                    res._EPOSTA = rd["eposta"].ToString();
                    res._WEBADRESI = rd["webadresi"].ToString();
                    res._GONDERICI_EPOSTAADRESI = rd["gonderici_epostaadresi"].ToString();
                    // The four ID columns that start here are read independently with the integer
                    // pattern. Any of them can be 0 while the others hold values, and nothing here
                    // loads the records they refer to.
                    res._IDSMMM = Convert.ToInt32(rd["IDSMMM"].ToString() == "" ? 0 : Convert.ToInt32(rd["IDSMMM"]));
                    res._IDYMM = Convert.ToInt32(rd["IDYMM"].ToString() == "" ? 0 : Convert.ToInt32(rd["IDYMM"]));
                    res._IDDUZENLEYEN = Convert.ToInt32(rd["IDduzenleyen"].ToString() == "" ? 0 : Convert.ToInt32(rd["IDduzenleyen"]));
                    res._IDKANUNITEMSILCI = Convert.ToInt32(rd["IDkanunitemsilci"].ToString() == "" ? 0 : Convert.ToInt32(rd["IDkanunitemsilci"]));
                    // This flag and the fee fields after it are read separately. A false flag does
                    // not clear the fee, contract number or dates, so callers see whatever the row
                    // holds.
                    res._MUHASEBEOFISTETUTULUYOR = Convert.ToBoolean(rd["muhasebeofistetutuluyor"].ToString() == "" ? false : Convert.ToBoolean(rd["muhasebeofistetutuluyor"]));
                    // The value is passed on as an integer code with no meaning given to it here;
                    // NULL yields 0.
                    res._MUHUCRETBRUTNET = Convert.ToInt32(rd["muhucretbrutnet"].ToString() == "" ? 0 : Convert.ToInt32(rd["muhucretbrutnet"]));
                    // Money columns go through Convert.ToDecimal, so a NULL fee reads as 0 and
                    // cannot be told apart from a real zero fee.
                    res._MUHASEBEUCRETI = Convert.ToDecimal(rd["muhasebeucreti"].ToString() == "" ? 0 : Convert.ToDecimal(rd["muhasebeucreti"]));
                    // Service kind and duration are both text. The duration is not parsed into a
                    // number or a time span here, so callers receive the stored text exactly.
                    res._MUHASEBEHIZMETNEVI = rd["muhasebehizmetnevi"].ToString();
                    res._MUHASEBEHIZMETSURE = rd["muhasebehizmetsure"].ToString();
                    // Pattern used for every date: NULL becomes DateTime.MinValue (1 January
                    // 0001). A non-null value is cast directly, so the column must come back as a
                    // date type; a text column would throw InvalidCastException here. Treat
                    // MinValue as "not set", not as a real date.
                    res._MUHASEBESOZLESMETARIHI = (DateTime)(rd["muhasebesozlesmetarihi"] == System.DBNull.Value ? (object)DateTime.MinValue : rd["muhasebesozlesmetarihi"]);
                    // The contract number is text, so values with letters, separators or leading
                    // zeros pass through unchanged.
                    res._MUHASEBESOZLESMENO = rd["muhasebesozlesmeno"].ToString();
                    // Contract start and end periods default to MinValue on their own, so a row
                    // can have a start period without an end period, or the reverse.
                    res._SOZBASLADONEMI = (DateTime)(rd["sozbasladonemi"] == System.DBNull.Value ? (object)DateTime.MinValue : rd["sozbasladonemi"]);
                    res._SOZBITISDONEMI = (DateTime)(rd["sozbitisdonemi"] == System.DBNull.Value ? (object)DateTime.MinValue : rd["sozbitisdonemi"]);
                    // The second fee block repeats the conversions of the accounting block above
                    // it, field for field: an integer code, a decimal fee, two text fields, a
                    // date, a text contract number and two period dates.
                    res._YMMUCRETBRUTNET = Convert.ToInt32(rd["ymmucretbrutnet"].ToString() == "" ? 0 : Convert.ToInt32(rd["ymmucretbrutnet"]));
                    // On a decimal column the value passes through unchanged. On a floating point
                    // column, Convert.ToDecimal of the double keeps at most 15 significant digits.
                    // In the other branch of the conditional, the literal 0 is widened to decimal.
                    res._YMMUCRETI = Convert.ToDecimal(rd["ymmucreti"].ToString() == "" ? 0 : Convert.ToDecimal(rd["ymmucreti"]));
                    res._YMMHIZMETNEVI = rd["ymmhizmetnevi"].ToString();
                    res._YMMHIZMETSURE = rd["ymmhizmetsure"].ToString();
                    res._YMMSOZLESMETARIHI = (DateTime)(rd["ymmsozlesmetarihi"] == System.DBNull.Value ? (object)DateTime.MinValue : rd["ymmsozlesmetarihi"]);
                    res._YMMSOZLESMENO = rd["ymmsozlesmeno"].ToString();
                    res._YMMSOZBASLADONEMI = (DateTime)(rd["ymmsozbasladonemi"] == System.DBNull.Value ? (object)DateTime.MinValue : rd["ymmsozbasladonemi"]);
                    // This is the last date of the second contract block. Like its start period
                    // two lines up, it defaults on its own to MinValue.
                    res._YMMSOZBITISDONEMI = (DateTime)(rd["ymmsozbitisdonemi"] == System.DBNull.Value ? (object)DateTime.MinValue : rd["ymmsozbitisdonemi"]);
                    // This column is read as plain text with no decoding in this method.
                    res._ORKASIFRE = rd["orkasifre"].ToString();
                    // The filing settings that begin here are stored either as integer codes or as
                    // text. The codes are not checked against any list in this method, so an
                    // unexpected number is passed on unchanged.
                    res._BEYANDEFTERTUR = Convert.ToInt32(rd["beyandeftertur"].ToString() == "" ? 0 : Convert.ToInt32(rd["beyandeftertur"]));
                    res._BEYANFIRMATUR = Convert.ToInt32(rd["beyanfirmatur"].ToString() == "" ? 0 : Convert.ToInt32(rd["beyanfirmatur"]));
                    res._BEYANKDVDONEM = Convert.ToInt32(rd["beyankdvdonem"].ToString() == "" ? 0 : Convert.ToInt32(rd["beyankdvdonem"]));
                    res._BEYANKDV2DONEM = Convert.ToInt32(rd["beyankdv2donem"].ToString() == "" ? 0 : Convert.ToInt32(rd["beyankdv2donem"]));
                    res._BEYANMUHTASARDONEM = Convert.ToInt32(rd["beyanmuhtasardonem"].ToString() == "" ? 0 : Convert.ToInt32(rd["beyanmuhtasardonem"]));
                    res._BEYANFALIYETKOD = Convert.ToInt32(rd["beyanfaliyetkod"].ToString() == "" ? 0 : Convert.ToInt32(rd["beyanfaliyetkod"]));
                    res._BEYANANAFALIYET = Convert.ToInt32(rd["beyananafaliyet"].ToString() == "" ? 0 : Convert.ToInt32(rd["beyananafaliyet"]));
                    res._BEYANMESLEKGRUPKOD = Convert.ToInt32(rd["beyanmeslekgrupkod"].ToString() == "" ? 0 : Convert.ToInt32(rd["beyanmeslekgrupkod"]));
                    // The professional chamber name and membership number are both text, so a
                    // number that is missing in one column does not affect the other.
                    res._BEYANMESLEKTES = rd["beyanmeslektes"].ToString();
                    res._BEYANMESLEKTESNO = rd["beyanmeslektesno"].ToString();
                    res._BEYANSGKKURUMU = Convert.ToInt32(rd["beyansgkkurumu"].ToString() == "" ? 0 : Convert.ToInt32(rd["beyansgkkurumu"]));
                    res._BEYANBAGKURNO = rd["beyanbagkurno"].ToString();
                    res._TICARETSICILNO = rd["ticaretsicilno"].ToString();
                    // The trade registry office is an integer code, while the registry number on
                    // the line above is text; each has its own default.
                    res._TICARETSICILMUDUR = Convert.ToInt32(rd["ticaretsicilmudur"].ToString() == "" ? 0 : Convert.ToInt32(rd["ticaretsicilmudur"]));
                    res._ISVEYAHIZMETNEVI = rd["isveyahizmetnevi"].ToString();
                    // Opening and closing dates are read on their own; nothing here checks that
                    // one comes before the other.
                    res._VDACILISTARIHI = (DateTime)(rd["vdacilistarihi"] == System.DBNull.Value ? (object)DateTime.MinValue : rd["vdacilistarihi"]);
                    // Both dates default to MinValue, so a NULL closing date is earlier than any
                    // real opening date. For example, a row opened on a real date with no closing
                    // date gives closing < opening as true.
                    res._VDKAPANISTARIHI = (DateTime)(rd["vdkapanistarihi"] == System.DBNull.Value ? (object)DateTime.MinValue : rd["vdkapanistarihi"]);
                    // The e-ledger flag and its start period on the next line are separate
                    // columns. A true flag with a NULL period reads as true together with
                    // MinValue, and nothing here rejects that combination.
                    res._EDEFTERUYGULAMASINATABI = Convert.ToBoolean(rd["edefteruygulamasinatabi"].ToString() == "" ? false : Convert.ToBoolean(rd["edefteruygulamasinatabi"]));
                    res._EDEFTER_BASDONEMI = (DateTime)(rd["edefter_basdonemi"] == System.DBNull.Value ? (object)DateTime.MinValue : rd["edefter_basdonemi"]);
                    res._EDEFTER_ZAMANDAMGA_KULKODU = rd["edefter_zamandamga_kulkodu"].ToString();
                    // Stored as plain text and returned as is; whatever is read here is handed to
                    // callers unchanged.
                    res._EDEFTER_ZAMANDAMGA_KULPAROLA = rd["edefter_zamandamga_kulparola"].ToString();
                    // The e-ledger part count is an integer that defaults to 0 and is not checked
                    // for a positive value.
                    res._EDEFTER_DEVIRPARCAADETI = Convert.ToInt32(rd["edefter_devirparcaadeti"].ToString() == "" ? 0 : Convert.ToInt32(rd["edefter_devirparcaadeti"]));
                    res._EDEFTER_DOVIZKAYNAGI = rd["edefter_dovizkaynagi"].ToString();
                    res._EDEFTER_DOVIZGONDER = Convert.ToBoolean(rd["edefter_dovizgonder"].ToString() == "" ? false : Convert.ToBoolean(rd["edefter_dovizgonder"]));
                    res._EDEFTER_SUBELI = Convert.ToBoolean(rd["edefter_subeli"].ToString() == "" ? false : Convert.ToBoolean(rd["edefter_subeli"]));
                    res._EFATURAUYGULAMASINATABI = Convert.ToBoolean(rd["efaturauygulamasinatabi"].ToString() == "" ? false : Convert.ToBoolean(rd["efaturauygulamasinatabi"]));
                    // This uses the same MinValue default as the e-ledger period above. The
                    // e-invoice flag on the line before has no effect on how this date is read.
                    res._EFATURA_BASDONEMI = (DateTime)(rd["efatura_basdonemi"] == System.DBNull.Value ? (object)DateTime.MinValue : rd["efatura_basdonemi"]);
                    res._EFATURA_GONDERIMARACI = Convert.ToInt32(rd["efatura_gonderimaraci"].ToString() == "" ? 0 : Convert.ToInt32(rd["efatura_gonderimaraci"]));
                    res._EFATURA_PROGRAMFATURASERINO = rd["efatura_programfaturaserino"].ToString();
                    // This number is read as a 64-bit integer, unlike the other integer columns;
                    // narrowing it to Int32 would throw OverflowException for values above
                    // 2,147,483,647.
                    res._EFATURA_PROGRAMFATURANO = Convert.ToInt64(rd["efatura_programfaturano"].ToString() == "" ? 0 : Convert.ToInt64(rd["efatura_programfaturano"]));
                    // The serial-number method is read as a plain integer code; the invoice number
                    // above is the only 64-bit read in the method.
                    res._EFATURA_SERINOYONTEMI = Convert.ToInt32(rd["efatura_serinoyontemi"].ToString() == "" ? 0 : Convert.ToInt32(rd["efatura_serinoyontemi"]));
                    res._EFATURA_IMZALIMI = Convert.ToBoolean(rd["efatura_imzalimi"].ToString() == "" ? false : Convert.ToBoolean(rd["efatura_imzalimi"]));
                    res._EFATURA_SENDERPOSTBOXNAME = rd["efatura_senderpostboxname"].ToString();
                    res._EFATURA_RECEIVERPOSTBOXNAME = rd["efatura_receiverpostboxname"].ToString();
                    // These three sending and numbering settings are integer codes with 0 for
                    // NULL. This method does not interpret them.
                    res._EARSIV_SENDINGTYPE = Convert.ToInt32(rd["earsiv_sendingtype"].ToString() == "" ? 0 : Convert.ToInt32(rd["earsiv_sendingtype"]));
                    res._FISNUMARALAMADUZENI = Convert.ToInt32(rd["fisnumaralamaduzeni"].ToString() == "" ? 0 : Convert.ToInt32(rd["fisnumaralamaduzeni"]));
                    res._FISNUMARALAMATIPI = Convert.ToInt32(rd["fisnumaralamatipi"].ToString() == "" ? 0 : Convert.ToInt32(rd["fisnumaralamatipi"]));
                    // MinValue here means no journal date is stored, which is different from a
                    // real first date.
                    res._SONYEVMIYETARIH = (DateTime)(rd["sonyevmiyetarih"] == System.DBNull.Value ? (object)DateTime.MinValue : rd["sonyevmiyetarih"]);
                    // The last journal number and its date come from separate columns. A NULL
                    // number gives 0 and a NULL date gives MinValue, and either can happen without
                    // the other.
                    res._SONYEVMIYENO = Convert.ToInt32(rd["sonyevmiyeno"].ToString() == "" ? 0 : Convert.ToInt32(rd["sonyevmiyeno"]));
                    // Decimal carry-over amount; NULL reads as 0.
                    res._YEVMIYEDEVIRTUTAR = Convert.ToDecimal(rd["yevmiyedevirtutar"].ToString() == "" ? 0 : Convert.ToDecimal(rd["yevmiyedevirtutar"]));
                    // From here on, long runs of flags use the boolean pattern. Each column is
                    // looked up by name, so only the presence of every name in the result set
                    // matters, not its order.
                    res._RESIMCARILER = Convert.ToBoolean(rd["resimcariler"].ToString() == "" ? false : Convert.ToBoolean(rd["resimcariler"]));
                    res._PAREKENDE = Convert.ToBoolean(rd["parekende"].ToString() == "" ? false : Convert.ToBoolean(rd["parekende"]));
                    res._AKT_CARIOZELFIYAT = Convert.ToBoolean(rd["akt_cariozelfiyat"].ToString() == "" ? false : Convert.ToBoolean(rd["akt_cariozelfiyat"]));
                    res._AKT_CARIKREDILIMIT = Convert.ToBoolean(rd["akt_carikredilimit"].ToString() == "" ? false : Convert.ToBoolean(rd["akt_carikredilimit"]));
                    res._AKT_VADETAKIBI = Convert.ToBoolean(rd["akt_vadetakibi"].ToString() == "" ? false : Convert.ToBoolean(rd["akt_vadetakibi"]));
                    res._AKT_ACIKHESAPTAKIBI = Convert.ToBoolean(rd["akt_acikhesaptakibi"].ToString() == "" ? false : Convert.ToBoolean(rd["akt_acikhesaptakibi"]));
                    res._AKT_CARIMUSTAHSILBILGI = Convert.ToBoolean(rd["akt_carimustahsilbilgi"].ToString() == "" ? false : Convert.ToBoolean(rd["akt_carimustahsilbilgi"]));
                    res._CARIHESAPHANESAYI = Convert.ToInt32(rd["carihesaphanesayi"].ToString() == "" ? 0 : Convert.ToInt32(rd["carihesaphanesayi"]));
                    res._ACIK_BELGE_PIN_GRUPLA = Convert.ToBoolean(rd["acik_belge_pin_grupla"].ToString() == "" ? false : Convert.ToBoolean(rd["acik_belge_pin_grupla"]));
                    res._ACIK_BELGE_DOVIZ_GRUPLA = Convert.ToBoolean(rd["acik_belge_doviz_grupla"].ToString() == "" ? false : Convert.ToBoolean(rd["acik_belge_doviz_grupla"]));
                    // The currency type is an integer code with 0 for NULL, read apart from the
                    // currency ledger flag that follows.
                    res._DOVIZCINSI = Convert.ToInt32(rd["dovizcinsi"].ToString() == "" ? 0 : Convert.ToInt32(rd["dovizcinsi"]));
                    res._MUAVINDOVIZ = Convert.ToBoolean(rd["muavindoviz"].ToString() == "" ? false : Convert.ToBoolean(rd["muavindoviz"]));
                    res._FIRMASEKTOR = Convert.ToInt32(rd["firmasektor"].ToString() == "" ? 0 : Convert.ToInt32(rd["firmasektor"]));
                    res._FIRMACALISMADURUMU = Convert.ToInt32(rd["firmacalismadurumu"].ToString() == "" ? 0 : Convert.ToInt32(rd["firmacalismadurumu"]));
                    res._EVRAKDONEMI = Convert.ToInt32(rd["evrakdonemi"].ToString() == "" ? 0 : Convert.ToInt32(rd["evrakdonemi"]));
                    // Period start and end are unboxed directly like the other dates. A column
                    // that carries a time of day keeps it, because no truncation to the date part
                    // is done here.
                    res._DONEMBASLA = (DateTime)(rd["donembasla"] == System.DBNull.Value ? (object)DateTime.MinValue : rd["donembasla"]);
                    res._DONEMBITIS = (DateTime)(rd["donembitis"] == System.DBNull.Value ? (object)DateTime.MinValue : rd["donembitis"]);
                    res._SEFFAFKULLAN = Convert.ToBoolean(rd["seffafkullan"].ToString() == "" ? false : Convert.ToBoolean(rd["seffafkullan"]));
                    res._SUBESORULACAKMI = Convert.ToBoolean(rd["subesorulacakmi"].ToString() == "" ? false : Convert.ToBoolean(rd["subesorulacakmi"]));
                    // The data density level and the stock working method are integer codes.
                    // Neither has its range checked here.
                    res._VERIYOGUNLUKSEVIYESI = Convert.ToInt32(rd["veriyogunlukseviyesi"].ToString() == "" ? 0 : Convert.ToInt32(rd["veriyogunlukseviyesi"]));
                    res._STOKCALISMAMETODU = Convert.ToInt32(rd["stokcalismametodu"].ToString() == "" ? 0 : Convert.ToInt32(rd["stokcalismametodu"]));
                    res._RESIMSTOKKART = Convert.ToBoolean(rd["resimstokkart"].ToString() == "" ? false : Convert.ToBoolean(rd["resimstokkart"]));
                    res._KTRSTKBARKOD = Convert.ToBoolean(rd["ktrstkbarkod"].ToString() == "" ? false : Convert.ToBoolean(rd["ktrstkbarkod"]));
                    // Barcode country and company prefixes are text, so leading zeros kept in the
                    // column reach callers unchanged. The barcode mode two lines down is an
                    // integer code.
                    res._BARKODULKEKODU = rd["barkodulkekodu"].ToString();
                    res._BARKODFIRMAKODU = rd["barkodfirmakodu"].ToString();
                    res._BARKODCALISMA = Convert.ToInt32(rd["barkodcalisma"].ToString() == "" ? 0 : Convert.ToInt32(rd["barkodcalisma"]));
                    res._KTRSTKTERAZIBARKOD = Convert.ToBoolean(rd["ktrstkterazibarkod"].ToString() == "" ? false : Convert.ToBoolean(rd["ktrstkterazibarkod"]));
                    res._STOKCINSI = Convert.ToInt32(rd["stokcinsi"].ToString() == "" ? 0 : Convert.ToInt32(rd["stokcinsi"]));
                    // Read as a whole number, so a fractional rate in the column would be rounded
                    // by Convert.ToInt32 to the nearest integer, with ties going to the even value
                    // (18.5 becomes 18, 19.5 becomes 20).
                    res._KDVORANI = Convert.ToInt32(rd["KDVorani"].ToString() == "" ? 0 : Convert.ToInt32(rd["KDVorani"]));
                    res._STOKIADEFIYATMETODU = Convert.ToInt32(rd["stokiadefiyatmetodu"].ToString() == "" ? 0 : Convert.ToInt32(rd["stokiadefiyatmetodu"]));
                    // The sales order and quote flags are independent booleans, and each NULL
                    // reads as false on its own.
                    res._SATISSIPARISDUS = Convert.ToBoolean(rd["satissiparisdus"].ToString() == "" ? false : Convert.ToBoolean(rd["satissiparisdus"]));
                    res._SATISTEKLIFDUS = Convert.ToBoolean(rd["satisteklifdus"].ToString() == "" ? false : Convert.ToBoolean(rd["satisteklifdus"]));
                    res._BARKODADETSAYILI = Convert.ToBoolean(rd["barkodadetsayili"].ToString() == "" ? false : Convert.ToBoolean(rd["barkodadetsayili"]));
                    res._SIPARISTAKIBI = Convert.ToBoolean(rd["siparistakibi"].ToString() == "" ? false : Convert.ToBoolean(rd["siparistakibi"]));
                    res._KAMPANYATAKIBI = Convert.ToBoolean(rd["kampanyatakibi"].ToString() == "" ? false : Convert.ToBoolean(rd["kampanyatakibi"]));
                    res._KTRSTKEKKOD = Convert.ToBoolean(rd["ktrstkekkod"].ToString() == "" ? false : Convert.ToBoolean(rd["ktrstkekkod"]));
                    res._KTRSTKEKACIKLAMA = Convert.ToBoolean(rd["ktrstkekaciklama"].ToString() == "" ? false : Convert.ToBoolean(rd["ktrstkekaciklama"]));
                    res._KTRSTKCINSISEC = Convert.ToBoolean(rd["ktrstkcinsisec"].ToString() == "" ? false : Convert.ToBoolean(rd["ktrstkcinsisec"]));
                    res._KTRSTKBIRIMSEC = Convert.ToBoolean(rd["ktrstkbirimsec"].ToString() == "" ? false : Convert.ToBoolean(rd["ktrstkbirimsec"]));
                    res._KTRSTKSTOKMODEL = Convert.ToBoolean(rd["ktrstkstokmodel"].ToString() == "" ? false : Convert.ToBoolean(rd["ktrstkstokmodel"]));
                    res._KTRSTKGRUP = Convert.ToBoolean(rd["ktrstkgrup"].ToString() == "" ? false : Convert.ToBoolean(rd["ktrstkgrup"]));
                    // The tax-related stock control flags on these lines are each read separately,
                    // with no rule tying one to another.
                    res._KTRSTKKDV = Convert.ToBoolean(rd["ktrstkkdv"].ToString() == "" ? false : Convert.ToBoolean(rd["ktrstkkdv"]));
                    res._KTRSTKOTV = Convert.ToBoolean(rd["ktrstkotv"].ToString() == "" ? false : Convert.ToBoolean(rd["ktrstkotv"]));
                    res._KTRSTKOIV = Convert.ToBoolean(rd["ktrstkoiv"].ToString() == "" ? false : Convert.ToBoolean(rd["ktrstkoiv"]));
                    res._KTRSTKSTOPAJ = Convert.ToBoolean(rd["ktrstkstopaj"].ToString() == "" ? false : Convert.ToBoolean(rd["ktrstkstopaj"]));
                    res._KTRSTKDAMGA = Convert.ToBoolean(rd["ktrstkdamga"].ToString() == "" ? false : Convert.ToBoolean(rd["ktrstkdamga"]));
                    res._KTRSTKGTIPNO = Convert.ToBoolean(rd["ktrstkgtipno"].ToString() == "" ? false : Convert.ToBoolean(rd["ktrstkgtipno"]));
                    res._KTRSTKMUHASEBE = Convert.ToBoolean(rd["ktrstkmuhasebe"].ToString() == "" ? false : Convert.ToBoolean(rd["ktrstkmuhasebe"]));
                    res._KTRSTKMUHTASAR = Convert.ToBoolean(rd["ktrstkmuhtasar"].ToString() == "" ? false : Convert.ToBoolean(rd["ktrstkmuhtasar"]));
                    res._KTRSTKDOVIZ = Convert.ToBoolean(rd["ktrstkdoviz"].ToString() == "" ? false : Convert.ToBoolean(rd["ktrstkdoviz"]));
                    res._KTRURETIMSBL1 = Convert.ToBoolean(rd["ktruretimsbl1"].ToString() == "" ? false : Convert.ToBoolean(rd["ktruretimsbl1"]));
                    res._KTRURETIMSBL2 = Convert.ToBoolean(rd["ktruretimsbl2"].ToString() == "" ? false : Convert.ToBoolean(rd["ktruretimsbl2"]));
                    // Floating point columns go through ToString and then float.Parse, which uses
                    // the current culture. A value that prints as "2,5" under a comma culture
                    // parses back the same way, but a text column that holds "2.5" would be read
                    // as 25 under a comma-decimal culture, or rejected. The outer Convert.ToSingle
                    // only widens the 0 branch.
                    res._STDONBIRIM = Convert.ToSingle(rd["stdonbirim"].ToString() == "" ? 0 : float.Parse(rd["stdonbirim"].ToString()));
                    // The flags after the first floating point value go back to the boolean
                    // pattern. A bit set to 1 reads as true, and a text column must hold True or
                    // False in any letter case, with surrounding spaces allowed.
                    res._KTRFIRMAMARKA = Convert.ToBoolean(rd["ktrfirmamarka"].ToString() == "" ? false : Convert.ToBoolean(rd["ktrfirmamarka"]));
                    res._KTRKOLIADETBIL = Convert.ToBoolean(rd["ktrkoliadetbil"].ToString() == "" ? false : Convert.ToBoolean(rd["ktrkoliadetbil"]));
                    res._KTRVERGIMETOD = Convert.ToBoolean(rd["ktrvergimetod"].ToString() == "" ? false : Convert.ToBoolean(rd["ktrvergimetod"]));
                    res._KTRSTKFIYATGIRIS = Convert.ToBoolean(rd["ktrstkfiyatgiris"].ToString() == "" ? false : Convert.ToBoolean(rd["ktrstkfiyatgiris"]));
                    res._KTRSTKMINMAXGIRIS = Convert.ToBoolean(rd["ktrstkminmaxgiris"].ToString() == "" ? false : Convert.ToBoolean(rd["ktrstkminmaxgiris"]));
                    res._KTRSIPARISKODU = Convert.ToBoolean(rd["ktrsipariskodu"].ToString() == "" ? false : Convert.ToBoolean(rd["ktrsipariskodu"]));
                    res._PUANUYGULAMASIVAR = Convert.ToBoolean(rd["puanuygulamasivar"].ToString() == "" ? false : Convert.ToBoolean(rd["puanuygulamasivar"]));
                    res._OZELMIKTARFORMUL = Convert.ToBoolean(rd["ozelmiktarformul"].ToString() == "" ? false : Convert.ToBoolean(rd["ozelmiktarformul"]));
                    res._OZELFIYATFORMUL = Convert.ToBoolean(rd["ozelfiyatformul"].ToString() == "" ? false : Convert.ToBoolean(rd["ozelfiyatformul"]));
                    // The stock search method is an integer code, unlike the yes/no settings
                    // around it.
                    res._STOKARAMAMETOD = Convert.ToInt32(rd["stokaramametod"].ToString() == "" ? 0 : Convert.ToInt32(rd["stokaramametod"]));
                    // teslimattarihi is read as a boolean, while etkteslimattarihi on the next
                    // line is text. They are separate columns with separate defaults: false and an
                    // empty string.
                    res._TESLIMATTARIHI = Convert.ToBoolean(rd["teslimattarihi"].ToString() == "" ? false : Convert.ToBoolean(rd["teslimattarihi"]));
                    res._ETKTESLIMATTARIHI = rd["etkteslimattarihi"].ToString();
                    res._KOMISYONSTOKKODU = rd["komisyonstokkodu"].ToString();
                    // The template file name is copied as text. Nothing here checks that it names
                    // anything.
                    res._MUSTAHSILSABLONDOSYA = rd["mustahsilsablondosya"].ToString();
                    res._CARIOZELDOVIZCINSIKULLAN = Convert.ToBoolean(rd["cariozeldovizcinsikullan"].ToString() == "" ? false : Convert.ToBoolean(rd["cariozeldovizcinsikullan"]));
                    // Unlike the flags around it, this is read as an integer, so values other than
                    // 0 and 1 are kept as they are.
                    res._NEGATIFSTOKCIKIS = Convert.ToInt32(rd["negatifstokcikis"].ToString() == "" ? 0 : Convert.ToInt32(rd["negatifstokcikis"]));
                    res._INDIRIMKULLANILACAK = Convert.ToBoolean(rd["indirimkullanilacak"].ToString() == "" ? false : Convert.ToBoolean(rd["indirimkullanilacak"]));
                    res._MIN_MAX_FIYAT_KTRL = Convert.ToInt32(rd["min_max_fiyat_ktrl"].ToString() == "" ? 0 : Convert.ToInt32(rd["min_max_fiyat_ktrl"]));
                    res._OZELSERINUMARA = Convert.ToBoolean(rd["ozelserinumara"].ToString() == "" ? false : Convert.ToBoolean(rd["ozelserinumara"]));
                    // The rounding type is an integer code. It pairs with the rounding add-on two
                    // lines down, which is read as a float.
                    res._YUVARLAMATIPI = Convert.ToInt32(rd["yuvarlamatipi"].ToString() == "" ? 0 : Convert.ToInt32(rd["yuvarlamatipi"]));
                    // Same culture-dependent float path as above; NULL gives 0.
                    res._YUVARLAMAEKLENTI = Convert.ToSingle(rd["yuvarlamaeklenti"].ToString() == "" ? 0 : float.Parse(rd["yuvarlamaeklenti"].ToString()));
                    // The group selection setting is an integer code with 0 for NULL.
                    res._GRP_OTO_ACMAK_ORTA_GRUP_SECIMI = Convert.ToInt32(rd["grp_oto_acmak_orta_grup_secimi"].ToString() == "" ? 0 : Convert.ToInt32(rd["grp_oto_acmak_orta_grup_secimi"]));
                    res._YAZDIRILMISBELGEKONTROLEDILSIN = Convert.ToBoolean(rd["yazdirilmisbelgekontroledilsin"].ToString() == "" ? false : Convert.ToBoolean(rd["yazdirilmisbelgekontroledilsin"]));
                    res._STKEKSTRAACIKLAMAOLUSMATIPI = Convert.ToInt32(rd["stkekstraaciklamaolusmatipi"].ToString() == "" ? 0 : Convert.ToInt32(rd["stkekstraaciklamaolusmatipi"]));
                    res._STKBAS_DONEM_METODU = Convert.ToInt32(rd["stkbas_donem_metodu"].ToString() == "" ? 0 : Convert.ToInt32(rd["stkbas_donem_metodu"]));
                    res._DONEMSELGUNLUK = Convert.ToBoolean(rd["donemselgunluk"].ToString() == "" ? false : Convert.ToBoolean(rd["donemselgunluk"]));
                    res._DONEMSELYILDEGISIMI280 = Convert.ToBoolean(rd["donemselyildegisimi280"].ToString() == "" ? false : Convert.ToBoolean(rd["donemselyildegisimi280"]));
                    // The tax base group code and its level are two independent integers, both 0
                    // when NULL.
                    res._STKMATRAHGRUPKODU = Convert.ToInt32(rd["stkmatrahgrupkodu"].ToString() == "" ? 0 : Convert.ToInt32(rd["stkmatrahgrupkodu"]));
                    res._STKMATRAHGRUPSEVIYE = Convert.ToInt32(rd["stkmatrahgrupseviye"].ToString() == "" ? 0 : Convert.ToInt32(rd["stkmatrahgrupseviye"]));
                    // The five plan codes that start here are text, so codes with separators or
                    // leading zeros pass through unchanged.
                    res._STOPAJSATISPLANKOD = rd["stopajsatisplankod"].ToString();
                    res._STOPAJALISPLANKOD = rd["stopajalisplankod"].ToString();
                    res._IHRACKDVPLANKOD = rd["ihrackdvplankod"].ToString();
                    res._IHRACOTVPLANKOD = rd["ihracotvplankod"].ToString();
                    res._BANKAKOMISYONPLANKOD = rd["bankakomisyonplankod"].ToString();
                    // Twenty aktstok flags are read from here, and the twenty etkstok labels after
                    // them use the same suffixes in the same order. Nothing here ties a flag to
                    // its label, so a false flag can come with a non-empty label.
                    res._AKTSTOKMARKA = Convert.ToBoolean(rd["aktstokmarka"].ToString() == "" ? false : Convert.ToBoolean(rd["aktstokmarka"]));
                    res._AKTSTOKMODEL = Convert.ToBoolean(rd["aktstokmodel"].ToString() == "" ? false : Convert.ToBoolean(rd["aktstokmodel"]));
                    res._AKTSTOKBOYUT = Convert.ToBoolean(rd["aktstokboyut"].ToString() == "" ? false : Convert.ToBoolean(rd["aktstokboyut"]));
                    res._AKTSTOKRENK = Convert.ToBoolean(rd["aktstokrenk"].ToString() == "" ? false : Convert.ToBoolean(rd["aktstokrenk"]));
                    res._AKTSTOKNITELIK = Convert.ToBoolean(rd["aktstoknitelik"].ToString() == "" ? false : Convert.ToBoolean(rd["aktstoknitelik"]));
                    res._AKTSTOKBOYUT1 = Convert.ToBoolean(rd["aktstokboyut1"].ToString() == "" ? false : Convert.ToBoolean(rd["aktstokboyut1"]));
                    res._AKTSTOKBOYUT2 = Convert.ToBoolean(rd["aktstokboyut2"].ToString() == "" ? false : Convert.ToBoolean(rd["aktstokboyut2"]));
                    res._AKTSTOKBOYUT3 = Convert.ToBoolean(rd["aktstokboyut3"].ToString() == "" ? false : Convert.ToBoolean(rd["aktstokboyut3"]));
                    res._AKTSTOKSERINO = Convert.ToBoolean(rd["aktstokserino"].ToString() == "" ? false : Convert.ToBoolean(rd["aktstokserino"]));
                    res._AKTSTOKULKEKOD = Convert.ToBoolean(rd["aktstokulkekod"].ToString() == "" ? false : Convert.ToBoolean(rd["aktstokulkekod"]));
                    res._AKTSTOKDVCINSI = Convert.ToBoolean(rd["aktstokdvcinsi"].ToString() == "" ? false : Convert.ToBoolean(rd["aktstokdvcinsi"]));
                    res._AKTSTOKSONTARIH = Convert.ToBoolean(rd["aktstoksontarih"].ToString() == "" ? false : Convert.ToBoolean(rd["aktstoksontarih"]));
                    res._AKTSTOKVADETARIH = Convert.ToBoolean(rd["aktstokvadetarih"].ToString() == "" ? false : Convert.ToBoolean(rd["aktstokvadetarih"]));
                    res._AKTSTOKKALITE = Convert.ToBoolean(rd["aktstokkalite"].ToString() == "" ? false : Convert.ToBoolean(rd["aktstokkalite"]));
                    res._AKTSTOKALAN = Convert.ToBoolean(rd["aktstokalan"].ToString() == "" ? false : Convert.ToBoolean(rd["aktstokalan"]));
                    res._AKTSTOKHACIM = Convert.ToBoolean(rd["aktstokhacim"].ToString() == "" ? false : Convert.ToBoolean(rd["aktstokhacim"]));
                    res._AKTSTOKBRUTKG = Convert.ToBoolean(rd["aktstokbrutkg"].ToString() == "" ? false : Convert.ToBoolean(rd["aktstokbrutkg"]));
                    res._AKTSTOKNETKG = Convert.ToBoolean(rd["aktstoknetkg"].ToString() == "" ? false : Convert.ToBoolean(rd["aktstoknetkg"]));
                    res._AKTSTOKILKBIRIM = Convert.ToBoolean(rd["aktstokilkbirim"].ToString() == "" ? false : Convert.ToBoolean(rd["aktstokilkbirim"]));
                    res._AKTSTOKONBIRIM = Convert.ToBoolean(rd["aktstokonbirim"].ToString() == "" ? false : Convert.ToBoolean(rd["aktstokonbirim"]));
                    // Each label is plain text with an empty string for NULL. It matches the
                    // aktstok flag with the same suffix above.
                    res._ETKSTOKMARKA = rd["etkstokmarka"].ToString();
                    res._ETKSTOKMODEL = rd["etkstokmodel"].ToString();
                    res._ETKSTOKBOYUT = rd["etkstokboyut"].ToString();
                    res._ETKSTOKRENK = rd["etkstokrenk"].ToString();
                    res._ETKSTOKNITELIK = rd["etkstoknitelik"].ToString();
                    res._ETKSTOKBOYUT1 = rd["etkstokboyut1"].ToString();
                    res._ETKSTOKBOYUT2 = rd["etkstokboyut2"].ToString();
                    res._ETKSTOKBOYUT3 = rd["etkstokboyut3"].ToString();
                    res._ETKSTOKSERINO = rd["etkstokserino"].ToString();
                    res._ETKSTOKULKEKOD = rd["etkstokulkekod"].ToString();
                    res._ETKSTOKDVCINSI = rd["etkstokdvcinsi"].ToString();
                    res._ETKSTOKSONTARIH = rd["etkstoksontarih"].ToString();
                    res._ETKSTOKVADETARIH = rd["etkstokvadetarih"].ToString();
                    res._ETKSTOKKALITE = rd["etkstokkalite"].ToString();
                    res._ETKSTOKALAN = rd["etkstokalan"].ToString();
                    res._ETKSTOKHACIM = rd["etkstokhacim"].ToString();
                    res._ETKSTOKBRUTKG = rd["etkstokbrutkg"].ToString();
                    res._ETKSTOKNETKG = rd["etkstoknetkg"].ToString();
                    res._ETKSTOKILKBIRIM = rd["etkstokilkbirim"].ToString();
                    res._ETKSTOKONBIRIM = rd["etkstokonbirim"].ToString();
                    // A 0 read for a NULL divisor is passed on to callers as is; any code that
                    // divides by this value has to handle 0.
                    res._ALANBOLENI = Convert.ToSingle(rd["alanboleni"].ToString() == "" ? 0 : float.Parse(rd["alanboleni"].ToString()));
                    // Same as the field above: NULL gives 0, and that 0 reaches callers unchanged.
                    res._HACIMBOLENI = Convert.ToSingle(rd["hacimboleni"].ToString() == "" ? 0 : float.Parse(rd["hacimboleni"].ToString()));
                    // Sixteen etkgrp labels, from adres to stokkod, come before sixteen ktrgrp
                    // flags with the same suffixes in the same order. As with the stock labels,
                    // they are paired by name only.
                    res._ETKGRPADRES = rd["etkgrpadres"].ToString();
                    res._ETKGRPCARI = rd["etkgrpcari"].ToString();
                    res._ETKGRPDEPARTMAN = rd["etkgrpdepartman"].ToString();
                    res._ETKGRPDEPOYERI = rd["etkgrpdepoyeri"].ToString();
                    res._ETKGRPFIRMASEKTOR = rd["etkgrpfirmasektor"].ToString();
                    res._ETKGRPGELIRLER = rd["etkgrpgelirler"].ToString();
                    res._ETKGRPGENEL = rd["etkgrpgenel"].ToString();
                    res._ETKGRPISTATISTIK = rd["etkgrpistatistik"].ToString();
                    res._ETKGRPKATALOG = rd["etkgrpkatalog"].ToString();
                    res._ETKGRPLISTE = rd["etkgrpliste"].ToString();
                    res._ETKGRPNAKLIYE = rd["etkgrpnakliye"].ToString();
                    res._ETKGRPPERSONEL = rd["etkgrppersonel"].ToString();
                    res._ETKGRPPLASIYER = rd["etkgrpplasiyer"].ToString();
                    res._ETKGRPPROJEHIZMET = rd["etkgrpprojehizmet"].ToString();
                    res._ETKGRPSATISYERI = rd["etkgrpsatisyeri"].ToString();
                    res._ETKGRPSTOKKOD = rd["etkgrpstokkod"].ToString();
                    // Each group flag reads NULL as false, whether or not its label above is
                    // empty.
                    res._KTRGRPADRES = Convert.ToBoolean(rd["ktrgrpadres"].ToString() == "" ? false : Convert.ToBoolean(rd["ktrgrpadres"]));
                    res._KTRGRPCARI = Convert.ToBoolean(rd["ktrgrpcari"].ToString() == "" ? false : Convert.ToBoolean(rd["ktrgrpcari"]));
                    res._KTRGRPDEPARTMAN = Convert.ToBoolean(rd["ktrgrpdepartman"].ToString() == "" ? false : Convert.ToBoolean(rd["ktrgrpdepartman"]));
                    res._KTRGRPDEPOYERI = Convert.ToBoolean(rd["ktrgrpdepoyeri"].ToString() == "" ? false : Convert.ToBoolean(rd["ktrgrpdepoyeri"]));
                    res._KTRGRPFIRMASEKTOR = Convert.ToBoolean(rd["ktrgrpfirmasektor"].ToString() == "" ? false : Convert.ToBoolean(rd["ktrgrpfirmasektor"]));
                    res._KTRGRPGELIRLER = Convert.ToBoolean(rd["ktrgrpgelirler"].ToString() == "" ? false : Convert.ToBoolean(rd["ktrgrpgelirler"]));
                    res._KTRGRPGENEL = Convert.ToBoolean(rd["ktrgrpgenel"].ToString() == "" ? false : Convert.ToBoolean(rd["ktrgrpgenel"]));
                    res._KTRGRPISTATISTIK = Convert.ToBoolean(rd["ktrgrpistatistik"].ToString() == "" ? false : Convert.ToBoolean(rd["ktrgrpistatistik"]));
                    res._KTRGRPKATALOG = Convert.ToBoolean(rd["ktrgrpkatalog"].ToString() == "" ? false : Convert.ToBoolean(rd["ktrgrpkatalog"]));
                    res._KTRGRPLISTE = Convert.ToBoolean(rd["ktrgrpliste"].ToString() == "" ? false : Convert.ToBoolean(rd["ktrgrpliste"]));
                    res._KTRGRPNAKLIYE = Convert.ToBoolean(rd["ktrgrpnakliye"].ToString() == "" ? false : Convert.ToBoolean(rd["ktrgrpnakliye"]));
                    res._KTRGRPPERSONEL = Convert.ToBoolean(rd["ktrgrppersonel"].ToString() == "" ? false : Convert.ToBoolean(rd["ktrgrppersonel"]));
                    res._KTRGRPPLASIYER = Convert.ToBoolean(rd["ktrgrpplasiyer"].ToString() == "" ? false : Convert.ToBoolean(rd["ktrgrpplasiyer"]));
                    res._KTRGRPPROJEHIZMET = Convert.ToBoolean(rd["ktrgrpprojehizmet"].ToString() == "" ? false : Convert.ToBoolean(rd["ktrgrpprojehizmet"]));
                    res._KTRGRPSATISYERI = Convert.ToBoolean(rd["ktrgrpsatisyeri"].ToString() == "" ? false : Convert.ToBoolean(rd["ktrgrpsatisyeri"]));
                    res._KTRGRPSTOKKOD = Convert.ToBoolean(rd["ktrgrpstokkod"].ToString() == "" ? false : Convert.ToBoolean(rd["ktrgrpstokkod"]));
                    // Five ktrdevir flags follow. Each is read with the boolean pattern and gets
                    // its own default.
                    res._KTRDEVIRPIN = Convert.ToBoolean(rd["ktrdevirpin"].ToString() == "" ? false : Convert.ToBoolean(rd["ktrdevirpin"]));
                    res._KTRDEVIRDOVIZCINS = Convert.ToBoolean(rd["ktrdevirdovizcins"].ToString() == "" ? false : Convert.ToBoolean(rd["ktrdevirdovizcins"]));
                    res._KTRDEVIRKONUM = Convert.ToBoolean(rd["ktrdevirkonum"].ToString() == "" ? false : Convert.ToBoolean(rd["ktrdevirkonum"]));
                    res._KTRDEVIRGRUPLAR = Convert.ToBoolean(rd["ktrdevirgruplar"].ToString() == "" ? false : Convert.ToBoolean(rd["ktrdevirgruplar"]));
                    res._KTRDEVIRHESAPALTBIRIM = Convert.ToBoolean(rd["ktrdevirhesapaltbirim"].ToString() == "" ? false : Convert.ToBoolean(rd["ktrdevirhesapaltbirim"]));
                    // The cost source and cost method are integer codes. The two flags after them
                    // are independent booleans.
                    res._MALIYETNEREDENHESAPLA = Convert.ToInt32(rd["maliyetneredenhesapla"].ToString() == "" ? 0 : Convert.ToInt32(rd["maliyetneredenhesapla"]));
                    res._MALIYETYONTEMI = Convert.ToInt32(rd["maliyetyontemi"].ToString() == "" ? 0 : Convert.ToInt32(rd["maliyetyontemi"]));
                    res._HIZLIMALIYETRAPORUNUKULLAN = Convert.ToBoolean(rd["hizlimaliyetraporunukullan"].ToString() == "" ? false : Convert.ToBoolean(rd["hizlimaliyetraporunukullan"]));
                    res._FIFOSATIRBAZLIMALIYETHAZIRLA = Convert.ToBoolean(rd["fifosatirbazlimaliyethazirla"].ToString() == "" ? false : Convert.ToBoolean(rd["fifosatirbazlimaliyethazirla"]));
                    res._STKRAPOR_TARIHYONTEMI = Convert.ToInt32(rd["stkrapor_tarihyontemi"].ToString() == "" ? 0 : Convert.ToInt32(rd["stkrapor_tarihyontemi"]));
                    // The decimal-place settings are integers, and NULL gives 0. If such a value
                    // is used as a digit count, Math.Round(12.345, 0) gives 12.
                    res._TLFIYATONDALIKHANE = Convert.ToInt32(rd["tlfiyatondalikhane"].ToString() == "" ? 0 : Convert.ToInt32(rd["tlfiyatondalikhane"]));
                    res._DVFIYATONDALIKHANE = Convert.ToInt32(rd["dvfiyatondalikhane"].ToString() == "" ? 0 : Convert.ToInt32(rd["dvfiyatondalikhane"]));
                    res._FIRMASTOKGENELONDALIK = Convert.ToInt32(rd["firmastokgenelondalik"].ToString() == "" ? 0 : Convert.ToInt32(rd["firmastokgenelondalik"]));
                    // The connection type and program for the sqltran settings are integer codes
                    // with 0 for NULL.
                    res._SQLTRANBAGLANTITURU = Convert.ToInt32(rd["sqltranbaglantituru"].ToString() == "" ? 0 : Convert.ToInt32(rd["sqltranbaglantituru"]));
                    res._SQLTRANPROGRAMI = Convert.ToInt32(rd["sqltranprogrami"].ToString() == "" ? 0 : Convert.ToInt32(rd["sqltranprogrami"]));
                    // Server, user, database, company code and period for the sqltran settings are
                    // each text with an empty string for NULL.
                    res._SQLTRANSUNUCUADI = rd["sqltransunucuadi"].ToString();
                    res._SQLTRANKULLANICIADI = rd["sqltrankullaniciadi"].ToString();
                    // Stored as plain text and copied into the DTO unchanged.
                    res._SQLTRANPAROLA = rd["sqltranparola"].ToString();
                    res._SQLTRANDATABASEADI = rd["sqltrandatabaseadi"].ToString();
                    res._SQLTRANFIRMAKODU = rd["sqltranfirmakodu"].ToString();
                    res._SQLTRANDONEM = rd["sqltrandonem"].ToString();
                    // The personnel image flag and the shift and payroll flags after it each
                    // default to false separately.
                    res._RESIMPERSONEL = Convert.ToBoolean(rd["resimpersonel"].ToString() == "" ? false : Convert.ToBoolean(rd["resimpersonel"]));
                    res._DONUSUMLUVARDIYATAKIBIVARMI = Convert.ToBoolean(rd["donusumluvardiyatakibivarmi"].ToString() == "" ? false : Convert.ToBoolean(rd["donusumluvardiyatakibivarmi"]));
                    res._VARDIYAICIFARKLIMOLAVARMI = Convert.ToBoolean(rd["vardiyaicifarklimolavarmi"].ToString() == "" ? false : Convert.ToBoolean(rd["vardiyaicifarklimolavarmi"]));
                    res._BORDROISTISNALARINIYUVARLA = Convert.ToBoolean(rd["bordroistisnalariniyuvarla"].ToString() == "" ? false : Convert.ToBoolean(rd["bordroistisnalariniyuvarla"]));
                    res._PERSONELBANKAODEMEPLANKOD = rd["personelbankaodemeplankod"].ToString();
                    // Five payroll sort columns are read in order from 01 to 05 as text. An empty
                    // string means NULL or empty, and the list is neither compacted nor validated
                    // here.
                    res._BORDRO_SIRALA01 = rd["bordro_sirala01"].ToString();
                    res._BORDRO_SIRALA02 = rd["bordro_sirala02"].ToString();
                    res._BORDRO_SIRALA03 = rd["bordro_sirala03"].ToString();
                    res._BORDRO_SIRALA04 = rd["bordro_sirala04"].ToString();
                    res._BORDRO_SIRALA05 = rd["bordro_sirala05"].ToString();
                    // The fixed-asset image flag and the depreciation flag are independent
                    // booleans.
                    res._RESIMDEMIRBAS = Convert.ToBoolean(rd["resimdemirbas"].ToString() == "" ? false : Convert.ToBoolean(rd["resimdemirbas"]));
                    res._AYRILANAMORFISIOLANMI = Convert.ToBoolean(rd["ayrilanamorfisiolanmi"].ToString() == "" ? false : Convert.ToBoolean(rd["ayrilanamorfisiolanmi"]));
                    // This and the next column are read as floats through the culture-dependent
                    // parse, even though their names end in "tipi", so the stored value may be
                    // fractional.
                    res._DEMIRBASSATISFISTIPI = Convert.ToSingle(rd["demirbassatisfistipi"].ToString() == "" ? 0 : float.Parse(rd["demirbassatisfistipi"].ToString()));
                    // A float holds about seven significant digits, so a double such as 1234567.89
                    // comes back as 1234568.
                    res._AMORTISMANDONEMTIPI = Convert.ToSingle(rd["amortismandonemtipi"].ToString() == "" ? 0 : float.Parse(rd["amortismandonemtipi"].ToString()));
                    // The five control flags are read by numbered name, from kontrol0 to kontrol4,
                    // and each NULL reads as false.
                    res._KONTROL0 = Convert.ToBoolean(rd["kontrol0"].ToString() == "" ? false : Convert.ToBoolean(rd["kontrol0"]));
                    res._KONTROL1 = Convert.ToBoolean(rd["kontrol1"].ToString() == "" ? false : Convert.ToBoolean(rd["kontrol1"]));
                    res._KONTROL2 = Convert.ToBoolean(rd["kontrol2"].ToString() == "" ? false : Convert.ToBoolean(rd["kontrol2"]));
                    res._KONTROL3 = Convert.ToBoolean(rd["kontrol3"].ToString() == "" ? false : Convert.ToBoolean(rd["kontrol3"]));
                    res._KONTROL4 = Convert.ToBoolean(rd["kontrol4"].ToString() == "" ? false : Convert.ToBoolean(rd["kontrol4"]));
                    // Both stamp columns are copied as text, with an empty string for NULL.
                    res._KAYITDAMGA = rd["kayitdamga"].ToString();
                    res._BAGLIDAMGA = rd["baglidamga"].ToString();
                    // A NULL here reads as 0, the same as for ID, so 0 cannot be told apart from
                    // "no link".
                    res._IDTRANSKAYIT = Convert.ToInt32(rd["IDtranskayit"].ToString() == "" ? 0 : Convert.ToInt32(rd["IDtranskayit"]));
                    // Priority, firm number and firm year are integers with 0 for NULL, so a NULL
                    // year reads as 0 rather than as a real year.
                    res._PRIORITY = Convert.ToInt32(rd["priority"].ToString() == "" ? 0 : Convert.ToInt32(rd["priority"]));
                    res._FIRMNMBR = Convert.ToInt32(rd["firmnmbr"].ToString() == "" ? 0 : Convert.ToInt32(rd["firmnmbr"]));
                    res._FIRMYEAR = Convert.ToInt32(rd["firmyear"].ToString() == "" ? 0 : Convert.ToInt32(rd["firmyear"]));
                    // The user who created the row is text read as stored; the edit user below
                    // follows the same pattern.
                    res._FIRSTUSER = rd["firstuser"].ToString();
                    // Audit dates default to MinValue when empty, and the audit user fields
                    // default to an empty string.
                    res._FIRSTDATE = (DateTime)(rd["firstdate"] == System.DBNull.Value ? (object)DateTime.MinValue : rd["firstdate"]);
                    res._EDITUSER = rd["edituser"].ToString();
                    // This is the last assignment in the loop. Once it runs, every DTO field has
                    // been set from the current row, so the returned object never mixes values
                    // from two rows.
                    res._EDITDATE = (DateTime)(rd["editdate"] == System.DBNull.Value ? (object)DateTime.MinValue : rd["editdate"]);
                }
            }
            // This is reached whether or not rows were read, because the if block does not return
            // early. The reader is closed before the factory, so it is released ahead of the
            // connection it reads from.
            rd.Close();
            // This pairs with factory.Open above, so the factory is opened and closed once for
            // each call that reaches this line.
            factory.Close();
            // Returns null when no row matched, otherwise the object built from the last row read.
            return res;
        }
    }
}
