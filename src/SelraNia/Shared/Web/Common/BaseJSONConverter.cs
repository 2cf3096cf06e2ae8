/*
 * Serves as the base for JavaScriptSerializer converters bound to one entity type. Subclasses
 * supply SafeSerialize and SafeDeserialize, and the overrides wrap them so any failure is logged
 * with the entity type name and then rethrown with its original stack. SupportedTypes reports only
 * TEntity, so the serializer routes just that type here. The GetEnumeration helpers turn a
 * deserialized JSON array into a sequence for subclasses.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web.Script.Serialization;
using SelraNia.Common.Logging;

namespace SelraNia.Shared.Web.Common
{
    public abstract class BaseJSONConverter<TEntity> : JavaScriptConverter
    {
        public abstract TEntity SafeDeserialize(IDictionary<string, object> dictionary, Type type, JavaScriptSerializer serializer);

        public abstract IDictionary<string, object> SafeSerialize(TEntity obj, JavaScriptSerializer serializer);

        public override object Deserialize(IDictionary<string, object> dictionary, Type type, JavaScriptSerializer serializer)
        {
            try
            {
                return SafeDeserialize(dictionary, type, serializer);
            }
            catch (Exception ex)
            {
                Log.GetLog().Error("Faile while trying to deserialize JSON object of type " + typeof(TEntity).Name, ex);
                throw;
            }
        }


        public override IDictionary<string, object> Serialize(object obj, JavaScriptSerializer serializer)
        {
            try
            {
                // A value that is not a TEntity fails this cast inside the try, so it too is
                // logged before it propagates.
                return SafeSerialize((TEntity)obj, serializer);
            }
            catch (Exception ex)
            {
                Log.GetLog().Error("Faile while trying to serialize JSON object of type " + typeof(TEntity).Name, ex);
                throw;
            }
        }

        public override IEnumerable<Type> SupportedTypes
        {
            get { return new[] { typeof(TEntity) }; }
        }

		protected IEnumerable<object> GetEnumeration(object jsonList)
		{
			IEnumerable<object> JsonObjects;

			// JavaScriptSerializer represents JSON arrays as ArrayList. An object[] is cast
			// directly, any other non-null type throws InvalidCastException, and null is returned
			// as null.
			if (jsonList is ArrayList)
				JsonObjects = (jsonList as ArrayList).ToArray();
			else
				JsonObjects = (object[])jsonList;

			return JsonObjects;
		}

        protected IEnumerable<T> GetEnumeration<T>(object jsonList, JavaScriptSerializer serializer)
        {
            IEnumerable<Object> JsonObjects;

            if (jsonList is ArrayList)
                JsonObjects = (jsonList as ArrayList).ToArray();
            else
                JsonObjects = (object[])jsonList;

            // Conversion is lazy: ConvertToType runs for each item on every enumeration. A null
            // jsonList makes Select throw ArgumentNullException at once.
            return JsonObjects.Select(item => serializer.ConvertToType<T>(item));
        }
    }
}
