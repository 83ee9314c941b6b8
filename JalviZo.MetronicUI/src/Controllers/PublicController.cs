/*
 * Serves three parameterless views and a GetData action that returns three fixed amounts as a
 * compact JSON string, each paired with a new Guid, under Data with Success set to true.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Newtonsoft.Json;

namespace JalviZo.MetronicUI.Controllers
{
    public class PublicController : Controller
    {
        public ActionResult Index()
        {
            return View();
        }
        public ActionResult Hata()
        {
            return View();
        }
        public ActionResult Test()
        {
            return View();
        }
        [HttpPost]
        public void PostData(string data)
        {

        }
        public ActionResult GetData()
        {
            // decimal.Parse follows the current thread culture: "1150,19" gives 1150.19 only where
            // the comma is the decimal separator, and 115019 under a culture that uses it for
            // grouping.
            var d = new
            {
                Data = new List<object> {
                    new { amount = decimal.Parse("1150,19"), ExchangeRateId = Guid.NewGuid() },
                    new { amount = decimal.Parse("250,25"), ExchangeRateId = Guid.NewGuid() },new { amount = decimal.Parse("1251149,50"), ExchangeRateId = Guid.NewGuid() }
                },
                Success = true
            };
            var Result = JsonConvert.SerializeObject(d, Formatting.None, new Newtonsoft.Json.JsonSerializerSettings { ReferenceLoopHandling = Newtonsoft.Json.ReferenceLoopHandling.Ignore });
            return Content(Result, "application/json");
        }
    }
}
