namespace LinqToTwitter
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.SessionState;
    using LinqToTwitter;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    /// <summary>
    ///Private accessor for the type SearchType
    ///</summary>
    [ShadowingAttribute("LinqToTwitter.SearchType")]
    public class SearchType_Accessor : BaseShadow
    {
        
        #region Fields
        
        /// <summary>
        ///SearchType Accessor for SearchType
        ///</summary>
        protected static PrivateType m_privateType;
        #endregion
        
        #region Constructors
        
        /// <summary>
        ///Initializes static members of the SearchType_Accessor class
        ///</summary>
        static SearchType_Accessor()
        {
            // This must name the same assembly identity as the other accessors, or the types would
            // load from different assemblies.
            string assemblyName = "LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9";
            string typeName = "LinqToTwitter.SearchType";
            m_privateType = new PrivateType(assemblyName, typeName);
        }
        
        /// <summary>
        ///Initializes a new instance of the SearchType_Accessor class
        ///</summary>
        public SearchType_Accessor(PrivateObject obj) : 
                base(obj)
        {
        }
        
        /// <summary>
        ///Initializes a new instance of the SearchType_Accessor class
        ///</summary>
        public SearchType_Accessor() : 
                base(new PrivateObject(m_privateType.ReferencedType, (object[])(null)))
        {
        }
        #endregion
        
        #region Properties
        
        /// <summary>
        ///Gets the type object for the shadowed class
        ///</summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        
        /// <summary>
        ///value__ Test Helper
        ///</summary>
        [ShadowingAttribute("value__")]
        public int value__
        {
            get
            {
                // value__ is the backing field every enum carries; it holds the underlying integer
                // of the wrapped value.
                return ((int)(m_privateObject.GetField("value__")));
            }
            set
            {
                // Writing the field changes only the boxed copy held by the private object, not
                // any other value of the enum.
                m_privateObject.SetField("value__", value);
            }
        }
        
        /// <summary>
        ///Search Test Helper
        ///</summary>
        [ShadowingAttribute("Search")]
        public static SearchType Search
        {
            get
            {
                // Enum members are public static fields, so the named value is read as a static
                // field of the shadowed type.
                return ((SearchType)(m_privateType.GetStaticField("Search")));
            }
        }
        #endregion
        
        #region Explicit Interface Implementations
        
        /// <summary>
        ///Attaches a shadow object to an existing instance
        ///</summary>
        /// <param name="o">the object to shadow</param>
        public static SearchType_Accessor AttachShadow(object o)
        {
            return new SearchType_Accessor(new PrivateObject(o, m_privateType));
        }
        #endregion
    }
}
