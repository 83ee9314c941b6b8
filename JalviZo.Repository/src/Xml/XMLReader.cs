/*
 * Loads SQL command definitions from XML files embedded in this assembly. The resource name is
 * built from a namespace prefix chosen by command type, a module segment taken from the file name,
 * and the file name itself. The command type also names the XML elements to read. Each matching
 * element yields its query text and, from its children, parallel lists of parameter names and
 * database types, plus TableObject entries for the TableProperty file. XML_Dosya_Icerigini_Hazirla
 * logs failures and returns null, while GetXMlValue__ lets exceptions reach the caller.
 */
using JalviZo.Common.Contracts;
using JalviZo.Common.Logging;
using JalviZo.Repository.Fix;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml;

namespace JalviZo.Repository.Xml
{
    public static class XMLReader
    {
        /// <summary>
        /// Returns the text before the first underscore plus a dot, or an empty string when there
        /// is no underscore; e.g. Ab_Cd gives "Ab." and Abc gives "".
        /// </summary>
        private static string Modul_Yolunu_Getir(string Dosya_Adi)
        {
            var result = Dosya_Adi.Split(new[] { '_' })[0];

            if (result == Dosya_Adi)
                result = "";
            else
                result = result + ".";
            return result;
        }

        public static XMlObject XML_Dosya_Icerigini_Hazirla(string XML_Dosya_Adi, CommandTypes CommandType, String QueryID = "")
        {
            try
            {
                var result = new XMlObject();
                var myAssembly = Assembly.GetExecutingAssembly();

                var xmlnameSpace = "JalviZo.Repository.XMLSQL.";

                // Custom commands are read from a separate resource folder.
                if (CommandType == CommandTypes.Custom)
                {
                    xmlnameSpace = "JalviZo.Repository.XMLSQLCUS.";
                }

                var modulpath = xmlnameSpace + Modul_Yolunu_Getir(XML_Dosya_Adi);
                // E.g. file Ab_Cd with Select resolves to JalviZo.Repository.XMLSQL.Ab.Ab_Cd.xml.
                var myXmlName = modulpath + XML_Dosya_Adi + ".xml";
                result.Name = XML_Dosya_Adi;
                #region 
                if (!string.IsNullOrEmpty(myXmlName))
                {

                    // GetManifestResourceStream returns null for an unknown name, and the
                    // StreamReader constructor then throws. A missing file therefore ends in the
                    // catch below, with a logged error and a null result.
                    using (var stream = new StreamReader(myAssembly.GetManifestResourceStream(myXmlName)))
                    {
                        var xmlMetni = stream.ReadToEnd();


                        // Empty resource text returns a result carrying only Name.
                        if (!string.IsNullOrEmpty(xmlMetni))
                        {
                            var xml = new XmlDocument();
                            xml.LoadXml(xmlMetni);
                            // Elements are matched anywhere in the document by tag name,
                            // case-sensitively, against the command type's name.
                            foreach (XmlNode xmlnode in xml.GetElementsByTagName(GetCommandTypeName(CommandType)))
                            {
                                if (!string.IsNullOrEmpty(QueryID))
                                {
                                    // Every element with this tag must carry an id attribute; a
                                    // missing one throws, and the method returns null via the
                                    // catch.
                                    if (xmlnode.Attributes["id"].Value == QueryID)
                                    {
                                        result.Query = xmlnode.Attributes["query"].InnerText;
                                        var tbo = new List<TableObject>();

                                        foreach (XmlNode childs in xmlnode.ChildNodes)
                                        {
                                            // DbDataType and Parameters grow together, so index k
                                            // in both describes the same child. Each child must
                                            // have both attributes.
                                            result.DbDataType.Add(childs.Attributes["DbDataType"].InnerText);
                                            result.Parameters.Add(childs.Attributes["name"].InnerText);

                                            // Name is the file name, so only the TableProperty
                                            // file also yields TableObject entries, one per child,
                                            // from its id, name and tblname attributes. A
                                            // non-numeric id makes Convert.ToInt32 throw.
                                            if (result.Name == "TableProperty")
                                            {
                                                var to = new TableObject();
                                                to.ID = Convert.ToInt32(childs.Attributes["id"].InnerText);
                                                to.Name = childs.Attributes["name"].InnerText;
                                                to.TableName = childs.Attributes["tblname"].InnerText;
                                                tbo.Add(to);
                                                result.TableObject = tbo;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Without a QueryID, every matching element is read. Query
                                    // keeps the last element's text, while the parameters of all
                                    // elements are appended in document order.
                                    result.Query = xmlnode.Attributes["query"].InnerText;
                                    foreach (XmlNode childs in xmlnode.ChildNodes)
                                    {
                                        result.DbDataType.Add(childs.Attributes["DbDataType"].InnerText);
                                        result.Parameters.Add(childs.Attributes["name"].InnerText);
                                    }
                                }
                            }
                        }

                        return result;
                    }
                }
                else
                    return null;
                #endregion
            }
            catch (Exception ex)
            {
                // Any failure, such as malformed XML or a missing attribute, is logged and turned
                // into a null return, so callers must check for null.
                new Logger().Error(ex.Message, ex);
                return null;
            }
        }

      

        /// <summary>
        /// Same lookup as above with QueryID required, but without the try/catch: a missing
        /// resource, a missing attribute or bad XML throws to the caller. An id that matches
        /// nothing returns a result with only Name set.
        /// </summary>
        public static XMlObject GetXMlValue__(string myXmlName, CommandTypes CommandType, String QueryID)
        {
            var result = new XMlObject();
            var myAssembly = Assembly.GetExecutingAssembly();
            var xmlnameSpace = "JalviZo.Repository.XMLSQL.";
            var kaynakAdi = "";
            result.Name = myXmlName;

            if (CommandType == CommandTypes.Custom)
            {
                xmlnameSpace = "JalviZo.Repository.XMLSQLCUS.";
            }

            var modulpath = xmlnameSpace + Modul_Yolunu_Getir(myXmlName);
            kaynakAdi = modulpath + myXmlName + ".xml";
            var kaynakAkisi = new StreamReader(myAssembly.GetManifestResourceStream(kaynakAdi));
            var xmlMetni = kaynakAkisi.ReadToEnd();
            var xml = new XmlDocument();
            xml.LoadXml(xmlMetni);

            foreach (XmlNode xmlnode in xml.GetElementsByTagName(GetCommandTypeName(CommandType)))
            {
                if (xmlnode.Attributes["id"].Value == QueryID)
                {
                    result.Query = xmlnode.Attributes["query"].InnerText;
                    var childnode = xmlnode.ChildNodes;
                    var tbo = new List<TableObject>();

                    foreach (XmlNode childs in xmlnode.ChildNodes)
                    {
                        result.DbDataType.Add(childs.Attributes["DbDataType"].InnerText);
                        result.Parameters.Add(childs.Attributes["name"].InnerText);

                        if (result.Name == "TableProperty")
                        {

                            var to = new TableObject();
                            to.ID = Convert.ToInt32(childs.Attributes["id"].InnerText);
                            to.Name = childs.Attributes["name"].InnerText;
                            to.TableName = childs.Attributes["tblname"].InnerText;
                            tbo.Add(to);
                            result.TableObject = tbo;
                        }

                    }
                }
            }

            return result;
        }

      

        /// <summary>
        /// Returns the enum member's name, which must match the XML element tag exactly; an
        /// undefined numeric value gives an empty string.
        /// </summary>
        private static string GetCommandTypeName(CommandTypes CommandType)
        {
            string result = "";
            switch (CommandType)
            {
                case CommandTypes.Select:
                    result = "Select";
                    break;
                case CommandTypes.SelectForParam:
                    result = "SelectForParam";
                    break;
                case CommandTypes.Insert:
                    result = "Insert";
                    break;
                case CommandTypes.Update:
                    result = "Update";
                    break;
                case CommandTypes.Delete:
                    result = "Delete";
                    break;
                case CommandTypes.Custom:
                    result = "Custom";
                    break;
                default:
                    break;
            }
            return result;
        }
    }
}
