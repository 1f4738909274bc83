/*
 * Gives test code access to the static NewDirectMessage and DestroyDirectMessage overloads of
 * LinqToTwitter.DirectMessageExtensions through MSTest's private-accessor types. The static
 * constructor resolves the target type once into m_privateType. Each wrapper then puts its
 * arguments and their declared types into two parallel arrays and calls InvokeStatic by method
 * name, casting the returned object to DirectMessage. The type array decides which overload is
 * reached, so each wrapper's arrays must match the target signature entry for entry.
 */
namespace LinqToTwitter
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    
    
    [ShadowingAttribute("LinqToTwitter.DirectMessageExtensions")]
    public class DirectMessageExtensions_Accessor : BaseShadow
    {
        
        /// <summary>
        /// Shared by every static wrapper and set once by the static constructor, so all calls
        /// reuse the same resolved type.
        /// </summary>
        protected static PrivateType m_privateType;

        static DirectMessageExtensions_Accessor()
        {
            // The type is found by full assembly display name, which must match the identity of
            // the assembly under test for the lookup to find it.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.DirectMessageExtensions");
        }
        
        /// <summary>
        /// BaseShadow keeps the wrapped PrivateObject for instance-member access; all members shown
        /// here are static and use m_privateType instead.
        /// </summary>
        public DirectMessageExtensions_Accessor(PrivateObject privateObject) : 
                base(privateObject)
        {
        }
        
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static DirectMessageExtensions_Accessor AttachShadow(Object target)
        {
            // Pairs the target with the shadowed type, so reflection looks members up on that
            // type.
            return new DirectMessageExtensions_Accessor(new PrivateObject(target, m_privateType));
        }

        /// <summary>
        /// Shadow 'NewDirectMessage' of the type 'DirectMessageExtensions' which has a parameter number of [3]
        /// </summary>
        [ShadowingAttribute("NewDirectMessage@3")]
        public static DirectMessage NewDirectMessage(TwitterContext ctx, string user, string text)
        {
            // Types travel with the values because InvokeStatic uses them to choose among
            // same-named overloads. A null user or text still resolves, since the type comes from
            // this array and not from the value.
            Type[] parmTypes = new Type[3];
            Object[] Parms = new Object[3];

            // Populating Parameter Array
            parmTypes[0] = typeof(TwitterContext);
            parmTypes[1] = typeof(string);
            parmTypes[2] = typeof(string);
            Parms[0] = ctx;
            Parms[1] = user;
            Parms[2] = text;

            // The result comes back as object and is cast to DirectMessage, so a different return
            // type from the target would fail here.
            return ((DirectMessage)(m_privateType.InvokeStatic("NewDirectMessage", parmTypes, Parms)));
        }

        /// <summary>
        /// Shadow 'NewDirectMessage' of the type 'DirectMessageExtensions' which has a parameter number of [4]
        /// </summary>
        [ShadowingAttribute("NewDirectMessage@4")]
        public static DirectMessage NewDirectMessage(TwitterContext ctx, string user, string text, bool wrapLinks)
        {
            // Same layout as the three-argument form with wrapLinks appended. The typeof(bool)
            // entry keeps this overload apart from the three- and five-parameter ones.
            Type[] parmTypes = new Type[4];
            Object[] Parms = new Object[4];

            // Populating Parameter Array
            parmTypes[0] = typeof(TwitterContext);
            parmTypes[1] = typeof(string);
            parmTypes[2] = typeof(string);
            parmTypes[3] = typeof(bool);
            Parms[0] = ctx;
            Parms[1] = user;
            Parms[2] = text;
            Parms[3] = wrapLinks;

            return ((DirectMessage)(m_privateType.InvokeStatic("NewDirectMessage", parmTypes, Parms)));
        }

        /// <summary>
        /// Shadow 'NewDirectMessage' of the type 'DirectMessageExtensions' which has a parameter number of [5]
        /// </summary>
        [ShadowingAttribute("NewDirectMessage@5")]
        public static DirectMessage NewDirectMessage(TwitterContext ctx, string user, string text, bool wrapLinks, Action<TwitterAsyncResponse<DirectMessage>> callback)
        {
            Type[] parmTypes = new Type[5];
            Object[] Parms = new Object[5];

            // Populating Parameter Array
            parmTypes[0] = typeof(TwitterContext);
            parmTypes[1] = typeof(string);
            parmTypes[2] = typeof(string);
            parmTypes[3] = typeof(bool);
            // The closed generic delegate type must be given exactly; any other delegate type here
            // would not match the target's callback overload.
            parmTypes[4] = typeof(Action<TwitterAsyncResponse<DirectMessage>>);
            Parms[0] = ctx;
            Parms[1] = user;
            Parms[2] = text;
            Parms[3] = wrapLinks;
            Parms[4] = callback;

            return ((DirectMessage)(m_privateType.InvokeStatic("NewDirectMessage", parmTypes, Parms)));
        }

        /// <summary>
        /// Shadow 'DestroyDirectMessage' of the type 'DirectMessageExtensions' which has a parameter number of [2]
        /// </summary>
        [ShadowingAttribute("DestroyDirectMessage@2")]
        public static DirectMessage DestroyDirectMessage(TwitterContext ctx, string id)
        {
            // Two entries, (TwitterContext, string), select the DestroyDirectMessage overload
            // without a callback.
            Type[] parmTypes = new Type[2];
            Object[] Parms = new Object[2];

            // Populating Parameter Array
            parmTypes[0] = typeof(TwitterContext);
            parmTypes[1] = typeof(string);
            Parms[0] = ctx;
            Parms[1] = id;

            return ((DirectMessage)(m_privateType.InvokeStatic("DestroyDirectMessage", parmTypes, Parms)));
        }

        /// <summary>
        /// Shadow 'DestroyDirectMessage' of the type 'DirectMessageExtensions' which has a parameter number of [3]
        /// </summary>
        [ShadowingAttribute("DestroyDirectMessage@3")]
        public static DirectMessage DestroyDirectMessage(TwitterContext ctx, string id, Action<TwitterAsyncResponse<DirectMessage>> callback)
        {
            // A third entry for the callback type selects the overload taking a completion
            // delegate instead of the two-argument one.
            Type[] parmTypes = new Type[3];
            Object[] Parms = new Object[3];

            // Populating Parameter Array
            parmTypes[0] = typeof(TwitterContext);
            parmTypes[1] = typeof(string);
            parmTypes[2] = typeof(Action<TwitterAsyncResponse<DirectMessage>>);
            Parms[0] = ctx;
            Parms[1] = id;
            Parms[2] = callback;

            return ((DirectMessage)(m_privateType.InvokeStatic("DestroyDirectMessage", parmTypes, Parms)));
        }
    }
}
