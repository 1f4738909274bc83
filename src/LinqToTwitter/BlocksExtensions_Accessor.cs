namespace LinqToTwitter {
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    using System.Linq.Expressions;
    
    
    /// <summary>
    ///Accessor class for BlocksExtensions.
    ///</summary>
    [Shadowing(@"LinqToTwitter.BlocksExtensions")]
    public class BlocksExtensions_Accessor : BaseShadow {
        
        /// <summary>
        /// Shared by every static wrapper below and assigned once, by the static constructor.
        /// </summary>
        protected static PrivateType m_privateType;
        
        /// <summary>
        ///Initializes static members of the BlocksExtensions_Accessor class.
        ///</summary>
        static BlocksExtensions_Accessor() {
            string privateTypeName = "LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9";
            // Only the type is wrapped, never an instance, so each wrapper calls through
            // InvokeStatic.
            m_privateType = new PrivateType(privateTypeName, "LinqToTwitter.BlocksExtensions");
        }
        
        /// <summary>
        ///Initializes a new instance of the BlocksExtensions_Accessor class that can be used as a shadow to the object specified by target.
        ///</summary>
        public BlocksExtensions_Accessor(PrivateObject target) : 
                base(target) {
        }
        
        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        /// <summary>
        ///Construct a BlocksExtensions_Accessor to shadow the specified object.
        ///</summary>
        public static BlocksExtensions_Accessor AttachShadow(Object target) {
            return new BlocksExtensions_Accessor(new PrivateObject(target, m_privateType));
        }
        
        /// <summary>
        ///CreateBlock is a wrapper for BlocksExtensions private method CreateBlock.
        ///</summary>
        [Shadowing("CreateBlock@2")]
        public static User CreateBlock(TwitterContext twitterCtx, string id) {
            // Both arrays are sized to the parameter count. The type array selects the
            // two-parameter overload, so a null id still resolves to the right method.
            Type[] argumentTypes = new Type[2];
            object[] arguments = new object[2];
            argumentTypes[0] = typeof(TwitterContext);
            argumentTypes[1] = typeof(string);
            arguments[0] = ((TwitterContext)(twitterCtx));
            arguments[1] = ((string)(id));
            // Whatever the target returns is only cast, so a null result reaches the caller as
            // null.
            User result = ((User)(m_privateType.InvokeStatic("CreateBlock", argumentTypes, arguments)));
            return result;
        }
        
        /// <summary>
        ///CreateBlock is a wrapper for BlocksExtensions private method CreateBlock.
        ///</summary>
        [Shadowing("CreateBlock@3")]
        public static User CreateBlock(TwitterContext twitterCtx, string id, System.Action<TwitterAsyncResponse<User>> callback) {
            // The callback's declared delegate type is part of the signature match. It must equal
            // the target parameter's type exactly, or the three-parameter overload is not found.
            Type[] argumentTypes = new Type[3];
            object[] arguments = new object[3];
            argumentTypes[0] = typeof(TwitterContext);
            argumentTypes[1] = typeof(string);
            argumentTypes[2] = typeof(System.Action<TwitterAsyncResponse<User>>);
            arguments[0] = ((TwitterContext)(twitterCtx));
            arguments[1] = ((string)(id));
            arguments[2] = ((System.Action<TwitterAsyncResponse<User>>)(callback));
            User result = ((User)(m_privateType.InvokeStatic("CreateBlock", argumentTypes, arguments)));
            return result;
        }
        
        /// <summary>
        ///DestroyBlock is a wrapper for BlocksExtensions private method DestroyBlock.
        ///</summary>
        [Shadowing("DestroyBlock@2")]
        public static User DestroyBlock(TwitterContext twitterCtx, string id) {
            // Mirrors CreateBlock with two parameters. Only the invoked method name differs, so
            // both must be kept in step if the signature changes.
            Type[] argumentTypes = new Type[2];
            object[] arguments = new object[2];
            argumentTypes[0] = typeof(TwitterContext);
            argumentTypes[1] = typeof(string);
            arguments[0] = ((TwitterContext)(twitterCtx));
            arguments[1] = ((string)(id));
            User result = ((User)(m_privateType.InvokeStatic("DestroyBlock", argumentTypes, arguments)));
            return result;
        }
        
        /// <summary>
        ///DestroyBlock is a wrapper for BlocksExtensions private method DestroyBlock.
        ///</summary>
        [Shadowing("DestroyBlock@3")]
        public static User DestroyBlock(TwitterContext twitterCtx, string id, System.Action<TwitterAsyncResponse<User>> callback) {
            // The count of three in the Shadowing name and the length of both arrays must agree
            // with the callback overload's parameter list.
            Type[] argumentTypes = new Type[3];
            object[] arguments = new object[3];
            argumentTypes[0] = typeof(TwitterContext);
            argumentTypes[1] = typeof(string);
            argumentTypes[2] = typeof(System.Action<TwitterAsyncResponse<User>>);
            arguments[0] = ((TwitterContext)(twitterCtx));
            arguments[1] = ((string)(id));
            arguments[2] = ((System.Action<TwitterAsyncResponse<User>>)(callback));
            User result = ((User)(m_privateType.InvokeStatic("DestroyBlock", argumentTypes, arguments)));
            return result;
        }
    }
}
