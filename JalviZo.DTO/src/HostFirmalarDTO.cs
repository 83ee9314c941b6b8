/*
 * Carries scalar fields plus two collections, of FirmaModulDTO and KullaniciDTO, which the
 * constructor creates empty; ToString builds a short label.
 */
using System;
using System.Collections.Generic;

namespace JalviZo.DTO
{
    
public class HostFirmalarDTO
{
    public HostFirmalarDTO()
    {
        // Empty HashSets let callers add to FIRMAMODUL and KULLANICILAR without null checks,
        // though the public setters can still replace them.
        this.FIRMAMODUL = new HashSet<FirmaModulDTO>();
        this.KULLANICILAR = new HashSet<KullaniciDTO>();
    }

    public int ID { get; set; }
    public bool aktif { get; set; }
    public int lisansnno { get; set; }
    public string yonetici { get; set; }
    public string sifre { get; set; }
    public string sqladres { get; set; }
    public int sqlportno { get; set; }
    public string eposta { get; set; }
    public int aktifyil { get; set; }
    public int aktifno { get; set; }
    public string aktifsql { get; set; }
    public byte[] tarihdamga { get; set; }
    public string olusturan { get; set; }
    public Nullable<System.DateTime> olusmatarihi { get; set; }

    public virtual ICollection<FirmaModulDTO> FIRMAMODUL { get; set; }
    public virtual ICollection<KullaniciDTO> KULLANICILAR { get; set; }

    public override string ToString()
    {
        // For lisansnno 42 and yonetici "abc" this gives "42 abc"; a null yonetici gives "42 "
        // because concatenation treats null as empty.
        return lisansnno.ToString() + " " + yonetici;
    }
}
}
