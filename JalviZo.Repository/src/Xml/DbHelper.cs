/*
 * Turns a query template loaded from XML into executable SQL text by replacing each placeholder
 * with a literal rendered from the caller's string value according to the placeholder's declared
 * data type. QueryCommand obtains the XMlObject through XMLReader.XML_Dosya_Icerigini_Hazirla and
 * passes it with the values to InitParams, which walks placeholders, values and data types in
 * parallel by index. Nulls, blanks and the marker -9999 become SQL NULL depending on the type,
 * numbers are checked with invariant-culture parsing, and single quotes inside text become spaces.
 * Any exception is logged and reaches the caller as an empty string instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Globalization;
using System.Xml;
using System.Web;
using JalviZo.Repository.Fix;
using JalviZo.Common.Contracts;
using JalviZo.Common.Logging;


namespace JalviZo.Repository.Xml
{
    public class DbHelper
    {
        /// <summary>
        /// Receives every built query at Info level and every caught exception at Error level.
        /// </summary>
        ILogger Logger;
        public DbHelper()
        {
            this.Logger = new Logger();
        }
        /// <summary>
        /// Parametre kümesi ile Sorgu oluþturur.
        /// </summary>
        /// <param name="Olusan_Belge"></param>
        /// <param name="Parameters"></param>
        /// <returns></returns>
        public string InitParams(XMlObject Olusan_Belge, List<string> Parameters)
        {
            try
            {
                // A null template yields an empty string, not an exception.
                if (Olusan_Belge != null)
                {


                    string QueryKomut = Olusan_Belge.Query;
                    if (Parameters != null)
                    {
                        // Values are only substituted when the caller supplies exactly as many as
                        // the template declares; otherwise the template text is returned with its
                        // placeholders still in place.
                        if (Parameters.Count == Olusan_Belge.Parameters.Count)
                        {


                            for (int i = 0; i < Parameters.Count; i++)
                            {
                                // Replace substitutes every occurrence of the placeholder text in
                                // the query, including where it appears inside a longer name.
                                string XMLParameters = Olusan_Belge.Parameters[i];
                                string Ards_Param = Parameters[i];
                                string DataType = Olusan_Belge.DbDataType[i];



                                // A null value becomes NULL whatever the declared type, so later
                                // branches only see non-null text.
                                if (Ards_Param == null)
                                {
                                    QueryKomut = QueryKomut.Replace(XMLParameters, "NULL");
                                }
                                else if (DataType == "string")
                                {


                                    // For placeholders whose name contains DAMGA, blank text
                                    // becomes the word NULL; it is quoted on the next line and the
                                    // final 'NULL' replacement turns it into a real SQL NULL.
                                    if ((XMLParameters.ToUpper().Contains("DAMGA") && string.IsNullOrWhiteSpace(Ards_Param)))
                                    {
                                        Ards_Param = "NULL";
                                    }
                                    // Each single quote becomes a space, so O'Neil is written as
                                    // 'O Neil' and the text cannot close the literal early.
                                    Ards_Param = Ards_Param.Replace("'", " ");
                                    QueryKomut = QueryKomut.Replace(XMLParameters, "'" + Ards_Param + "'");
                                }
                                else if (DataType == "SqlParcasi")
                                    QueryKomut = QueryKomut.Replace(XMLParameters, Ards_Param);
                                else if (DataType == "byte")
                                {
                                    // The value is treated as base64 text and decoded on the
                                    // server into VARBINARY(MAX) through the XML xs:base64Binary
                                    // conversion.
                                    QueryKomut = QueryKomut.Replace(XMLParameters, "CAST(N'' AS XML).value('xs:base64Binary(\"" + Ards_Param.Replace("'", " ") + "\")','VARBINARY(MAX)')");
                                }
                                else if (DataType == "Int32" || DataType == "Int64")
                                {


                                    // -9999 and empty text both mean NULL for integer columns.
                                    if (Ards_Param == "-9999" || Ards_Param == "" || Ards_Param == null)
                                    { QueryKomut = QueryKomut.Replace(XMLParameters, "NULL"); }
                                    else
                                    {
                                        long tamSayi;
                                        // Only plain integers pass: 42 and -7 are accepted, while
                                        // 4.2 or 12abc throw a FormatException that the outer
                                        // catch turns into an empty query.
                                        if (!long.TryParse(Ards_Param, NumberStyles.Integer, CultureInfo.InvariantCulture, out tamSayi))
                                            throw new FormatException("Geçersiz tamsayý parametre deðeri: " + XMLParameters);
                                        QueryKomut = QueryKomut.Replace(XMLParameters, tamSayi.ToString(CultureInfo.InvariantCulture));
                                    }



                                }
                                else if (DataType == "DateTime")
                                {
                                    // Non-empty dates are inserted as text and converted with
                                    // style 103, which reads day before month, matching the
                                    // d.M.yyyy text the repository sends.
                                    if (Ards_Param == "-9999" || Ards_Param == "" || Ards_Param == null)
                                    { QueryKomut = QueryKomut.Replace(XMLParameters, "NULL"); }
                                    else
                                    { QueryKomut = QueryKomut.Replace(XMLParameters, "CONVERT(DATETIME,'" + Ards_Param.Replace("'", " ") + "',103)"); }
                                }
                                else if (DataType == "decimal")
                                {
                                    // An empty decimal becomes 0.0, not NULL, unlike the float
                                    // branch below.
                                    if (string.IsNullOrEmpty(Ards_Param))
                                        QueryKomut = QueryKomut.Replace(XMLParameters, "0.0");
                                    else
                                        QueryKomut = QueryKomut.Replace(XMLParameters, SayisalDeger(Ards_Param, XMLParameters));
                                }
                                else if (DataType == "float")
                                {
                                    // Empty float text becomes NULL; a null value never reaches
                                    // here because it was handled first.
                                    if (Ards_Param == "")
                                        QueryKomut = QueryKomut.Replace(XMLParameters, "NULL");
                                    else
                                        QueryKomut = QueryKomut.Replace(XMLParameters, SayisalDeger(Ards_Param, XMLParameters));
                                }
                                else
                                {
                                    // Any other type accepts only an optional sign followed by
                                    // letters, digits, dots or underscores, for example -12 or
                                    // ABC_1, and rejects text with spaces or symbols.
                                    if (!TekDegerMi(Ards_Param))
                                        throw new FormatException("Geçersiz parametre deðeri: " + XMLParameters);
                                    QueryKomut = QueryKomut.Replace(XMLParameters, Ards_Param);
                                }
                            }
                        }
                    }



                    //Parametresiz iþlemlerde "'NULL'" yerine NULL olacak.
                    QueryKomut = QueryKomut.Replace("'NULL'", "NULL");
                    // By now the 'NULL' replacement has also turned any string value whose text
                    // was exactly NULL into SQL NULL; the finished query is then logged in full.
                    Logger.Info(QueryKomut);
                    return QueryKomut;
                }
                else
                {
                    return string.Empty;
                }
            }
            catch (Exception ex)
            {
                // Every failure, including the FormatException throws above, is logged and
                // reported as an empty string.
                Logger.Error(ex.Message, ex);
                return "";
            }


        }

        private static string SayisalDeger(string deger, string parametre)
        {
            // Commas are read as decimal points, so 3,5 becomes 3.5; a value with both, such as
            // 1,000.5, becomes 1.000.5 and fails parsing.
            string metin = deger.Replace(',', '.').Trim();
            double sayi;
            // NaN and infinity are rejected even though TryParse accepts them.
            if (!double.TryParse(metin, NumberStyles.Float, CultureInfo.InvariantCulture, out sayi) || double.IsNaN(sayi) || double.IsInfinity(sayi))
                throw new FormatException("Geçersiz sayýsal parametre deðeri: " + parametre);
            // The normalized text is returned rather than the parsed number, so 1e3 stays 1e3 in
            // the SQL.
            return metin;
        }

        private static bool TekDegerMi(string deger)
        {
            // Empty text passes, and the placeholder is then replaced with nothing.
            if (deger.Length == 0)
                return true;
            // A lone sign leaves an empty body, which the Length check rejects.
            string govde = (deger[0] == '-' || deger[0] == '+') ? deger.Substring(1) : deger;
            return govde.Length > 0 && govde.All(c => char.IsLetterOrDigit(c) || c == '.' || c == '_');
        }


        /// <summary>
        /// Ýlgili Class'a ait Xml dosyasýndaki Query Akýþýna göre Sorgu Oluþturur.
        /// </summary>
        /// <param name="ClassName"></param>
        /// <param name="commandType"></param>
        /// <param name="Parameters"></param>
        /// <returns></returns>
        public string QueryCommand(string ClassName, CommandTypes commandType, List<string> Parameters)
        {
            try
            {
                if (string.IsNullOrEmpty(ClassName))
                {
                    return "";
                }
                else
                {
                    // An empty command ID is passed, so the template is chosen by class name and
                    // command type alone.
                    return InitParams(XMLReader.XML_Dosya_Icerigini_Hazirla(ClassName, commandType, ""), Parameters);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message, ex);
                return "";
            }
        }


        /// <summary>
        /// Ýlgili Class'a ait Xml dosyasýndaki Query Akýþýna göre Sorgu Oluþturur.
        /// </summary>
        /// <param name="ClassName"></param>
        /// <param name="commandType"></param>
        /// <param name="CommandID"></param>
        /// <param name="Parameters"></param>
        /// <returns></returns>
        public string QueryCommand(string ClassName, CommandTypes commandType, string CommandID, List<string> Parameters)
        {
            try
            {
                if (string.IsNullOrEmpty(ClassName))
                {
                    return "";
                }
                else
                {


                    // The command ID picks a named template, as used for Custom commands.
                    return InitParams(XMLReader.XML_Dosya_Icerigini_Hazirla(ClassName, commandType, CommandID), Parameters);


                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message, ex);
                return "";
            }
        }


        /// <summary>
        /// Ýlgili Class'a ait Xml dosyasýndaki Query Akýþýna göre Sorgu Oluþturur.
        /// </summary>
        /// <param name="ClassName"></param>
        /// <param name="commandType"></param>
        /// <param name="CommandID"></param>
        /// <param name="Parameters"></param>
        /// <param name="TableList"></param>
        /// <returns></returns>
        public string QueryCommand(string ClassName, CommandTypes commandType, string CommandID, List<string> Parameters, Dictionary<Dictionary<object, object>, int> TableList)
        {
            try
            {
                if (string.IsNullOrEmpty(ClassName))
                {
                    return "";
                }
                else
                {


                    // Builds the same query as the four-argument overload.
                    return InitParams(XMLReader.XML_Dosya_Icerigini_Hazirla(ClassName, commandType, CommandID), Parameters);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message, ex);
                return "";
            }
        }
    }
}
