/*
 * Holds an id, name and table name read from TableProperty XML.
 */
using System;

namespace JalviZo.Repository.Fix
{

    public class TableObject {
        public string Name { get; set; }
        public string TableName { get; set; }
        public Int32 ID { get; set; }
    }

}
