/*
 * Wraps the System.Web.Helpers Json encoder and decoder so that, before the first call, the
 * serializer Json keeps in a private static field has its maximum JSON length raised to
 * int.MaxValue. Each public method runs Initialize and then forwards to the matching Json method
 * unchanged.
 */
using System;
using System.Reflection;
using System.Web.Helpers;
using System.Web.Script.Serialization;

namespace IXREVAN.Web.Util
{
    public class JSON
    {
        protected static bool isInitialized;
        protected static void Initialize()
        {
            // Checked outside and again inside the lock, so only the first callers take the lock
            // and the reflection runs once.
            if (!isInitialized)
            {
                lock (typeof(JSON))
                {
                    if (!isInitialized)
                    {
                        // A throwaway encode makes Json set up its state before the reflected
                        // field is read.
                        Json.Encode("");

                        FieldInfo serializerField = typeof(Json).GetField("_serializer", BindingFlags.Static | BindingFlags.NonPublic);
                        JavaScriptSerializer serializer = (JavaScriptSerializer) (serializerField != null ? serializerField.GetValue(null) : null);
                        if (serializer != null)
                            serializer.MaxJsonLength = int.MaxValue;

                        isInitialized = true;
                    }
                }
            }
        }

        public static string Encode(object value)
        {
            Initialize();
            return Json.Encode(value);
        }

        public static object Decode(string value)
        {
            Initialize();
            return Json.Decode(value);
        }

        public static object Decode(string value, Type targetType)
        {
            Initialize();
            return Json.Decode(value, targetType);
        }

        public static T Decode<T>(string value)
        {
            Initialize();
            return Json.Decode<T>(value);
        }
    }
}
