/*
 * A Json.NET converter that picks the concrete type to create from each JSON object's z_funcCode
 * property, falling back to Z_funcCode. It gets the instance from CreateBaseObject, which
 * subclasses override, because the base version throws for every code. ReadJson buffers the whole
 * object, creates the instance and then fills it with Populate.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    /// <summary>
    /// A common custom json converter
    /// </summary>
    public class ICBaseConverter<T>:CustomCreationConverter<T>
    {
        public ICBaseConverter()
        {
        }
        public override bool CanConvert(Type objectType)
        {
            // ICMultiOutput is left to the serializer's default handling, since its type is not
            // chosen by funcCode.
            if (objectType == typeof(ICMultiOutput))
            {
                return false;
            }
            return base.CanConvert(objectType);
        }
        //This create is not used now, will used create(type,jobject) instead
        public override T Create(Type objectType)
        {
            throw new NotSupportedException();
        }
        protected virtual T CreateBaseObject(string funcCode)
        {
            throw new ApplicationException(string.Format("The funcCode {0} is not supported!", funcCode));
        }
        private T Create(Type objectType, JObject jObject)
        {
            // A missing property casts to null, so if both lookups fail, CreateBaseObject receives
            // null.
            string funcCode = (string)jObject.Property("z_funcCode");
            
            if (string.IsNullOrEmpty(funcCode))
            {
                funcCode = (string)jObject.Property("Z_funcCode");
            }
            return CreateBaseObject(funcCode);
        }

        public override Object ReadJson(JsonReader reader, Type objectType, Object existingValue, JsonSerializer serializer)
        {
            JObject jObject = JObject.Load(reader);
            T target = Create(objectType, jObject);
            
            // Populate reads through a new reader over the buffered JObject, because JObject.Load
            // has already consumed the original reader.
            serializer.Populate(jObject.CreateReader(), target);
            return target;
        }

    }
}
