/*
 * Lists the report kinds the controllers can produce, each tied by a Description attribute to a
 * report key string that may differ from the member name.
 */
using System.Web;
using System.Web.Mvc;
using daData = DevExpress.DataAccess;
using repCore = DevExpress.XtraReports;
using PdfExport = DevExpress.XtraPrinting;
using repWeb = DevExpress.XtraReports.Web;
using System.Xml.Serialization;
using DevExpress.DataAccess.Sql;
using repEditor = DevExpress.XtraReports.UI;
using JalviZo.MetronicUI.Common.Security;
using JalviZo.MetronicUI.Common.Attributes;
using JalviZo.MetronicUI.Common.Facility;
using JalviZo.MetronicUI.Models;
using Newtonsoft.Json;
using System.Data.SqlClient;
using System.ComponentModel;
using JalviZo.Common;
namespace JalviZo.MetronicUI.Controllers
{
    /// <summary>
    /// Values run from 1 to 8, so PERSONEL_DATEV_DOKUMU is 8. The first member's Description,
    /// CARI_HESAP_EKSTRESI, is the only one that differs from its member name, so a lookup by
    /// Description and a lookup by name get different strings for it.
    /// </summary>
    public enum RaporTipleri
    {
        /// <summary>
        /// Numbering starts at 1 and each later member counts up from it; inserting a member shifts
        /// all following values.
        /// </summary>
        [Description("CARI_HESAP_EKSTRESI")]
        PERSONEL_CARI_EKSTRE = 1,
        [Description("PERSONEL_PUSULA_DOKUMU")]
        PERSONEL_PUSULA_DOKUMU,
        [Description("PERSONEL_BORDRO_DOKUMU")]
        PERSONEL_BORDRO_DOKUMU,
        [Description("PERSONEL_LISTESI_ILETISIM_BILGILERI")]
        PERSONEL_LISTESI_ILETISIM_BILGILERI,
        [Description("PERSONEL_LISTESI")]
        PERSONEL_LISTESI,
        [Description("IZIN_TALEP_FORMU")]
        IZIN_TALEP_FORMU,
        [Description("AVANS_TALEP_FORMU")]
        AVANS_TALEP_FORMU,
        [Description("PERSONEL_DATEV_DOKUMU")]
        PERSONEL_DATEV_DOKUMU
    }
}
