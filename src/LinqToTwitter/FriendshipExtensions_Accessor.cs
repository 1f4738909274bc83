/*
 * Gives tests access by name to the static methods of LinqToTwitter.FriendshipExtensions. The
 * static constructor resolves the target type once. Each wrapper fills parallel arrays of declared
 * parameter types and argument values, calls InvokeStatic on that shared handle, and casts the
 * result to User or Friendship. Overloads that differ only by a trailing callback are told apart
 * solely by the length and contents of the types array.
 */
namespace LinqToTwitter
{
    using Microsoft.VisualStudio.TestTools.UnitTesting; // For PrivateObject and PrivateType
    using LinqToTwitter;
    using System;
    
    
    [ShadowingAttribute("LinqToTwitter.FriendshipExtensions")]
    public class FriendshipExtensions_Accessor : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {
        /// <summary>
        /// Shared type handle. Every wrapper in this class is static and calls through it rather
        /// than through a wrapped instance.
        /// </summary>
        protected static PrivateType m_privateType;
        
        static FriendshipExtensions_Accessor()
        {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.FriendshipExtensions");
        }

        public FriendshipExtensions_Accessor(PrivateObject a) : 
                base(a)
        {
        }
        
        public static new PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        
        public static FriendshipExtensions_Accessor AttachShadow(object a)
        {
            return new FriendshipExtensions_Accessor(new PrivateObject(a, m_privateType));
        }

        
        // Shadow static 'CreateFriendship' method 'TwitterContext, string, string, string, bool' overload.
        [ShadowingAttribute("CreateFriendship@5")]
        public static global::LinqToTwitter.User CreateFriendship(global::LinqToTwitter.TwitterContext ctx, string id, string userID, string screenName, bool follow)
        {
            // There are five slots for the five target parameters. If the count or order does not
            // match the signature, InvokeStatic finds no method.
            Type[] types = new Type[5];
            object[] arguments = new object[5];
            types[0] = typeof(global::LinqToTwitter.TwitterContext);
            // Each of the three identifier strings has typeof(string) given explicitly, so a null
            // value in any of them does not stop the overload from resolving.
            types[1] = typeof(string);
            types[2] = typeof(string);
            types[3] = typeof(string);
            types[4] = typeof(bool);
            arguments[0] = ctx;
            arguments[1] = id;
            arguments[2] = userID;
            arguments[3] = screenName;
            // The bool is boxed into the object array, and the matching types entry keeps it
            // matched as bool rather than object.
            arguments[4] = follow;


            return ((global::LinqToTwitter.User)(m_privateType.InvokeStatic("CreateFriendship", types, arguments)));
        }
        
        // Shadow static 'CreateFriendship' method 'TwitterContext, string, string, string, bool, Action<TwitterAsyncResponse<User>>' overload.
        [ShadowingAttribute("CreateFriendship@6")]
        public static global::LinqToTwitter.User CreateFriendship(global::LinqToTwitter.TwitterContext ctx, string id, string userID, string screenName, bool follow, global::System.Action<global::LinqToTwitter.TwitterAsyncResponse<User>> callback)
        {
            Type[] types = new Type[6];
            object[] arguments = new object[6];
            types[0] = typeof(global::LinqToTwitter.TwitterContext);
            types[1] = typeof(string);
            types[2] = typeof(string);
            types[3] = typeof(string);
            types[4] = typeof(bool);
            // This sixth entry alone separates the overload from CreateFriendship@5. Without it
            // the lookup would resolve to the method with no callback.
            types[5] = typeof(global::System.Action<global::LinqToTwitter.TwitterAsyncResponse<User>>);
            arguments[0] = ctx;
            arguments[1] = id;
            arguments[2] = userID;
            arguments[3] = screenName;
            arguments[4] = follow;
            arguments[5] = callback;


            // Whatever the target returns is cast to User, and a null result stays null.
            return ((global::LinqToTwitter.User)(m_privateType.InvokeStatic("CreateFriendship", types, arguments)));
        }
        
