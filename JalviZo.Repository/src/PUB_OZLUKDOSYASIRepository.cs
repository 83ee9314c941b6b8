/*
 * Reads and writes rows of the PUB_OZLUKDOSYASI table, returning DataTables for listings and
 * PUB_OZLUKDOSYASIDTO objects for single-record work. DbHelper.QueryCommand builds most SQL text
 * from the table name, a CommandTypes value, an optional named custom query and an ordered list of
 * string values. DataTable results run through the base class's DoldurAktifDB. Reader, insert,
 * update, delete and approval calls run through a DataFactory bound to the database named in the
 * current web session. InsertedandgetGetPUB_OZLUKDOSYASI chains an insert with a lookup by
 * kayitdamga to return the stored row.
 */
using JalviZo.Common.Contracts;
using JalviZo.DTO;
using JalviZo.Repository.Fix;
using JalviZo.Repository.Xml;
using JalviZo.Data;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using JalviZo.Common;
using System.Web;

namespace JalviZo.Repository
{

    /// <summary>
    /// Besides the generated table methods, it offers queries for files awaiting approval, full or
    /// missing file details for one entry/exit record, and a direct approval update.
    /// </summary>
    public class PUB_OZLUKDOSYASIRepository : RalvaroBaseRepository, IBaseRepository
    {
        /// <summary>
        /// Shared by every method to turn a table name, command kind and value list into SQL text.
        /// </summary>
        private DbHelper helper = new DbHelper();
        /// <summary>
        /// Built when the repository is constructed, so HttpContext.Current must exist and its
        /// session must hold "Current_SessionDB"; otherwise ToString on a null reference throws and
        /// the instance is never created.
        /// </summary>
        private DataFactory factory = new DataFactory(HttpContext.Current.Session["Current_SessionDB"].ToString());

        /// <summary>
        /// Both connection strings go only to the base class; the factory field above ignores them
        /// and uses the session value instead.
        /// </summary>
        public PUB_OZLUKDOSYASIRepository(string AktifDBConnectionString, string GenelTanimDBConnectionString) : base(AktifDBConnectionString, GenelTanimDBConnectionString) { }

