/*
 * Wraps the JSON HashtagEntity type for tests, building on the EntityBase accessor it derives
 * from. A PrivateType for HashtagEntity, set once, serves the static Deserialize call. The
 * instance PrivateObject, passed up to the base class, handles reads and writes of text through
 * its get_text and set_text methods.
 */
namespace LinqToTwitter.Json
{
    using System;
    using System.Collections.Generic;
    using Microsoft.VisualStudio.TestTools.UnitTesting;


    [ShadowingAttribute(@"LinqToTwitter.Json.HashtagEntity")]
    public class HashtagEntity_Accessor : LinqToTwitter.Json.EntityBase_Accessor
    {
        /// <summary>
        /// This class keeps its own static type, bound to HashtagEntity, so ShadowedType and
        /// Deserialize here resolve against that type.
        /// </summary>
        protected static PrivateType m_privateType;
        static HashtagEntity_Accessor()
        {
            m_privateType = new PrivateType(@"LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", @"LinqToTwitter.Json.HashtagEntity");
        }

        public HashtagEntity_Accessor(PrivateObject a) : 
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
        /// <summary>
        /// Calling AttachShadow on this class returns a HashtagEntity_Accessor whose member lookups
        /// use the HashtagEntity type.
        /// </summary>
        public static new HashtagEntity_Accessor AttachShadow(object a)
        {
            return (new HashtagEntity_Accessor(new PrivateObject(a, m_privateType)));
        }


        [ShadowingAttribute(@"Deserialize@2")]
        public static LinqToTwitter.Json.HashtagEntity Deserialize(System.Collections.Generic.IDictionary<string, object> dictionary, System.Web.Script.Serialization.JavaScriptSerializer serializer)
        {
            object[] methodParams = new object[2];
            methodParams[0] = dictionary;
            methodParams[1] = serializer;
            System.Type[] methodSig = new System.Type[2];
            methodSig[0] = typeof(System.Collections.Generic.IDictionary<string, object>);
            methodSig[1] = typeof(System.Web.Script.Serialization.JavaScriptSerializer);
            // Returns the real HashtagEntity, not a wrapper; a test that needs its nonpublic
            // members must pass the result to AttachShadow.
            return ((LinqToTwitter.Json.HashtagEntity)(m_privateType.InvokeStatic(@"Deserialize", methodSig, methodParams)));
        }

        [ShadowingAttribute(@"text")]
        public string text
        {
            [ShadowingAttribute(@"get_text@0")]
            get
            {
                object[] methodParams = new object[0];
                System.Type[] methodSig = new System.Type[0];
                return ((string)(m_privateObject.Invoke(@"get_text", methodSig, methodParams)));
            }
            [ShadowingAttribute(@"set_text@1")]
            set
            {
                object[] methodParams = new object[1];
                methodParams[0] = value;
                System.Type[] methodSig = new System.Type[1];
                methodSig[0] = typeof(string);
                // Naming string in the signature lets the single-argument setter be found even
                // when value is null.
                m_privateObject.Invoke(@"set_text", methodSig, methodParams);
            }
        }
    }
}
