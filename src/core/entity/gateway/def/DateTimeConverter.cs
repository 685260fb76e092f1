/*
 * Reads and writes DateTime values in JSON as compact yyyyMMddHHmmss strings, the same layout
 * ICBaseInput uses for its timestamp.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    public class DateTimeConverter : DateTimeConverterBase
    {

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            if (value is DateTime)
            {
                DateTime dt = (DateTime)value;
                writer.WriteValue(dt.ToString("yyyyMMddHHmmss")); 
            }

        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // A JSON null becomes DateTime.MinValue, which TradeRecordDetailController.GetDate
            // shows as "--".
            if(reader.TokenType == JsonToken.Null)
                return DateTime.MinValue;
            try
            {
                // Parsing is exact: the text must be 14 digits in this layout, and anything else
                // goes to the catch.
                return DateTime.ParseExact(reader.Value.ToString(), "yyyyMMddHHmmss", null);
            }
            catch (Exception)
            {
                Console.WriteLine("error datetime is: " + reader.Value.ToString());
                return DateTime.Now;
            }
        }
    }
}
