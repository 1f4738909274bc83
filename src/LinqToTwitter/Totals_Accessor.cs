/*
 * Wraps an instance of LinqToTwitter.Totals so tests can read and set its four int properties,
 * Updates, Friends, Favorites and Followers, by reflection. The static constructor resolves the
 * type once into m_privateType, and AttachShadow builds the PrivateObject the base class keeps.
 * Each getter invokes get_X with empty arrays and unboxes the result to int. Each setter boxes the
 * value and invokes set_X with typeof(int) as the parameter type. With no using directive for
 * System, Type is written as System.Type throughout.
 */
namespace LinqToTwitter
{
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LinqToTwitter.Totals")]
    public class Totals_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {
        /// <summary>
        /// Set once by the static constructor and then read by ShadowedType and AttachShadow.
        /// </summary>
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;

        static Totals_Accessor()
        {
            // The full display name must resolve at run time. Otherwise the first use of this
            // class fails with a TypeInitializationException.
            m_privateType =
                new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.Totals");
        }

        /// <summary>
        /// The base class stores the PrivateObject as m_privateObject for the property accessors.
        /// </summary>
        public Totals_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) :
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
        /// AttachShadow(totals).Friends reads totals.Friends through get_Friends.
        /// </summary>
        public static new Totals_Accessor AttachShadow(object a)
        {
            return new Totals_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Updates")]
        public int Updates
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Updates@0")]
            get
            {
                System.Type[] __params = new System.Type[0];
                object[] __params_val = new object[0];
                // Unboxing needs exactly a boxed int. A null or a boxed long would throw instead
                // of converting.
                return (int)m_privateObject.Invoke("get_Updates", __params, __params_val);
            }

            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Updates@1")]
            set
            {
                System.Type[] __params = new System.Type[1];
                object[] __params_val = new object[1];
                // typeof(int) must match set_Updates' parameter for the method lookup to select
                // it.
                __params[0] = typeof(int);
                __params_val[0] = value;
                m_privateObject.Invoke("set_Updates", __params, __params_val);
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Friends")]
        public int Friends
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Friends@0")]
            get
            {
                System.Type[] __params = new System.Type[0];
                object[] __params_val = new object[0];
                // Same empty-array pattern: no parameters selects the getter.
                return (int)m_privateObject.Invoke("get_Friends", __params, __params_val);
            }

            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Friends@1")]
            set
            {
                System.Type[] __params = new System.Type[1];
                object[] __params_val = new object[1];
                __params[0] = typeof(int);
                __params_val[0] = value;
                m_privateObject.Invoke("set_Friends", __params, __params_val);
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Favorites")]
        public int Favorites
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Favorites@0")]
            get
            {
                System.Type[] __params = new System.Type[0];
                object[] __params_val = new object[0];
                // Unboxes the int returned by get_Favorites.
                return (int)m_privateObject.Invoke("get_Favorites", __params, __params_val);
            }

            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Favorites@1")]
            set
            {
                System.Type[] __params = new System.Type[1];
                object[] __params_val = new object[1];
                __params[0] = typeof(int);
                __params_val[0] = value;
                m_privateObject.Invoke("set_Favorites", __params, __params_val);
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Followers")]
        public int Followers
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Followers@0")]
            get
            {
                System.Type[] __params = new System.Type[0];
                object[] __params_val = new object[0];
                // Unboxes the int returned by get_Followers.
                return (int)m_privateObject.Invoke("get_Followers", __params, __params_val);
            }

            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Followers@1")]
            set
            {
                System.Type[] __params = new System.Type[1];
                object[] __params_val = new object[1];
                // For Followers = 10, index 0 holds typeof(int) here and a boxed 10 in the value
                // array.
                __params[0] = typeof(int);
                __params_val[0] = value;
                m_privateObject.Invoke("set_Followers", __params, __params_val);
            }
        }

    }//EOC
}