        /// <summary>
        /// Lists files waiting for approval for a role and approval state, optionally narrowed to
        /// project groups and locations, with ANDOR choosing whether both narrowing conditions must
        /// hold or either one.
        /// </summary>
        public DataTable OnayBekleyenOzlukDosyalari(string Personel_Rol_Id, string onayDurumu, List<GRP_PROJEHIZMETDTO> Grup, List<ORT_KONUMTANIMDTO> Konum, string ANDOR = "AND")
        {
            List<string> filter = new List<string>();
            string ekFiltre = "";

            // A null or empty Grup list adds no group condition, so every group is included.
            if (Grup != null && Grup.Count > 0)
            {
                // Group codes are written directly into an IN list, so each _KOD must render as a
                // valid SQL literal.
                filter.Add(" (GIRISCIKISgrpprojehizmet IN (" + string.Join(",", Grup.Select(s => s._KOD).ToArray()) + "))");
            }

            if (Konum != null && Konum.Count > 0)
            {
                // Locations are matched by _ID, while groups above are matched by _KOD.
                filter.Add(" (GIRISCIKISkonum IN (" + string.Join(",", Konum.Select(s => s._ID).ToArray()) + "))");
            }

            // Example: codes 3 and 5 with location 7 and "AND" give "AND (
            // (GIRISCIKISgrpprojehizmet IN (3,5))AND (GIRISCIKISkonum IN (7)))"; ANDOR is joined
            // without spaces, so the leading space in each piece keeps the keywords apart.
            if (filter.Count > 0) { ekFiltre = "AND (" + string.Join(ANDOR, filter.ToArray()) + ")"; }
            // The role id, approval state and extra filter are passed in this order to the named
            // custom query, so the order must match what that query expects.
            string _sql = helper.QueryCommand("PUB_OZLUKDOSYASI", CommandTypes.Custom, "PUB_OZLUKDOSYASI_Onaybekleyenler", new List<string> { Personel_Rol_Id, onayDurumu, ekFiltre });
            return DoldurAktifDB(_sql);
        }
        /// <summary>
        /// Returns every file row for one entry/exit record stamp, with no extra condition appended
        /// to the custom query.
        /// </summary>
        public DataTable OzlukDosyasiBilgileri(string PersonelIseGirisCikisDamga)
        {
            string _sql = helper.QueryCommand("PUB_OZLUKDOSYASI", CommandTypes.Custom, "PUB_OZLUKDOSYASI_OzlukDosyasi", new List<string> { PersonelIseGirisCikisDamga, "" });
            return DoldurAktifDB(_sql);
        }
        /// <summary>
        /// Uses the same custom query as OzlukDosyasiBilgileri but keeps only rows where
        /// zorunluluk_tipi is 1 and no DOSYALAR stamp is joined.
        /// </summary>
        public DataTable OzlukDosyasiEksikBilgileri(string PersonelIseGirisCikisDamga)
        {
            string ekFiltre = " AND (GNLOZLUKDOSYASIzorunluluk_tipi = 1 AND DOSYALARkayitdamga IS NULL) ";
            string _sql = helper.QueryCommand("PUB_OZLUKDOSYASI", CommandTypes.Custom, "PUB_OZLUKDOSYASI_OzlukDosyasi", new List<string> { PersonelIseGirisCikisDamga, ekFiltre });
            return DoldurAktifDB(_sql);
        }
        /// <summary>
        /// Returns true when at least one row was updated; a stamp that matches nothing yields
        /// false rather than an error.
        /// </summary>
        public bool OzlukDosyasiOnayla(string damga)
        {
            bool result = false;

            // A null stamp becomes an empty literal, and each single quote is doubled so the value
            // stays inside the quoted SQL string; every row sharing the stamp is approved.
            string _sql = "UPDATE PUB_OZLUKDOSYASI SET onay = 1 WHERE kayitdamga = '" + (damga ?? "").Replace("'", "''") + "'";
            if (factory.CreateNonQuery(_sql) > 0) { result = true; }
            return result;
        }

        #region Temel Methodlar

        /// <summary>
        /// Returns all table rows unfiltered, since an empty value list is passed.
        /// </summary>
        public DataTable GetAllPUB_OZLUKDOSYASI()
        {
            string _sql = helper.QueryCommand("PUB_OZLUKDOSYASI", CommandTypes.Select, new List<string> { });
            return DoldurAktifDB(_sql);
        }

        /// <summary>
        /// Maps every table row to a DTO; an empty table yields an empty list, never null.
        /// </summary>
        public List<PUB_OZLUKDOSYASIDTO> GetPUB_OZLUKDOSYASIGenericList()
        {
            List<string> filter = new List<string>();
            string _sql = helper.QueryCommand("PUB_OZLUKDOSYASI", CommandTypes.Select, filter);
            List<PUB_OZLUKDOSYASIDTO> PUB_OZLUKDOSYASIdtos = new List<PUB_OZLUKDOSYASIDTO>();
            // The connection is opened explicitly before the reader is created, and the same
            // pattern is repeated in the other reader methods.
            factory.Open();
            PUB_OZLUKDOSYASIDTO dto = null;
            // The using statement wraps the whole if block, so the reader is disposed only after
            // every row has been read.
            using (var rdr = factory.CreateReader(_sql))
            if (rdr.HasRows)
            {
                while (rdr.Read())
                {
                    // Columns are read by name, so a renamed or missing column throws here; ID,
                    // pin, konum, grup and kod go through toInt while the other numeric, date and
                    // flag columns use the N variants.
                    dto = new PUB_OZLUKDOSYASIDTO
                    {
                        _ID = eMethods.toInt(rdr["ID"]),
                        _PIN = eMethods.toInt(rdr["pin"]),
                        _KONUM = eMethods.toInt(rdr["konum"]),
                        _ISARET = eMethods.toIntN(rdr["isaret"]),
                        _ISEGIRISCIKIS_KAYITDAMGA = rdr["isegiriscikis_kayitdamga"].ToString(),
                        _GRUP = eMethods.toInt(rdr["grup"]),
                        _KOD = eMethods.toInt(rdr["kod"]),
                        _TARIH = eMethods.toDateTimeN(rdr["tarih"]),
                        _ACIKLAMA = rdr["aciklama"].ToString(),
                        _ONAY = eMethods.toBooleanN(rdr["onay"]),
                        _KAYITDAMGA = rdr["kayitdamga"].ToString(),
                        _BAGLIDAMGA = rdr["baglidamga"].ToString(),
                        _IDTRANSKAYIT = eMethods.toIntN(rdr["IDtranskayit"]),
                        _PRIORITY = eMethods.toIntN(rdr["priority"]),
                        _FIRMNMBR = eMethods.toIntN(rdr["firmnmbr"]),
                        _FIRMYEAR = eMethods.toIntN(rdr["firmyear"]),
                        _FIRSTUSER = rdr["firstuser"].ToString(),
                        _FIRSTDATE = eMethods.toDateTimeN(rdr["firstdate"]),
                        _EDITUSER = rdr["edituser"].ToString(),
                        _EDITDATE = eMethods.toDateTimeN(rdr["editdate"]),
                    };
                    PUB_OZLUKDOSYASIdtos.Add(dto);
                }
            }
            return PUB_OZLUKDOSYASIdtos;
        }

