/*
 * Wraps the StatusAction type for tests through a PrivateType resolved by name, forwarding field
 * reads and writes by their string names. SingleStatus does not return the real StatusAction
 * value; AttachShadow wraps it in a new accessor.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;
namespace LinqToTwitter
{
    [Shadowing("LinqToTwitter.StatusAction")]
    public class StatusAction_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;
        static StatusAction_Accessor()
        {
            StatusAction_Accessor.m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.StatusAction");
        }
        public StatusAction_Accessor(PrivateObject a) : base(a)
        {
        }
        /// <summary>
        /// The cast picks the PrivateObject overload that takes an argument array, and null there
        /// means the instance is built with no constructor arguments.
        /// </summary>
        public StatusAction_Accessor() : base(new PrivateObject(StatusAction_Accessor.m_privateType.ReferencedType, (object[])null))
        {
        }
        public static PrivateType ShadowedType
        {
            get
            {
                return StatusAction_Accessor.m_privateType;
            }
        }
        public static StatusAction_Accessor AttachShadow(object a)
        {
            return new StatusAction_Accessor(new PrivateObject(a, StatusAction_Accessor.m_privateType));
        }
        [Shadowing("value__")]
        public int value__
        {
            get
            {
                return (int)this.m_privateObject.GetField("value__");
            }
            set
            {
                this.m_privateObject.SetField("value__", value);
            }
        }
        [Shadowing("SingleStatus")]
        public static StatusAction_Accessor SingleStatus
        {
            get
            {
                // The field is looked up by name on every read, so a renamed member fails at run
                // time, not at compile time.
                object staticField = StatusAction_Accessor.m_privateType.GetStaticField("SingleStatus");
                // A null field yields null. Any other value is wrapped, so callers get this
                // accessor type rather than StatusAction itself.
                return (StatusAction_Accessor)((staticField != null) ? StatusAction_Accessor.AttachShadow(staticField) : null);
            }
        }
    }
}
