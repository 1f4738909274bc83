/*
 * Lets tests reach the nonpublic members of the JSON Geometry type by reflection. Static
 * Deserialize is invoked through the type-level PrivateType. The type, latitude and longitude
 * properties are read and written through the instance PrivateObject by calling their get_ and
 * set_ methods with explicit signatures. Only existing Geometry objects can be wrapped, through
 * the PrivateObject constructor or AttachShadow, because no parameterless constructor is offered.
 */
namespace LinqToTwitter.Json
{
    using System;
    using System.Collections.Generic;
    using Microsoft.VisualStudio.TestTools.UnitTesting;


    [ShadowingAttribute(@"LinqToTwitter.Json.Geometry")]
    public class Geometry_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;
        static Geometry_Accessor()
        {
            m_privateType = new PrivateType(@"LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", @"LinqToTwitter.Json.Geometry");
        }

        /// <summary>
        /// The caller supplies the PrivateObject, and the base class keeps it as m_privateObject
        /// for the instance member calls below.
        /// </summary>
        public Geometry_Accessor(PrivateObject a) : 
                base(a)
        {
        }
        public static PrivateType ShadowedType
        {
            get
            {
                return (m_privateType);
            }
        }
        public static Geometry_Accessor AttachShadow(object a)
        {
            return (new Geometry_Accessor(new PrivateObject(a, m_privateType)));
        }


        /// <summary>
        /// The number after @ matches the shadowed method's parameter count, here the dictionary
        /// and the serializer.
        /// </summary>
        [ShadowingAttribute(@"Deserialize@2")]
        public static LinqToTwitter.Json.Geometry Deserialize(System.Collections.Generic.IDictionary<string, object> dictionary, System.Web.Script.Serialization.JavaScriptSerializer serializer)
        {
            object[] methodParams = new object[2];
            methodParams[0] = dictionary;
            methodParams[1] = serializer;
            // The type array picks the overload by exact parameter types, so it must list
            // IDictionary<string, object> rather than the concrete dictionary type the caller
            // happens to pass.
            System.Type[] methodSig = new System.Type[2];
            methodSig[0] = typeof(System.Collections.Generic.IDictionary<string, object>);
            methodSig[1] = typeof(System.Web.Script.Serialization.JavaScriptSerializer);
            // A static invocation has no target instance, so this works without any Geometry
            // object; the Geometry it returns is handed back unwrapped.
            return ((LinqToTwitter.Json.Geometry)(m_privateType.InvokeStatic(@"Deserialize", methodSig, methodParams)));
        }

        [ShadowingAttribute(@"type")]
        public string type
        {
            [ShadowingAttribute(@"get_type@0")]
            get
            {
                object[] methodParams = new object[0];
                System.Type[] methodSig = new System.Type[0];
                // An empty signature selects the parameterless getter, and a null stored string
                // comes back as null through the cast.
                return ((string)(m_privateObject.Invoke(@"get_type", methodSig, methodParams)));
            }
            [ShadowingAttribute(@"set_type@1")]
            set
            {
                object[] methodParams = new object[1];
                methodParams[0] = value;
                System.Type[] methodSig = new System.Type[1];
                // Because the signature, not the argument, chooses the method, a null value still
                // matches the string setter.
                methodSig[0] = typeof(string);
                m_privateObject.Invoke(@"set_type", methodSig, methodParams);
            }
        }
        [ShadowingAttribute(@"latitude")]
        public double latitude
        {
            [ShadowingAttribute(@"get_latitude@0")]
            get
            {
                object[] methodParams = new object[0];
                System.Type[] methodSig = new System.Type[0];
                // The boxed result must be a double for this unboxing cast to succeed.
                return ((double)(m_privateObject.Invoke(@"get_latitude", methodSig, methodParams)));
            }
            [ShadowingAttribute(@"set_latitude@1")]
            set
            {
                object[] methodParams = new object[1];
                methodParams[0] = value;
                System.Type[] methodSig = new System.Type[1];
                methodSig[0] = typeof(double);
                m_privateObject.Invoke(@"set_latitude", methodSig, methodParams);
            }
        }
        [ShadowingAttribute(@"longitude")]
        public double longitude
        {
            [ShadowingAttribute(@"get_longitude@0")]
            get
            {
                object[] methodParams = new object[0];
                System.Type[] methodSig = new System.Type[0];
                return ((double)(m_privateObject.Invoke(@"get_longitude", methodSig, methodParams)));
            }
            [ShadowingAttribute(@"set_longitude@1")]
            set
            {
                object[] methodParams = new object[1];
                methodParams[0] = value;
                System.Type[] methodSig = new System.Type[1];
                methodSig[0] = typeof(double);
                m_privateObject.Invoke(@"set_longitude", methodSig, methodParams);
            }
        }
    }
}
