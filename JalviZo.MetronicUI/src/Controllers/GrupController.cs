using JalviZo.MetronicUI.Common.Facility;
using JalviZo.MetronicUI.Common.Security;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using JalviZo.DTO;
using JalviZo.Common;
using JalviZo.MetronicUI.Common;
using JalviZo.DAL;

namespace JalviZo.MetronicUI.Controllers
{
    public class GrupController : ParentController
    {


        [HttpPost]
        [Compress]
        public ActionResult GrupBilgileriniVer(string TabloAdi)
        {
            ContentResult TiD = null;

            if (TabloAdi == nameof(JalviZo.DTO.GRP_PROJEHIZMET))
            {
                TiD = RalvaroResult(ProjeService.GetGRP_PROJEHIZMETGenericList(), true);
            }
            else
            {
                return null;
            }


            return TiD;
        }

        public PartialViewResult PartialGruplar()
        {
            return new PartialViewResult();
        }

        [HttpPost]
        [Compress]
        public ActionResult GrupSec(int? IDgrup, string GrupAdi)
        {
            try
            {


                if (IDgrup != null)
                {
                    if (GrupAdi == nameof(GRP_PROJEHIZMET))
                    {
                        if (c.User.CheckRol(SystemRole.Kontrolor) && !c.User.KullaniciProjeListesi.Any(s => s.ProjeID == IDgrup))
                        {
                            throw new UnauthorizedAccessException("Bu projeye erişim yetkiniz yok.");
                        }

                        c.User.AktifProje = ProjeService.GetGRP_PROJEHIZMETGenericList().First(s => s._KOD == IDgrup);

                    }


                }
                else
                {
                    c.User.AktifProje = null;

                }



                return RalvaroResult(c.User.AktifProje, true);

            }
            catch (Exception ex)
            {
                return RalvaroResult(null, false, ex.Message, ex);
            }
        }







        [HttpGet]
        [Compress]
        public ActionResult GetProjeler()
        {
            try
            {
                object TrGrt = new object();

                List<GRP_PROJEHIZMETDTO> Pl = null;



                Pl = ProjeService.GetGRP_PROJEHIZMET_IseGirisCikis_TarihliGenericList(c.User.AktifDonem, c.User.AktifDonem.AddMonths(1)).OrderBy(s => s._KOD).ToList();




                if((c.User.ProjeKullanilacak || c.User.CheckRol(SystemRole.Kontrolor)) && !c.User.CheckRol(SystemRole.Planlamaci))
                {
                    TrGrt = Pl;
                }




                if (c.User.CheckRol(SystemRole.Kontrolor))
                {
                    if(c.User.KullaniciProjeListesi.Count == 0)
                    {
                        Pl.Clear();
                    }

                    if (c.User.KullaniciProjeListesi.Count > 0)
                    {
                        List<int?> Ps  = c.User.KullaniciProjeListesi.Select(s => s.ProjeID).ToList();

                        TrGrt = Pl.Where(P => Ps.Contains(P._KOD));
                    }

                }


                  var OrP = new
                {
                    Projeler = TrGrt,

                    AktifProje = c.User.AktifProje

                };





                ContentResult TiD = RalvaroResult(OrP, true);





                return TiD;


            }
            catch (Exception ex)
            {
                return RalvaroResult(null, false, ex.Message, ex);
            }
        }

    }
}
