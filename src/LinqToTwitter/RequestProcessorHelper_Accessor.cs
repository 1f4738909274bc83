namespace LinqToTwitter {
    
    
    /// <summary>
    /// The attribute names the hidden type this accessor stands for, so test tooling can map the
    /// accessor back to the real type.
    /// </summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LinqToTwitter.RequestProcessorHelper")]
    public class RequestProcessorHelper_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow {
        
        /// <summary>
        ///A static class wrapping the shadowed type.
        ///</summary>
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        /// <summary>
        ///A static constructor to initialize the default private type.
        ///</summary>
        static RequestProcessorHelper_Accessor() {
            // Binds to the hidden type by full assembly identity and type name. If the assembly's
            // name, version or public key token changes, this throws, and every later use of this
            // accessor fails with a TypeInitializationException.
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.RequestProcessorHelper");
        }
        
        /// <summary>
        ///A constructor that results in a shadow that wraps detached instances of the shadowed type.
        ///</summary>
        /// <param name="a">PrivateObject to wrap.</param>
        public RequestProcessorHelper_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
                base(a) {
        }

        /// <summary>
        ///A property to retrieve the shadowed type.
        ///</summary>
        public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                // This is the same PrivateType the static constructor built, so tests can use it
                // for static members this class does not wrap.
                return m_privateType;
            }
        }
        
        /// <summary>
        ///Attach a shadow to an existing object.
        ///</summary>
        /// <param name="a">Object to attach shadow to.</param>
        public static RequestProcessorHelper_Accessor AttachShadow(object a) {
            // Wraps an existing instance so its private members can be reached. The object must be
            // of the shadowed type, or the PrivateObject constructor rejects it.
            return new RequestProcessorHelper_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }
    }
}
