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
            parameters.Add(kayitdamga.ToString());
            // The command is fully built as text here, before the factory is opened, so a failure
            // in building it leaves nothing open.
            string commandText = helper.QueryCommand("ORT_FIRMATANIM", CommandTypes.Custom, "ORT_FIRMATANIM_kayitdamga_Search", parameters);
            List<ORT_FIRMATANIMDTO> distributorGenericList = new List<ORT_FIRMATANIMDTO>();
            // The factory is opened before the reader is requested. CreateReader is only called
            // after this step.
            factory.Open();
            ORT_FIRMATANIMDTO dtoDistributor = null;
            // Every column name used below must be present in the result set. The reader's string
            // indexer throws IndexOutOfRangeException for a missing name, on the first row read.
            DbDataReader myReader = factory.CreateReader(commandText, false);
            // With no rows the loop is skipped and the empty list created above is returned.
            if (myReader.HasRows)
            {
                while (myReader.Read())
                {
                    // A fresh DTO is made for each row, so entries in the list never share state.
                    // Reusing one instance would leave every entry pointing at the last row.
                    dtoDistributor = new ORT_FIRMATANIMDTO();
                    {
                        // Numeric and flag columns all follow the same rule. DBNull.ToString() is
                        // the empty string, so a NULL column maps to 0, false or 0.00M instead of
                        // reaching Convert, where DBNull would throw. An empty text value in such
                        // a column maps to the default the same way. Any other value that Convert
                        // cannot turn into the target type throws and aborts the whole list, not
                        // just the row.
                        dtoDistributor._ID = (myReader["ID"].ToString() != "" ? Convert.ToInt32(myReader["ID"]) : 0);
                        dtoDistributor._PIN = (myReader["pin"].ToString() != "" ? Convert.ToInt32(myReader["pin"]) : 0);
                        dtoDistributor._ISARET = (myReader["isaret"].ToString() != "" ? Convert.ToInt32(myReader["isaret"]) : 0);
                        dtoDistributor._IMGIDX = (myReader["imgidx"].ToString() != "" ? Convert.ToInt32(myReader["imgidx"]) : 0);
                        dtoDistributor._GUNCELNO = (myReader["guncelno"].ToString() != "" ? Convert.ToInt32(myReader["guncelno"]) : 0);
                        // Text columns are taken through ToString(), so NULL and an empty string
                        // both arrive as "". Callers cannot tell the two apart from the DTO.
                        dtoDistributor._VERITABANIADI = myReader["veritabaniadi"].ToString();
                        // Convert.ToBoolean accepts a bit value or the strings "True"/"False" in
                        // any case. A text value such as "1" or "yes" throws FormatException.
                        dtoDistributor._SUBETANIMI = (myReader["subetanimi"].ToString() != "" ? Convert.ToBoolean(myReader["subetanimi"]) : false);
                        dtoDistributor._KONUM = (myReader["konum"].ToString() != "" ? Convert.ToInt32(myReader["konum"]) : 0);
                        dtoDistributor._FIRMAKISAKOD = myReader["firmakisakod"].ToString();
                        dtoDistributor._UNVAN1 = myReader["unvan1"].ToString();
                        dtoDistributor._UNVAN2 = myReader["unvan2"].ToString();
                        dtoDistributor._SOYADI = myReader["soyadi"].ToString();
                        dtoDistributor._VERGIDAIREKOD = (myReader["vergidairekod"].ToString() != "" ? Convert.ToInt32(myReader["vergidairekod"]) : 0);
                        dtoDistributor._VERGIDAIRESI = myReader["vergidairesi"].ToString();
                        // Tax number, national ID and MERNIS number are kept as text, so leading
                        // zeros survive and NULL becomes "".
                        dtoDistributor._VERGINO = (myReader["vergino"].ToString());
                        dtoDistributor._TCKIMLIKNR = (myReader["tckimliknr"].ToString());
                        dtoDistributor._MERNISNO = (myReader["mernisno"].ToString());
                        dtoDistributor._ADRES1 = myReader["adres1"].ToString();
                        dtoDistributor._ADRES2 = myReader["adres2"].ToString();
                        dtoDistributor._BINAADI = myReader["binaadi"].ToString();
                        dtoDistributor._BINANO = myReader["binano"].ToString();
                        dtoDistributor._KAPINO = myReader["kapino"].ToString();
                        dtoDistributor._KASABAKOY = myReader["kasabakoy"].ToString();
                        dtoDistributor._SEMT = myReader["semt"].ToString();
                        dtoDistributor._ILCEKODU = (myReader["ilcekodu"].ToString() != "" ? Convert.ToInt32(myReader["ilcekodu"]) : 0);
                        dtoDistributor._ILCE = myReader["ilce"].ToString();
                        dtoDistributor._IL = myReader["il"].ToString();
                        // The postal code is read as an integer, so a code stored with a leading
                        // zero loses that zero, and NULL becomes 0.
                        dtoDistributor._POSTAKOD = (myReader["postakod"].ToString() != "" ? Convert.ToInt32(myReader["postakod"]) : 0);
                        dtoDistributor._ULKEKODU = (myReader["ulkekodu"].ToString() != "" ? Convert.ToInt32(myReader["ulkekodu"]) : 0);
                        dtoDistributor._ADRESNO = (myReader["adresno"].ToString());
                        dtoDistributor._TEL1 = myReader["tel1"].ToString();
                        dtoDistributor._TEL2 = myReader["tel2"].ToString();
                        dtoDistributor._GSM = myReader["gsm"].ToString();
                        dtoDistributor._FAX = myReader["fax"].ToString();
                        dtoDistributor._EPOSTA = myReader["eposta"].ToString();
                        dtoDistributor._WEBADRESI = myReader["webadresi"].ToString();
                        dtoDistributor._GONDERICI_EPOSTAADRESI = myReader["gonderici_epostaadresi"].ToString();
                        dtoDistributor._IDSMMM = (myReader["IDSMMM"].ToString() != "" ? Convert.ToInt32(myReader["IDSMMM"]) : 0);
                        dtoDistributor._IDYMM = (myReader["IDYMM"].ToString() != "" ? Convert.ToInt32(myReader["IDYMM"]) : 0);
                        dtoDistributor._IDDUZENLEYEN = (myReader["IDduzenleyen"].ToString() != "" ? Convert.ToInt32(myReader["IDduzenleyen"]) : 0);
                        dtoDistributor._IDKANUNITEMSILCI = (myReader["IDkanunitemsilci"].ToString() != "" ? Convert.ToInt32(myReader["IDkanunitemsilci"]) : 0);
                        dtoDistributor._MUHASEBEOFISTETUTULUYOR = (myReader["muhasebeofistetutuluyor"].ToString() != "" ? Convert.ToBoolean(myReader["muhasebeofistetutuluyor"]) : false);
                        // Convert.ToInt32 on a non-integral numeric column rounds half to even
                        // (2.5 becomes 2, 3.5 becomes 4). A value beyond the Int32 range throws
                        // OverflowException.
                        dtoDistributor._MUHUCRETBRUTNET = (myReader["muhucretbrutnet"].ToString() != "" ? Convert.ToInt32(myReader["muhucretbrutnet"]) : 0);
                        // A NULL amount becomes 0.00M, the same as a stored zero fee, so the DTO
                        // cannot show that no fee was entered.
                        dtoDistributor._MUHASEBEUCRETI = (myReader["muhasebeucreti"].ToString() != "" ? Convert.ToDecimal(myReader["muhasebeucreti"]) : 0.00M);
                        dtoDistributor._MUHASEBEHIZMETNEVI = myReader["muhasebehizmetnevi"].ToString();
                        dtoDistributor._MUHASEBEHIZMETSURE = myReader["muhasebehizmetsure"].ToString();
                        // A NULL date is stored as DateTime.MinValue rather than null, even though
                        // the target is nullable. Callers must test for MinValue to detect a
                        // missing contract date. The (DateTime?) cast unboxes directly, so the
                        // column must come back as a .NET DateTime; any other provider type throws
                        // InvalidCastException for that row.
                        dtoDistributor._MUHASEBESOZLESMETARIHI = (myReader["muhasebesozlesmetarihi"] == DBNull.Value ? DateTime.MinValue : (DateTime?)myReader["muhasebesozlesmetarihi"]);
                        dtoDistributor._MUHASEBESOZLESMENO = myReader["muhasebesozlesmeno"].ToString();
                        // The contract start and end periods follow the same MinValue-for-NULL
                        // rule. A range check against them must treat MinValue as unset, not as a
                        // real date.
                        dtoDistributor._SOZBASLADONEMI = (myReader["sozbasladonemi"] == DBNull.Value ? DateTime.MinValue : (DateTime?)myReader["sozbasladonemi"]);
                        dtoDistributor._SOZBITISDONEMI = (myReader["sozbitisdonemi"] == DBNull.Value ? DateTime.MinValue : (DateTime?)myReader["sozbitisdonemi"]);
                        dtoDistributor._YMMUCRETBRUTNET = (myReader["ymmucretbrutnet"].ToString() != "" ? Convert.ToInt32(myReader["ymmucretbrutnet"]) : 0);
                        dtoDistributor._YMMUCRETI = (myReader["ymmucreti"].ToString() != "" ? Convert.ToDecimal(myReader["ymmucreti"]) : 0.00M);
                        dtoDistributor._YMMHIZMETNEVI = myReader["ymmhizmetnevi"].ToString();
                        dtoDistributor._YMMHIZMETSURE = myReader["ymmhizmetsure"].ToString();
                        dtoDistributor._YMMSOZLESMETARIHI = (myReader["ymmsozlesmetarihi"] == DBNull.Value ? DateTime.MinValue : (DateTime?)myReader["ymmsozlesmetarihi"]);
                        dtoDistributor._YMMSOZLESMENO = myReader["ymmsozlesmeno"].ToString();
                        dtoDistributor._YMMSOZBASLADONEMI = (myReader["ymmsozbasladonemi"] == DBNull.Value ? DateTime.MinValue : (DateTime?)myReader["ymmsozbasladonemi"]);
                        dtoDistributor._YMMSOZBITISDONEMI = (myReader["ymmsozbitisdonemi"] == DBNull.Value ? DateTime.MinValue : (DateTime?)myReader["ymmsozbitisdonemi"]);
                        dtoDistributor._ORKASIFRE = (myReader["orkasifre"].ToString());
                        // The declaration codes are plain integers with 0 standing for NULL. Code
                        // that branches on them cannot tell an unset value from a stored 0.
                        dtoDistributor._BEYANDEFTERTUR = (myReader["beyandeftertur"].ToString() != "" ? Convert.ToInt32(myReader["beyandeftertur"]) : 0);
                        dtoDistributor._BEYANFIRMATUR = (myReader["beyanfirmatur"].ToString() != "" ? Convert.ToInt32(myReader["beyanfirmatur"]) : 0);
                        dtoDistributor._BEYANKDVDONEM = (myReader["beyankdvdonem"].ToString() != "" ? Convert.ToInt32(myReader["beyankdvdonem"]) : 0);
                        dtoDistributor._BEYANKDV2DONEM = (myReader["beyankdv2donem"].ToString() != "" ? Convert.ToInt32(myReader["beyankdv2donem"]) : 0);
                        dtoDistributor._BEYANMUHTASARDONEM = (myReader["beyanmuhtasardonem"].ToString() != "" ? Convert.ToInt32(myReader["beyanmuhtasardonem"]) : 0);
                        dtoDistributor._BEYANFALIYETKOD = (myReader["beyanfaliyetkod"].ToString() != "" ? Convert.ToInt32(myReader["beyanfaliyetkod"]) : 0);
                        dtoDistributor._BEYANANAFALIYET = (myReader["beyananafaliyet"].ToString() != "" ? Convert.ToInt32(myReader["beyananafaliyet"]) : 0);
                        dtoDistributor._BEYANMESLEKGRUPKOD = (myReader["beyanmeslekgrupkod"].ToString() != "" ? Convert.ToInt32(myReader["beyanmeslekgrupkod"]) : 0);
                        dtoDistributor._BEYANMESLEKTES = myReader["beyanmeslektes"].ToString();
                        dtoDistributor._BEYANMESLEKTESNO = myReader["beyanmeslektesno"].ToString();
                        dtoDistributor._BEYANSGKKURUMU = (myReader["beyansgkkurumu"].ToString() != "" ? Convert.ToInt32(myReader["beyansgkkurumu"]) : 0);
                        dtoDistributor._BEYANBAGKURNO = (myReader["beyanbagkurno"].ToString());
                        dtoDistributor._TICARETSICILNO = myReader["ticaretsicilno"].ToString();
                        dtoDistributor._TICARETSICILMUDUR = (myReader["ticaretsicilmudur"].ToString() != "" ? Convert.ToInt32(myReader["ticaretsicilmudur"]) : 0);
                        dtoDistributor._ISVEYAHIZMETNEVI = myReader["isveyahizmetnevi"].ToString();
                        dtoDistributor._VDACILISTARIHI = (myReader["vdacilistarihi"] == DBNull.Value ? DateTime.MinValue : (DateTime?)myReader["vdacilistarihi"]);
                        dtoDistributor._VDKAPANISTARIHI = (myReader["vdkapanistarihi"] == DBNull.Value ? DateTime.MinValue : (DateTime?)myReader["vdkapanistarihi"]);
                        dtoDistributor._EDEFTERUYGULAMASINATABI = (myReader["edefteruygulamasinatabi"].ToString() != "" ? Convert.ToBoolean(myReader["edefteruygulamasinatabi"]) : false);
                        // The e-ledger start period is MinValue when NULL. It is independent of
                        // the e-ledger flag above, so a true flag with a MinValue date is
                        // possible.
                        dtoDistributor._EDEFTER_BASDONEMI = (myReader["edefter_basdonemi"] == DBNull.Value ? DateTime.MinValue : (DateTime?)myReader["edefter_basdonemi"]);
                        dtoDistributor._EDEFTER_ZAMANDAMGA_KULKODU = myReader["edefter_zamandamga_kulkodu"].ToString();
                        dtoDistributor._EDEFTER_ZAMANDAMGA_KULPAROLA = myReader["edefter_zamandamga_kulparola"].ToString();
                        dtoDistributor._EDEFTER_DEVIRPARCAADETI = (myReader["edefter_devirparcaadeti"].ToString() != "" ? Convert.ToInt32(myReader["edefter_devirparcaadeti"]) : 0);
                        dtoDistributor._EDEFTER_DOVIZKAYNAGI = myReader["edefter_dovizkaynagi"].ToString();
                        dtoDistributor._EDEFTER_DOVIZGONDER = (myReader["edefter_dovizgonder"].ToString() != "" ? Convert.ToBoolean(myReader["edefter_dovizgonder"]) : false);
                        dtoDistributor._EDEFTER_SUBELI = (myReader["edefter_subeli"].ToString() != "" ? Convert.ToBoolean(myReader["edefter_subeli"]) : false);
                        dtoDistributor._EFATURAUYGULAMASINATABI = (myReader["efaturauygulamasinatabi"].ToString() != "" ? Convert.ToBoolean(myReader["efaturauygulamasinatabi"]) : false);
                        // Likewise, the e-invoice start period can be MinValue while the e-invoice
                        // flag is true.
                        dtoDistributor._EFATURA_BASDONEMI = (myReader["efatura_basdonemi"] == DBNull.Value ? DateTime.MinValue : (DateTime?)myReader["efatura_basdonemi"]);
                        dtoDistributor._EFATURA_GONDERIMARACI = (myReader["efatura_gonderimaraci"].ToString() != "" ? Convert.ToInt32(myReader["efatura_gonderimaraci"]) : 0);
                        dtoDistributor._EFATURA_PROGRAMFATURASERINO = myReader["efatura_programfaturaserino"].ToString();
                        // This field is read as Int64 rather than Int32, so invoice numbers above
                        // 2147483647 load without OverflowException. The literal 0 for NULL widens
                        // to long.
                        dtoDistributor._EFATURA_PROGRAMFATURANO = (myReader["efatura_programfaturano"].ToString() != "" ? Convert.ToInt64(myReader["efatura_programfaturano"]) : 0);
                        dtoDistributor._EFATURA_SERINOYONTEMI = (myReader["efatura_serinoyontemi"].ToString() != "" ? Convert.ToInt32(myReader["efatura_serinoyontemi"]) : 0);
                        dtoDistributor._EFATURA_IMZALIMI = (myReader["efatura_imzalimi"].ToString() != "" ? Convert.ToBoolean(myReader["efatura_imzalimi"]) : false);
                        dtoDistributor._EFATURA_SENDERPOSTBOXNAME = (myReader["efatura_senderpostboxname"].ToString());
                        dtoDistributor._EFATURA_RECEIVERPOSTBOXNAME = (myReader["efatura_receiverpostboxname"].ToString());
                        dtoDistributor._EARSIV_SENDINGTYPE = (myReader["earsiv_sendingtype"].ToString() != "" ? Convert.ToInt32(myReader["earsiv_sendingtype"]) : 0);
                        dtoDistributor._FISNUMARALAMADUZENI = (myReader["fisnumaralamaduzeni"].ToString() != "" ? Convert.ToInt32(myReader["fisnumaralamaduzeni"]) : 0);
                        dtoDistributor._FISNUMARALAMATIPI = (myReader["fisnumaralamatipi"].ToString() != "" ? Convert.ToInt32(myReader["fisnumaralamatipi"]) : 0);
                        // The last journal date and number are read separately. A NULL date gives
                        // MinValue while the number may still be non-zero.
                        dtoDistributor._SONYEVMIYETARIH = (myReader["sonyevmiyetarih"] == DBNull.Value ? DateTime.MinValue : (DateTime?)myReader["sonyevmiyetarih"]);
                        dtoDistributor._SONYEVMIYENO = (myReader["sonyevmiyeno"].ToString() != "" ? Convert.ToInt32(myReader["sonyevmiyeno"]) : 0);
                        // The journal carry-over amount defaults to 0.00M for NULL, so a missing
                        // balance reads as a zero balance.
                        dtoDistributor._YEVMIYEDEVIRTUTAR = (myReader["yevmiyedevirtutar"].ToString() != "" ? Convert.ToDecimal(myReader["yevmiyedevirtutar"]) : 0.00M);
                        dtoDistributor._RESIMCARILER = (myReader["resimcariler"].ToString() != "" ? Convert.ToBoolean(myReader["resimcariler"]) : false);
                        dtoDistributor._PAREKENDE = (myReader["parekende"].ToString() != "" ? Convert.ToBoolean(myReader["parekende"]) : false);
                        dtoDistributor._AKT_CARIOZELFIYAT = (myReader["akt_cariozelfiyat"].ToString() != "" ? Convert.ToBoolean(myReader["akt_cariozelfiyat"]) : false);
                        dtoDistributor._AKT_CARIKREDILIMIT = (myReader["akt_carikredilimit"].ToString() != "" ? Convert.ToBoolean(myReader["akt_carikredilimit"]) : false);
                        dtoDistributor._AKT_VADETAKIBI = (myReader["akt_vadetakibi"].ToString() != "" ? Convert.ToBoolean(myReader["akt_vadetakibi"]) : false);
                        dtoDistributor._AKT_ACIKHESAPTAKIBI = (myReader["akt_acikhesaptakibi"].ToString() != "" ? Convert.ToBoolean(myReader["akt_acikhesaptakibi"]) : false);
                        dtoDistributor._AKT_CARIMUSTAHSILBILGI = (myReader["akt_carimustahsilbilgi"].ToString() != "" ? Convert.ToBoolean(myReader["akt_carimustahsilbilgi"]) : false);
                        dtoDistributor._CARIHESAPHANESAYI = (myReader["carihesaphanesayi"].ToString() != "" ? Convert.ToInt32(myReader["carihesaphanesayi"]) : 0);
                        dtoDistributor._ACIK_BELGE_PIN_GRUPLA = (myReader["acik_belge_pin_grupla"].ToString() != "" ? Convert.ToBoolean(myReader["acik_belge_pin_grupla"]) : false);
                        dtoDistributor._ACIK_BELGE_DOVIZ_GRUPLA = (myReader["acik_belge_doviz_grupla"].ToString() != "" ? Convert.ToBoolean(myReader["acik_belge_doviz_grupla"]) : false);
                        dtoDistributor._DOVIZCINSI = (myReader["dovizcinsi"].ToString() != "" ? Convert.ToInt32(myReader["dovizcinsi"]) : 0);
                        dtoDistributor._MUAVINDOVIZ = (myReader["muavindoviz"].ToString() != "" ? Convert.ToBoolean(myReader["muavindoviz"]) : false);
                        dtoDistributor._FIRMASEKTOR = (myReader["firmasektor"].ToString() != "" ? Convert.ToInt32(myReader["firmasektor"]) : 0);
                        dtoDistributor._FIRMACALISMADURUMU = (myReader["firmacalismadurumu"].ToString() != "" ? Convert.ToInt32(myReader["firmacalismadurumu"]) : 0);
                        dtoDistributor._EVRAKDONEMI = (myReader["evrakdonemi"].ToString() != "" ? Convert.ToInt32(myReader["evrakdonemi"]) : 0);
                        dtoDistributor._DONEMBASLA = (myReader["donembasla"] == DBNull.Value ? DateTime.MinValue : (DateTime?)myReader["donembasla"]);
                        dtoDistributor._DONEMBITIS = (myReader["donembitis"] == DBNull.Value ? DateTime.MinValue : (DateTime?)myReader["donembitis"]);
                        dtoDistributor._SEFFAFKULLAN = (myReader["seffafkullan"].ToString() != "" ? Convert.ToBoolean(myReader["seffafkullan"]) : false);
                        dtoDistributor._SUBESORULACAKMI = (myReader["subesorulacakmi"].ToString() != "" ? Convert.ToBoolean(myReader["subesorulacakmi"]) : false);
                        dtoDistributor._VERIYOGUNLUKSEVIYESI = (myReader["veriyogunlukseviyesi"].ToString() != "" ? Convert.ToInt32(myReader["veriyogunlukseviyesi"]) : 0);
                        dtoDistributor._STOKCALISMAMETODU = (myReader["stokcalismametodu"].ToString() != "" ? Convert.ToInt32(myReader["stokcalismametodu"]) : 0);
                        dtoDistributor._RESIMSTOKKART = (myReader["resimstokkart"].ToString() != "" ? Convert.ToBoolean(myReader["resimstokkart"]) : false);
                        dtoDistributor._KTRSTKBARKOD = (myReader["ktrstkbarkod"].ToString() != "" ? Convert.ToBoolean(myReader["ktrstkbarkod"]) : false);
                        dtoDistributor._BARKODULKEKODU = myReader["barkodulkekodu"].ToString();
                        dtoDistributor._BARKODFIRMAKODU = myReader["barkodfirmakodu"].ToString();
                        dtoDistributor._BARKODCALISMA = (myReader["barkodcalisma"].ToString() != "" ? Convert.ToInt32(myReader["barkodcalisma"]) : 0);
                        dtoDistributor._KTRSTKTERAZIBARKOD = (myReader["ktrstkterazibarkod"].ToString() != "" ? Convert.ToBoolean(myReader["ktrstkterazibarkod"]) : false);
                        dtoDistributor._STOKCINSI = (myReader["stokcinsi"].ToString() != "" ? Convert.ToInt32(myReader["stokcinsi"]) : 0);
                        dtoDistributor._KDVORANI = (myReader["KDVorani"].ToString() != "" ? Convert.ToInt32(myReader["KDVorani"]) : 0);
                        dtoDistributor._STOKIADEFIYATMETODU = (myReader["stokiadefiyatmetodu"].ToString() != "" ? Convert.ToInt32(myReader["stokiadefiyatmetodu"]) : 0);
                        dtoDistributor._SATISSIPARISDUS = (myReader["satissiparisdus"].ToString() != "" ? Convert.ToBoolean(myReader["satissiparisdus"]) : false);
                        dtoDistributor._SATISTEKLIFDUS = (myReader["satisteklifdus"].ToString() != "" ? Convert.ToBoolean(myReader["satisteklifdus"]) : false);
                        dtoDistributor._BARKODADETSAYILI = (myReader["barkodadetsayili"].ToString() != "" ? Convert.ToBoolean(myReader["barkodadetsayili"]) : false);
                        dtoDistributor._SIPARISTAKIBI = (myReader["siparistakibi"].ToString() != "" ? Convert.ToBoolean(myReader["siparistakibi"]) : false);
                        dtoDistributor._KAMPANYATAKIBI = (myReader["kampanyatakibi"].ToString() != "" ? Convert.ToBoolean(myReader["kampanyatakibi"]) : false);
                        dtoDistributor._KTRSTKEKKOD = (myReader["ktrstkekkod"].ToString() != "" ? Convert.ToBoolean(myReader["ktrstkekkod"]) : false);
                        dtoDistributor._KTRSTKEKACIKLAMA = (myReader["ktrstkekaciklama"].ToString() != "" ? Convert.ToBoolean(myReader["ktrstkekaciklama"]) : false);
                        dtoDistributor._KTRSTKCINSISEC = (myReader["ktrstkcinsisec"].ToString() != "" ? Convert.ToBoolean(myReader["ktrstkcinsisec"]) : false);
                        dtoDistributor._KTRSTKBIRIMSEC = (myReader["ktrstkbirimsec"].ToString() != "" ? Convert.ToBoolean(myReader["ktrstkbirimsec"]) : false);
                        dtoDistributor._KTRSTKSTOKMODEL = (myReader["ktrstkstokmodel"].ToString() != "" ? Convert.ToBoolean(myReader["ktrstkstokmodel"]) : false);
                        dtoDistributor._KTRSTKGRUP = (myReader["ktrstkgrup"].ToString() != "" ? Convert.ToBoolean(myReader["ktrstkgrup"]) : false);
                        dtoDistributor._KTRSTKKDV = (myReader["ktrstkkdv"].ToString() != "" ? Convert.ToBoolean(myReader["ktrstkkdv"]) : false);
                        dtoDistributor._KTRSTKOTV = (myReader["ktrstkotv"].ToString() != "" ? Convert.ToBoolean(myReader["ktrstkotv"]) : false);
                        dtoDistributor._KTRSTKOIV = (myReader["ktrstkoiv"].ToString() != "" ? Convert.ToBoolean(myReader["ktrstkoiv"]) : false);
                        dtoDistributor._KTRSTKSTOPAJ = (myReader["ktrstkstopaj"].ToString() != "" ? Convert.ToBoolean(myReader["ktrstkstopaj"]) : false);
                        dtoDistributor._KTRSTKDAMGA = (myReader["ktrstkdamga"].ToString() != "" ? Convert.ToBoolean(myReader["ktrstkdamga"]) : false);
                        dtoDistributor._KTRSTKGTIPNO = (myReader["ktrstkgtipno"].ToString() != "" ? Convert.ToBoolean(myReader["ktrstkgtipno"]) : false);
                        dtoDistributor._KTRSTKMUHASEBE = (myReader["ktrstkmuhasebe"].ToString() != "" ? Convert.ToBoolean(myReader["ktrstkmuhasebe"]) : false);
                        dtoDistributor._KTRSTKMUHTASAR = (myReader["ktrstkmuhtasar"].ToString() != "" ? Convert.ToBoolean(myReader["ktrstkmuhtasar"]) : false);
                        dtoDistributor._KTRSTKDOVIZ = (myReader["ktrstkdoviz"].ToString() != "" ? Convert.ToBoolean(myReader["ktrstkdoviz"]) : false);
                        dtoDistributor._KTRURETIMSBL1 = (myReader["ktruretimsbl1"].ToString() != "" ? Convert.ToBoolean(myReader["ktruretimsbl1"]) : false);
                        dtoDistributor._KTRURETIMSBL2 = (myReader["ktruretimsbl2"].ToString() != "" ? Convert.ToBoolean(myReader["ktruretimsbl2"]) : false);
                        // The value is turned into text and then parsed back as float, both in the
                        // current culture, so the decimal separator matches on both sides. The
                        // result keeps only about seven significant digits; for example, a stored
                        // 1234567.891 comes back near 1234568. A value outside float range does
                        // not throw, it becomes infinity.
                        dtoDistributor._STDONBIRIM = (myReader["stdonbirim"].ToString() != "" ? float.Parse(myReader["stdonbirim"].ToString()) : 0);
                        dtoDistributor._KTRFIRMAMARKA = (myReader["ktrfirmamarka"].ToString() != "" ? Convert.ToBoolean(myReader["ktrfirmamarka"]) : false);
                        dtoDistributor._KTRKOLIADETBIL = (myReader["ktrkoliadetbil"].ToString() != "" ? Convert.ToBoolean(myReader["ktrkoliadetbil"]) : false);
                        dtoDistributor._KTRVERGIMETOD = (myReader["ktrvergimetod"].ToString() != "" ? Convert.ToBoolean(myReader["ktrvergimetod"]) : false);
                        dtoDistributor._KTRSTKFIYATGIRIS = (myReader["ktrstkfiyatgiris"].ToString() != "" ? Convert.ToBoolean(myReader["ktrstkfiyatgiris"]) : false);
                        dtoDistributor._KTRSTKMINMAXGIRIS = (myReader["ktrstkminmaxgiris"].ToString() != "" ? Convert.ToBoolean(myReader["ktrstkminmaxgiris"]) : false);
                        dtoDistributor._KTRSIPARISKODU = (myReader["ktrsipariskodu"].ToString() != "" ? Convert.ToBoolean(myReader["ktrsipariskodu"]) : false);
                        dtoDistributor._PUANUYGULAMASIVAR = (myReader["puanuygulamasivar"].ToString() != "" ? Convert.ToBoolean(myReader["puanuygulamasivar"]) : false);
                        dtoDistributor._OZELMIKTARFORMUL = (myReader["ozelmiktarformul"].ToString() != "" ? Convert.ToBoolean(myReader["ozelmiktarformul"]) : false);
                        dtoDistributor._OZELFIYATFORMUL = (myReader["ozelfiyatformul"].ToString() != "" ? Convert.ToBoolean(myReader["ozelfiyatformul"]) : false);
                        dtoDistributor._STOKARAMAMETOD = (myReader["stokaramametod"].ToString() != "" ? Convert.ToInt32(myReader["stokaramametod"]) : 0);
                        dtoDistributor._TESLIMATTARIHI = (myReader["teslimattarihi"].ToString() != "" ? Convert.ToBoolean(myReader["teslimattarihi"]) : false);
                        dtoDistributor._ETKTESLIMATTARIHI = myReader["etkteslimattarihi"].ToString();
                        dtoDistributor._KOMISYONSTOKKODU = myReader["komisyonstokkodu"].ToString();
                        dtoDistributor._MUSTAHSILSABLONDOSYA = myReader["mustahsilsablondosya"].ToString();
                        dtoDistributor._CARIOZELDOVIZCINSIKULLAN = (myReader["cariozeldovizcinsikullan"].ToString() != "" ? Convert.ToBoolean(myReader["cariozeldovizcinsikullan"]) : false);
                        // This negative-stock setting is read as an integer, not a flag, so values
                        // other than 0 and 1 pass through unchanged.
                        dtoDistributor._NEGATIFSTOKCIKIS = (myReader["negatifstokcikis"].ToString() != "" ? Convert.ToInt32(myReader["negatifstokcikis"]) : 0);
                        dtoDistributor._INDIRIMKULLANILACAK = (myReader["indirimkullanilacak"].ToString() != "" ? Convert.ToBoolean(myReader["indirimkullanilacak"]) : false);
                        dtoDistributor._MIN_MAX_FIYAT_KTRL = (myReader["min_max_fiyat_ktrl"].ToString() != "" ? Convert.ToInt32(myReader["min_max_fiyat_ktrl"]) : 0);
                        dtoDistributor._OZELSERINUMARA = (myReader["ozelserinumara"].ToString() != "" ? Convert.ToBoolean(myReader["ozelserinumara"]) : false);
                        dtoDistributor._YUVARLAMATIPI = (myReader["yuvarlamatipi"].ToString() != "" ? Convert.ToInt32(myReader["yuvarlamatipi"]) : 0);
                        // The rounding add-on goes through the same text-to-float round trip, with
                        // its precision limit.
                        dtoDistributor._YUVARLAMAEKLENTI = (myReader["yuvarlamaeklenti"].ToString() != "" ? float.Parse(myReader["yuvarlamaeklenti"].ToString()) : 0);
                        dtoDistributor._GRP_OTO_ACMAK_ORTA_GRUP_SECIMI = (myReader["grp_oto_acmak_orta_grup_secimi"].ToString() != "" ? Convert.ToInt32(myReader["grp_oto_acmak_orta_grup_secimi"]) : 0);
                        dtoDistributor._YAZDIRILMISBELGEKONTROLEDILSIN = (myReader["yazdirilmisbelgekontroledilsin"].ToString() != "" ? Convert.ToBoolean(myReader["yazdirilmisbelgekontroledilsin"]) : false);
                        dtoDistributor._STKEKSTRAACIKLAMAOLUSMATIPI = (myReader["stkekstraaciklamaolusmatipi"].ToString() != "" ? Convert.ToInt32(myReader["stkekstraaciklamaolusmatipi"]) : 0);
                        dtoDistributor._STKBAS_DONEM_METODU = (myReader["stkbas_donem_metodu"].ToString() != "" ? Convert.ToInt32(myReader["stkbas_donem_metodu"]) : 0);
                        dtoDistributor._DONEMSELGUNLUK = (myReader["donemselgunluk"].ToString() != "" ? Convert.ToBoolean(myReader["donemselgunluk"]) : false);
                        dtoDistributor._DONEMSELYILDEGISIMI280 = (myReader["donemselyildegisimi280"].ToString() != "" ? Convert.ToBoolean(myReader["donemselyildegisimi280"]) : false);
                        dtoDistributor._STKMATRAHGRUPKODU = (myReader["stkmatrahgrupkodu"].ToString() != "" ? Convert.ToInt32(myReader["stkmatrahgrupkodu"]) : 0);
                        dtoDistributor._STKMATRAHGRUPSEVIYE = (myReader["stkmatrahgrupseviye"].ToString() != "" ? Convert.ToInt32(myReader["stkmatrahgrupseviye"]) : 0);
                        dtoDistributor._STOPAJSATISPLANKOD = myReader["stopajsatisplankod"].ToString();
                        dtoDistributor._STOPAJALISPLANKOD = myReader["stopajalisplankod"].ToString();
                        dtoDistributor._IHRACKDVPLANKOD = myReader["ihrackdvplankod"].ToString();
                        dtoDistributor._IHRACOTVPLANKOD = myReader["ihracotvplankod"].ToString();
                        dtoDistributor._BANKAKOMISYONPLANKOD = myReader["bankakomisyonplankod"].ToString();
                        dtoDistributor._AKTSTOKMARKA = (myReader["aktstokmarka"].ToString() != "" ? Convert.ToBoolean(myReader["aktstokmarka"]) : false);
                        dtoDistributor._AKTSTOKMODEL = (myReader["aktstokmodel"].ToString() != "" ? Convert.ToBoolean(myReader["aktstokmodel"]) : false);
                        dtoDistributor._AKTSTOKBOYUT = (myReader["aktstokboyut"].ToString() != "" ? Convert.ToBoolean(myReader["aktstokboyut"]) : false);
                        dtoDistributor._AKTSTOKRENK = (myReader["aktstokrenk"].ToString() != "" ? Convert.ToBoolean(myReader["aktstokrenk"]) : false);
                        dtoDistributor._AKTSTOKNITELIK = (myReader["aktstoknitelik"].ToString() != "" ? Convert.ToBoolean(myReader["aktstoknitelik"]) : false);
                        dtoDistributor._AKTSTOKBOYUT1 = (myReader["aktstokboyut1"].ToString() != "" ? Convert.ToBoolean(myReader["aktstokboyut1"]) : false);
                        dtoDistributor._AKTSTOKBOYUT2 = (myReader["aktstokboyut2"].ToString() != "" ? Convert.ToBoolean(myReader["aktstokboyut2"]) : false);
                        dtoDistributor._AKTSTOKBOYUT3 = (myReader["aktstokboyut3"].ToString() != "" ? Convert.ToBoolean(myReader["aktstokboyut3"]) : false);
                        dtoDistributor._AKTSTOKSERINO = (myReader["aktstokserino"].ToString() != "" ? Convert.ToBoolean(myReader["aktstokserino"]) : false);
                        dtoDistributor._AKTSTOKULKEKOD = (myReader["aktstokulkekod"].ToString() != "" ? Convert.ToBoolean(myReader["aktstokulkekod"]) : false);
                        dtoDistributor._AKTSTOKDVCINSI = (myReader["aktstokdvcinsi"].ToString() != "" ? Convert.ToBoolean(myReader["aktstokdvcinsi"]) : false);
                        dtoDistributor._AKTSTOKSONTARIH = (myReader["aktstoksontarih"].ToString() != "" ? Convert.ToBoolean(myReader["aktstoksontarih"]) : false);
                        dtoDistributor._AKTSTOKVADETARIH = (myReader["aktstokvadetarih"].ToString() != "" ? Convert.ToBoolean(myReader["aktstokvadetarih"]) : false);
                        dtoDistributor._AKTSTOKKALITE = (myReader["aktstokkalite"].ToString() != "" ? Convert.ToBoolean(myReader["aktstokkalite"]) : false);
                        dtoDistributor._AKTSTOKALAN = (myReader["aktstokalan"].ToString() != "" ? Convert.ToBoolean(myReader["aktstokalan"]) : false);
                        dtoDistributor._AKTSTOKHACIM = (myReader["aktstokhacim"].ToString() != "" ? Convert.ToBoolean(myReader["aktstokhacim"]) : false);
                        dtoDistributor._AKTSTOKBRUTKG = (myReader["aktstokbrutkg"].ToString() != "" ? Convert.ToBoolean(myReader["aktstokbrutkg"]) : false);
                        dtoDistributor._AKTSTOKNETKG = (myReader["aktstoknetkg"].ToString() != "" ? Convert.ToBoolean(myReader["aktstoknetkg"]) : false);
                        dtoDistributor._AKTSTOKILKBIRIM = (myReader["aktstokilkbirim"].ToString() != "" ? Convert.ToBoolean(myReader["aktstokilkbirim"]) : false);
                        dtoDistributor._AKTSTOKONBIRIM = (myReader["aktstokonbirim"].ToString() != "" ? Convert.ToBoolean(myReader["aktstokonbirim"]) : false);
                        dtoDistributor._ETKSTOKMARKA = myReader["etkstokmarka"].ToString();
                        dtoDistributor._ETKSTOKMODEL = myReader["etkstokmodel"].ToString();
                        dtoDistributor._ETKSTOKBOYUT = myReader["etkstokboyut"].ToString();
                        dtoDistributor._ETKSTOKRENK = myReader["etkstokrenk"].ToString();
                        dtoDistributor._ETKSTOKNITELIK = myReader["etkstoknitelik"].ToString();
                        dtoDistributor._ETKSTOKBOYUT1 = myReader["etkstokboyut1"].ToString();
                        dtoDistributor._ETKSTOKBOYUT2 = myReader["etkstokboyut2"].ToString();
                        dtoDistributor._ETKSTOKBOYUT3 = myReader["etkstokboyut3"].ToString();
                        dtoDistributor._ETKSTOKSERINO = myReader["etkstokserino"].ToString();
                        dtoDistributor._ETKSTOKULKEKOD = myReader["etkstokulkekod"].ToString();
                        dtoDistributor._ETKSTOKDVCINSI = myReader["etkstokdvcinsi"].ToString();
                        dtoDistributor._ETKSTOKSONTARIH = myReader["etkstoksontarih"].ToString();
                        dtoDistributor._ETKSTOKVADETARIH = myReader["etkstokvadetarih"].ToString();
                        dtoDistributor._ETKSTOKKALITE = myReader["etkstokkalite"].ToString();
                        dtoDistributor._ETKSTOKALAN = myReader["etkstokalan"].ToString();
                        dtoDistributor._ETKSTOKHACIM = myReader["etkstokhacim"].ToString();
                        dtoDistributor._ETKSTOKBRUTKG = myReader["etkstokbrutkg"].ToString();
                        dtoDistributor._ETKSTOKNETKG = myReader["etkstoknetkg"].ToString();
                        dtoDistributor._ETKSTOKILKBIRIM = myReader["etkstokilkbirim"].ToString();
                        dtoDistributor._ETKSTOKONBIRIM = myReader["etkstokonbirim"].ToString();
                        // Both divisors become 0 when NULL. Code that divides by them must guard
                        // against zero, or float division yields infinity or NaN.
                        dtoDistributor._ALANBOLENI = (myReader["alanboleni"].ToString() != "" ? float.Parse(myReader["alanboleni"].ToString()) : 0);
                        dtoDistributor._HACIMBOLENI = (myReader["hacimboleni"].ToString() != "" ? float.Parse(myReader["hacimboleni"].ToString()) : 0);
                        dtoDistributor._ETKGRPADRES = myReader["etkgrpadres"].ToString();
                        dtoDistributor._ETKGRPCARI = myReader["etkgrpcari"].ToString();
                        dtoDistributor._ETKGRPDEPARTMAN = myReader["etkgrpdepartman"].ToString();
                        dtoDistributor._ETKGRPDEPOYERI = myReader["etkgrpdepoyeri"].ToString();
                        dtoDistributor._ETKGRPFIRMASEKTOR = myReader["etkgrpfirmasektor"].ToString();
                        dtoDistributor._ETKGRPGELIRLER = myReader["etkgrpgelirler"].ToString();
                        dtoDistributor._ETKGRPGENEL = myReader["etkgrpgenel"].ToString();
                        dtoDistributor._ETKGRPISTATISTIK = myReader["etkgrpistatistik"].ToString();
                        dtoDistributor._ETKGRPKATALOG = myReader["etkgrpkatalog"].ToString();
                        dtoDistributor._ETKGRPLISTE = myReader["etkgrpliste"].ToString();
                        dtoDistributor._ETKGRPNAKLIYE = myReader["etkgrpnakliye"].ToString();
                        dtoDistributor._ETKGRPPERSONEL = myReader["etkgrppersonel"].ToString();
                        dtoDistributor._ETKGRPPLASIYER = myReader["etkgrpplasiyer"].ToString();
                        dtoDistributor._ETKGRPPROJEHIZMET = myReader["etkgrpprojehizmet"].ToString();
                        dtoDistributor._ETKGRPSATISYERI = myReader["etkgrpsatisyeri"].ToString();
                        dtoDistributor._ETKGRPSTOKKOD = myReader["etkgrpstokkod"].ToString();
                        dtoDistributor._KTRGRPADRES = (myReader["ktrgrpadres"].ToString() != "" ? Convert.ToBoolean(myReader["ktrgrpadres"]) : false);
                        dtoDistributor._KTRGRPCARI = (myReader["ktrgrpcari"].ToString() != "" ? Convert.ToBoolean(myReader["ktrgrpcari"]) : false);
                        dtoDistributor._KTRGRPDEPARTMAN = (myReader["ktrgrpdepartman"].ToString() != "" ? Convert.ToBoolean(myReader["ktrgrpdepartman"]) : false);
                        dtoDistributor._KTRGRPDEPOYERI = (myReader["ktrgrpdepoyeri"].ToString() != "" ? Convert.ToBoolean(myReader["ktrgrpdepoyeri"]) : false);
                        dtoDistributor._KTRGRPFIRMASEKTOR = (myReader["ktrgrpfirmasektor"].ToString() != "" ? Convert.ToBoolean(myReader["ktrgrpfirmasektor"]) : false);
                        dtoDistributor._KTRGRPGELIRLER = (myReader["ktrgrpgelirler"].ToString() != "" ? Convert.ToBoolean(myReader["ktrgrpgelirler"]) : false);
                        dtoDistributor._KTRGRPGENEL = (myReader["ktrgrpgenel"].ToString() != "" ? Convert.ToBoolean(myReader["ktrgrpgenel"]) : false);
                        dtoDistributor._KTRGRPISTATISTIK = (myReader["ktrgrpistatistik"].ToString() != "" ? Convert.ToBoolean(myReader["ktrgrpistatistik"]) : false);
                        dtoDistributor._KTRGRPKATALOG = (myReader["ktrgrpkatalog"].ToString() != "" ? Convert.ToBoolean(myReader["ktrgrpkatalog"]) : false);
                        dtoDistributor._KTRGRPLISTE = (myReader["ktrgrpliste"].ToString() != "" ? Convert.ToBoolean(myReader["ktrgrpliste"]) : false);
                        dtoDistributor._KTRGRPNAKLIYE = (myReader["ktrgrpnakliye"].ToString() != "" ? Convert.ToBoolean(myReader["ktrgrpnakliye"]) : false);
                        dtoDistributor._KTRGRPPERSONEL = (myReader["ktrgrppersonel"].ToString() != "" ? Convert.ToBoolean(myReader["ktrgrppersonel"]) : false);
                        dtoDistributor._KTRGRPPLASIYER = (myReader["ktrgrpplasiyer"].ToString() != "" ? Convert.ToBoolean(myReader["ktrgrpplasiyer"]) : false);
                        dtoDistributor._KTRGRPPROJEHIZMET = (myReader["ktrgrpprojehizmet"].ToString() != "" ? Convert.ToBoolean(myReader["ktrgrpprojehizmet"]) : false);
                        dtoDistributor._KTRGRPSATISYERI = (myReader["ktrgrpsatisyeri"].ToString() != "" ? Convert.ToBoolean(myReader["ktrgrpsatisyeri"]) : false);
                        dtoDistributor._KTRGRPSTOKKOD = (myReader["ktrgrpstokkod"].ToString() != "" ? Convert.ToBoolean(myReader["ktrgrpstokkod"]) : false);
                        dtoDistributor._KTRDEVIRPIN = (myReader["ktrdevirpin"].ToString() != "" ? Convert.ToBoolean(myReader["ktrdevirpin"]) : false);
                        dtoDistributor._KTRDEVIRDOVIZCINS = (myReader["ktrdevirdovizcins"].ToString() != "" ? Convert.ToBoolean(myReader["ktrdevirdovizcins"]) : false);
                        dtoDistributor._KTRDEVIRKONUM = (myReader["ktrdevirkonum"].ToString() != "" ? Convert.ToBoolean(myReader["ktrdevirkonum"]) : false);
                        dtoDistributor._KTRDEVIRGRUPLAR = (myReader["ktrdevirgruplar"].ToString() != "" ? Convert.ToBoolean(myReader["ktrdevirgruplar"]) : false);
                        dtoDistributor._KTRDEVIRHESAPALTBIRIM = (myReader["ktrdevirhesapaltbirim"].ToString() != "" ? Convert.ToBoolean(myReader["ktrdevirhesapaltbirim"]) : false);
                        // The costing source and method are integer codes with 0 for NULL, so an
                        // unset company costs as if code 0 were chosen.
                        dtoDistributor._MALIYETNEREDENHESAPLA = (myReader["maliyetneredenhesapla"].ToString() != "" ? Convert.ToInt32(myReader["maliyetneredenhesapla"]) : 0);
                        dtoDistributor._MALIYETYONTEMI = (myReader["maliyetyontemi"].ToString() != "" ? Convert.ToInt32(myReader["maliyetyontemi"]) : 0);
                        dtoDistributor._HIZLIMALIYETRAPORUNUKULLAN = (myReader["hizlimaliyetraporunukullan"].ToString() != "" ? Convert.ToBoolean(myReader["hizlimaliyetraporunukullan"]) : false);
                        dtoDistributor._FIFOSATIRBAZLIMALIYETHAZIRLA = (myReader["fifosatirbazlimaliyethazirla"].ToString() != "" ? Convert.ToBoolean(myReader["fifosatirbazlimaliyethazirla"]) : false);
                        dtoDistributor._STKRAPOR_TARIHYONTEMI = (myReader["stkrapor_tarihyontemi"].ToString() != "" ? Convert.ToInt32(myReader["stkrapor_tarihyontemi"]) : 0);
                        // The decimal-place counts default to 0 when NULL, which means
                        // whole-number prices in any formatting that uses them.
                        dtoDistributor._TLFIYATONDALIKHANE = (myReader["tlfiyatondalikhane"].ToString() != "" ? Convert.ToInt32(myReader["tlfiyatondalikhane"]) : 0);
                        dtoDistributor._DVFIYATONDALIKHANE = (myReader["dvfiyatondalikhane"].ToString() != "" ? Convert.ToInt32(myReader["dvfiyatondalikhane"]) : 0);
                        dtoDistributor._FIRMASTOKGENELONDALIK = (myReader["firmastokgenelondalik"].ToString() != "" ? Convert.ToInt32(myReader["firmastokgenelondalik"]) : 0);
                        dtoDistributor._SQLTRANBAGLANTITURU = (myReader["sqltranbaglantituru"].ToString() != "" ? Convert.ToInt32(myReader["sqltranbaglantituru"]) : 0);
                        dtoDistributor._SQLTRANPROGRAMI = (myReader["sqltranprogrami"].ToString() != "" ? Convert.ToInt32(myReader["sqltranprogrami"]) : 0);
                        dtoDistributor._SQLTRANSUNUCUADI = myReader["sqltransunucuadi"].ToString();
                        dtoDistributor._SQLTRANKULLANICIADI = myReader["sqltrankullaniciadi"].ToString();
                        dtoDistributor._SQLTRANPAROLA = myReader["sqltranparola"].ToString();
                        dtoDistributor._SQLTRANDATABASEADI = myReader["sqltrandatabaseadi"].ToString();
                        dtoDistributor._SQLTRANFIRMAKODU = myReader["sqltranfirmakodu"].ToString();
                        dtoDistributor._SQLTRANDONEM = myReader["sqltrandonem"].ToString();
                        dtoDistributor._RESIMPERSONEL = (myReader["resimpersonel"].ToString() != "" ? Convert.ToBoolean(myReader["resimpersonel"]) : false);
                        dtoDistributor._DONUSUMLUVARDIYATAKIBIVARMI = (myReader["donusumluvardiyatakibivarmi"].ToString() != "" ? Convert.ToBoolean(myReader["donusumluvardiyatakibivarmi"]) : false);
                        dtoDistributor._VARDIYAICIFARKLIMOLAVARMI = (myReader["vardiyaicifarklimolavarmi"].ToString() != "" ? Convert.ToBoolean(myReader["vardiyaicifarklimolavarmi"]) : false);
                        dtoDistributor._BORDROISTISNALARINIYUVARLA = (myReader["bordroistisnalariniyuvarla"].ToString() != "" ? Convert.ToBoolean(myReader["bordroistisnalariniyuvarla"]) : false);
                        dtoDistributor._PERSONELBANKAODEMEPLANKOD = myReader["personelbankaodemeplankod"].ToString();
                        dtoDistributor._BORDRO_SIRALA01 = myReader["bordro_sirala01"].ToString();
                        dtoDistributor._BORDRO_SIRALA02 = myReader["bordro_sirala02"].ToString();
                        dtoDistributor._BORDRO_SIRALA03 = myReader["bordro_sirala03"].ToString();
                        dtoDistributor._BORDRO_SIRALA04 = myReader["bordro_sirala04"].ToString();
                        dtoDistributor._BORDRO_SIRALA05 = myReader["bordro_sirala05"].ToString();
                        dtoDistributor._RESIMDEMIRBAS = (myReader["resimdemirbas"].ToString() != "" ? Convert.ToBoolean(myReader["resimdemirbas"]) : false);
                        dtoDistributor._AYRILANAMORFISIOLANMI = (myReader["ayrilanamorfisiolanmi"].ToString() != "" ? Convert.ToBoolean(myReader["ayrilanamorfisiolanmi"]) : false);
                        // These two type fields go through float parsing rather than
                        // Convert.ToInt32. A stored fraction is kept, and a value that is not
                        // numeric throws FormatException.
                        dtoDistributor._DEMIRBASSATISFISTIPI = (myReader["demirbassatisfistipi"].ToString() != "" ? float.Parse(myReader["demirbassatisfistipi"].ToString()) : 0);
                        dtoDistributor._AMORTISMANDONEMTIPI = (myReader["amortismandonemtipi"].ToString() != "" ? float.Parse(myReader["amortismandonemtipi"].ToString()) : 0);
                        dtoDistributor._KONTROL0 = (myReader["kontrol0"].ToString() != "" ? Convert.ToBoolean(myReader["kontrol0"]) : false);
                        dtoDistributor._KONTROL1 = (myReader["kontrol1"].ToString() != "" ? Convert.ToBoolean(myReader["kontrol1"]) : false);
                        dtoDistributor._KONTROL2 = (myReader["kontrol2"].ToString() != "" ? Convert.ToBoolean(myReader["kontrol2"]) : false);
                        dtoDistributor._KONTROL3 = (myReader["kontrol3"].ToString() != "" ? Convert.ToBoolean(myReader["kontrol3"]) : false);
                        dtoDistributor._KONTROL4 = (myReader["kontrol4"].ToString() != "" ? Convert.ToBoolean(myReader["kontrol4"]) : false);
                        // The record stamp and linked stamp are kept as text. NULL becomes "", so
                        // the stamp the search matched can be compared directly against
                        // kayitdamga.
                        dtoDistributor._KAYITDAMGA = (myReader["kayitdamga"].ToString());
                        dtoDistributor._BAGLIDAMGA = (myReader["baglidamga"].ToString());
                        dtoDistributor._IDTRANSKAYIT = (myReader["IDtranskayit"].ToString() != "" ? Convert.ToInt32(myReader["IDtranskayit"]) : 0);
                        dtoDistributor._PRIORITY = (myReader["priority"].ToString() != "" ? Convert.ToInt32(myReader["priority"]) : 0);
                        // The company number and year default to 0 when NULL. A zero year does not
                        // mean a valid period.
                        dtoDistributor._FIRMNMBR = (myReader["firmnmbr"].ToString() != "" ? Convert.ToInt32(myReader["firmnmbr"]) : 0);
                        dtoDistributor._FIRMYEAR = (myReader["firmyear"].ToString() != "" ? Convert.ToInt32(myReader["firmyear"]) : 0);
                        dtoDistributor._FIRSTUSER = (myReader["firstuser"].ToString());
                        // The creation and edit timestamps are MinValue when never set, so "never
                        // edited" shows as MinValue, not null.
                        dtoDistributor._FIRSTDATE = (myReader["firstdate"] == DBNull.Value ? DateTime.MinValue : (DateTime?)myReader["firstdate"]);
                        dtoDistributor._EDITUSER = (myReader["edituser"].ToString()); 
                        dtoDistributor._EDITDATE = (myReader["editdate"] == DBNull.Value ? DateTime.MinValue : (DateTime?)myReader["editdate"]);
                        
                        // The row is added only after every field converts. A conversion exception
                        // on any column leaves this row out and ends the method with the
                        // exception, returning no partial list.
                        distributorGenericList.Add(dtoDistributor);
                    }
                }
            }
            // The list contains every matched row. Duplicate stamps produce duplicate entries, and
            // the code does no de-duplication.
            return distributorGenericList;
        }
        #endregion
    }
}
