using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;

namespace JalviZo.Repository.Fix
{
    public class SqlQueryCreate<T>
    {
       public string CreateSqlBulkInsert(List<string> exists,string TableName,  List<T> InsertedData) 
        {
            lock (insertLock)
            {
            SqlQueryCreate<T>.InsertQueryliste.Clear();
            this.fieldList.Clear();
            this.parameters.Clear();
            foreach (PropertyInfo item in typeof(T).GetProperties())
            {
                string propertyName = item.Name;
                if (!exists.Contains(propertyName))
                {
                    this.fieldList.Add(propertyName);
                    string typeNameOf = item.PropertyType.Name;
                    this.DataTypetoString(typeNameOf, propertyName);
                }
            }
            StringBuilder stringField = new StringBuilder();
            StringBuilder stringParamater = new StringBuilder();
            if (this.fieldList.Count == this.parameters.Count)
            {
                stringField.Append("Insert Into " + TableName + "(");
                string text = "";
                foreach (string field in this.fieldList)
                {
                    text = text + field + ",";
                }
                stringField.Append(text.Remove(text.Length - 1));
                stringField.Append(") values ");
                this.InsertQueryvalue = stringField.ToString();
                for (int i = 0; i < InsertedData.Count; i++)
                {
                    stringParamater.Clear();
                    stringParamater.Append("(");
                    string text2 = "";
                    foreach (string param in this.parameters)
                    {
                        text2 = text2 + param + ",";
                    }
                    stringParamater.Append(text2.Remove(text2.Length - 1));
                    stringParamater.Append("),");
                    SqlQueryCreate<T>.InsertQueryliste.Add(stringParamater.ToString());

                }
                string text3 = stringParamater.ToString();
                text3 = text3.Remove(text3.Length - 1);

                stringParamater = new StringBuilder();
                stringParamater.Append(text3);
            }

            ChangeQueryEditor(InsertedData, exists);
            SqlQueryCreate<T>.InsertQueryliste[SqlQueryCreate<T>.InsertQueryliste.Count - 1] = SqlQueryCreate<T>.InsertQueryliste[SqlQueryCreate<T>.InsertQueryliste.Count - 1].ToString().Remove(SqlQueryCreate<T>.InsertQueryliste[SqlQueryCreate<T>.InsertQueryliste.Count - 1].Length - 1);
            for (int i = 0; i < SqlQueryCreate<T>.InsertQueryliste.Count; i++)
            {
                stringField.Append(SqlQueryCreate<T>.InsertQueryliste[i].ToString());
            }
            
            return stringField.ToString();
            }
        }


        private void DataTypetoString(string mytype, string typeName)
        {
            switch (mytype)
            {
                case "String":
                    this.parameters.Add("'@" + typeName + "@'");
                    return;
                case "DateTime":
                    this.parameters.Add("CONVERT(DATETIME,'@" + typeName + "@',103)");
                    return;
            }
            this.parameters.Add("@" + typeName + "@");
        }
        List<string> fieldList = new List<string>();
        List<string> parameters = new List<string>();
        string InsertQueryvalue = "";
        private static List<string> InsertQueryliste = new List<string>();
        private static List<string> assignedValues = new List<string>();
        private static readonly object insertLock = new object();

        private static void ChangeQueryEditor(List<T> InsertedData,List<string> exists)
        {
            assignedValues.Clear();
            for (int i = 0; i < InsertedData.Count; i++)
            {
                var item = InsertedData[i];

                var props = typeof(T).GetProperties();
                string replaced = "";
                foreach (var prop in props)
                {
                    
                    var propertyName = prop.Name;
                    if (!exists.Contains(propertyName))
                    {
                        var value = GetPropValue(item, prop.Name);
                        if (value == null)
                        {
                            SqlQueryCreate<T>.InsertQueryliste[i] = SqlQueryCreate<T>.InsertQueryliste[i].Replace("CONVERT(DATETIME,'@" + prop.Name + "@',103)", "NULL").Replace("'@" + prop.Name + "@'", "NULL").Replace("@" + prop.Name + "@", "NULL");
                        }
                        
                        if(value !=null)
                        {
                            if(!(value is string) && value.ToString().Contains(','))
                            {
                                value = value.ToString().Replace(',', '.');
                            }

                            string type = prop.PropertyType.Name;
                            assignedValues.Add(prop.Name + " =  " + value.ToString());
                            switch (type)
                            {
                                case "DateTime":
                                    var objValue = String.Format("{0:d.M.yyyy}", value);

                                    replaced = SqlQueryCreate<T>.InsertQueryliste[i].Replace("@" + prop.Name + "@", objValue);
                                    SqlQueryCreate<T>.InsertQueryliste[i] = replaced;
                                    break;
                                case "Boolean":
                                    short result = Convert.ToInt16(value);
                                    replaced = SqlQueryCreate<T>.InsertQueryliste[i].Replace("@" + prop.Name + "@", result.ToString()); SqlQueryCreate<T>.InsertQueryliste[i] = replaced;
                                    break;
                                default:
                                    replaced = SqlQueryCreate<T>.InsertQueryliste[i].Replace("@" + prop.Name + "@", value.ToString().Replace("'", "''"));
                                    SqlQueryCreate<T>.InsertQueryliste[i] = replaced; break;
                            }
                           
                          
                        }
                    }
                }
            }

        }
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
