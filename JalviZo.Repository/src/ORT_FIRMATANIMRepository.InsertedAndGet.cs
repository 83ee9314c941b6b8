/*
 * Turns one ORT_FIRMATANIMDTO into an insert on the ORT_FIRMATANIM table and returns the stored
 * row as a new DTO. InsertedandgetGetORT_FIRMATANIM copies the DTO's fields one at a time, in a
 * fixed order, into a list of strings. Flags become 0/1 text and dates become day.month.year text.
 * The helper turns that list into an insert command, factory runs it, and the number it returns is
 * used as the new row's key. Only a positive key leads to a read-back through GetORT_FIRMATANIM;
 * any other result ends the call with null.
 */
using System;
using JalviZo.Common.Contracts;
using JalviZo.Data;
using JalviZo.DTO;
using System.Collections.Generic;
using JalviZo.Repository.Fix;

namespace JalviZo.Repository
{
    public partial class ORT_FIRMATANIMRepository : RalvaroBaseRepository, IBaseRepository
    {

        #region InsertOperations
	
        /// <summary> Method to write data to the database </summary>
        public ORT_FIRMATANIMDTO InsertedandgetGetORT_FIRMATANIM(ORT_FIRMATANIMDTO ORT_FIRMATANIMdto)
        {
            // This stays null unless the insert returns a positive key, so a null return is how
            // the caller learns that no row was produced.
            ORT_FIRMATANIMDTO newORT_FIRMATANIM = null;
            // The list holds bare values with no column names, so only its position ties each
            // entry to a column. Adding, removing or reordering any Add below shifts every later
            // value into the wrong column. Entries may be null, as the string fields and unset
            // dates below show.
            List<string> insertArray = new List<string>();
				// A null dto fails here with a NullReferenceException, before any command is
				// built. Plain ToString() on a numeric value formats with the thread's current
				// culture.
				insertArray.Add(ORT_FIRMATANIMdto._PIN.ToString());
				insertArray.Add(ORT_FIRMATANIMdto._ISARET.ToString());
				insertArray.Add(ORT_FIRMATANIMdto._IMGIDX.ToString());
				insertArray.Add(ORT_FIRMATANIMdto._GUNCELNO.ToString());
				// String fields are added as they are, so a null or empty string on the DTO
				// reaches the list unchanged and is never turned into text.
				insertArray.Add(ORT_FIRMATANIMdto._VERITABANIADI);
				// Convert.ToInt16 turns a bool into 1 or 0, so a true flag is written as "1" and a
				// false flag as "0"; every flag below uses the same pattern. A nullable bool with
				// no value is boxed as null, converts to 0, and is written as "0".
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._SUBETANIMI).ToString());
				insertArray.Add(ORT_FIRMATANIMdto._KONUM.ToString());
				insertArray.Add(ORT_FIRMATANIMdto._FIRMAKISAKOD);
				insertArray.Add(ORT_FIRMATANIMdto._UNVAN1);
				insertArray.Add(ORT_FIRMATANIMdto._UNVAN2);
				insertArray.Add(ORT_FIRMATANIMdto._SOYADI);
				// Codes read through ToString() become their numeric text. A nullable value type
				// with no value would give an empty string here, not null, unlike the date
				// entries.
				insertArray.Add(ORT_FIRMATANIMdto._VERGIDAIREKOD.ToString());
				insertArray.Add(ORT_FIRMATANIMdto._VERGIDAIRESI);
				insertArray.Add(ORT_FIRMATANIMdto._VERGINO);
				insertArray.Add(ORT_FIRMATANIMdto._TCKIMLIKNR);
				insertArray.Add(ORT_FIRMATANIMdto._MERNISNO);
				insertArray.Add(ORT_FIRMATANIMdto._ADRES1);
				insertArray.Add(ORT_FIRMATANIMdto._ADRES2);
				insertArray.Add(ORT_FIRMATANIMdto._BINAADI);
				insertArray.Add(ORT_FIRMATANIMdto._BINANO);
				insertArray.Add(ORT_FIRMATANIMdto._KAPINO);
				insertArray.Add(ORT_FIRMATANIMdto._KASABAKOY);
				insertArray.Add(ORT_FIRMATANIMdto._SEMT);
				insertArray.Add(ORT_FIRMATANIMdto._ILCEKODU.ToString());
				insertArray.Add(ORT_FIRMATANIMdto._ILCE);
				insertArray.Add(ORT_FIRMATANIMdto._IL);
				insertArray.Add(ORT_FIRMATANIMdto._POSTAKOD.ToString());
				insertArray.Add(ORT_FIRMATANIMdto._ULKEKODU.ToString());
				insertArray.Add(ORT_FIRMATANIMdto._ADRESNO);
				insertArray.Add(ORT_FIRMATANIMdto._TEL1);
				insertArray.Add(ORT_FIRMATANIMdto._TEL2);
				insertArray.Add(ORT_FIRMATANIMdto._GSM);
				insertArray.Add(ORT_FIRMATANIMdto._FAX);
				insertArray.Add(ORT_FIRMATANIMdto._EPOSTA);
				insertArray.Add(ORT_FIRMATANIMdto._WEBADRESI);
				insertArray.Add(ORT_FIRMATANIMdto._GONDERICI_EPOSTAADRESI);
				insertArray.Add(ORT_FIRMATANIMdto._IDSMMM.ToString());
				insertArray.Add(ORT_FIRMATANIMdto._IDYMM.ToString());
				insertArray.Add(ORT_FIRMATANIMdto._IDDUZENLEYEN.ToString());
				insertArray.Add(ORT_FIRMATANIMdto._IDKANUNITEMSILCI.ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._MUHASEBEOFISTETUTULUYOR).ToString());
				insertArray.Add(ORT_FIRMATANIMdto._MUHUCRETBRUTNET.ToString());
				// Amounts use the same culture-dependent ToString(). A value of one and a half
				// becomes "1.5" under a culture that uses a dot as the decimal separator and "1,5"
				// under one that uses a comma.
				insertArray.Add(ORT_FIRMATANIMdto._MUHASEBEUCRETI.ToString());
				insertArray.Add(ORT_FIRMATANIMdto._MUHASEBEHIZMETNEVI);
				insertArray.Add(ORT_FIRMATANIMdto._MUHASEBEHIZMETSURE);
				// Dates are either null or formatted as day.month.year, with no leading zeros and
				// no time part. A day of 7 and a month of 3 give "7.3." followed by the four-digit
				// year. An unset date leaves null in its slot rather than an empty string.
				insertArray.Add(!ORT_FIRMATANIMdto._MUHASEBESOZLESMETARIHI.HasValue ? null : string.Format("{0:d.M.yyyy}", ORT_FIRMATANIMdto._MUHASEBESOZLESMETARIHI.Value));
				insertArray.Add(ORT_FIRMATANIMdto._MUHASEBESOZLESMENO);
				// The start and end of the same period are formatted separately, so one can be
				// null while the other holds a date. Nothing here checks that the start comes
				// before the end.
				insertArray.Add(!ORT_FIRMATANIMdto._SOZBASLADONEMI.HasValue ? null : string.Format("{0:d.M.yyyy}", ORT_FIRMATANIMdto._SOZBASLADONEMI.Value));
				insertArray.Add(!ORT_FIRMATANIMdto._SOZBITISDONEMI.HasValue ? null : string.Format("{0:d.M.yyyy}", ORT_FIRMATANIMdto._SOZBITISDONEMI.Value));
				// The YMM block repeats the MUHASEBE block above field for field: two amounts, two
				// text fields, the contract date, the contract number, then the two period dates,
				// in the same order.
				insertArray.Add(ORT_FIRMATANIMdto._YMMUCRETBRUTNET.ToString());
				insertArray.Add(ORT_FIRMATANIMdto._YMMUCRETI.ToString());
				insertArray.Add(ORT_FIRMATANIMdto._YMMHIZMETNEVI);
				insertArray.Add(ORT_FIRMATANIMdto._YMMHIZMETSURE);
				insertArray.Add(!ORT_FIRMATANIMdto._YMMSOZLESMETARIHI.HasValue ? null : string.Format("{0:d.M.yyyy}", ORT_FIRMATANIMdto._YMMSOZLESMETARIHI.Value));
				insertArray.Add(ORT_FIRMATANIMdto._YMMSOZLESMENO);
				insertArray.Add(!ORT_FIRMATANIMdto._YMMSOZBASLADONEMI.HasValue ? null : string.Format("{0:d.M.yyyy}", ORT_FIRMATANIMdto._YMMSOZBASLADONEMI.Value));
				insertArray.Add(!ORT_FIRMATANIMdto._YMMSOZBITISDONEMI.HasValue ? null : string.Format("{0:d.M.yyyy}", ORT_FIRMATANIMdto._YMMSOZBITISDONEMI.Value));
				insertArray.Add(ORT_FIRMATANIMdto._ORKASIFRE);
				// These values use plain ToString(), not Convert.ToInt16. A bool passed this way
				// would be written as "True" or "False" instead of "1" or "0", so each field's
				// wrapper decides the text that is stored.
				insertArray.Add(ORT_FIRMATANIMdto._BEYANDEFTERTUR.ToString());
				insertArray.Add(ORT_FIRMATANIMdto._BEYANFIRMATUR.ToString());
				insertArray.Add(ORT_FIRMATANIMdto._BEYANKDVDONEM.ToString());
				insertArray.Add(ORT_FIRMATANIMdto._BEYANKDV2DONEM.ToString());
				insertArray.Add(ORT_FIRMATANIMdto._BEYANMUHTASARDONEM.ToString());
				insertArray.Add(ORT_FIRMATANIMdto._BEYANFALIYETKOD.ToString());
				insertArray.Add(ORT_FIRMATANIMdto._BEYANANAFALIYET.ToString());
				insertArray.Add(ORT_FIRMATANIMdto._BEYANMESLEKGRUPKOD.ToString());
				insertArray.Add(ORT_FIRMATANIMdto._BEYANMESLEKTES);
				insertArray.Add(ORT_FIRMATANIMdto._BEYANMESLEKTESNO);
				insertArray.Add(ORT_FIRMATANIMdto._BEYANSGKKURUMU.ToString());
				insertArray.Add(ORT_FIRMATANIMdto._BEYANBAGKURNO);
				insertArray.Add(ORT_FIRMATANIMdto._TICARETSICILNO);
				insertArray.Add(ORT_FIRMATANIMdto._TICARETSICILMUDUR.ToString());
				insertArray.Add(ORT_FIRMATANIMdto._ISVEYAHIZMETNEVI);
				// _VDACILISTARIHI and _VDKAPANISTARIHI follow the same nullable-date pattern and
				// are independent of each other, so an opening date with no closing date leaves
				// null in the second slot.
				insertArray.Add(!ORT_FIRMATANIMdto._VDACILISTARIHI.HasValue ? null : string.Format("{0:d.M.yyyy}", ORT_FIRMATANIMdto._VDACILISTARIHI.Value));
				insertArray.Add(!ORT_FIRMATANIMdto._VDKAPANISTARIHI.HasValue ? null : string.Format("{0:d.M.yyyy}", ORT_FIRMATANIMdto._VDKAPANISTARIHI.Value));
				// The EDEFTER group starts with a 0/1 flag followed by its start period. The
				// period is written whether or not the flag is set, so a date left on a disabled
				// flag is still inserted.
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._EDEFTERUYGULAMASINATABI).ToString());
				insertArray.Add(!ORT_FIRMATANIMdto._EDEFTER_BASDONEMI.HasValue ? null : string.Format("{0:d.M.yyyy}", ORT_FIRMATANIMdto._EDEFTER_BASDONEMI.Value));
				insertArray.Add(ORT_FIRMATANIMdto._EDEFTER_ZAMANDAMGA_KULKODU);
				insertArray.Add(ORT_FIRMATANIMdto._EDEFTER_ZAMANDAMGA_KULPAROLA);
				// _EDEFTER_DEVIRPARCAADETI is a count and is written as plain numeric text.
				insertArray.Add(ORT_FIRMATANIMdto._EDEFTER_DEVIRPARCAADETI.ToString());
				insertArray.Add(ORT_FIRMATANIMdto._EDEFTER_DOVIZKAYNAGI);
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._EDEFTER_DOVIZGONDER).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._EDEFTER_SUBELI).ToString());
				// As with EDEFTER, the EFATURA flag and _EFATURA_BASDONEMI are written
				// independently of each other.
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._EFATURAUYGULAMASINATABI).ToString());
				insertArray.Add(!ORT_FIRMATANIMdto._EFATURA_BASDONEMI.HasValue ? null : string.Format("{0:d.M.yyyy}", ORT_FIRMATANIMdto._EFATURA_BASDONEMI.Value));
				insertArray.Add(ORT_FIRMATANIMdto._EFATURA_GONDERIMARACI.ToString());
				insertArray.Add(ORT_FIRMATANIMdto._EFATURA_PROGRAMFATURASERINO);
				insertArray.Add(ORT_FIRMATANIMdto._EFATURA_PROGRAMFATURANO.ToString());
				insertArray.Add(ORT_FIRMATANIMdto._EFATURA_SERINOYONTEMI.ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._EFATURA_IMZALIMI).ToString());
				insertArray.Add(ORT_FIRMATANIMdto._EFATURA_SENDERPOSTBOXNAME);
				insertArray.Add(ORT_FIRMATANIMdto._EFATURA_RECEIVERPOSTBOXNAME);
				insertArray.Add(ORT_FIRMATANIMdto._EARSIV_SENDINGTYPE.ToString());
				insertArray.Add(ORT_FIRMATANIMdto._FISNUMARALAMADUZENI.ToString());
				insertArray.Add(ORT_FIRMATANIMdto._FISNUMARALAMATIPI.ToString());
				// _SONYEVMIYETARIH, _SONYEVMIYENO and _YEVMIYEDEVIRTUTAR sit side by side but are
				// formatted three ways: as a nullable date, as numeric text and as a
				// culture-formatted amount.
				insertArray.Add(!ORT_FIRMATANIMdto._SONYEVMIYETARIH.HasValue ? null : string.Format("{0:d.M.yyyy}", ORT_FIRMATANIMdto._SONYEVMIYETARIH.Value));
				insertArray.Add(ORT_FIRMATANIMdto._SONYEVMIYENO.ToString());
				insertArray.Add(ORT_FIRMATANIMdto._YEVMIYEDEVIRTUTAR.ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._RESIMCARILER).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._PAREKENDE).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._AKT_CARIOZELFIYAT).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._AKT_CARIKREDILIMIT).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._AKT_VADETAKIBI).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._AKT_ACIKHESAPTAKIBI).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._AKT_CARIMUSTAHSILBILGI).ToString());
				insertArray.Add(ORT_FIRMATANIMdto._CARIHESAPHANESAYI.ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._ACIK_BELGE_PIN_GRUPLA).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._ACIK_BELGE_DOVIZ_GRUPLA).ToString());
				insertArray.Add(ORT_FIRMATANIMdto._DOVIZCINSI.ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._MUAVINDOVIZ).ToString());
				insertArray.Add(ORT_FIRMATANIMdto._FIRMASEKTOR.ToString());
				insertArray.Add(ORT_FIRMATANIMdto._FIRMACALISMADURUMU.ToString());
				insertArray.Add(ORT_FIRMATANIMdto._EVRAKDONEMI.ToString());
				// _DONEMBASLA and _DONEMBITIS also use the day.month.year form. Because the time
				// part is dropped, two values on the same day with different times produce
				// identical text.
				insertArray.Add(!ORT_FIRMATANIMdto._DONEMBASLA.HasValue ? null : string.Format("{0:d.M.yyyy}", ORT_FIRMATANIMdto._DONEMBASLA.Value));
				insertArray.Add(!ORT_FIRMATANIMdto._DONEMBITIS.HasValue ? null : string.Format("{0:d.M.yyyy}", ORT_FIRMATANIMdto._DONEMBITIS.Value));
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._SEFFAFKULLAN).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._SUBESORULACAKMI).ToString());
				insertArray.Add(ORT_FIRMATANIMdto._VERIYOGUNLUKSEVIYESI.ToString());
				insertArray.Add(ORT_FIRMATANIMdto._STOKCALISMAMETODU.ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._RESIMSTOKKART).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._KTRSTKBARKOD).ToString());
				// _BARKODULKEKODU and _BARKODFIRMAKODU are added as strings, so any leading zeros
				// they contain are kept.
				insertArray.Add(ORT_FIRMATANIMdto._BARKODULKEKODU);
				insertArray.Add(ORT_FIRMATANIMdto._BARKODFIRMAKODU);
				insertArray.Add(ORT_FIRMATANIMdto._BARKODCALISMA.ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._KTRSTKTERAZIBARKOD).ToString());
				insertArray.Add(ORT_FIRMATANIMdto._STOKCINSI.ToString());
				// _KDVORANI uses current-culture ToString() like the other numbers, so a
				// fractional rate carries that culture's decimal separator.
				insertArray.Add(ORT_FIRMATANIMdto._KDVORANI.ToString());
				insertArray.Add(ORT_FIRMATANIMdto._STOKIADEFIYATMETODU.ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._SATISSIPARISDUS).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._SATISTEKLIFDUS).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._BARKODADETSAYILI).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._SIPARISTAKIBI).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._KAMPANYATAKIBI).ToString());
				// The long KTRSTK run is made up entirely of 0/1 flags, and each one's position
				// must match its column like every other entry.
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._KTRSTKEKKOD).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._KTRSTKEKACIKLAMA).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._KTRSTKCINSISEC).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._KTRSTKBIRIMSEC).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._KTRSTKSTOKMODEL).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._KTRSTKGRUP).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._KTRSTKKDV).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._KTRSTKOTV).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._KTRSTKOIV).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._KTRSTKSTOPAJ).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._KTRSTKDAMGA).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._KTRSTKGTIPNO).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._KTRSTKMUHASEBE).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._KTRSTKMUHTASAR).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._KTRSTKDOVIZ).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._KTRURETIMSBL1).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._KTRURETIMSBL2).ToString());
				// _STDONBIRIM breaks the run of flags and is written as plain ToString() text.
				insertArray.Add(ORT_FIRMATANIMdto._STDONBIRIM.ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._KTRFIRMAMARKA).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._KTRKOLIADETBIL).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._KTRVERGIMETOD).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._KTRSTKFIYATGIRIS).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._KTRSTKMINMAXGIRIS).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._KTRSIPARISKODU).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._PUANUYGULAMASIVAR).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._OZELMIKTARFORMUL).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._OZELFIYATFORMUL).ToString());
				insertArray.Add(ORT_FIRMATANIMdto._STOKARAMAMETOD.ToString());
				// _TESLIMATTARIHI goes through Convert.ToInt16 like a flag, and _ETKTESLIMATTARIHI
				// next to it is a string, so neither is formatted as a date despite the shared
				// suffix.
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._TESLIMATTARIHI).ToString());
				insertArray.Add(ORT_FIRMATANIMdto._ETKTESLIMATTARIHI);
				insertArray.Add(ORT_FIRMATANIMdto._KOMISYONSTOKKODU);
				insertArray.Add(ORT_FIRMATANIMdto._MUSTAHSILSABLONDOSYA);
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._CARIOZELDOVIZCINSIKULLAN).ToString());
				insertArray.Add(ORT_FIRMATANIMdto._NEGATIFSTOKCIKIS.ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._INDIRIMKULLANILACAK).ToString());
				insertArray.Add(ORT_FIRMATANIMdto._MIN_MAX_FIYAT_KTRL.ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._OZELSERINUMARA).ToString());
				insertArray.Add(ORT_FIRMATANIMdto._YUVARLAMATIPI.ToString());
				insertArray.Add(ORT_FIRMATANIMdto._YUVARLAMAEKLENTI.ToString());
				insertArray.Add(ORT_FIRMATANIMdto._GRP_OTO_ACMAK_ORTA_GRUP_SECIMI.ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._YAZDIRILMISBELGEKONTROLEDILSIN).ToString());
				insertArray.Add(ORT_FIRMATANIMdto._STKEKSTRAACIKLAMAOLUSMATIPI.ToString());
				insertArray.Add(ORT_FIRMATANIMdto._STKBAS_DONEM_METODU.ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._DONEMSELGUNLUK).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._DONEMSELYILDEGISIMI280).ToString());
				insertArray.Add(ORT_FIRMATANIMdto._STKMATRAHGRUPKODU.ToString());
				insertArray.Add(ORT_FIRMATANIMdto._STKMATRAHGRUPSEVIYE.ToString());
				insertArray.Add(ORT_FIRMATANIMdto._STOPAJSATISPLANKOD);
				insertArray.Add(ORT_FIRMATANIMdto._STOPAJALISPLANKOD);
				insertArray.Add(ORT_FIRMATANIMdto._IHRACKDVPLANKOD);
				insertArray.Add(ORT_FIRMATANIMdto._IHRACOTVPLANKOD);
				insertArray.Add(ORT_FIRMATANIMdto._BANKAKOMISYONPLANKOD);
				// The 20 AKTSTOK flags from here to _AKTSTOKONBIRIM are matched later by 20
				// ETKSTOK strings in the same name sequence. Adding an entry to either run shifts
				// all the slots after it.
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._AKTSTOKMARKA).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._AKTSTOKMODEL).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._AKTSTOKBOYUT).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._AKTSTOKRENK).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._AKTSTOKNITELIK).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._AKTSTOKBOYUT1).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._AKTSTOKBOYUT2).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._AKTSTOKBOYUT3).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._AKTSTOKSERINO).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._AKTSTOKULKEKOD).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._AKTSTOKDVCINSI).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._AKTSTOKSONTARIH).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._AKTSTOKVADETARIH).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._AKTSTOKKALITE).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._AKTSTOKALAN).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._AKTSTOKHACIM).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._AKTSTOKBRUTKG).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._AKTSTOKNETKG).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._AKTSTOKILKBIRIM).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._AKTSTOKONBIRIM).ToString());
				insertArray.Add(ORT_FIRMATANIMdto._ETKSTOKMARKA);
				insertArray.Add(ORT_FIRMATANIMdto._ETKSTOKMODEL);
				insertArray.Add(ORT_FIRMATANIMdto._ETKSTOKBOYUT);
				insertArray.Add(ORT_FIRMATANIMdto._ETKSTOKRENK);
				insertArray.Add(ORT_FIRMATANIMdto._ETKSTOKNITELIK);
				insertArray.Add(ORT_FIRMATANIMdto._ETKSTOKBOYUT1);
				insertArray.Add(ORT_FIRMATANIMdto._ETKSTOKBOYUT2);
				insertArray.Add(ORT_FIRMATANIMdto._ETKSTOKBOYUT3);
				insertArray.Add(ORT_FIRMATANIMdto._ETKSTOKSERINO);
				insertArray.Add(ORT_FIRMATANIMdto._ETKSTOKULKEKOD);
				insertArray.Add(ORT_FIRMATANIMdto._ETKSTOKDVCINSI);
				insertArray.Add(ORT_FIRMATANIMdto._ETKSTOKSONTARIH);
				insertArray.Add(ORT_FIRMATANIMdto._ETKSTOKVADETARIH);
				insertArray.Add(ORT_FIRMATANIMdto._ETKSTOKKALITE);
				insertArray.Add(ORT_FIRMATANIMdto._ETKSTOKALAN);
				insertArray.Add(ORT_FIRMATANIMdto._ETKSTOKHACIM);
				insertArray.Add(ORT_FIRMATANIMdto._ETKSTOKBRUTKG);
				insertArray.Add(ORT_FIRMATANIMdto._ETKSTOKNETKG);
				insertArray.Add(ORT_FIRMATANIMdto._ETKSTOKILKBIRIM);
				insertArray.Add(ORT_FIRMATANIMdto._ETKSTOKONBIRIM);
				// _ALANBOLENI and _HACIMBOLENI are numeric and written with current-culture
				// ToString().
				insertArray.Add(ORT_FIRMATANIMdto._ALANBOLENI.ToString());
				insertArray.Add(ORT_FIRMATANIMdto._HACIMBOLENI.ToString());
				// The 16 ETKGRP strings and the 16 KTRGRP flags after them follow the same name
				// sequence, running from ADRES to STOKKOD.
				insertArray.Add(ORT_FIRMATANIMdto._ETKGRPADRES);
				insertArray.Add(ORT_FIRMATANIMdto._ETKGRPCARI);
				insertArray.Add(ORT_FIRMATANIMdto._ETKGRPDEPARTMAN);
				insertArray.Add(ORT_FIRMATANIMdto._ETKGRPDEPOYERI);
				insertArray.Add(ORT_FIRMATANIMdto._ETKGRPFIRMASEKTOR);
				insertArray.Add(ORT_FIRMATANIMdto._ETKGRPGELIRLER);
				insertArray.Add(ORT_FIRMATANIMdto._ETKGRPGENEL);
				insertArray.Add(ORT_FIRMATANIMdto._ETKGRPISTATISTIK);
				insertArray.Add(ORT_FIRMATANIMdto._ETKGRPKATALOG);
				insertArray.Add(ORT_FIRMATANIMdto._ETKGRPLISTE);
				insertArray.Add(ORT_FIRMATANIMdto._ETKGRPNAKLIYE);
				insertArray.Add(ORT_FIRMATANIMdto._ETKGRPPERSONEL);
				insertArray.Add(ORT_FIRMATANIMdto._ETKGRPPLASIYER);
				insertArray.Add(ORT_FIRMATANIMdto._ETKGRPPROJEHIZMET);
				insertArray.Add(ORT_FIRMATANIMdto._ETKGRPSATISYERI);
				insertArray.Add(ORT_FIRMATANIMdto._ETKGRPSTOKKOD);
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._KTRGRPADRES).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._KTRGRPCARI).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._KTRGRPDEPARTMAN).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._KTRGRPDEPOYERI).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._KTRGRPFIRMASEKTOR).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._KTRGRPGELIRLER).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._KTRGRPGENEL).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._KTRGRPISTATISTIK).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._KTRGRPKATALOG).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._KTRGRPLISTE).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._KTRGRPNAKLIYE).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._KTRGRPPERSONEL).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._KTRGRPPLASIYER).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._KTRGRPPROJEHIZMET).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._KTRGRPSATISYERI).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._KTRGRPSTOKKOD).ToString());
				// The five KTRDEVIR entries are further 0/1 flags.
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._KTRDEVIRPIN).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._KTRDEVIRDOVIZCINS).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._KTRDEVIRKONUM).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._KTRDEVIRGRUPLAR).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._KTRDEVIRHESAPALTBIRIM).ToString());
				insertArray.Add(ORT_FIRMATANIMdto._MALIYETNEREDENHESAPLA.ToString());
				insertArray.Add(ORT_FIRMATANIMdto._MALIYETYONTEMI.ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._HIZLIMALIYETRAPORUNUKULLAN).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._FIFOSATIRBAZLIMALIYETHAZIRLA).ToString());
				insertArray.Add(ORT_FIRMATANIMdto._STKRAPOR_TARIHYONTEMI.ToString());
				// _TLFIYATONDALIKHANE, _DVFIYATONDALIKHANE and _FIRMASTOKGENELONDALIK are written
				// as plain numeric text like the other codes.
				insertArray.Add(ORT_FIRMATANIMdto._TLFIYATONDALIKHANE.ToString());
				insertArray.Add(ORT_FIRMATANIMdto._DVFIYATONDALIKHANE.ToString());
				insertArray.Add(ORT_FIRMATANIMdto._FIRMASTOKGENELONDALIK.ToString());
				// The SQLTRAN group has two coded values followed by six strings. The strings,
				// _SQLTRANPAROLA among them, are added exactly as the DTO holds them.
				insertArray.Add(ORT_FIRMATANIMdto._SQLTRANBAGLANTITURU.ToString());
				insertArray.Add(ORT_FIRMATANIMdto._SQLTRANPROGRAMI.ToString());
				insertArray.Add(ORT_FIRMATANIMdto._SQLTRANSUNUCUADI);
				insertArray.Add(ORT_FIRMATANIMdto._SQLTRANKULLANICIADI);
				insertArray.Add(ORT_FIRMATANIMdto._SQLTRANPAROLA);
				insertArray.Add(ORT_FIRMATANIMdto._SQLTRANDATABASEADI);
				insertArray.Add(ORT_FIRMATANIMdto._SQLTRANFIRMAKODU);
				insertArray.Add(ORT_FIRMATANIMdto._SQLTRANDONEM);
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._RESIMPERSONEL).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._DONUSUMLUVARDIYATAKIBIVARMI).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._VARDIYAICIFARKLIMOLAVARMI).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._BORDROISTISNALARINIYUVARLA).ToString());
				insertArray.Add(ORT_FIRMATANIMdto._PERSONELBANKAODEMEPLANKOD);
				// The five BORDRO_SIRALA strings fill five consecutive slots in 01 to 05 order.
				insertArray.Add(ORT_FIRMATANIMdto._BORDRO_SIRALA01);
				insertArray.Add(ORT_FIRMATANIMdto._BORDRO_SIRALA02);
				insertArray.Add(ORT_FIRMATANIMdto._BORDRO_SIRALA03);
				insertArray.Add(ORT_FIRMATANIMdto._BORDRO_SIRALA04);
				insertArray.Add(ORT_FIRMATANIMdto._BORDRO_SIRALA05);
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._RESIMDEMIRBAS).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._AYRILANAMORFISIOLANMI).ToString());
				insertArray.Add(ORT_FIRMATANIMdto._DEMIRBASSATISFISTIPI.ToString());
				insertArray.Add(ORT_FIRMATANIMdto._AMORTISMANDONEMTIPI.ToString());
				// The five KONTROL flags, numbered 0 to 4, each become "1" or "0".
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._KONTROL0).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._KONTROL1).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._KONTROL2).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._KONTROL3).ToString());
				insertArray.Add(Convert.ToInt16(ORT_FIRMATANIMdto._KONTROL4).ToString());
				// _KAYITDAMGA and _BAGLIDAMGA are added as strings, unchanged.
				insertArray.Add(ORT_FIRMATANIMdto._KAYITDAMGA);
				insertArray.Add(ORT_FIRMATANIMdto._BAGLIDAMGA);
				// The record fields from _IDTRANSKAYIT to _EDITDATE close the list. Whatever the
				// DTO holds for them, including the users and dates, is written as given, and
				// nothing here fills in defaults.
				insertArray.Add(ORT_FIRMATANIMdto._IDTRANSKAYIT.ToString());
				insertArray.Add(ORT_FIRMATANIMdto._PRIORITY.ToString());
				insertArray.Add(ORT_FIRMATANIMdto._FIRMNMBR.ToString());
				insertArray.Add(ORT_FIRMATANIMdto._FIRMYEAR.ToString());
				insertArray.Add(ORT_FIRMATANIMdto._FIRSTUSER);
				// _FIRSTDATE keeps only its date part, so the time of day is not part of the
				// insert; an unset value stays null.
				insertArray.Add(!ORT_FIRMATANIMdto._FIRSTDATE.HasValue ? null : string.Format("{0:d.M.yyyy}", ORT_FIRMATANIMdto._FIRSTDATE.Value));
				insertArray.Add(ORT_FIRMATANIMdto._EDITUSER);
				// This is the last of the 309 entries. The method does not check the list's length
				// before handing it on, so a missing or extra Add only shows up in the command
				// built from it.
				insertArray.Add(!ORT_FIRMATANIMdto._EDITDATE.HasValue ? null : string.Format("{0:d.M.yyyy}", ORT_FIRMATANIMdto._EDITDATE.Value));

            // The table name, the command kind and the positional list are everything
            // helper.QueryCommand receives from this method; no further conversion happens after
            // the Adds above.
            var sqlCommand = helper.QueryCommand("ORT_FIRMATANIM", CommandTypes.Insert, insertArray);
            // CreateNonQuery runs the command with false as its second argument. Its result is
            // stored as identity and used below as the new row's key.
            var identity = factory.CreateNonQuery(sqlCommand, false);

            // Only a key above zero triggers the read-back. Zero or a negative result skips it and
            // leaves newORT_FIRMATANIM null. For example, a returned 42 leads to
            // GetORT_FIRMATANIM(42), while 0 ends the call with null.
            if (identity > 0)
                newORT_FIRMATANIM = GetORT_FIRMATANIM(identity);
                
            // The result is the object returned by GetORT_FIRMATANIM, not the dto that was passed
            // in. This method never changes that dto, so callers need this return value to see the
            // stored row.
            return newORT_FIRMATANIM;
						
        }

        #endregion

    }
}
