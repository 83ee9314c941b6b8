/*
 * Maps the XML settings file onto Ayarlar and its Sunucu, Mail and Lisans parts through
 * XmlSerializer attributes, and builds database connection strings from the server settings.
 * ConnectionStringOlustur reloads the file on every call, replaces the static Ayar with the
 * result, then prepares four strings and returns the one that matches the requested VERITABANIADI
 * value.
 */
#region

using System;
using System.Data.Common;
using System.Data.Entity.Core.EntityClient;
using System.Data.SqlClient;
using System.IO;
using System.Xml.Serialization;
using JalviZo.Common;

#endregion

namespace JalviZo.MetronicUI.Common.Facility
{
    [XmlRoot(ElementName = "Ayarlar")]
    public class Ayarlar
    {
        [XmlElement(ElementName = "Sunucu")] public Sunucu Sunucu { get; set; }
        [XmlElement(ElementName = "Mail")] public Mail Mail { get; set; }

        [XmlElement(ElementName = "Lisans")] public Lisans Lisans { get; set; }
        
        /// <summary>
        /// Overwritten by every ConnectionStringOlustur call, so code reading it sees whatever file
        /// was loaded last.
        /// </summary>
        public static Ayarlar Ayar { get; set; }

        public static string ConnectionStringOlustur(VERITABANIADI Veritabani)
        {
            var applicationPath = AppDomain.CurrentDomain.BaseDirectory;
            // Ayar.XML is preferred. _Ayar.XML is tried only when the first file is missing, and
            // its existence is not checked before loading.
            var filePath = Path.Combine(applicationPath, "APP_DATA/Ayar.XML");

            if (!File.Exists(filePath)) {
                filePath = Path.Combine(applicationPath, "APP_DATA/_Ayar.XML");
            }

            Ayar = ExtensionMethods.FileXMLtoClass<Ayarlar>(filePath);

            // When the loader yields null, the exception here stops every caller, including the
            // schema updater's Run.
            if (Ayar == null) {
                throw new Exception("APP_DATA/Ayar.xml dosyası mevcut değil");
            };
            var ayarlar = Ayar;
            
            // AktifDb is parsed as an integer and zero-padded to four digits. For example, "7"
            // becomes "0007" and "123" becomes "0123", a null value gives "0000", and non-numeric
            // text throws FormatException.
            var veritabaniNo = string.Format("{0:D4}", Convert.ToInt32(ayarlar.Sunucu.AktifDb));
            var host = ayarlar.Sunucu.Host;
            // The placeholders in the Sunucu.ConnectionString template are replaced as plain text,
            // then MARS and pooling=false are appended. This is the only string that uses AktifDb
            // and AktifYil.
            var fConnectionString =
                ayarlar.Sunucu.ConnectionString.Replace("@DataSource", ayarlar.Sunucu.Host)
                    .Replace("@aktifno", veritabaniNo)
                    .Replace("@aktifyil", ayarlar.Sunucu.AktifYil)
                    .Replace("@UserID", ayarlar.Sunucu.User)
                    .Replace("@Password", ayarlar.Sunucu.Sifre) + ";MultipleActiveResultSets=True;pooling=false;";

            // The database is fixed to ORKAGENELTANIM here, whatever database the FIRMA template
            // selects.
            var sqlConnectionStringBuilder = new SqlConnectionStringBuilder
            {
                DataSource = Ayar.Sunucu.Host,
                InitialCatalog = "ORKAGENELTANIM",
                UserID = ayarlar.Sunucu.User,
                Password = ayarlar.Sunucu.Sifre,
                MultipleActiveResultSets = true
            };

            // Wraps the provider string with Entity Framework metadata pointing at the
            // RalvaroIKEntities model resources. It is returned for ORKAGENELTANIMCONTEXT.
            var connectionString = new EntityConnectionStringBuilder
            {
                Provider = "System.Data.SqlClient",
                Metadata = "res://*/RalvaroIKEntities.csdl|res://*/RalvaroIKEntities.ssdl|res://*/RalvaroIKEntities.msl",
                ProviderConnectionString = sqlConnectionStringBuilder.ToString()
            }.ConnectionString;

            // The Replace calls bind only to the trailing literal, because member access binds
            // tighter than +, so host is inserted as-is and only the placeholders in the literal
            // are filled.
            var genelTanimConnectionString =
                "Server=" + host + ";Database=ORKAGENELTANIM;User ID=@UserID;Password=@Password;MultipleActiveResultSets=True;pooling=false;"
                    .Replace("@UserID", ayarlar.Sunucu.User).Replace("@Password", ayarlar.Sunucu.Sifre);
            
            var genelTanimResimServerConnectionString =
               "Server=" + host +
               ";Database=ORKARESIMLER;User ID=@UserID;Password=@Password;MultipleActiveResultSets=True;pooling=false;"
                   .Replace("@UserID", ayarlar.Sunucu.User).Replace("@Password", ayarlar.Sunucu.Sifre);
            
            // All four strings are built before the switch, so a missing Sunucu field can throw
            // even when a different database was requested.
            switch (Veritabani)
            {
                case VERITABANIADI.FIRMA:
                    return fConnectionString;

                case VERITABANIADI.ORKAGENELTANIM:
                    return genelTanimConnectionString;

                case VERITABANIADI.ORKARESIMLER:
                    return genelTanimResimServerConnectionString;

                case VERITABANIADI.ORKAGENELTANIMCONTEXT:
                    return connectionString;


                default:
                    // Any other enum value yields an empty string and not an exception.
                    return "";
            }
        }

    }


    [XmlRoot(ElementName = "Lisans")]
    public class Lisans
    {
        [XmlAttribute(AttributeName = "No")] public string No { get; set; }
        [XmlAttribute(AttributeName = "SiteUrl")]
        public string SiteUrl { get; set; }
    }

    /// <summary>
    /// Host, User and Sifre feed every connection string built above. The remaining attributes are
    /// read only as described in ConnectionStringOlustur.
    /// </summary>
    [XmlRoot(ElementName = "Sunucu")]
    public class Sunucu
    {
        [XmlAttribute(AttributeName = "Host")] public string Host { get; set; }
        [XmlAttribute(AttributeName = "User")] public string User { get; set; }
        [XmlAttribute(AttributeName = "Sifre")] public string Sifre { get; set; }
        [XmlAttribute(AttributeName = "AktifDb")] public string AktifDb { get; set; }

        [XmlAttribute(AttributeName = "ConnectionString")]
        public string ConnectionString { get; set; }

        [XmlAttribute(AttributeName = "GenelTanimString")]
        public string GenelTanimString { get; set; }

        [XmlAttribute(AttributeName = "AktifYil")]
        public string AktifYil { get; set; }
    }

    [XmlRoot(ElementName = "Mail")]
    public class Mail
    {
        [XmlAttribute(AttributeName = "Smtp")] public string Smtp { get; set; }
        [XmlAttribute(AttributeName = "Port")] public string Port { get; set; }
        [XmlAttribute(AttributeName = "Adres")] public string Adres { get; set; }
        [XmlAttribute(AttributeName = "Sifre")] public string Sifre { get; set; }

        [XmlAttribute(AttributeName = "GondericiAdi")]
        public string GondericiAdi { get; set; }


        /// <summary>
        /// XmlSerializer reads this attribute as xs:boolean, so it accepts "true", "false", "1" or
        /// "0". Port stays text.
        /// </summary>
        [XmlAttribute(AttributeName = "SSL")] public bool SSL { get; set; }
    }
}
