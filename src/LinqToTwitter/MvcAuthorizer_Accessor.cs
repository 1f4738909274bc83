namespace LinqToTwitter {
    using System;
    using System.Reflection.Emit;
    using System.Web.Mvc;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    ///This class provides test-only access to a type.
    ///<para>
    ///LinqToTwitter.MvcAuthorizer is a shadowed type.
    ///</para>
    ///<para>
    ///Methods of this class can be used in tests to access internal members of the shadowed class.
    ///</para>
    ///</summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LinqToTwitter.MvcAuthorizer")]
    public class MvcAuthorizer_Accessor : WebAuthorizer_Accessor {
        
        protected static PrivateType m_privateType;
        
        /// <summary>
        ///Initializes static members of the MvcAuthorizer_Accessor class.
        ///</summary>
        static MvcAuthorizer_Accessor() {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.MvcAuthorizer");
        }
        
        /// <summary>
        ///Initializes a new instance of the <see cref="MvcAuthorizer_Accessor"/> class.
        ///</summary>
        public MvcAuthorizer_Accessor(PrivateObject targetInstance) : 
                base(targetInstance) {
        }
        
        /// <summary>
        ///Gets the type of the shadowed class that this accessor provides access to.
        ///</summary>
        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        /// <summary>
        ///Attaches MvcAuthorizer_Accessor to the shadowed type instance.
        ///</summary>
        public static MvcAuthorizer_Accessor AttachShadow(object instance) {
            // This wraps the MvcAuthorizer instance while inheriting the WebAuthorizer_Accessor
            // members, so base members are reached through the same PrivateObject.
            return new MvcAuthorizer_Accessor(new PrivateObject(instance, m_privateType));
        }
        
        /// <summary>
        ///Shadows the method: BeginAuthorization
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("BeginAuthorization@0")]
        public new ActionResult BeginAuthorization() {
            Type[] parameterTypes = new Type[0];
            object[] arguments = new object[0];
            // The new keyword hides the base accessor's parameterless BeginAuthorization; both
            // reach the same method name, but this one casts the result to an MVC ActionResult.
            return ((ActionResult)(m_privateObject.Invoke("BeginAuthorization", parameterTypes, arguments)));
        }
        
        /// <summary>
        ///Shadows the method: BeginAuthorization
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("BeginAuthorization@1")]
        public ActionResult BeginAuthorization(Uri callback) {
            Type[] parameterTypes = new Type[1];
            object[] arguments = new object[1];
            // The Uri parameter type picks the one-argument overload; without it, the call could
            // not be told apart from the parameterless one when the callback is null.
            parameterTypes[0] = typeof(Uri);
            arguments[0] = callback;
            return ((ActionResult)(m_privateObject.Invoke("BeginAuthorization", parameterTypes, arguments)));
        }
    }
}
