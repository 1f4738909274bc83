/*
 * Exposes the Return, NextState, L and StateStack fields of a non-public FsmContext object to test
 * code. Unlike the property accessors, each member reads or writes the target's field directly
 * through GetField and SetField. The L field is bridged to Lexer_Accessor by wrapping on read and
 * unwrapping on write. This lets tests move between both accessors.
 */
namespace LitJson
{
    
    
    /// <summary>
    ///FsmContext の Accessor クラスです
    ///</summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LitJson.FsmContext")]
    public class FsmContext_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;

        static FsmContext_Accessor()
        {
            // The LitJson.FsmContext type is looked up in the same assembly as the other
            // accessors, not in a separate LitJson assembly.
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LitJson.FsmContext");
        }
        
        public FsmContext_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
                base(a)
        {
        }
        
        public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        
        public static FsmContext_Accessor AttachShadow(object a)
        {
            return new FsmContext_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Return")]
        public bool Return
        {
            get
            {
                // GetField returns object, so the value is unboxed to bool here.
                return ((bool)(m_privateObject.GetField("Return")));
            }
            set
            {
                m_privateObject.SetField("Return", value);
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("NextState")]
        public int NextState
        {
            get
            {
                return ((int)(m_privateObject.GetField("NextState")));
            }
            set
            {
                m_privateObject.SetField("NextState", value);
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("L")]
        public Lexer_Accessor L
        {
            get
            {
                object o = m_privateObject.GetField("L");
                // A null field is returned as null; otherwise the raw lexer object is wrapped in a
                // new Lexer_Accessor on every read.
                return ((Lexer_Accessor)((o == null) ? ((Lexer_Accessor)o) : Lexer_Accessor.AttachShadow(o)));
            }
            set
            {
                object target = value;
                // If a Lexer_Accessor or any other shadow is assigned, its Target is stored
                // instead, because the field needs the underlying object rather than the wrapper.
                // A null value is stored as null.
                Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow shadow = target as Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow;
                if (shadow != null)
                {
                    target = shadow.Target;
                }
                m_privateObject.SetField("L", target);
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("StateStack")]
        public int StateStack
        {
            get
            {
                return ((int)(m_privateObject.GetField("StateStack")));
            }
            set
            {
                m_privateObject.SetField("StateStack", value);
            }
        }
    }
}
