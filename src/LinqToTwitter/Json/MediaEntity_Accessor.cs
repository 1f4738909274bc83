/*
 * Wraps an instance of LinqToTwitter.Json.MediaEntity so tests can read and write its properties
 * and call its static Deserialize through reflection. The static constructor resolves the target
 * type once, and AttachShadow or the constructor pairs a live object with it. Each property
 * forwards to the target's get_ or set_ accessor method by name, not to the property itself.
 * Values cross the reflection boundary as object and are cast back. The
 * System.Web.Script.Serialization import supplies JavaScriptSerializer for the Deserialize
 * signature.
 */
using System;
using System.Collections.Generic;
using System.Web.Script.Serialization;

namespace LinqToTwitter.Json
{
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LinqToTwitter.Json.MediaEntity")]
    public class MediaEntity_Accessor : EntityBase_Accessor
    {

        #region Class Constructor

        static MediaEntity_Accessor()
        {
            // The type is looked up by assembly-qualified name plus full type name; a failure here
            // makes the whole accessor class unusable, because the error is raised from the type
            // initializer.
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("LinqToTwitter, Vers" +
                    "ion=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.Json.MediaEntity");
        }

        #endregion

        #region Class Methods

        /// <summary>
        /// This class declares its own static binding, separate from any field in
        /// EntityBase_Accessor, so static calls such as Deserialize go to MediaEntity.
        /// </summary>
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;

        /// <summary>
        /// Passes the wrapped object to the base accessor, which stores it as the target for every
        /// property call below.
        /// </summary>
        public MediaEntity_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : base(a)
        {
        }

        public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static MediaEntity_Accessor AttachShadow(object a)
        {
            // The PrivateObject is built with m_privateType, so member names resolve against
            // MediaEntity whatever object a actually is.
            return new MediaEntity_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }

        #endregion

        #region Property Accessor -  id