        /// <summary>
        /// Returns every row with the given kayitdamga as a list, so duplicates are all kept; a
        /// null argument throws at the ToString call.
        /// </summary>
        public List<PUB_OZLUKDOSYASIDTO> GetPUB_OZLUKDOSYASI_kayitdamga_Search_GenericList(string kayitdamga)
        {
            List<string> filter = new List<string>();
            filter.Add(kayitdamga.ToString());
            // The stamp is the only value handed to the named search query.
            string _sql = helper.QueryCommand("PUB_OZLUKDOSYASI", CommandTypes.Custom, "PUB_OZLUKDOSYASI_kayitdamga_Search", filter);
            List<PUB_OZLUKDOSYASIDTO> PUB_OZLUKDOSYASIdtos = new List<PUB_OZLUKDOSYASIDTO>();
            factory.Open();
            PUB_OZLUKDOSYASIDTO dto = null;
            using (var rdr = factory.CreateReader(_sql))
            if (rdr.HasRows)
            {
                while (rdr.Read())
                {
                    dto = new PUB_OZLUKDOSYASIDTO
                    {
                        _ID = eMethods.toInt(rdr["ID"]),
                        _PIN = eMethods.toInt(rdr["pin"]),
                        _KONUM = eMethods.toInt(rdr["konum"]),
                        _ISARET = eMethods.toIntN(rdr["isaret"]),
                        _ISEGIRISCIKIS_KAYITDAMGA = rdr["isegiriscikis_kayitdamga"].ToString(),
                        _GRUP = eMethods.toInt(rdr["grup"]),
                        _KOD = eMethods.toInt(rdr["kod"]),
                        _TARIH = eMethods.toDateTimeN(rdr["tarih"]),
                        _ACIKLAMA = rdr["aciklama"].ToString(),
                        _ONAY = eMethods.toBooleanN(rdr["onay"]),
                        _KAYITDAMGA = rdr["kayitdamga"].ToString(),
                        _BAGLIDAMGA = rdr["baglidamga"].ToString(),
                        _IDTRANSKAYIT = eMethods.toIntN(rdr["IDtranskayit"]),
                        _PRIORITY = eMethods.toIntN(rdr["priority"]),
                        _FIRMNMBR = eMethods.toIntN(rdr["firmnmbr"]),
                        _FIRMYEAR = eMethods.toIntN(rdr["firmyear"]),
                        _FIRSTUSER = rdr["firstuser"].ToString(),
                        _FIRSTDATE = eMethods.toDateTimeN(rdr["firstdate"]),
                        _EDITUSER = rdr["edituser"].ToString(),
                        _EDITDATE = eMethods.toDateTimeN(rdr["editdate"]),
                    };
                    PUB_OZLUKDOSYASIdtos.Add(dto);
                }
            }
            return PUB_OZLUKDOSYASIdtos;
        }

