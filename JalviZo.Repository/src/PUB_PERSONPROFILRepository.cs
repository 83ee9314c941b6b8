/*
 * Reads and writes PUB_PERSONPROFIL rows, moving them between database results and
 * PUB_PERSONPROFILDTO objects. Every method builds its command text by handing the table name, a
 * command kind and a positional list of string values to helper.QueryCommand. It then runs that
 * text through factory, except the DataTable read, which uses the base class's DoldurAktifDB.
 * Reads open factory and copy each result row column by column into a DTO. Writes flatten the DTO
 * into strings in a fixed column order and report success when CreateNonQuery returns more than
 * zero. The object can only be created inside a web request whose session holds
 * "Current_SessionDB", because factory is built from that value during construction.
 */
using JalviZo.Common;
using JalviZo.Common.Contracts;

using JalviZo.Common.Logging;
using JalviZo.Data;
using JalviZo.DTO;
using JalviZo.Repository.Fix;
using JalviZo.Repository.Xml;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace JalviZo.Repository
{
    /// <summary>
    /// Each instance gets its own DbHelper and DataFactory, created with the object, so all methods
    /// called on one instance share the same factory.
    /// </summary>
    public class PUB_PERSONPROFILRepository : RalvaroBaseRepository
    {
        /// <summary>
        /// The value lists passed to QueryCommand carry no column names, so the position of each
        /// value is the only thing that ties it to its column.
        /// </summary>
        private readonly JalviZo.Repository.Xml.DbHelper helper = new JalviZo.Repository.Xml.DbHelper();
        /// <summary>
        /// Built from the session value under "Current_SessionDB", not from either constructor
        /// string; with no current HttpContext, no session, or no such key, a null is dereferenced
        /// here and construction throws.
        /// </summary>
        private readonly JalviZo.Data.DataFactory factory = new JalviZo.Data.DataFactory(System.Web.HttpContext.Current.Session["Current_SessionDB"].ToString());

        /// <summary>
        /// Field initializers run before the base constructor, so the session lookup for factory
        /// has already happened when this forwards both connection strings to
        /// RalvaroBaseRepository.
        /// </summary>
        public PUB_PERSONPROFILRepository(string AktifDBConnectionString, string GenelTanimDBConnectionString)
            : base(AktifDBConnectionString, GenelTanimDBConnectionString)
        {
        }

        /// <summary>
        /// Tablodan gelen kayıtları datatable olarak verir
        /// </summary>
        public DataTable GetAllPUB_PERSONPROFIL()
        {
            // No values are passed, so the command depends only on the table name and the Select
            // kind.
            string Komut = helper.QueryCommand("PUB_PERSONPROFIL", JalviZo.Repository.Fix.CommandTypes.Select, new List<string>());
            // Unlike the list methods, this goes through DoldurAktifDB rather than factory and
            // returns its DataTable without the per-column conversions the DTO readers apply.
            return DoldurAktifDB(Komut);
        }

        /// <summary>
        /// Tablodan kayıtları liste aktarır
        /// </summary>
        public List<PUB_PERSONPROFILDTO> GetPUB_PERSONPROFILGenericList()
        {
            // Builds the same Select command as GetAllPUB_PERSONPROFIL; only the way the rows are
            // consumed differs.
            List<string> ListeParams = new List<string>();
            string Komut = helper.QueryCommand("PUB_PERSONPROFIL", JalviZo.Repository.Fix.CommandTypes.Select, ListeParams);

            // Created before the read and always returned, so a command with no rows yields an
            // empty list, never null.
            List<PUB_PERSONPROFILDTO> ListGetir = new List<PUB_PERSONPROFILDTO>();
            // factory must be open before CreateReader is called, and this method opens it on
            // every call.
            factory.Open();

            // The using statement has no braces, so its body is the if statement below, and the
            // reader is disposed only after every row has been read.
            using (DbDataReader Getir = factory.CreateReader(Komut))

            if (Getir.HasRows)
            {
                // Each Read moves to the next row. The HasRows test only skips the loop, which
                // would also end at once on an empty result.
                while (Getir.Read())
                {
                    // Columns are mapped by name, so the names must match the columns returned by
                    // the command text. The same mapping is repeated in the search read and the
                    // single-row read, so a column change has to be made in all three places.
                    PUB_PERSONPROFILDTO x = new PUB_PERSONPROFILDTO
                    {
                        _ID = Getir["ID"].toInt() ,
                         _PIN = Getir["pin"].toIntN() ,
                         _KONUM = Getir["konum"].toInt() ,
                         _ISARET = Getir["isaret"].toInt() ,
                         _IMGIDX = Getir["imgidx"].toInt() ,
                         _PROFIL_NO = Getir["profil_no"].toIntN() ,
                         _PROFIL_ADI = Getir["profil_adi"].ToString() ,
                         _BELBILKODU = Getir["belbilkodu"].ToString() ,
                         _AYLIK_UCRET_GELIRKODU = Getir["aylik_ucret_gelirkodu"].toIntN() ,
                         _TABSIGKODU = Getir["tabsigkodu"].ToString() ,
                         _SGKTAVANMATRAHKATSAYISI = Getir["sgktavanmatrahkatsayisi"].toDecimalN() ,
                         _GELIRVERGISINETABI = Getir["gelirvergisinetabi"].toBoolean() ,
                         _SABITOZELGELIRVERGIORANI = Getir["sabitozelgelirvergiorani"].toDecimal() ,
                         _ARGEDOKTORATIPI = Getir["argedoktoratipi"].toInt() ,
                         _CALISMAYERI = Getir["calismayeri"].toInt() ,
                         _MUHTASARKOD = Getir["muhtasarkod"].toInt() ,
                         _DAMGAVERGISINETABI = Getir["damgavergisinetabi"].toBoolean() ,
                         _TESVIKSIZ_PROFIL_NO = Getir["tesviksiz_profil_no"].toInt() ,
                         _PERSONEL_TIP = Getir["personel_tip"].toInt() ,
                         _CALISMADIGI_GUN_PROFIL_NO = Getir["calismadigi_gun_profil_no"].toInt() ,
                         _KAYITDAMGA = Getir["kayitdamga"].ToString() ,
                         _BAGLIDAMGA = Getir["baglidamga"].ToString() ,
                         _IDTRANSKAYIT = Getir["IDtranskayit"].toInt() ,
                         _PRIORITY = Getir["priority"].toInt() ,
                         _FIRMNMBR = Getir["firmnmbr"].toInt() ,
                         _FIRMYEAR = Getir["firmyear"].toInt() ,
                         _FIRSTUSER = Getir["firstuser"].ToString() ,
                         _FIRSTDATE = Getir["firstdate"].toDateTime() ,
                         _EDITUSER = Getir["edituser"].ToString() ,
                         _DISARDA_CALISAN = Getir["disarda_calisan"].toBooleanN() ,
                         _DISARDA_CALISMA_PROFIL_NO = Getir["disarda_calisma_profil_no"].toIntN() ,
                         _EDITDATE = Getir["editdate"].toDateTimeN() 

                    };
                    // Rows keep the order the reader returns them in; nothing is sorted here.
                    ListGetir.Add(x);
                }
            }

            return ListGetir;
        }




        /// <summary>
        /// Runs the named custom query PUB_PERSONPROFIL_kayitdamga_Search with kayitdamga as its
        /// only value, and maps each matching row the same way the full list read does.
        /// </summary>
        public List<PUB_PERSONPROFILDTO> GetPUB_PERSONPROFIL_kayitdamga_Search_GenericList(string kayitdamga)
        {
            // ToString on a string returns the same string, so this only requires kayitdamga to be
            // non-null; a null argument throws NullReferenceException here.
            List<string> ListeParams = new List<string> { kayitdamga.ToString() };
            // The Custom kind takes an extra query name, unlike the Select, Insert, Update and
            // Delete calls elsewhere in this class.
            string Komut = helper.QueryCommand("PUB_PERSONPROFIL", JalviZo.Repository.Fix.CommandTypes.Custom, "PUB_PERSONPROFIL_kayitdamga_Search", ListeParams);

            List<PUB_PERSONPROFILDTO> ListGetir = new List<PUB_PERSONPROFILDTO>();
            factory.Open();

            // As in the full list read, the brace-less using covers the if statement, and an empty
            // result leaves the list empty.
            using (DbDataReader Getir = factory.CreateReader(Komut))

            if (Getir.HasRows)
            {
                while (Getir.Read())
                {
                    // Same column mapping as GetPUB_PERSONPROFILGenericList; keep the two in step.
                    PUB_PERSONPROFILDTO x = new PUB_PERSONPROFILDTO
                    {
                        _ID = Getir["ID"].toInt() ,
                         _PIN = Getir["pin"].toIntN() ,
                         _KONUM = Getir["konum"].toInt() ,
                         _ISARET = Getir["isaret"].toInt() ,
                         _IMGIDX = Getir["imgidx"].toInt() ,
                         _PROFIL_NO = Getir["profil_no"].toIntN() ,
                         _PROFIL_ADI = Getir["profil_adi"].ToString() ,
                         _BELBILKODU = Getir["belbilkodu"].ToString() ,
                         _AYLIK_UCRET_GELIRKODU = Getir["aylik_ucret_gelirkodu"].toIntN() ,
                         _TABSIGKODU = Getir["tabsigkodu"].ToString() ,
                         _SGKTAVANMATRAHKATSAYISI = Getir["sgktavanmatrahkatsayisi"].toDecimalN() ,
                         _GELIRVERGISINETABI = Getir["gelirvergisinetabi"].toBoolean() ,
                         _SABITOZELGELIRVERGIORANI = Getir["sabitozelgelirvergiorani"].toDecimal() ,
                         _ARGEDOKTORATIPI = Getir["argedoktoratipi"].toInt() ,
                         _CALISMAYERI = Getir["calismayeri"].toInt() ,
                         _MUHTASARKOD = Getir["muhtasarkod"].toInt() ,
                         _DAMGAVERGISINETABI = Getir["damgavergisinetabi"].toBoolean() ,
                         _TESVIKSIZ_PROFIL_NO = Getir["tesviksiz_profil_no"].toInt() ,
                         _PERSONEL_TIP = Getir["personel_tip"].toInt() ,
                         _CALISMADIGI_GUN_PROFIL_NO = Getir["calismadigi_gun_profil_no"].toInt() ,
                         _KAYITDAMGA = Getir["kayitdamga"].ToString() ,
                         _BAGLIDAMGA = Getir["baglidamga"].ToString() ,
                         _IDTRANSKAYIT = Getir["IDtranskayit"].toInt() ,
                         _PRIORITY = Getir["priority"].toInt() ,
                         _FIRMNMBR = Getir["firmnmbr"].toInt() ,
                         _FIRMYEAR = Getir["firmyear"].toInt() ,
                         _FIRSTUSER = Getir["firstuser"].ToString() ,
                         _FIRSTDATE = Getir["firstdate"].toDateTime() ,
                         _EDITUSER = Getir["edituser"].ToString() ,
                         _DISARDA_CALISAN = Getir["disarda_calisan"].toBooleanN() ,
                         _DISARDA_CALISMA_PROFIL_NO = Getir["disarda_calisma_profil_no"].toIntN() ,
                         _EDITDATE = Getir["editdate"].toDateTimeN() 

                    };
                    ListGetir.Add(x);
                }
            }

            return ListGetir;
        }



        /// <summary>
        /// Writes one new row from the DTO and returns true only when CreateNonQuery returns more
        /// than zero. _ID is not sent; the values run from _PIN to _EDITDATE in the order the
        /// Insert command expects.
        /// </summary>
        public bool PUB_PERSONPROFILInsert(PUB_PERSONPROFILDTO PUB_PERSONPROFILdto)
        {
            bool sonuc = false;
            List<string> ListeParams = new List<string>();
            // Nullable numbers such as _PIN go through ToString, so an unset one is passed as text
            // rather than as null, unlike the two dates below.
            ListeParams.Add(PUB_PERSONPROFILdto._PIN.ToString());
            ListeParams.Add(PUB_PERSONPROFILdto._KONUM.ToString());
            ListeParams.Add(PUB_PERSONPROFILdto._ISARET.ToString());
            ListeParams.Add(PUB_PERSONPROFILdto._IMGIDX.ToString());
            ListeParams.Add(PUB_PERSONPROFILdto._PROFIL_NO.ToString());
            // Strings are added as they are, so a null _PROFIL_ADI reaches QueryCommand as null.
            ListeParams.Add(PUB_PERSONPROFILdto._PROFIL_ADI);
            ListeParams.Add(PUB_PERSONPROFILdto._BELBILKODU);
            ListeParams.Add(PUB_PERSONPROFILdto._AYLIK_UCRET_GELIRKODU.ToString());
            ListeParams.Add(PUB_PERSONPROFILdto._TABSIGKODU);
            // Decimal ToString uses the current thread culture, so 1.5 can become "1,5" under a
            // culture that uses a comma separator.
            ListeParams.Add(PUB_PERSONPROFILdto._SGKTAVANMATRAHKATSAYISI.ToString());
            // Booleans are sent as 1 or 0: Convert.ToInt16(true) gives 1, so the text is "1".
            ListeParams.Add(Convert.ToInt16(PUB_PERSONPROFILdto._GELIRVERGISINETABI).ToString());
            ListeParams.Add(PUB_PERSONPROFILdto._SABITOZELGELIRVERGIORANI.ToString());
            ListeParams.Add(PUB_PERSONPROFILdto._ARGEDOKTORATIPI.ToString());
            ListeParams.Add(PUB_PERSONPROFILdto._CALISMAYERI.ToString());
            ListeParams.Add(PUB_PERSONPROFILdto._MUHTASARKOD.ToString());
            ListeParams.Add(Convert.ToInt16(PUB_PERSONPROFILdto._DAMGAVERGISINETABI).ToString());
            ListeParams.Add(PUB_PERSONPROFILdto._TESVIKSIZ_PROFIL_NO.ToString());
            ListeParams.Add(PUB_PERSONPROFILdto._PERSONEL_TIP.ToString());
            ListeParams.Add(PUB_PERSONPROFILdto._CALISMADIGI_GUN_PROFIL_NO.ToString());
            ListeParams.Add(PUB_PERSONPROFILdto._KAYITDAMGA);
            ListeParams.Add(PUB_PERSONPROFILdto._BAGLIDAMGA);
            ListeParams.Add(PUB_PERSONPROFILdto._IDTRANSKAYIT.ToString());
            ListeParams.Add(PUB_PERSONPROFILdto._PRIORITY.ToString());
            ListeParams.Add(PUB_PERSONPROFILdto._FIRMNMBR.ToString());
            ListeParams.Add(PUB_PERSONPROFILdto._FIRMYEAR.ToString());
            ListeParams.Add(PUB_PERSONPROFILdto._FIRSTUSER);
            // Only the date part is kept. A value on the 5th day of the 3rd month becomes "5.3."
            // followed by the four-digit year, with no leading zeros and literal dots whatever the
            // culture; an unset date is passed as null.
            ListeParams.Add(!PUB_PERSONPROFILdto._FIRSTDATE.HasValue ? (string)null : String.Format("{0:d.M.yyyy}", PUB_PERSONPROFILdto._FIRSTDATE));
            ListeParams.Add(PUB_PERSONPROFILdto._EDITUSER);
            ListeParams.Add(!PUB_PERSONPROFILdto._EDITDATE.HasValue ? (string)null : String.Format("{0:d.M.yyyy}", PUB_PERSONPROFILdto._EDITDATE));

            // The Insert text is built from the 29 values above, so adding or removing one shifts
            // every later position.
            string Ekle = helper.QueryCommand("PUB_PERSONPROFIL", JalviZo.Repository.Fix.CommandTypes.Insert, ListeParams);

            // Any return value above zero counts as success; zero or a negative value leaves sonuc
            // false.
            if (factory.CreateNonQuery(Ekle) > 0)
            {
                sonuc = true;
            }

            return sonuc;
        }

        /// <summary>
        /// Looks up one row by ID with the SelectForParam command and returns null when no row
        /// comes back.
        /// </summary>
        public PUB_PERSONPROFILDTO GetPUB_PERSONPROFIL(int ID)
        {
            PUB_PERSONPROFILDTO x = null;

            List<string> ListeParams = new List<string>();
            ListeParams.Add(ID.ToString());

            string Getir = helper.QueryCommand("PUB_PERSONPROFIL", JalviZo.Repository.Fix.CommandTypes.SelectForParam, ListeParams);

            factory.Open();

            // The brace-less using again covers the if statement, so the reader is disposed once
            // the loop ends.
            using (DbDataReader Al = factory.CreateReader(Getir))

            if (Al.HasRows)
            {
                // If several rows come back, each one replaces x, so the last row read is the one
                // returned.
                while (Al.Read())
                {
                    x = new PUB_PERSONPROFILDTO
                    {
                        _ID = Al["ID"].toInt() ,
                         _PIN = Al["pin"].toIntN() ,
                         _KONUM = Al["konum"].toInt() ,
                         _ISARET = Al["isaret"].toInt() ,
                         _IMGIDX = Al["imgidx"].toInt() ,
                         _PROFIL_NO = Al["profil_no"].toIntN() ,
                         _PROFIL_ADI = Al["profil_adi"].ToString() ,
                         _BELBILKODU = Al["belbilkodu"].ToString() ,
                         _AYLIK_UCRET_GELIRKODU = Al["aylik_ucret_gelirkodu"].toIntN() ,
                         _TABSIGKODU = Al["tabsigkodu"].ToString() ,
                         _SGKTAVANMATRAHKATSAYISI = Al["sgktavanmatrahkatsayisi"].toDecimalN() ,
                         _GELIRVERGISINETABI = Al["gelirvergisinetabi"].toBoolean() ,
                         _SABITOZELGELIRVERGIORANI = Al["sabitozelgelirvergiorani"].toDecimal() ,
                         _ARGEDOKTORATIPI = Al["argedoktoratipi"].toInt() ,
                         _CALISMAYERI = Al["calismayeri"].toInt() ,
                         _MUHTASARKOD = Al["muhtasarkod"].toInt() ,
                         _DAMGAVERGISINETABI = Al["damgavergisinetabi"].toBoolean() ,
                         _TESVIKSIZ_PROFIL_NO = Al["tesviksiz_profil_no"].toInt() ,
                         _PERSONEL_TIP = Al["personel_tip"].toInt() ,
                         _CALISMADIGI_GUN_PROFIL_NO = Al["calismadigi_gun_profil_no"].toInt() ,
                         _KAYITDAMGA = Al["kayitdamga"].ToString() ,
                         _BAGLIDAMGA = Al["baglidamga"].ToString() ,
                         _IDTRANSKAYIT = Al["IDtranskayit"].toInt() ,
                         _PRIORITY = Al["priority"].toInt() ,
                         _FIRMNMBR = Al["firmnmbr"].toInt() ,
                         _FIRMYEAR = Al["firmyear"].toInt() ,
                         _FIRSTUSER = Al["firstuser"].ToString() ,
                         _FIRSTDATE = Al["firstdate"].toDateTime() ,
                         _EDITUSER = Al["edituser"].ToString() ,
                         _DISARDA_CALISAN = Al["disarda_calisan"].toBooleanN() ,
                         _DISARDA_CALISMA_PROFIL_NO = Al["disarda_calisma_profil_no"].toIntN() ,
                         _EDITDATE = Al["editdate"].toDateTimeN() 

                    };
                }
            }
            // Still null if the reader had no rows.
            return x;
        }


        /// <summary>
        /// Inserts the DTO with the same 29 values as PUB_PERSONPROFILInsert, then reads a row back
        /// through GetPUB_PERSONPROFIL. It returns null when the insert returns zero or less, or
        /// when the lookup finds nothing.
        /// </summary>
        public PUB_PERSONPROFILDTO InsertedandgetGetPUB_PERSONPROFIL(PUB_PERSONPROFILDTO PUB_PERSONPROFILdto)
        {
            PUB_PERSONPROFILDTO x = null;

            List<string> ListeParams = new List<string>();
            // This list must stay identical to the one in PUB_PERSONPROFILInsert, because both go
            // to the same Insert command.
            ListeParams.Add(PUB_PERSONPROFILdto._PIN.ToString());
            ListeParams.Add(PUB_PERSONPROFILdto._KONUM.ToString());
            ListeParams.Add(PUB_PERSONPROFILdto._ISARET.ToString());
            ListeParams.Add(PUB_PERSONPROFILdto._IMGIDX.ToString());
            ListeParams.Add(PUB_PERSONPROFILdto._PROFIL_NO.ToString());
            ListeParams.Add(PUB_PERSONPROFILdto._PROFIL_ADI);
            ListeParams.Add(PUB_PERSONPROFILdto._BELBILKODU);
            ListeParams.Add(PUB_PERSONPROFILdto._AYLIK_UCRET_GELIRKODU.ToString());
            ListeParams.Add(PUB_PERSONPROFILdto._TABSIGKODU);
            ListeParams.Add(PUB_PERSONPROFILdto._SGKTAVANMATRAHKATSAYISI.ToString());
            ListeParams.Add(Convert.ToInt16(PUB_PERSONPROFILdto._GELIRVERGISINETABI).ToString());
            ListeParams.Add(PUB_PERSONPROFILdto._SABITOZELGELIRVERGIORANI.ToString());
            ListeParams.Add(PUB_PERSONPROFILdto._ARGEDOKTORATIPI.ToString());
            ListeParams.Add(PUB_PERSONPROFILdto._CALISMAYERI.ToString());
            ListeParams.Add(PUB_PERSONPROFILdto._MUHTASARKOD.ToString());
            ListeParams.Add(Convert.ToInt16(PUB_PERSONPROFILdto._DAMGAVERGISINETABI).ToString());
            ListeParams.Add(PUB_PERSONPROFILdto._TESVIKSIZ_PROFIL_NO.ToString());
            ListeParams.Add(PUB_PERSONPROFILdto._PERSONEL_TIP.ToString());
            ListeParams.Add(PUB_PERSONPROFILdto._CALISMADIGI_GUN_PROFIL_NO.ToString());
            ListeParams.Add(PUB_PERSONPROFILdto._KAYITDAMGA);
            ListeParams.Add(PUB_PERSONPROFILdto._BAGLIDAMGA);
            ListeParams.Add(PUB_PERSONPROFILdto._IDTRANSKAYIT.ToString());
            ListeParams.Add(PUB_PERSONPROFILdto._PRIORITY.ToString());
            ListeParams.Add(PUB_PERSONPROFILdto._FIRMNMBR.ToString());
            ListeParams.Add(PUB_PERSONPROFILdto._FIRMYEAR.ToString());
            ListeParams.Add(PUB_PERSONPROFILdto._FIRSTUSER);
            ListeParams.Add(!PUB_PERSONPROFILdto._FIRSTDATE.HasValue ? (string)null : String.Format("{0:d.M.yyyy}", PUB_PERSONPROFILdto._FIRSTDATE));
            ListeParams.Add(PUB_PERSONPROFILdto._EDITUSER);
            ListeParams.Add(!PUB_PERSONPROFILdto._EDITDATE.HasValue ? (string)null : String.Format("{0:d.M.yyyy}", PUB_PERSONPROFILdto._EDITDATE));



            string Ekle = helper.QueryCommand("PUB_PERSONPROFIL", JalviZo.Repository.Fix.CommandTypes.Insert, ListeParams);

            // The integer from CreateNonQuery is kept rather than only tested, because the lookup
            // below uses it as the ID.
            int sonuc = factory.CreateNonQuery(Ekle);

            // For example, a return of 42 reads the row whose ID is 42, while a return of 0 skips
            // the read and leaves x null.
            if (sonuc > 0)
            {
                // insertin profil index numarasını verir
                x = GetPUB_PERSONPROFIL(sonuc);
            }

            return x;
        }

        /// <summary>
        /// Deletes by _ID alone and ignores the DTO's other fields; true means CreateNonQuery
        /// returned more than zero.
        /// </summary>
        public bool PUB_PERSONPROFILDelete(PUB_PERSONPROFILDTO PUB_PERSONPROFILdto)
        {
            bool sonuc = false;

            List<string> ListeParams = new List<string> { PUB_PERSONPROFILdto._ID.ToString()  };
            string Sil = helper.QueryCommand("PUB_PERSONPROFIL", JalviZo.Repository.Fix.CommandTypes.Delete, ListeParams);

            if (factory.CreateNonQuery(Sil) > 0)
            {
                sonuc = true;
            }

            return sonuc;
        }

        /// <summary>
        /// Sends 30 values to the Update command, with _ID first. Booleans, decimals and dates are
        /// formatted exactly as in the insert, and true means CreateNonQuery returned more than
        /// zero.
        /// </summary>
        public bool PUB_PERSONPROFILUpdate(PUB_PERSONPROFILDTO PUB_PERSONPROFILdto)
        {
            bool sonuc = false;

            List<string> ListeParams = new List<string>();
            // Because _ID leads this list, every later value sits one position further on than in
            // the insert list.
            ListeParams.Add(PUB_PERSONPROFILdto._ID.ToString());
            ListeParams.Add(PUB_PERSONPROFILdto._PIN.ToString());
            ListeParams.Add(PUB_PERSONPROFILdto._KONUM.ToString());
            ListeParams.Add(PUB_PERSONPROFILdto._ISARET.ToString());
            ListeParams.Add(PUB_PERSONPROFILdto._IMGIDX.ToString());
            ListeParams.Add(PUB_PERSONPROFILdto._PROFIL_NO.ToString());
            ListeParams.Add(PUB_PERSONPROFILdto._PROFIL_ADI);
            ListeParams.Add(PUB_PERSONPROFILdto._BELBILKODU);
            ListeParams.Add(PUB_PERSONPROFILdto._AYLIK_UCRET_GELIRKODU.ToString());
            ListeParams.Add(PUB_PERSONPROFILdto._TABSIGKODU);
            ListeParams.Add(PUB_PERSONPROFILdto._SGKTAVANMATRAHKATSAYISI.ToString());
            ListeParams.Add(Convert.ToInt16(PUB_PERSONPROFILdto._GELIRVERGISINETABI).ToString());
            ListeParams.Add(PUB_PERSONPROFILdto._SABITOZELGELIRVERGIORANI.ToString());
            ListeParams.Add(PUB_PERSONPROFILdto._ARGEDOKTORATIPI.ToString());
            ListeParams.Add(PUB_PERSONPROFILdto._CALISMAYERI.ToString());
            ListeParams.Add(PUB_PERSONPROFILdto._MUHTASARKOD.ToString());
            ListeParams.Add(Convert.ToInt16(PUB_PERSONPROFILdto._DAMGAVERGISINETABI).ToString());
            ListeParams.Add(PUB_PERSONPROFILdto._TESVIKSIZ_PROFIL_NO.ToString());
            ListeParams.Add(PUB_PERSONPROFILdto._PERSONEL_TIP.ToString());
            ListeParams.Add(PUB_PERSONPROFILdto._CALISMADIGI_GUN_PROFIL_NO.ToString());
            ListeParams.Add(PUB_PERSONPROFILdto._KAYITDAMGA);
            ListeParams.Add(PUB_PERSONPROFILdto._BAGLIDAMGA);
            ListeParams.Add(PUB_PERSONPROFILdto._IDTRANSKAYIT.ToString());
            ListeParams.Add(PUB_PERSONPROFILdto._PRIORITY.ToString());
            ListeParams.Add(PUB_PERSONPROFILdto._FIRMNMBR.ToString());
            ListeParams.Add(PUB_PERSONPROFILdto._FIRMYEAR.ToString());
            ListeParams.Add(PUB_PERSONPROFILdto._FIRSTUSER);
            // Both dates again keep only the d.M.yyyy date part and are passed as null when unset.
            ListeParams.Add(!PUB_PERSONPROFILdto._FIRSTDATE.HasValue ? (string)null : String.Format("{0:d.M.yyyy}", PUB_PERSONPROFILdto._FIRSTDATE));
            ListeParams.Add(PUB_PERSONPROFILdto._EDITUSER);
            ListeParams.Add(!PUB_PERSONPROFILdto._EDITDATE.HasValue ? (string)null : String.Format("{0:d.M.yyyy}", PUB_PERSONPROFILdto._EDITDATE));

            // Thirty positional values, one more than the insert because of the leading _ID.
            string Guncelle = helper.QueryCommand("PUB_PERSONPROFIL", JalviZo.Repository.Fix.CommandTypes.Update, ListeParams);

            if (factory.CreateNonQuery(Guncelle) > 0)
            {
                sonuc = true;
            }

            return sonuc;
        }
    }
}
