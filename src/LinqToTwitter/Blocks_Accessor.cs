/*
 * Gives test code read and write access to the members of LinqToTwitter.Blocks by reflection
 * instead of direct calls. A static constructor resolves the target type once and keeps it in
 * m_privateType. AttachShadow, or the constructor, wraps one instance in a PrivateObject that the
 * base class holds as m_privateObject. Each property then forwards to the target's get_X or set_X
 * accessor through m_privateObject.Invoke. It passes an array of parameter types that picks the
 * accessor, plus a matching array of values, and casts the returned object back to the declared
 * type. Every read and write therefore acts on the wrapped instance.
 */
using System;
using System.Collections.Generic;

namespace LinqToTwitter
{
    /// <summary>
    /// The class attribute names the type being shadowed. Each member below carries a similar
    /// attribute naming its target accessor. In every case shown, the suffix after @ equals that
    /// accessor's parameter count: 0 for getters and 1 for setters.
    /// </summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LinqToTwitter.Blocks")]
    public class Blocks_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {
        /// <summary>
        /// This field is shared by every instance and by AttachShadow. It is set once by the static
        /// constructor, so it is ready before any member of this class runs.
        /// </summary>
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;

        /// <summary>
        /// The runtime runs this once, before the first instance or static member is used. An
        /// exception thrown here reaches callers wrapped in a TypeInitializationException.
        /// </summary>
        static Blocks_Accessor()
        {
            // The first string is a full assembly display name, including version, culture and
            // public key token. The loader must be able to resolve that exact name for the type
            // lookup to succeed.
            m_privateType =
                new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.Blocks");
        }

        /// <summary>
        /// The base class keeps the given PrivateObject as m_privateObject, which every instance
        /// property below invokes through. AttachShadow builds one bound to the right type.
        /// </summary>
        public Blocks_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) :
            base(a)
        {
        }

