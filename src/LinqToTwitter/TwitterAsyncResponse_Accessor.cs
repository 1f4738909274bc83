/*
 * Exposes the properties of a generic response type to tests by reflection, with one accessor
 * class for each type argument TState. The static constructor maps this closed accessor type to
 * the matching closed target type and resolves it by its full name. Status, Message and Error then
 * forward reads and writes by accessor-method name. State is write-only; before forwarding, it
 * translates accessor-typed values back to the real objects.
 */
namespace LinqToTwitter
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Collections.Specialized;
    using global::System.Linq;
    using global::System.Text;
    using global::LinqToTwitter;
    using global::Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LinqToTwitter.TwitterAsyncResponse`1")]
    public class TwitterAsyncResponse_Accessor<TState> : BaseShadow
    {
        
        /// <summary>
        /// Because this is a static field of a generic class, each closed type such as
        /// TwitterAsyncResponse_Accessor&lt;string&gt; holds its own resolved target type, closed
        /// over the same argument.
        /// </summary>
        protected static PrivateType m_privateType;
        
        /// <summary>
        /// GetTargetType turns the closed accessor type into its closed target type. Its FullName
        /// includes the generic argument, so the lookup finds the constructed type and not the open
        /// definition.
        /// </summary>
        static TwitterAsyncResponse_Accessor()
        {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be" +
                    "965c25d9", BaseShadow.GetTargetType(typeof(TwitterAsyncResponse_Accessor<>).MakeGenericType(new global::System.Type[] {
                            typeof(TState)})).FullName);
        }
        
        public TwitterAsyncResponse_Accessor(PrivateObject a) : 
                base(a)
        {
        }
        
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        
        /// <summary>
        /// Wraps a target instance against the closed type chosen for this TState. The instance
        /// should be of that same closed type for the member lookups to match.
        /// </summary>
        public static TwitterAsyncResponse_Accessor<TState> AttachShadow(object a)
        {
            return new TwitterAsyncResponse_Accessor<TState>(new PrivateObject(a, m_privateType));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Status")]
        public global::LinqToTwitter.TwitterErrorStatus Status
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Status@0")]
            get
            {
                global::System.Type[] a = new global::System.Type[0];
                object[] b = new object[0];
                // Unboxes the enum value returned by get_Status; the cast needs the exact enum
                // type.
                return ((global::LinqToTwitter.TwitterErrorStatus)(m_privateObject.Invoke("get_Status", a, b)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Status@1")]
            set
            {
                global::System.Type[] a = new global::System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(global::LinqToTwitter.TwitterErrorStatus);
                b[0] = value;
                m_privateObject.Invoke("set_Status", a, b);
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Message")]
        public string Message
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Message@0")]
            get
            {
                global::System.Type[] a = new global::System.Type[0];
                object[] b = new object[0];
                return ((string)(m_privateObject.Invoke("get_Message", a, b)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Message@1")]
            set
            {
                global::System.Type[] a = new global::System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(string);
                b[0] = value;
                m_privateObject.Invoke("set_Message", a, b);
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Error")]
        public global::System.Exception Error
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Error@0")]
            get
            {
                global::System.Type[] a = new global::System.Type[0];
                object[] b = new object[0];
                // Error is carried as the base Exception type, so a test can store and read back
                // any exception subtype.
                return ((global::System.Exception)(m_privateObject.Invoke("get_Error", a, b)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Error@1")]
            set
            {
                global::System.Type[] a = new global::System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(global::System.Exception);
                b[0] = value;
                m_privateObject.Invoke("set_Error", a, b);
            }
        }
        
        /// <summary>
        /// Only a setter is shadowed, so tests can assign State but cannot read it through this
        /// wrapper.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("State")]
        public TState State
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_State@1")]
            set
            {
                global::System.Type[] a = new global::System.Type[1];
                object[] b = new object[1];
                // If TState is itself an accessor type, GetTargetType maps it to the type the
                // target really declares, so the setter lookup uses the real parameter type.
                a[0] = BaseShadow.GetTargetType(typeof(TState));
                // A null value is passed through unchanged. A value that is a BaseShadow wrapper
                // is unwrapped to its Target, so the target receives the real object and not the
                // accessor. The cast goes through object first, because C# does not allow an
                // unconstrained type parameter to be cast straight to a class type.
                b[0] = (value == null) ? value:(value is BaseShadow ? ((BaseShadow)((object)(value))).Target : value);
                m_privateObject.Invoke("set_State", a, b);
            }
        }
    }
}
