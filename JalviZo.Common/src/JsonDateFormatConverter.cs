/*
 * Newtonsoft.Json ISO date converter whose format string is set once per instance from the
 * constructor argument, for both writing and reading.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Serialization;

namespace JalviZo.Common
{
    public class JsonDateFormatConverter : IsoDateTimeConverter
    {
        public JsonDateFormatConverter(string format)
        {
            base.DateTimeFormat = format;
        }
    }
}
