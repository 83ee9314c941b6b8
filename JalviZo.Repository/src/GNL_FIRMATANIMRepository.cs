/*
 * Reads the company list from the general-definitions database and uses it to find the companies a
 * person has worked in. The query texts are built by name through DbHelper. Every method runs on
 * the DataFactory created from the general-definitions connection string and calls Open before
 * executing. PersonelinFirmalari takes the companies returned by GetGNL_FIRMATANIM_WebKullananlar,
 * or any other list, and runs one query per company database.
 */
using JalviZo.Common;
using JalviZo.Common.Contracts;
using JalviZo.Data;
using JalviZo.DTO;
using JalviZo.DTO.CUS;
using JalviZo.Repository.Fix;
using JalviZo.Repository.Xml;
using System.Collections.Generic;
using System.Data.Common;

namespace JalviZo.Repository
{
    /// <summary>
    /// The company list of the general definitions database (ORKAGENELTANIM).
    /// </summary>
    public class GNL_FIRMATANIMRepository : RalvaroBaseRepository, IBaseRepository
    {
        DbHelper helper = new DbHelper();
        /// <summary>
        /// Bound to the general-definitions connection; the active company connection goes only to
        /// the base class.
        /// </summary>
        DataFactory factory;

        public GNL_FIRMATANIMRepository(string AktifDBConnectionString, string GenelTanimDBConnectionString)
            : base(AktifDBConnectionString, GenelTanimDBConnectionString)
        {
            factory = new DataFactory(GenelTanimDBConnectionString);
        }

        /// <summary>
        /// The companies marked for use on the web.
        /// </summary>
        public List<GNL_FIRMATANIMDTO> GetGNL_FIRMATANIM_WebKullananlar()
        {
            // Looks up the custom command by table and command name; the empty list means no
            // values are substituted into it.
            string QuryString = helper.QueryCommand("GNL_FIRMATANIM", CommandTypes.Custom, "GNL_FIRMATANIM_WebKullananlar", new List<string>());
            List<GNL_FIRMATANIMDTO> list = new List<GNL_FIRMATANIMDTO>();
            factory.Open();
            using (DbDataReader reader = factory.CreateReader(QuryString))
            {
                while (reader.Read())
                {
                    // Text fields use ToString, so a DBNull column becomes String.Empty, while
                    // dates and numbers go through the eMethods converters.
                    list.Add(new GNL_FIRMATANIMDTO
                    {
                        _ID = eMethods.toInt(reader["ID"]),
                        _VERITABANIADI = reader["veritabaniadi"].ToString(),
                        _UNVAN1 = reader["unvan1"].ToString(),
                        _UNVAN2 = reader["unvan2"].ToString(),
                        _VERGINO = reader["vergino"].ToString(),
                        _FIRMAKISAKOD = reader["firmakisakod"].ToString(),
                        _DONEMBASLA = eMethods.toDateTimeN(reader["donembasla"]),
                        _DONEMBITIS = eMethods.toDateTimeN(reader["donembitis"]),
                        _FIRMNMBR = eMethods.toIntN(reader["firmnmbr"]),
                        _FIRMYEAR = eMethods.toIntN(reader["firmyear"]),
                        _JALVIZO_KULLANIM_TIPI = eMethods.toIntN(reader["jalvizo_kullanim_tipi"]),
                        _KAYITDAMGA = reader["kayitdamga"].ToString()
                    });
                }
            }
            return list;
        }

        /// <summary>
        /// The given companies whose database holds a hire record of the person with this TC
        /// number, each with the leaving date of that record.
        /// </summary>
        public List<PersonelFirmaDTO> PersonelinFirmalari(List<GNL_FIRMATANIMDTO> firmalar, string tcKimlikNo)
        {
            List<PersonelFirmaDTO> list = new List<PersonelFirmaDTO>();
            factory.Open();
            // Runs one query per company, built from that company's database name and the TC
            // number. An empty company list returns an empty result, and a person with several
            // records in one company gets one entry per record.
            foreach (GNL_FIRMATANIMDTO firma in firmalar)
            {
                string QuryString = helper.QueryCommand("GNL_FIRMATANIM", CommandTypes.Custom, "GNL_FIRMATANIM_PersonelinFirmalari", new List<string> { firma._VERITABANIADI, tcKimlikNo });
                using (DbDataReader reader = factory.CreateReader(QuryString))
                {
                    while (reader.Read())
                    {
                        list.Add(new PersonelFirmaDTO
                        {
                            Veritabani = firma._VERITABANIADI,
                            GIRISCIKISisdencikistarihi = reader["isdencikistarihi"].ToString()
                        });
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Gives the workflows that carry no company code the code of the web company.
        /// </summary>
        public bool WEBSURECTANIM_FirmaKodu_Update()
        {
            string QuryString = helper.QueryCommand("GNL_FIRMATANIM", CommandTypes.Custom, "WEBSURECTANIM_FirmaKodu_Update", new List<string>());
            // Returns true only when at least one row changed, so a successful run with nothing to
            // update returns false.
            return factory.CreateNonQuery(QuryString) > 0;
        }
    }
}
