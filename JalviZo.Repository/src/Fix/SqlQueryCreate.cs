/*
 * Builds the text of one multi-row SQL Server INSERT statement from a list of objects, using
 * reflection. CreateSqlBulkInsert turns each included public property of T into a column name and
 * a typed placeholder. It then copies a placeholder row once per object into a static list.
 * FillInsertValues replaces each row's placeholders with that object's values or NULL. The
 * finished text is the column header followed by every row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;

namespace JalviZo.Repository.Fix
{
    public class SqlQueryCreate<T>
    {
       public string CreateSqlBulkInsert(List<string> excludedProperties,string TableName,  List<T> InsertedData) 
        {
            // The static lists are shared by every instance for the same closed T, so the whole
            // build runs under the static lock and starts by clearing them.
            lock (insertLock)
            {
            SqlQueryCreate<T>.InsertQueryliste.Clear();
            this.fieldList.Clear();
            this.parameters.Clear();
            // Column order and placeholder order both follow GetProperties, so fieldList and
            // parameters stay index-aligned. At least one property must stay included, because
            // trimming the last comma of an empty text calls Remove(-1), which throws.
            foreach (PropertyInfo item in typeof(T).GetProperties())
            {
                string propertyName = item.Name;
                if (!excludedProperties.Contains(propertyName))
                {
                    this.fieldList.Add(propertyName);
                    this.DataTypetoString(item.PropertyType.Name, propertyName);
                }
            }
            StringBuilder stringField = new StringBuilder();
            StringBuilder stringParamater = new StringBuilder();
            if (this.fieldList.Count == this.parameters.Count)
            {
                stringField.Append("Insert Into " + TableName + "(");
                string fieldText = "";
                foreach (string field in this.fieldList)
                {
                    fieldText = fieldText + field + ",";
                }
                stringField.Append(fieldText.Remove(fieldText.Length - 1));
                stringField.Append(") values ");
                this.InsertQueryvalue = stringField.ToString();
                // Every row gets an identical placeholder copy ending in a comma; e.g. properties
                // Code (String) and Qty (Int32) give ('@Code@',@Qty@),.
                for (int i = 0; i < InsertedData.Count; i++)
                {
                    stringParamater.Clear();
                    stringParamater.Append("(");
                    string parameterText = "";
                    foreach (string param in this.parameters)
                    {
                        parameterText = parameterText + param + ",";
                    }
                    stringParamater.Append(parameterText.Remove(parameterText.Length - 1));
                    stringParamater.Append("),");
                    SqlQueryCreate<T>.InsertQueryliste.Add(stringParamater.ToString());

                }
                string lastRow = stringParamater.ToString();
                lastRow = lastRow.Remove(lastRow.Length - 1);

                stringParamater = new StringBuilder();
                stringParamater.Append(lastRow);
            }

            // Rows are filled by index, so InsertQueryliste[i] always belongs to InsertedData[i].
            FillInsertValues(InsertedData, excludedProperties);
            // Strips the last row's trailing comma. InsertedData needs at least one item, since an
            // empty list makes the index -1 and throws.
            SqlQueryCreate<T>.InsertQueryliste[SqlQueryCreate<T>.InsertQueryliste.Count - 1] = SqlQueryCreate<T>.InsertQueryliste[SqlQueryCreate<T>.InsertQueryliste.Count - 1].ToString().Remove(SqlQueryCreate<T>.InsertQueryliste[SqlQueryCreate<T>.InsertQueryliste.Count - 1].Length - 1);
            for (int i = 0; i < SqlQueryCreate<T>.InsertQueryliste.Count; i++)
            {
                // For rows (Code A1, Qty 5) and (Code B2, Qty null) on table Stock, this yields
                // Insert Into Stock(Code,Qty) values ('A1',5),('B2',NULL).
                stringField.Append(SqlQueryCreate<T>.InsertQueryliste[i].ToString());
            }
            
            return stringField.ToString();
            }
        }


        /// <summary>
        /// Picks the placeholder form by the CLR type's short name. Strings are quoted, DateTime is
        /// wrapped in CONVERT with style 103 (day first), and every other type stays bare, so
        /// numbers and the Boolean 0/1 go in unquoted.
        /// </summary>
        private void DataTypetoString(string typeName, string propertyName)
        {
            switch (typeName)
            {
                case "String":
                    this.parameters.Add("'@" + propertyName + "@'");
                    return;
                case "DateTime":
                    this.parameters.Add("CONVERT(DATETIME,'@" + propertyName + "@',103)");
                    return;
            }
            // The @ on both sides keeps one property's placeholder from matching inside another's;
            // e.g. @Id@ is not found in @UserId@.
            this.parameters.Add("@" + propertyName + "@");
        }
        List<string> fieldList = new List<string>();
        List<string> parameters = new List<string>();
        string InsertQueryvalue = "";
        /// <summary>
        /// Static per closed type T and shared between instances; it is only touched under
        /// insertLock.
        /// </summary>
        private static List<string> InsertQueryliste = new List<string>();
        private static List<string> assignedValues = new List<string>();
        private static readonly object insertLock = new object();

        /// <summary>
        /// For each row and each included property, reads the value by reflection and rewrites that
        /// row's placeholder text in place.
        /// </summary>
        private static void FillInsertValues(List<T> InsertedData,List<string> excludedProperties)
        {
            assignedValues.Clear();
            for (int i = 0; i < InsertedData.Count; i++)
            {
                var item = InsertedData[i];

                var props = typeof(T).GetProperties();
                foreach (var prop in props)
                {
                    
                    var propertyName = prop.Name;
                    if (!excludedProperties.Contains(propertyName))
                    {
                        var value = GetPropValue(item, prop.Name);
                        if (value == null)
                        {
                            // Null replaces the whole placeholder, including its CONVERT wrapper
                            // or quotes, with NULL. The CONVERT form must be replaced first, or
                            // replacing '@Name@' would leave CONVERT(DATETIME,NULL,103).
                            SqlQueryCreate<T>.InsertQueryliste[i] = SqlQueryCreate<T>.InsertQueryliste[i].Replace("CONVERT(DATETIME,'@" + prop.Name + "@',103)", "NULL").Replace("'@" + prop.Name + "@'", "NULL").Replace("@" + prop.Name + "@", "NULL");
                        }
                        
                        if(value !=null)
                        {
                            // A non-string whose culture text uses a decimal comma gets a dot
                            // instead; e.g. a decimal printed as 3,5 becomes 3.5. From here on the
                            // value is a string.
                            if(!(value is string) && value.ToString().Contains(','))
                            {
                                value = value.ToString().Replace(',', '.');
                            }

                            string type = prop.PropertyType.Name;
                            assignedValues.Add(prop.Name + " =  " + value.ToString());
                            switch (type)
                            {
                                case "DateTime":
                                    // Only the inner @Name@ is replaced, keeping the quotes and
                                    // CONVERT around it, so style 103 reads the d.M.yyyy text as
                                    // day, month, year.
                                    SqlQueryCreate<T>.InsertQueryliste[i] = SqlQueryCreate<T>.InsertQueryliste[i].Replace("@" + prop.Name + "@", String.Format("{0:d.M.yyyy}", value));
                                    break;
                                case "Boolean":
                                    // Booleans become 1 or 0.
                                    SqlQueryCreate<T>.InsertQueryliste[i] = SqlQueryCreate<T>.InsertQueryliste[i].Replace("@" + prop.Name + "@", Convert.ToInt16(value).ToString());
                                    break;
                                default:
                                    // Single quotes are doubled so the value stays one SQL
                                    // literal; e.g. a'b becomes a''b.
                                    SqlQueryCreate<T>.InsertQueryliste[i] = SqlQueryCreate<T>.InsertQueryliste[i].Replace("@" + prop.Name + "@", value.ToString().Replace("'", "''")); break;
                            }
                           
                          
                        }
                    }
                }
            }

        }
        /// <summary>
        /// Looks the property up on src's runtime type, so a derived instance resolves to its own
        /// property of that name.
        /// </summary>
        public static object GetPropValue(object src, string propName)
        {
            return src.GetType().GetProperty(propName).GetValue(src, null);
        }

        public static string ReplaceString(string text, string search, string replace)
        {
            string[] result = text.Split(',');
            foreach (var item in result)
            {
                if (item == search)
                {
                    result[item.IndexOf(item)] = search;
                }

            }
            return "";
        }
    }
}
