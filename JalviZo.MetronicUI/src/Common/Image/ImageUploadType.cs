/*
 * Lists twelve image upload categories; with no explicit values, each member's number is its
 * zero-based position, so Urun is 0.
 */
using System.Web;

namespace JalviZo.MetronicUI.Common.Image
{
    public enum ImageUploadType
    {
        Urun,
        Reklam,
        ReklamPopup,
        Marka,
        Banka,
        AnaSayfaSlider,
        AnaSayfaAltSlider,
        AnaSayfaEnAltSlider,
        NaviSlider,
        UrunKategori,
        Firma,
        MarkalarReklam
    }
}