        /// <summary>
        /// Exposes the same resolved type that the properties rely on, so callers can reach static
        /// members of LinqToTwitter.Blocks the same way.
        /// </summary>
        public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType
            ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        /// The new modifier hides the base member of the same name. The given object is wrapped
        /// with m_privateType, so later Invoke calls resolve members on LinqToTwitter.Blocks. For
        /// example, AttachShadow(blocks).Page = 2 ends in a call to set_Page(2) on blocks.
        /// </summary>
        public static new Blocks_Accessor AttachShadow(object a)
        {
            return new Blocks_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Type")]
        public BlockingType Type
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Type@0")]
            get
            {
                // Empty type and value arrays select the parameterless get_Type accessor. The
                // property's compiled getter is a method with that name.
                System.Type[] __params = new System.Type[0];
                object[] __params_val = new object[0];
                // The result comes back as a boxed enum, and the cast unboxes it. A null or
                // differently typed result makes the cast throw rather than return a default.
                return (BlockingType)m_privateObject.Invoke("get_Type", __params, __params_val);
            }

            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Type@1")]
            set
            {
                System.Type[] __params = new System.Type[1];
                object[] __params_val = new object[1];
                // Index 0 of the type array and index 0 of the value array must describe the same
                // argument. Invoke uses the type array to find set_Type(BlockingType).
                __params[0] = typeof(BlockingType);
                __params_val[0] = value;
                m_privateObject.Invoke("set_Type", __params, __params_val);
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ID")]
        public string ID
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_ID@0")]
            get
            {
                System.Type[] __params = new System.Type[0];
                object[] __params_val = new object[0];
                // A reference-type cast passes null through, so an unset ID reads back as null.
                return (string)m_privateObject.Invoke("get_ID", __params, __params_val);
            }

            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_ID@1")]
            set
            {
                System.Type[] __params = new System.Type[1];
                object[] __params_val = new object[1];
                // typeof(string) has to match the setter's parameter type for the method lookup to
                // find set_ID.
                __params[0] = typeof(string);
                __params_val[0] = value;
                m_privateObject.Invoke("set_ID", __params, __params_val);
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("UserID")]
        public ulong UserID
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_UserID@0")]
            get
            {
                System.Type[] __params = new System.Type[0];
                object[] __params_val = new object[0];
                // Unboxing to ulong needs a boxed ulong exactly. A boxed int of the same number
                // would throw InvalidCastException.
                return (ulong)m_privateObject.Invoke("get_UserID", __params, __params_val);
            }

            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_UserID@1")]
            set
            {
                System.Type[] __params = new System.Type[1];
                object[] __params_val = new object[1];
                // The value is boxed into the object array as a ulong, matching the parameter type
                // declared beside it.
                __params[0] = typeof(ulong);
                __params_val[0] = value;
                m_privateObject.Invoke("set_UserID", __params, __params_val);
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ScreenName")]
        public string ScreenName
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_ScreenName@0")]
            get
            {
                System.Type[] __params = new System.Type[0];
                object[] __params_val = new object[0];
                return (string)m_privateObject.Invoke("get_ScreenName", __params, __params_val);
            }

            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_ScreenName@1")]
            set
            {
                System.Type[] __params = new System.Type[1];
                object[] __params_val = new object[1];
                __params[0] = typeof(string);
                __params_val[0] = value;
                m_privateObject.Invoke("set_ScreenName", __params, __params_val);
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Page")]
        public int Page
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Page@0")]
            get
            {
                System.Type[] __params = new System.Type[0];
                object[] __params_val = new object[0];
                // The cast unboxes the int that get_Page returned.
                return (int)m_privateObject.Invoke("get_Page", __params, __params_val);
            }

            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Page@1")]
            set
            {
                System.Type[] __params = new System.Type[1];
                object[] __params_val = new object[1];
                // Setting Page = 3 stores typeof(int) at index 0 here and a boxed 3 at index 0 of
                // the value array, then invokes set_Page with it.
                __params[0] = typeof(int);
                __params_val[0] = value;
                m_privateObject.Invoke("set_Page", __params, __params_val);
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ListedCount")]
        public int ListedCount
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_ListedCount@0")]
            get
            {
                System.Type[] __params = new System.Type[0];
                object[] __params_val = new object[0];
                // Same unboxing pattern as Page: a boxed int is expected back from
                // get_ListedCount.
                return (int)m_privateObject.Invoke("get_ListedCount", __params, __params_val);
            }

            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_ListedCount@1")]
            set
            {
                System.Type[] __params = new System.Type[1];
                object[] __params_val = new object[1];
                __params[0] = typeof(int);
                __params_val[0] = value;
                m_privateObject.Invoke("set_ListedCount", __params, __params_val);
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("IDs")]
        public List<string> IDs
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_IDs@0")]
            get
            {
                System.Type[] __params = new System.Type[0];
                object[] __params_val = new object[0];
                // List<String> and List<string> name the same type. The cast hands back whatever
                // reference get_IDs returned, without copying it here.
                return (List<String>)m_privateObject.Invoke("get_IDs", __params, __params_val);
            }

            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_IDs@1")]
            set
            {
                System.Type[] __params = new System.Type[1];
                object[] __params_val = new object[1];
                // The declared parameter type has to be the exact generic list type for set_IDs to
                // be found.
                __params[0] = typeof(List<String>);
                __params_val[0] = value;
                m_privateObject.Invoke("set_IDs", __params, __params_val);
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("User")]
        public User User
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_User@0")]
            get
            {
                System.Type[] __params = new System.Type[0];
                object[] __params_val = new object[0];
                // A null User from the target passes through the cast unchanged.
                return (User)m_privateObject.Invoke("get_User", __params, __params_val);
            }

            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_User@1")]
            set
            {
                System.Type[] __params = new System.Type[1];
                object[] __params_val = new object[1];
                __params[0] = typeof(User);
                __params_val[0] = value;
                m_privateObject.Invoke("set_User", __params, __params_val);
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Users")]
        public List<User> Users
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Users@0")]
            get
            {
                System.Type[] __params = new System.Type[0];
                object[] __params_val = new object[0];
                // Returns the list reference produced by get_Users as is.
                return (List<User>)m_privateObject.Invoke("get_Users", __params, __params_val);
            }

            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Users@1")]
            set
            {
                System.Type[] __params = new System.Type[1];
                object[] __params_val = new object[1];
                __params[0] = typeof(List<User>);
                __params_val[0] = value;
                m_privateObject.Invoke("set_Users", __params, __params_val);
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("NoBlock")]
        public TwitterHashResponse NoBlock
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_NoBlock@0")]
            get
            {
                System.Type[] __params = new System.Type[0];
                object[] __params_val = new object[0];
                // NoBlock holds a TwitterHashResponse. TwitterHashResponse_Accessor can wrap the
                // returned object to reach its members the same way.
                return (TwitterHashResponse)m_privateObject.Invoke("get_NoBlock", __params, __params_val);
            }

            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_NoBlock@1")]
            set
            {
                System.Type[] __params = new System.Type[1];
                object[] __params_val = new object[1];
                // typeof(TwitterHashResponse) picks set_NoBlock by its parameter type; a null
                // value is passed along as null.
                __params[0] = typeof(TwitterHashResponse);
                __params_val[0] = value;
                m_privateObject.Invoke("set_NoBlock", __params, __params_val);
            }
        }

    }//EOC
}
