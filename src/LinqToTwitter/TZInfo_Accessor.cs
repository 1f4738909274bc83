/*
 * Lets tests get and set the Name, TzInfoName and UtcOffset properties of a LinqToTwitter.TZInfo
 * instance. The target type is resolved once in the static constructor, and each property call
 * goes by accessor name through the inherited m_privateObject. Nothing is cached on the wrapper,
 * so every read goes back to the real object.
 */
namespace LinqToTwitter
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    [Shadowing("LinqToTwitter.TZInfo")]
    public class TZInfo_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;

        static TZInfo_Accessor()
        {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.TZInfo");
        }

        public TZInfo_Accessor(PrivateObject target)
            : base(target)
        {
        }

        public static PrivateType ShadowedType
        {
            get { return m_privateType; }
        }

        public static TZInfo_Accessor AttachShadow(object target)
        {
            return new TZInfo_Accessor(new PrivateObject(target, m_privateType));
        }

        [Shadowing("Name")]
        public string Name
        {
            [Shadowing("get_Name@0")]
            get
            {
                // Name comes back as a string or null, and the cast leaves null unchanged.
                return (string)m_privateObject.Invoke("get_Name", new System.Type[0], new object[0]);
            }
            [Shadowing("set_Name@1")]
            set
            {
                // typeof(string) keeps set_Name resolvable when value is null.
                m_privateObject.Invoke("set_Name", new System.Type[] { typeof(string) }, new object[] { value });
            }
        }

        [Shadowing("TzInfoName")]
        public string TzInfoName
        {
            [Shadowing("get_TzInfoName@0")]
            get
            {
                // As with Name, a null TzInfoName passes through the reference cast.
                return (string)m_privateObject.Invoke("get_TzInfoName", new System.Type[0], new object[0]);
            }
            [Shadowing("set_TzInfoName@1")]
            set
            {
                m_privateObject.Invoke("set_TzInfoName", new System.Type[] { typeof(string) }, new object[] { value });
            }
        }

        [Shadowing("UtcOffset")]
        public int? UtcOffset
        {
            [Shadowing("get_UtcOffset@0")]
            get
            {
                // Unboxing null to int? gives null, and a boxed int unboxes to int? with its
                // value, so both a missing offset and an offset of 0 come through as they are.
                return (int?)m_privateObject.Invoke("get_UtcOffset", new System.Type[0], new object[0]);
            }
            [Shadowing("set_UtcOffset@1")]
            set
            {
                // typeof(int?) names the nullable parameter, so set_UtcOffset resolves even when
                // value is null; a non-null value is boxed as a plain int.
                m_privateObject.Invoke("set_UtcOffset", new System.Type[] { typeof(int?) }, new object[] { value });
            }
        }
    }
}
