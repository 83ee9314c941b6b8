/*
 * Holds one XML-defined query: its SQL text, plus Parameters and DbDataType lists that InitParams
 * reads in parallel by index, both non-null after construction.
 */
using System.Collections.Generic;
using JalviZo.Repository.Fix;

namespace JalviZo.Repository.Xml
{
    public class XMlObject
    {
        public XMlObject()
        {
            Parameters = new List<string>();
            DbDataType = new List<string>();
        }
        public string Name { get; set; }

        public int QueryID { get; set; }
        public string Query { get; set; }
        public List<string> Parameters { get; set; }
        public List<string> DbDataType { get; set; }
        public List<TableObject> TableObject { get; set; }
    }
}
