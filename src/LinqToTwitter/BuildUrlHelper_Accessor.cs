namespace LinqToTwitter
{
    using System;
    using System.Collections.Generic;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    /// This class is used to test the private type LinqToTwitter.BuildUrlHelper in the LinqToTwitter assembly using that type's internal accessor.
    /// </summary>
    [Shadowing("LinqToTwitter.BuildUrlHelper")]
    public class BuildUrlHelper_Accessor : BaseShadow
    {
        
        /// <summary>
        /// Gets the type that this class os shadowing.
        /// </summary>
        protected static PrivateType m_privateType;
        
        #region Constructors
        
        /// <summary>
        /// Initializes static members of the BuildUrlHelper_Accessor class.
        /// </summary>
        static BuildUrlHelper_Accessor()
        {
            #region PrivateType_ConstructionCode
            // Only the LinqToTwitter build with this version and key token can be shadowed.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.BuildUrlHelper");
            #endregion
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="BuildUrlHelper_Accessor"/> class. 
        /// </summary>
        /// <param name="shadowObject">
        /// Wrapped target object.
        /// </param>
        public BuildUrlHelper_Accessor(PrivateObject shadowObject) : 
                base(shadowObject)
        {
        }
        #endregion
        
        /// <summary>
        /// Gets wrapped type's static PrivateType object.
        /// </summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        
        /// <summary>
        /// Creates a new BuildUrlHelper_Accessor object, with the shadowed type attached as a property.
        /// </summary>
        /// <param name="obj">Object to be shadowed</param>
        /// <returns>BuildUrlHelper accessor class</returns>
        public static BuildUrlHelper_Accessor AttachShadow(object obj)
        {
            return new BuildUrlHelper_Accessor(new PrivateObject(obj, m_privateType));
        }

        #region Methods

        /// <summary>
        /// Wrapped method implementation
        /// </summary>
        /// <returns>Returned object from wrapper</returns>
        [Shadowing("TransformIDUrl@2")]
        public static string TransformIDUrl(System.Collections.Generic.Dictionary<string, string> parameters, string url)
        {
            Type[] paramTypes = new Type[2];
            object[] paramValues = new object[2];
            // Both parameter types are listed in declared order, since resolution matches by
            // position.
            paramTypes[0] = typeof(global::System.Collections.Generic.Dictionary<string, string>);
            paramTypes[1] = typeof(string);
            paramValues[0] = parameters;
            paramValues[1] = url;
            // These helpers are static, so they are called through the PrivateType with no
            // instance needed.
            return ((string)(m_privateType.InvokeStatic("TransformIDUrl", paramTypes, paramValues)));
        }
        
        /// <summary>
        /// Wrapped method implementation
        /// </summary>
        /// <returns>Returned object from wrapper</returns>
        [Shadowing("TransformParameterUrl@3")]
        public static string TransformParameterUrl(System.Collections.Generic.Dictionary<string, string> parameters, string key, string url)
        {
            Type[] paramTypes = new Type[3];
            object[] paramValues = new object[3];
            // Order matters here: the dictionary, then the key, then the URL, as the shadowed
            // signature declares them.
            paramTypes[0] = typeof(global::System.Collections.Generic.Dictionary<string, string>);
            paramTypes[1] = typeof(string);
            paramTypes[2] = typeof(string);
            paramValues[0] = parameters;
            paramValues[1] = key;
            paramValues[2] = url;
            return ((string)(m_privateType.InvokeStatic("TransformParameterUrl", paramTypes, paramValues)));
        }
        
        /// <summary>
        /// Wrapped method implementation
        /// </summary>
        /// <returns>Returned object from wrapper</returns>
        [Shadowing("UrlEncode@1")]
        public static string UrlEncode(string value)
        {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            // A null value still resolves, because the overload is chosen from this declared type,
            // not from the argument.
            paramTypes[0] = typeof(global::System.String);
            paramValues[0] = value;
            return ((string)(m_privateType.InvokeStatic("UrlEncode", paramTypes, paramValues)));
        }
        #endregion
    }
}
