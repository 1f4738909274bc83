/*
 * Lets test code read and set the StartHour, EndHour and Enabled properties of
 * LinqToTwitter.SleepTime through reflection. The static constructor resolves the type once into
 * m_privateType. AttachShadow or the constructor wraps a target instance, and each property
 * forwards to the matching get_ or set_ accessor via the base class's m_privateObject, casting the
 * result back.
 */
using System;

namespace LinqToTwitter
{
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LinqToTwitter.SleepTime")]
    public class SleepTime_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {
        /// <summary>
        /// Shared by all instances and by AttachShadow; assigned once in the static constructor.
        /// </summary>
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;

        static SleepTime_Accessor()
        {
            // The type is looked up by full assembly display name plus type name. A failure here
            // surfaces as a TypeInitializationException on first use of this class.
            m_privateType =
                new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.SleepTime");
        }

        public SleepTime_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) :
            base(a)
        {
        }

        public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType
            ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        /// Wraps an existing SleepTime instance so the properties below act on it.
        /// </summary>
        public static new SleepTime_Accessor AttachShadow(object a)
        {
            return new SleepTime_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("StartHour")]
        public Nullable<int> StartHour
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_StartHour@0")]
            get
            {
                Type[] __params = new Type[0];
                object[] __params_val = new object[0];
                // Casting to Nullable<int> accepts a null return, which yields an hour with no
                // value. A boxed int yields that hour, for example 22.
                return (Nullable<int>)m_privateObject.Invoke("get_StartHour", __params, __params_val);
            }

            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_StartHour@1")]
            set
            {
                Type[] __params = new Type[1];
                object[] __params_val = new object[1];
                // typeof(Nullable<int>) selects the setter by its nullable parameter. A
                // Nullable<int> without a value boxes to a null reference, so null is what reaches
                // set_StartHour.
                __params[0] = typeof(Nullable<int>);
                __params_val[0] = value;
                m_privateObject.Invoke("set_StartHour", __params, __params_val);
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("EndHour")]
        public Nullable<int> EndHour
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_EndHour@0")]
            get
            {
                Type[] __params = new Type[0];
                object[] __params_val = new object[0];
                // Same rule as StartHour: a null result reads back as an EndHour with no value.
                return (Nullable<int>)m_privateObject.Invoke("get_EndHour", __params, __params_val);
            }

            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_EndHour@1")]
            set
            {
                Type[] __params = new Type[1];
                object[] __params_val = new object[1];
                __params[0] = typeof(Nullable<int>);
                __params_val[0] = value;
                m_privateObject.Invoke("set_EndHour", __params, __params_val);
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Enabled")]
        public bool Enabled
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Enabled@0")]
            get
            {
                Type[] __params = new Type[0];
                object[] __params_val = new object[0];
                // Enabled is a non-nullable bool, so a null result would make this unboxing throw
                // rather than give false.
                return (bool)m_privateObject.Invoke("get_Enabled", __params, __params_val);
            }

            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Enabled@1")]
            set
            {
                Type[] __params = new Type[1];
                object[] __params_val = new object[1];
                // The bool is boxed into the value array and passed to set_Enabled.
                __params[0] = typeof(bool);
                __params_val[0] = value;
                m_privateObject.Invoke("set_Enabled", __params, __params_val);
            }
        }

    }//EOC
}
