/*
 * Reads and writes the RecentRetweets and ResultType properties of a LinqToTwitter.SearchMetaData
 * instance from tests. Each accessor calls the real property's get_ or set_ method by name through
 * the inherited m_privateObject, so an instance must first be attached with AttachShadow or the
 * constructor. Nothing is stored on the wrapper itself: every read goes back to the target object.
 */
namespace LinqToTwitter
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    [Shadowing("LinqToTwitter.SearchMetaData")]
    public class SearchMetaData_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;

        static SearchMetaData_Accessor()
        {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.SearchMetaData");
        }

        public SearchMetaData_Accessor(PrivateObject target)
            : base(target)
        {
        }

        public static PrivateType ShadowedType
        {
            get { return m_privateType; }
        }

        public static SearchMetaData_Accessor AttachShadow(object target)
        {
            return new SearchMetaData_Accessor(new PrivateObject(target, m_privateType));
        }

        [Shadowing("RecentRetweets")]
        public int RecentRetweets
        {
            [Shadowing("get_RecentRetweets@0")]
            get
            {
                // The boxed result is unboxed straight to int, so a null return throws a
                // NullReferenceException and a differently typed one throws an
                // InvalidCastException.
                return (int)m_privateObject.Invoke("get_RecentRetweets", new System.Type[0], new object[0]);
            }
            [Shadowing("set_RecentRetweets@1")]
            set
            {
                // Naming typeof(int) makes set_RecentRetweets resolve by signature, with the value
                // boxed into the argument array.
                m_privateObject.Invoke("set_RecentRetweets", new System.Type[] { typeof(int) }, new object[] { value });
            }
        }

        [Shadowing("ResultType")]
        public ResultType ResultType
        {
            [Shadowing("get_ResultType@0")]
            get
            {
                // The returned object is cast to ResultType, so the real getter must return that
                // exact type.
                return (ResultType)m_privateObject.Invoke("get_ResultType", new System.Type[0], new object[0]);
            }
            [Shadowing("set_ResultType@1")]
            set
            {
                // Stating the parameter type lets the setter be found by signature rather than
                // from the runtime type of the boxed argument.
                m_privateObject.Invoke("set_ResultType", new System.Type[] { typeof(ResultType) }, new object[] { value });
            }
        }
    }
}
