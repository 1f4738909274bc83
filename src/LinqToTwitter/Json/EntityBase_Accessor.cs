/*
 * Lets test code reach the members of LinqToTwitter.Json.EntityBase by name through the MSTest
 * private-accessor classes. The static constructor loads the target type from the named assembly.
 * AttachShadow wraps an existing instance in a PrivateObject bound to that type. The start and
 * stop properties then forward each get and set to that instance through reflection calls.
 */
namespace LinqToTwitter.Json {
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LinqToTwitter.Json.EntityBase")]
    public class EntityBase_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow {
        
        /// <summary>
        /// Holds the target type for this class only; UrlEntity_Accessor declares its own field of
        /// the same name, so code in each class reads its own value and the two never share one.
        /// </summary>
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        /// <summary>
        /// Runs once, on first use of the class, so m_privateType is set before AttachShadow or
        /// ShadowedType can read it.
        /// </summary>
        static EntityBase_Accessor() {
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.Json.EntityBase");
        }
        
        public EntityBase_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject target) : 
                base(target) {
        }
        
        public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        /// <summary>
        /// Binds target to the EntityBase type, so by-name calls such as get_start are looked up on
        /// that type's members.
        /// </summary>
        public static EntityBase_Accessor AttachShadow(object target) {
            return new EntityBase_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("start")]
        public int start {
            // The suffix after @ in each attribute matches the number of arguments the forwarder
            // passes: zero for a getter, one for a setter.
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_start@0")]
            get {
                // Empty type and value arrays select the parameterless getter; the object result
                // is unboxed, so it must be a boxed int or the cast throws.
                System.Type[] argTypes = new System.Type[0];
                object[] argValues = new object[0];
                return ((int)(m_privateObject.Invoke("get_start", argTypes, argValues)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_start@1")]
            set {
                System.Type[] argTypes = new System.Type[1];
                object[] argValues = new object[1];
                // The explicit parameter type picks set_start(int); the int is boxed into the
                // object array before the call.
                argTypes[0] = typeof(int);
                argValues[0] = ((object)(value));
                m_privateObject.Invoke("set_start", argTypes, argValues);
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("stop")]
        public int stop {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_stop@0")]
            get {
                System.Type[] argTypes = new System.Type[0];
                object[] argValues = new object[0];
                return ((int)(m_privateObject.Invoke("get_stop", argTypes, argValues)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_stop@1")]
            set {
                System.Type[] argTypes = new System.Type[1];
                object[] argValues = new object[1];
                // Same pattern as start: writing stop = 5 becomes Invoke("set_stop",
                // {typeof(int)}, {5}) on the wrapped object.
                argTypes[0] = typeof(int);
                argValues[0] = ((object)(value));
                m_privateObject.Invoke("set_stop", argTypes, argValues);
            }
        }
    }
}