        /// <summary>
        /// Values are added in a fixed order that must match the Insert template's column order;
        /// _ID is left out.
        /// </summary>
        public bool PUB_OZLUKDOSYASIInsert(PUB_OZLUKDOSYASIDTO PUB_OZLUKDOSYASIdto)
        {
            bool result = false;
            List<string> filter = new List<string>();
            filter.Add(PUB_OZLUKDOSYASIdto._PIN.ToString());
            filter.Add(PUB_OZLUKDOSYASIdto._KONUM.ToString());
            filter.Add(PUB_OZLUKDOSYASIdto._ISARET.ToString());
            filter.Add(PUB_OZLUKDOSYASIdto._ISEGIRISCIKIS_KAYITDAMGA);
            filter.Add(PUB_OZLUKDOSYASIdto._GRUP.ToString());
            filter.Add(PUB_OZLUKDOSYASIdto._KOD.ToString());
            // A null date is passed as a null entry, which keeps later values in their positions.
            filter.Add(PUB_OZLUKDOSYASIdto._TARIH == null ? null : string.Format("{0:d.M.yyyy}", PUB_OZLUKDOSYASIdto._TARIH.ToString()));
            filter.Add(PUB_OZLUKDOSYASIdto._ACIKLAMA);
            // Converts the approval flag to text, so true becomes "1" and false becomes "0".
            filter.Add(System.Convert.ToInt16(PUB_OZLUKDOSYASIdto._ONAY).ToString());
            filter.Add(PUB_OZLUKDOSYASIdto._KAYITDAMGA);
            filter.Add(PUB_OZLUKDOSYASIdto._BAGLIDAMGA);
            filter.Add(PUB_OZLUKDOSYASIdto._IDTRANSKAYIT.ToString());
            filter.Add(PUB_OZLUKDOSYASIdto._PRIORITY.ToString());
            filter.Add(PUB_OZLUKDOSYASIdto._FIRMNMBR.ToString());
            filter.Add(PUB_OZLUKDOSYASIdto._FIRMYEAR.ToString());
            filter.Add(PUB_OZLUKDOSYASIdto._FIRSTUSER);
            filter.Add(PUB_OZLUKDOSYASIdto._FIRSTDATE == null ? null : string.Format("{0:d.M.yyyy}", PUB_OZLUKDOSYASIdto._FIRSTDATE.ToString()));
            filter.Add(PUB_OZLUKDOSYASIdto._EDITUSER);
            filter.Add(PUB_OZLUKDOSYASIdto._EDITDATE == null ? null : string.Format("{0:d.M.yyyy}", PUB_OZLUKDOSYASIdto._EDITDATE.ToString()));
            string _sql = helper.QueryCommand("PUB_OZLUKDOSYASI", CommandTypes.Insert, filter);
            // Success means the database reported at least one affected row.
            if (factory.CreateNonQuery(_sql) > 0)
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Returns null when no row has the ID; if several rows came back, the loop would keep only
        /// the last one.
        /// </summary>
        public PUB_OZLUKDOSYASIDTO GetPUB_OZLUKDOSYASI(int ID)
        {
            PUB_OZLUKDOSYASIDTO dto = null;
            List<string> filter = new List<string>();
            filter.Add(ID.ToString());
            string _sql = helper.QueryCommand("PUB_OZLUKDOSYASI", CommandTypes.SelectForParam, filter);
            factory.Open();
            using (var rdr = factory.CreateReader(_sql))
            if (rdr.HasRows)
            {
                while (rdr.Read())
                {
                    dto = new PUB_OZLUKDOSYASIDTO
                    {
                        _ID = eMethods.toInt(rdr["ID"]),
                        _PIN = eMethods.toInt(rdr["pin"]),
                        _KONUM = eMethods.toInt(rdr["konum"]),
                        _ISARET = eMethods.toIntN(rdr["isaret"]),
                        _ISEGIRISCIKIS_KAYITDAMGA = rdr["isegiriscikis_kayitdamga"].ToString(),
                        _GRUP = eMethods.toInt(rdr["grup"]),
                        _KOD = eMethods.toInt(rdr["kod"]),
                        _TARIH = eMethods.toDateTimeN(rdr["tarih"]),
                        _ACIKLAMA = rdr["aciklama"].ToString(),
                        _ONAY = eMethods.toBooleanN(rdr["onay"]),
                        _KAYITDAMGA = rdr["kayitdamga"].ToString(),
                        _BAGLIDAMGA = rdr["baglidamga"].ToString(),
                        _IDTRANSKAYIT = eMethods.toIntN(rdr["IDtranskayit"]),
                        _PRIORITY = eMethods.toIntN(rdr["priority"]),
                        _FIRMNMBR = eMethods.toIntN(rdr["firmnmbr"]),
                        _FIRMYEAR = eMethods.toIntN(rdr["firmyear"]),
                        _FIRSTUSER = rdr["firstuser"].ToString(),
                        _FIRSTDATE = eMethods.toDateTimeN(rdr["firstdate"]),
                        _EDITUSER = rdr["edituser"].ToString(),
                        _EDITDATE = eMethods.toDateTimeN(rdr["editdate"]),
                    };
                }
            }
            return dto;
        }

        /// <summary>
        /// Inserts the DTO, then reads the stored row back by its kayitdamga, so the caller must
        /// set a stamp that identifies the new row.
        /// </summary>
        public PUB_OZLUKDOSYASIDTO InsertedandgetGetPUB_OZLUKDOSYASI(PUB_OZLUKDOSYASIDTO PUB_OZLUKDOSYASIdto)
        {
            PUB_OZLUKDOSYASIDTO dto = null;
            List<string> filter = new List<string>();
            filter.Add(PUB_OZLUKDOSYASIdto._PIN.ToString());
            filter.Add(PUB_OZLUKDOSYASIdto._KONUM.ToString());
            filter.Add(PUB_OZLUKDOSYASIdto._ISARET.ToString());
            filter.Add(PUB_OZLUKDOSYASIdto._ISEGIRISCIKIS_KAYITDAMGA);
            filter.Add(PUB_OZLUKDOSYASIdto._GRUP.ToString());
            filter.Add(PUB_OZLUKDOSYASIdto._KOD.ToString());
            filter.Add(PUB_OZLUKDOSYASIdto._TARIH == null ? null : string.Format("{0:d.M.yyyy}", PUB_OZLUKDOSYASIdto._TARIH.ToString()));
            filter.Add(PUB_OZLUKDOSYASIdto._ACIKLAMA);
            // Uses the same true-to-"1" and false-to-"0" conversion as the plain insert.
            filter.Add(System.Convert.ToInt16(PUB_OZLUKDOSYASIdto._ONAY).ToString());
            filter.Add(PUB_OZLUKDOSYASIdto._KAYITDAMGA);
            filter.Add(PUB_OZLUKDOSYASIdto._BAGLIDAMGA);
            filter.Add(PUB_OZLUKDOSYASIdto._IDTRANSKAYIT.ToString());
            filter.Add(PUB_OZLUKDOSYASIdto._PRIORITY.ToString());
            filter.Add(PUB_OZLUKDOSYASIdto._FIRMNMBR.ToString());
            filter.Add(PUB_OZLUKDOSYASIdto._FIRMYEAR.ToString());
            filter.Add(PUB_OZLUKDOSYASIdto._FIRSTUSER);
            filter.Add(PUB_OZLUKDOSYASIdto._FIRSTDATE == null ? null : string.Format("{0:d.M.yyyy}", PUB_OZLUKDOSYASIdto._FIRSTDATE.ToString()));
            filter.Add(PUB_OZLUKDOSYASIdto._EDITUSER);
            filter.Add(PUB_OZLUKDOSYASIdto._EDITDATE == null ? null : string.Format("{0:d.M.yyyy}", PUB_OZLUKDOSYASIdto._EDITDATE.ToString()));
            string _sql = helper.QueryCommand("PUB_OZLUKDOSYASI", CommandTypes.Insert, filter);

            // Despite the variable name, this holds the value CreateNonQuery returns, and it is
            // tested only for being above zero.
            int Guncellenecek_ID = factory.CreateNonQuery(_sql);
            if (Guncellenecek_ID > 0)
            {
                // If other rows already share the stamp, FirstOrDefault returns whichever the
                // search query lists first, not necessarily the new one; null comes back when
                // nothing matches.
                dto = GetPUB_OZLUKDOSYASI_kayitdamga_Search_GenericList(PUB_OZLUKDOSYASIdto._KAYITDAMGA).FirstOrDefault();
            }
            return dto;
        }

        /// <summary>
        /// Deletes by _ID alone; every other DTO field is ignored.
        /// </summary>
        public bool PUB_OZLUKDOSYASIDelete(PUB_OZLUKDOSYASIDTO PUB_OZLUKDOSYASIdto)
        {
            bool result = false;
            List<string> filter = new List<string>();
            filter.Add(PUB_OZLUKDOSYASIdto._ID.ToString());
            string _sql = helper.QueryCommand("PUB_OZLUKDOSYASI", CommandTypes.Delete, filter);
            if (factory.CreateNonQuery(_sql) > 0)
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Uses the insert value order with _ID placed first, so the Update template receives the
        /// key ahead of the columns it rewrites.
        /// </summary>
        public bool PUB_OZLUKDOSYASIUpdate(PUB_OZLUKDOSYASIDTO PUB_OZLUKDOSYASIdto)
        {
            bool result = false;
            List<string> filter = new List<string>();
            filter.Add(PUB_OZLUKDOSYASIdto._ID.ToString());
            filter.Add(PUB_OZLUKDOSYASIdto._PIN.ToString());
            filter.Add(PUB_OZLUKDOSYASIdto._KONUM.ToString());
            filter.Add(PUB_OZLUKDOSYASIdto._ISARET.ToString());
            filter.Add(PUB_OZLUKDOSYASIdto._ISEGIRISCIKIS_KAYITDAMGA);
            filter.Add(PUB_OZLUKDOSYASIdto._GRUP.ToString());
            filter.Add(PUB_OZLUKDOSYASIdto._KOD.ToString());
            filter.Add(PUB_OZLUKDOSYASIdto._TARIH == null ? null : string.Format("{0:d.M.yyyy}", PUB_OZLUKDOSYASIdto._TARIH.ToString()));
            filter.Add(PUB_OZLUKDOSYASIdto._ACIKLAMA);
            // Approval is sent as "1" or "0", just as on insert.
            filter.Add(System.Convert.ToInt16(PUB_OZLUKDOSYASIdto._ONAY).ToString());
            filter.Add(PUB_OZLUKDOSYASIdto._KAYITDAMGA);
            filter.Add(PUB_OZLUKDOSYASIdto._BAGLIDAMGA);
            filter.Add(PUB_OZLUKDOSYASIdto._IDTRANSKAYIT.ToString());
            filter.Add(PUB_OZLUKDOSYASIdto._PRIORITY.ToString());
            filter.Add(PUB_OZLUKDOSYASIdto._FIRMNMBR.ToString());
            filter.Add(PUB_OZLUKDOSYASIdto._FIRMYEAR.ToString());
            filter.Add(PUB_OZLUKDOSYASIdto._FIRSTUSER);
            filter.Add(PUB_OZLUKDOSYASIdto._FIRSTDATE == null ? null : string.Format("{0:d.M.yyyy}", PUB_OZLUKDOSYASIdto._FIRSTDATE.ToString()));
            filter.Add(PUB_OZLUKDOSYASIdto._EDITUSER);
            filter.Add(PUB_OZLUKDOSYASIdto._EDITDATE == null ? null : string.Format("{0:d.M.yyyy}", PUB_OZLUKDOSYASIdto._EDITDATE.ToString()));
            string _sql = helper.QueryCommand("PUB_OZLUKDOSYASI", CommandTypes.Update, filter);
            // Returns false when no row has the given _ID, because nothing is affected.
            if (factory.CreateNonQuery(_sql) > 0)
            {
                result = true;
            }
            return result;
        }
        #endregion Temel Methodlar

    }
}