        /// <summary>
        /// The accessor name matches the shadowed property, and each accessor method carries its
        /// own attribute naming the compiler-level get_ or set_ method.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("id")]
        public UInt64 id
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_id@0")]
            get
            {
                System.Type[] paramsIn = new System.Type[] {
                };
                object[] paramsOut = new object[] {
                };
                // Unboxing requires the returned object to be a boxed UInt64; a null or a
                // differently typed box would throw here instead of converting.
                return ((UInt64)(m_privateObject.Invoke("get_id", paramsIn, paramsOut)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_id@1")]
            set
            {
                // The single UInt64 type selects set_id, and value is boxed into paramsOut as its
                // one argument.
                System.Type[] paramsIn = new System.Type[] {
                        typeof(UInt64)};
                object[] paramsOut = new object[] {
                        value};
                m_privateObject.Invoke("set_id", paramsIn, paramsOut);
            }
        }

        #endregion

        #region Property Accessor -  media_url

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("media_url")]
        public string media_url
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_media_url@0")]
            get
            {
                System.Type[] paramsIn = new System.Type[] {
                };
                object[] paramsOut = new object[] {
                };
                // The string comes back by reference from the target; a null URL is returned as
                // null.
                return ((string)(m_privateObject.Invoke("get_media_url", paramsIn, paramsOut)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_media_url@1")]
            set
            {
                System.Type[] paramsIn = new System.Type[] {
                        typeof(string)};
                object[] paramsOut = new object[] {
                        value};
                // Writes through the target's setter method, so any logic in set_media_url runs,
                // unlike a direct field write.
                m_privateObject.Invoke("set_media_url", paramsIn, paramsOut);
            }
        }

        #endregion

        #region Property Accessor -  media_url_https

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("media_url_https")]
        public string media_url_https
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_media_url_https@0")]
            get
            {
                System.Type[] paramsIn = new System.Type[] {
                };
                object[] paramsOut = new object[] {
                };
                // Same forwarding pattern as media_url, but it names get_media_url_https, so a
                // typo in either string would fail only at run time.
                return ((string)(m_privateObject.Invoke("get_media_url_https", paramsIn, paramsOut)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_media_url_https@1")]
            set
            {
                System.Type[] paramsIn = new System.Type[] {
                        typeof(string)};
                object[] paramsOut = new object[] {
                        value};
                // Method names are plain strings here, so renaming the property on MediaEntity
                // breaks this accessor only when the test runs.
                m_privateObject.Invoke("set_media_url_https", paramsIn, paramsOut);
            }
        }

        #endregion

        #region Property Accessor -  url

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("url")]
        public string url
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_url@0")]
            get
            {
                System.Type[] paramsIn = new System.Type[] {
                };
                object[] paramsOut = new object[] {
                };
                // The getter passes empty arrays because get_url takes no parameters.
                return ((string)(m_privateObject.Invoke("get_url", paramsIn, paramsOut)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_url@1")]
            set
            {
                System.Type[] paramsIn = new System.Type[] {
                        typeof(string)};
                object[] paramsOut = new object[] {
                        value};
                // typeof(string) in paramsIn picks the one-string overload of set_url.
                m_privateObject.Invoke("set_url", paramsIn, paramsOut);
            }
        }

        #endregion

        #region Property Accessor -  display_url

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("display_url")]
        public string display_url
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_display_url@0")]
            get
            {
                System.Type[] paramsIn = new System.Type[] {
                };
                object[] paramsOut = new object[] {
                };
                // The cast to string fails only if the target returns a non-string object; null
                // passes through.
                return ((string)(m_privateObject.Invoke("get_display_url", paramsIn, paramsOut)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_display_url@1")]
            set
            {
                System.Type[] paramsIn = new System.Type[] {
                        typeof(string)};
                object[] paramsOut = new object[] {
                        value};
                // The value reaches the MediaEntity instance unchanged, so later reads through any
                // accessor see it.
                m_privateObject.Invoke("set_display_url", paramsIn, paramsOut);
            }
        }

        #endregion

        #region Property Accessor -  expanded_url

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("expanded_url")]
        public string expanded_url
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_expanded_url@0")]
            get
            {
                System.Type[] paramsIn = new System.Type[] {
                };
                object[] paramsOut = new object[] {
                };
                // Follows the get_ pattern used for every other string property in this class.
                return ((string)(m_privateObject.Invoke("get_expanded_url", paramsIn, paramsOut)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_expanded_url@1")]
            set
            {
                System.Type[] paramsIn = new System.Type[] {
                        typeof(string)};
                object[] paramsOut = new object[] {
                        value};
                // Forwards the new value to set_expanded_url with a one-element argument array.
                m_privateObject.Invoke("set_expanded_url", paramsIn, paramsOut);
            }
        }

        #endregion

        #region Property Accessor -  type

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("type")]
        public string type
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_type@0")]
            get
            {
                System.Type[] paramsIn = new System.Type[] {
                };
                object[] paramsOut = new object[] {
                };
                // The shadowed property is named type, so it reads through get_type by name rather
                // than through reflection on System.Type.
                return ((string)(m_privateObject.Invoke("get_type", paramsIn, paramsOut)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_type@1")]
            set
            {
                System.Type[] paramsIn = new System.Type[] {
                        typeof(string)};
                object[] paramsOut = new object[] {
                        value};
                // Writes through the target's set_type method, not by setting a field.
                m_privateObject.Invoke("set_type", paramsIn, paramsOut);
            }
        }

        #endregion

        #region Property Accessor -  sizes

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("sizes")]
        public ImageSize[] sizes
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_sizes@0")]
            get
            {
                System.Type[] paramsIn = new System.Type[] {
                };
                object[] paramsOut = new object[] {
                };
                // The array is the same object the MediaEntity holds, so changing its elements
                // through this result changes the target's sizes.
                return ((ImageSize[])(m_privateObject.Invoke("get_sizes", paramsIn, paramsOut)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_sizes@1")]
            set
            {
                // ImageSize[] is listed as the parameter type, so the array is passed as one
                // argument and not expanded.
                System.Type[] paramsIn = new System.Type[] {
                        typeof(ImageSize[])};
                object[] paramsOut = new object[] {
                        value};
                m_privateObject.Invoke("set_sizes", paramsIn, paramsOut);
            }
        }
        #endregion

        #region Accessor for Deserialize

        /// <summary>
        /// Static, so it goes through m_privateType instead of an instance; it can be called
        /// without any MediaEntity to wrap.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Deserialize@2")]
        public static MediaEntity Deserialize(System.Collections.Generic.IDictionary<string, object> dictionary, JavaScriptSerializer serializer)
        {
            System.Type[] paramsIn = new System.Type[] {
                    typeof(IDictionary<string, object>), typeof(JavaScriptSerializer)};
            object[] paramsOut = new object[] {
                    dictionary, serializer};
            // Returns the real MediaEntity, not an accessor; wrap it with AttachShadow to reach
            // its non-public members.
            return ((MediaEntity)(m_privateType.InvokeStatic("Deserialize", paramsIn, paramsOut)));
        }

        #endregion


        }
}