        // Shadow static 'DestroyFriendship' method 'TwitterContext, string, string, string' overload.
        [ShadowingAttribute("DestroyFriendship@4")]
        public static global::LinqToTwitter.User DestroyFriendship(global::LinqToTwitter.TwitterContext ctx, string id, string userID, string screenName)
        {
            // DestroyFriendship has no follow flag, so four entries suffice. The callback variant
            // below needs five.
            Type[] types = new Type[4];
            object[] arguments = new object[4];
            types[0] = typeof(global::LinqToTwitter.TwitterContext);
            types[1] = typeof(string);
            types[2] = typeof(string);
            types[3] = typeof(string);
            arguments[0] = ctx;
            arguments[1] = id;
            arguments[2] = userID;
            arguments[3] = screenName;


            return ((global::LinqToTwitter.User)(m_privateType.InvokeStatic("DestroyFriendship", types, arguments)));
        }
        
        // Shadow static 'DestroyFriendship' method 'TwitterContext, string, string, string, Action<TwitterAsyncResponse<User>>' overload.
        [ShadowingAttribute("DestroyFriendship@5")]
        public static global::LinqToTwitter.User DestroyFriendship(global::LinqToTwitter.TwitterContext ctx, string id, string userID, string screenName, global::System.Action<global::LinqToTwitter.TwitterAsyncResponse<User>> callback)
        {
            Type[] types = new Type[5];
            object[] arguments = new object[5];
            types[0] = typeof(global::LinqToTwitter.TwitterContext);
            types[1] = typeof(string);
            types[2] = typeof(string);
            types[3] = typeof(string);
            types[4] = typeof(global::System.Action<global::LinqToTwitter.TwitterAsyncResponse<User>>);
            arguments[0] = ctx;
            arguments[1] = id;
            arguments[2] = userID;
            arguments[3] = screenName;
            arguments[4] = callback;


            return ((global::LinqToTwitter.User)(m_privateType.InvokeStatic("DestroyFriendship", types, arguments)));
        }
        
        // Shadow static 'UpdateFriendshipSettings' method 'TwitterContext, string, bool, bool' overload.
        [ShadowingAttribute("UpdateFriendshipSettings@4")]
        public static global::LinqToTwitter.Friendship UpdateFriendshipSettings(global::LinqToTwitter.TwitterContext ctx, string screenName, bool retweets, bool device)
        {
            // The last two parameters are both bool, so swapping retweets and device still
            // compiles but hands each value to the wrong target parameter.
            Type[] types = new Type[4];
            object[] arguments = new object[4];
            types[0] = typeof(global::LinqToTwitter.TwitterContext);
            types[1] = typeof(string);
            types[2] = typeof(bool);
            types[3] = typeof(bool);
            arguments[0] = ctx;
            arguments[1] = screenName;
            arguments[2] = retweets;
            arguments[3] = device;


            return ((global::LinqToTwitter.Friendship)(m_privateType.InvokeStatic("UpdateFriendshipSettings", types, arguments)));
        }
        
        // Shadow static 'UpdateFriendshipSettings' method 'TwitterContext, string, bool, bool, Action<TwitterAsyncResponse<Friendship>>' overload.
        [ShadowingAttribute("UpdateFriendshipSettings@5")]
        public static global::LinqToTwitter.Friendship UpdateFriendshipSettings(global::LinqToTwitter.TwitterContext ctx, string screenName, bool retweets, bool device, global::System.Action<global::LinqToTwitter.TwitterAsyncResponse<Friendship>> callback)
        {
            Type[] types = new Type[5];
            object[] arguments = new object[5];
            types[0] = typeof(global::LinqToTwitter.TwitterContext);
            types[1] = typeof(string);
            types[2] = typeof(bool);
            types[3] = typeof(bool);
            // The callback here is an Action over TwitterAsyncResponse<Friendship>, not over
            // <User>, and the lookup matches that exact type.
            types[4] = typeof(global::System.Action<global::LinqToTwitter.TwitterAsyncResponse<Friendship>>);
            arguments[0] = ctx;
            arguments[1] = screenName;
            arguments[2] = retweets;
            arguments[3] = device;
            arguments[4] = callback;


            return ((global::LinqToTwitter.Friendship)(m_privateType.InvokeStatic("UpdateFriendshipSettings", types, arguments)));
        }
    }
}
