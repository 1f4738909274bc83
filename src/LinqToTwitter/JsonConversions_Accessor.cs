/*
 * Exposes the static converters of LinqToTwitter.JsonConversions to tests. Each one turns an
 * object from the LinqToTwitter.Json namespace into a model type in the LinqToTwitter namespace.
 * Every wrapper passes one argument with its declared type to InvokeStatic on the type handle
 * resolved in the static constructor, then casts the returned object.
 */
namespace LinqToTwitter
{
    using Microsoft.VisualStudio.TestTools.UnitTesting; // For PrivateObject and PrivateType
    using LinqToTwitter;
    using System;
    
    
    [ShadowingAttribute("LinqToTwitter.JsonConversions")]
    public class JsonConversions_Accessor : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {
        protected static PrivateType m_privateType;
        
        static JsonConversions_Accessor()
        {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.JsonConversions");
        }

        public JsonConversions_Accessor(PrivateObject a) : 
                base(a)
        {
        }
        
        public static new PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        
        public static JsonConversions_Accessor AttachShadow(object a)
        {
            return new JsonConversions_Accessor(new PrivateObject(a, m_privateType));
        }

        
        // Shadow static 'ToUser' method '.User' overload.
        [ShadowingAttribute("ToUser@1")]
        public static global::LinqToTwitter.User ToUser(global::LinqToTwitter.Json.User user)
        {
            // The types entry is the class from the Json namespace. It is distinct from the model
            // class of the same short name that this wrapper returns.
            Type[] types = new Type[1];
            object[] arguments = new object[1];
            types[0] = typeof(global::LinqToTwitter.Json.User);
            arguments[0] = user;


            // A null result from the target passes through the cast as null.
            return ((global::LinqToTwitter.User)(m_privateType.InvokeStatic("ToUser", types, arguments)));
        }
        
        // Shadow static 'ToStatus' method '.Status' overload.
        [ShadowingAttribute("ToStatus@1")]
        public static global::LinqToTwitter.Status ToStatus(global::LinqToTwitter.Json.Status status)
        {
            Type[] types = new Type[1];
            object[] arguments = new object[1];
            types[0] = typeof(global::LinqToTwitter.Json.Status);
            arguments[0] = status;


            return ((global::LinqToTwitter.Status)(m_privateType.InvokeStatic("ToStatus", types, arguments)));
        }
        
        // Shadow static 'ToPlace' method '.Place' overload.
        [ShadowingAttribute("ToPlace@1")]
        public static global::LinqToTwitter.Place ToPlace(global::LinqToTwitter.Json.Place place)
        {
            Type[] types = new Type[1];
            object[] arguments = new object[1];
            types[0] = typeof(global::LinqToTwitter.Json.Place);
            arguments[0] = place;


            return ((global::LinqToTwitter.Place)(m_privateType.InvokeStatic("ToPlace", types, arguments)));
        }
        
        // Shadow static 'ToLocation' method '.Place' overload.
        [ShadowingAttribute("ToLocation@1")]
        public static global::LinqToTwitter.Location ToLocation(global::LinqToTwitter.Json.Place place)
        {
            // ToLocation takes the same Json.Place input as ToPlace. Only the method name decides
            // which converter runs, so one source object can yield either a Place or a Location.
            Type[] types = new Type[1];
            object[] arguments = new object[1];
            types[0] = typeof(global::LinqToTwitter.Json.Place);
            arguments[0] = place;


            return ((global::LinqToTwitter.Location)(m_privateType.InvokeStatic("ToLocation", types, arguments)));
        }
        
        // Shadow static 'ToSleepTime' method '.SleepTime' overload.
        [ShadowingAttribute("ToSleepTime@1")]
        public static global::LinqToTwitter.SleepTime ToSleepTime(global::LinqToTwitter.Json.SleepTime sleep_time)
        {
            Type[] types = new Type[1];
            object[] arguments = new object[1];
            types[0] = typeof(global::LinqToTwitter.Json.SleepTime);
            arguments[0] = sleep_time;


            return ((global::LinqToTwitter.SleepTime)(m_privateType.InvokeStatic("ToSleepTime", types, arguments)));
        }
        
        // Shadow static 'ToTZInfo' method '.TimeZone' overload.
        [ShadowingAttribute("ToTZInfo@1")]
        public static global::LinqToTwitter.TZInfo ToTZInfo(global::LinqToTwitter.Json.TimeZone time_zone)
        {
            // The key used for the lookup is the target's method name, ToTZInfo, not the name of
            // either type involved.
            Type[] types = new Type[1];
            object[] arguments = new object[1];
            types[0] = typeof(global::LinqToTwitter.Json.TimeZone);
            arguments[0] = time_zone;


            return ((global::LinqToTwitter.TZInfo)(m_privateType.InvokeStatic("ToTZInfo", types, arguments)));
        }
    }
}
