/*
 * Serves project selection for the signed-in user, and every action replies through RalvaroResult
 * with a success flag. GrupSec stores the chosen project in c.User.AktifProje. GetProjeler returns
 * that value together with the projects the user may see. Kontrolor users are limited to the ids
 * in KullaniciProjeListesi in both actions.
 */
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
            // Only the GRP_PROJEHIZMET name is recognised; any other table name, including null,
            // gives a null action result.
            if (TabloAdi == nameof(JalviZo.DTO.GRP_PROJEHIZMET))
            {
                return RalvaroResult(ProjeService.GetGRP_PROJEHIZMETGenericList(), true);
            }
            else
            {
                return null;
            }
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


                // A null IDgrup clears the active project; a non-null id with another GrupAdi
                // leaves AktifProje unchanged but still returns it.
                if (IDgrup != null)
                {
                    if (GrupAdi == nameof(GRP_PROJEHIZMET))
                    {
                        // The thrown exception is caught below, and its message is returned with a
                        // false flag.
                        if (c.User.CheckRol(SystemRole.Kontrolor) && !c.User.KullaniciProjeListesi.Any(s => s.ProjeID == IDgrup))
                        {
                            throw new UnauthorizedAccessException("Bu projeye erişim yetkiniz yok.");
                        }

                        // First throws when no project has this _KOD, which also ends in the catch
                        // block with a failure result.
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
                object projeler = new object();

                List<GRP_PROJEHIZMETDTO> projeListesi = null;



                // Loads the projects for the span from AktifDonem to one month later, ordered by
                // _KOD.
                projeListesi = ProjeService.GetGRP_PROJEHIZMET_IseGirisCikis_TarihliGenericList(c.User.AktifDonem, c.User.AktifDonem.AddMonths(1)).OrderBy(s => s._KOD).ToList();




                // Planlamaci users who are not Kontrolor keep the empty placeholder object rather
                // than a list.
                if((c.User.ProjeKullanilacak || c.User.CheckRol(SystemRole.Kontrolor)) && !c.User.CheckRol(SystemRole.Planlamaci))
                {
                    projeler = projeListesi;
                }




                if (c.User.CheckRol(SystemRole.Kontrolor))
                {
                    if(c.User.KullaniciProjeListesi.Count == 0)
                    {
                        projeListesi.Clear();
                    }

                    if (c.User.KullaniciProjeListesi.Count > 0)
                    {
                        List<int?> kullaniciProjeIdleri  = c.User.KullaniciProjeListesi.Select(s => s.ProjeID).ToList();

                        // Where is deferred, so the filter runs over the loaded list only when the
                        // result is enumerated.
                        projeler = projeListesi.Where(P => kullaniciProjeIdleri.Contains(P._KOD));
                    }

                }


                  var sonuc = new
                {
                    Projeler = projeler,

                    AktifProje = c.User.AktifProje

                };





                return RalvaroResult(sonuc, true);


            }
            catch (Exception ex)
            {
                return RalvaroResult(null, false, ex.Message, ex);
            }
        }

    }
}
