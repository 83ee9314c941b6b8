/*
 * Plain property bag for one record's identifiers, names and stamps; it has no logic, so callers
 * set every value.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Data.SqlClient;
using System.Data.Common;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using JalviZo.Common;
using JalviZo.Resources;

namespace JalviZo.DTO.CUS.ORT
{
	public class ORT_DOSYALAR_RESIM
    {

        public int ID { get; set; }
        public int isaret { get; set; }
        public int tablo { get; set; }
        public string kayitkod { get; set; }
        public string kayitadi { get; set; }
        public string dosya_kayitdamga { get; set; }

        public string dosya_adi { get; set; }
        public string veritabani_dosya { get; set; }
        /// <summary>
        /// C# keeps this string and the DateTime KayitDamga below as two separate properties that
        /// differ only by letter case.
        /// </summary>
        public string kayitdamga { get; set; }
        public DateTime KayitDamga { get; set; }

    }
}
