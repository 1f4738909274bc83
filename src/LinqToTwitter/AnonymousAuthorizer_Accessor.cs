/*
 * Lets test code reach the non-public members of LinqToTwitter.AnonymousAuthorizer by forwarding
 * each call through reflection. The static constructor binds a PrivateType to the target type by
 * assembly-qualified name. AttachShadow or the constructor wraps a live instance in a
 * PrivateObject. Each accessor method then calls the member of the same name on that instance,
 * passing a parameter-type list so the right overload is chosen.
 */
namespace LinqToTwitter
{
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LinqToTwitter.AnonymousAuthorizer")]
    public class AnonymousAuthorizer_Accessor : OAuthAuthorizer_Accessor
    {

        #region Class Constructor

        static AnonymousAuthorizer_Accessor()
        {
            // Runs once before the class is first used, so ShadowedType, AttachShadow and every
            // call see this binding; if the name can't be resolved, the exception surfaces as a
            // TypeInitializationException on first use.
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("LinqToTwitter, Vers" +
                    "ion=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.AnonymousAuthorizer");
        }

        #endregion

        #region Class Methods

        /// <summary>
        /// Holds this accessor's own type binding, which the static constructor sets once and
        /// AttachShadow reuses to type each wrapped instance.
        /// </summary>
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;

        /// <summary>
        /// The wrapped PrivateObject is handed to the base accessor, and every instance call below
        /// goes through it as m_privateObject.
        /// </summary>
        public AnonymousAuthorizer_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : base(a)
        {
        }

        public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static AnonymousAuthorizer_Accessor AttachShadow(object a)
        {
            // Pairs the given instance with this class's PrivateType, so reflection looks up
            // members on the shadowed type.
            return new AnonymousAuthorizer_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }

        #endregion
        #region Accessor for Authorize

        /// <summary>
        /// The number after @ equals this accessor method's own parameter count.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Authorize@0")]
        public void Authorize()
        {
            // An empty type array selects the parameterless overload; paramsOut holds the argument
            // values in the same order as the types.
            System.Type[] paramsIn = new System.Type[] {
            };
            object[] paramsOut = new object[] {
            };
            m_privateObject.Invoke("Authorize", paramsIn, paramsOut);
        }

        #endregion

        #region Accessor for Get

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Get@1")]
        public System.Net.WebRequest Get(Request request)
        {
            System.Type[] paramsIn = new System.Type[] {
                    typeof(Request)};
            object[] paramsOut = new object[] {
                    request};
            // Invoke returns object, so the result is cast back; a null return stays null through
            // the reference cast.
            return ((System.Net.WebRequest)(m_privateObject.Invoke("Get", paramsIn, paramsOut)));
        }

        #endregion

        #region Accessor for PostRequest

        /// <summary>
        /// Marked override, so code holding a base accessor reference still reaches
        /// AnonymousAuthorizer's PostRequest through this method.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("PostRequest@2")]
        public override System.Net.HttpWebRequest PostRequest(Request request, System.Collections.Generic.IDictionary<string, string> postData)
        {
            System.Type[] paramsIn = new System.Type[] {
                    typeof(Request), typeof(System.Collections.Generic.IDictionary<string, string>)};
            object[] paramsOut = new object[] {
                    request, postData};
            return ((System.Net.HttpWebRequest)(m_privateObject.Invoke("PostRequest", paramsIn, paramsOut)));
        }

        #endregion

        #region Accessor for Post

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Post@2")]
        public override System.Net.HttpWebResponse Post(Request request, System.Collections.Generic.IDictionary<string, string> postData)
        {
            // Both parameter types are listed so the two-argument overload named Post is selected;
            // the dictionary is passed through as is.
            System.Type[] paramsIn = new System.Type[] {
                    typeof(Request), typeof(System.Collections.Generic.IDictionary<string, string>)};
            object[] paramsOut = new object[] {
                    request, postData};
            return ((System.Net.HttpWebResponse)(m_privateObject.Invoke("Post", paramsIn, paramsOut)));
        }

        #endregion
    }
}
