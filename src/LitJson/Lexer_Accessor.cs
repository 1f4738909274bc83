/*
 * Lets unit tests reach the private members of the LitJson lexer through the test framework's
 * reflection wrappers. A static PrivateType is set once, when the class is first used. It names
 * the lexer type by assembly and full type name, and it serves the static tables and static
 * methods. Each instance wraps a PrivateObject around one lexer object and forwards property,
 * field and instance-method access to it by member name. Every forwarded call builds a type array
 * next to a value array so reflection picks the matching signature, then casts the boxed result
 * back. The nested StateHandler does the same for the lexer's handler delegate, and
 * FsmContext_Accessor values are unwrapped on the way in and rewrapped on the way out.
 */
namespace LitJson
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    ///Lexer_Accessor 的 Accessor
    ///</summary>
    [ShadowingAttribute("LitJson.Lexer")]
    public class Lexer_Accessor : BaseShadow
    {
        
        #region 类的构造函数
        /// <summary>
        /// Shared by every accessor of this class. Static members are reached through it, and
        /// AttachShadow passes it to each new PrivateObject so lookups resolve against the lexer
        /// type. The nested StateHandler declares its own field of the same name, which hides this
        /// one inside that class.
        /// </summary>
        protected static PrivateType m_privateType;
        
        /// <summary>
        /// Runs before any member of the class is first used, so every member can rely on
        /// m_privateType being set. If the named assembly or type cannot be found, the exception
        /// escapes the type initializer, and every later use of the class fails with a
        /// TypeInitializationException.
        /// </summary>
        static Lexer_Accessor()
        {
            // The first argument is a full assembly display name and the second is the
            // namespace-qualified type name, so the lexer is found without a compile-time
            // reference to its non-public type.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LitJson.Lexer");
        }
        
        /// <summary>
        /// 初始化 Lexer_Accessor Accessor。
        /// </summary>
        /// <param name="target">将由新创建的 Accessor 访问的目标对象</param>
        public Lexer_Accessor(PrivateObject target) : 
                base(target)
        {
        }
        #endregion
        
        #region 字段
        #endregion
        
        #region 属性
        /// <summary>
        /// Exposes the same PrivateType used internally. Tests can use it to call other statics or
        /// to build their own PrivateObject for the lexer.
        /// </summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        
        /// <summary>
        /// Wraps an existing lexer instance. The PrivateObject is given m_privateType, so member
        /// names are resolved on the lexer type. Passing an object of an unrelated type only fails
        /// later, when a member lookup does not find the name.
        /// </summary>
        public static Lexer_Accessor AttachShadow(object target)
        {
            return new Lexer_Accessor(new PrivateObject(target, m_privateType));
        }
        
        /// <summary>
        /// Forwards to the lexer's property by calling its compiled accessor methods
        /// get_AllowComments and set_AllowComments, not by reading the backing field.
        /// </summary>
        [ShadowingAttribute("AllowComments")]
        public bool AllowComments
        {
            [ShadowingAttribute("get_AllowComments@0")]
            get
            {
                // Both arrays are empty, so reflection selects the accessor that takes no
                // arguments.
                Type[] paramTypes = new Type [0];
                object[] paramValues = new object [0];
                // Invoke returns the getter's value boxed as object; the cast unboxes it back to
                // bool.
                return ((bool)(m_privateObject.Invoke("get_AllowComments", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_AllowComments@1")]
            set
            {
                // Declaring typeof(bool) as the single parameter type makes the lookup match the
                // setter's signature exactly. The value is boxed into the object array beside it.
                Type[] paramTypes = new Type [1];
                object[] paramValues = new object [1];
                paramTypes[0] = typeof(bool);
                paramValues[0] = (object)value;
                m_privateObject.Invoke("set_AllowComments", paramTypes, paramValues);
            }
        }
        
        /// <summary>
        /// Same forwarding pattern as AllowComments, through the get_ and set_ methods of the
        /// single-quote option.
        /// </summary>
        [ShadowingAttribute("AllowSingleQuotedStrings")]
        public bool AllowSingleQuotedStrings
        {
            [ShadowingAttribute("get_AllowSingleQuotedStrings@0")]
            get
            {
                Type[] paramTypes = new Type [0];
                object[] paramValues = new object [0];
                return ((bool)(m_privateObject.Invoke("get_AllowSingleQuotedStrings", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_AllowSingleQuotedStrings@1")]
            set
            {
                Type[] paramTypes = new Type [1];
                object[] paramValues = new object [1];
                paramTypes[0] = typeof(bool);
                paramValues[0] = (object)value;
                m_privateObject.Invoke("set_AllowSingleQuotedStrings", paramTypes, paramValues);
            }
        }
        
        /// <summary>
        /// Only a getter is shadowed here. To force the flag in a test, write the end_of_input
        /// field accessor further down.
        /// </summary>
        [ShadowingAttribute("EndOfInput")]
        public bool EndOfInput
        {
            [ShadowingAttribute("get_EndOfInput@0")]
            get
            {
                Type[] paramTypes = new Type [0];
                object[] paramValues = new object [0];
                return ((bool)(m_privateObject.Invoke("get_EndOfInput", paramTypes, paramValues)));
            }
        }
        
        /// <summary>
        /// Returns the lexer's current token as a plain int, through its public getter. The token
        /// field accessor below reads the stored value directly, without calling the getter.
        /// </summary>
        [ShadowingAttribute("Token")]
        public int Token
        {
            [ShadowingAttribute("get_Token@0")]
            get
            {
                Type[] paramTypes = new Type [0];
                object[] paramValues = new object [0];
                return ((int)(m_privateObject.Invoke("get_Token", paramTypes, paramValues)));
            }
        }
        
        /// <summary>
        /// The cast passes a null result through unchanged, because it is a reference conversion.
        /// </summary>
        [ShadowingAttribute("StringValue")]
        public string StringValue
        {
            [ShadowingAttribute("get_StringValue@0")]
            get
            {
                Type[] paramTypes = new Type [0];
                object[] paramValues = new object [0];
                return ((string)(m_privateObject.Invoke("get_StringValue", paramTypes, paramValues)));
            }
        }
        
        /// <summary>
        /// Reads and writes the private field by name, so any logic in the AllowComments accessors
        /// is skipped. The field name must match the lexer's field exactly, or GetField and
        /// SetField throw at run time.
        /// </summary>
        [ShadowingAttribute("allow_comments")]
        public bool allow_comments
        {
            get
            {
                return ((bool)(m_privateObject.GetField("allow_comments")));
            }
            set
            {
                m_privateObject.SetField("allow_comments", value);
            }
        }
        
        [ShadowingAttribute("allow_single_quoted_strings")]
        public bool allow_single_quoted_strings
        {
            get
            {
                return ((bool)(m_privateObject.GetField("allow_single_quoted_strings")));
            }
            set
            {
                m_privateObject.SetField("allow_single_quoted_strings", value);
            }
        }
        
        /// <summary>
        /// Unlike the read-only EndOfInput property, this field can be set, which lets a test put
        /// the lexer into an end-of-input condition directly.
        /// </summary>
        [ShadowingAttribute("end_of_input")]
        public bool end_of_input
        {
            get
            {
                return ((bool)(m_privateObject.GetField("end_of_input")));
            }
            set
            {
                m_privateObject.SetField("end_of_input", value);
            }
        }
        
        /// <summary>
        /// The lexer's finite-state-machine context is a non-public type, so it is exposed through
        /// its own accessor class.
        /// </summary>
        [ShadowingAttribute("fsm_context")]
        public FsmContext_Accessor fsm_context
        {
            get
            {
                // A null field stays null. Any other value gets a fresh wrapper on each read, so
                // two reads return different accessor objects over the same context.
                object ret = m_privateObject.GetField("fsm_context");
                return ((ret == null) ? null : FsmContext_Accessor.AttachShadow(ret));
            }
            set
            {
                // GetTargetObject unwraps the accessor to the underlying context before it is
                // stored. The field therefore holds a real context object, never the wrapper.
                m_privateObject.SetField("fsm_context", GetTargetObject(value));
            }
        }
        
        /// <summary>
        /// An int field read and written as a boxed value. The unboxing cast requires the stored
        /// field to really be an int.
        /// </summary>
        [ShadowingAttribute("input_buffer")]
        public int input_buffer
        {
            get
            {
                return ((int)(m_privateObject.GetField("input_buffer")));
            }
            set
            {
                m_privateObject.SetField("input_buffer", value);
            }
        }
        
        /// <summary>
        /// Same shape as input_buffer: read with an int unboxing cast, written by SetField with the
        /// value boxed.
        /// </summary>
        [ShadowingAttribute("input_char")]
        public int input_char
        {
            get
            {
                return ((int)(m_privateObject.GetField("input_char")));
            }
            set
            {
                m_privateObject.SetField("input_char", value);
            }
        }
        
        /// <summary>
        /// TextReader is a public type, so it crosses over without a wrapper. The reader the test
        /// gets back is the same object the lexer reads from.
        /// </summary>
        [ShadowingAttribute("reader")]
        public System.IO.TextReader reader
        {
            get
            {
                return ((System.IO.TextReader)(m_privateObject.GetField("reader")));
            }
            set
            {
                m_privateObject.SetField("reader", value);
            }
        }
        
        /// <summary>
        /// The machine's current state number, held as an int, so a test can set the state before
        /// stepping the lexer.
        /// </summary>
        [ShadowingAttribute("state")]
        public int state
        {
            get
            {
                return ((int)(m_privateObject.GetField("state")));
            }
            set
            {
                m_privateObject.SetField("state", value);
            }
        }
        
        /// <summary>
        /// StringBuilder is a reference type, so the returned builder is the lexer's own. Appending
        /// to it or clearing it changes the lexer's buffer directly.
        /// </summary>
        [ShadowingAttribute("string_buffer")]
        public System.Text.StringBuilder string_buffer
        {
            get
            {
                return ((System.Text.StringBuilder)(m_privateObject.GetField("string_buffer")));
            }
            set
            {
                m_privateObject.SetField("string_buffer", value);
            }
        }
        
        /// <summary>
        /// The private field behind StringValue. Setting it here skips whatever the lexer does when
        /// it fills the value itself.
        /// </summary>
        [ShadowingAttribute("string_value")]
        public string string_value
        {
            get
            {
                return ((string)(m_privateObject.GetField("string_value")));
            }
            set
            {
                m_privateObject.SetField("string_value", value);
            }
        }
        
        /// <summary>
        /// The stored token field, as opposed to the Token property, which goes through the getter
        /// method.
        /// </summary>
        [ShadowingAttribute("token")]
        public int token
        {
            get
            {
                return ((int)(m_privateObject.GetField("token")));
            }
            set
            {
                m_privateObject.SetField("token", value);
            }
        }
        
        /// <summary>
        /// Same int field pattern as input_char and input_buffer.
        /// </summary>
        [ShadowingAttribute("unichar")]
        public int unichar
        {
            get
            {
                return ((int)(m_privateObject.GetField("unichar")));
            }
            set
            {
                m_privateObject.SetField("unichar", value);
            }
        }
        
        /// <summary>
        /// The static table is returned as the lexer's own int array. Changing its elements affects
        /// every lexer instance in the application domain, not only the one this accessor wraps.
        /// </summary>
        [ShadowingAttribute("fsm_return_table")]
        public static int[] fsm_return_table
        {
            get
            {
                object ret = m_privateType.GetStaticField("fsm_return_table");
                return ((int[])(ret));
            }
            set
            {
                m_privateType.SetStaticField("fsm_return_table", value);
            }
        }
        
        /// <summary>
        /// The elements have the lexer's private delegate type, which the test cannot name, so the
        /// array is converted to and from StateHandler accessor arrays.
        /// </summary>
        [ShadowingAttribute("fsm_handler_table")]
        public static LitJson.Lexer_Accessor.StateHandler[] fsm_handler_table
        {
            get
            {
                object ret = m_privateType.GetStaticField("fsm_handler_table");
                // A null table, or one that already has the accessor array type, is returned as
                // is, without conversion.
                if (ret == null || ret.GetType() == typeof(LitJson.Lexer_Accessor.StateHandler[]))
                {
                    return ((LitJson.Lexer_Accessor.StateHandler[])(ret));
                }
                // Otherwise each element is wrapped by StateHandler.AttachShadow into a new array
                // of accessor type. Because this is a new array, writing its elements does not
                // change the lexer's table; assign the whole array back through the setter
                // instead.
                return ((LitJson.Lexer_Accessor.StateHandler[])(TransferArray((Array)ret, typeof(LitJson.Lexer_Accessor.StateHandler[]), new ElementConverter(LitJson.Lexer_Accessor.StateHandler.AttachShadow))));
            }
            set
            {
                // A null value skips conversion and clears the static field.
                Array target = value;
                if (value != null)
                {
                    // Builds the rank-1 array type whose element is the real delegate type behind
                    // the StateHandler accessor, which is the type the lexer's field holds.
                    Type targetType = MakeArrayType(GetTargetType(typeof(LitJson.Lexer_Accessor.StateHandler)), 1);
                    if (targetType != value.GetType())
                    {
                        // Each accessor element is unwrapped to its target delegate with
                        // GetTargetObject, so the stored array has the lexer's own element type.
                        target = TransferArray(value, targetType, new ElementConverter(GetTargetObject));
                    }
                }
                m_privateType.SetStaticField("fsm_handler_table", target);
            }
        }
        #endregion
        
        #region 方法
        /// <summary>
        /// Shadows a delegate type nested inside the lexer. The plus sign in the name is the
        /// reflection separator for nested types.
        /// </summary>
        [ShadowingAttribute("LitJson.Lexer+StateHandler")]
        public class StateHandler : BaseShadow
        {
            
            #region 类的构造函数
            /// <summary>
            /// Hides the outer class's field of the same name, so members inside StateHandler
            /// resolve against the delegate type rather than the lexer.
            /// </summary>
            protected static PrivateType m_privateType;
            
            static StateHandler()
            {
                // Loads the nested delegate type from the same assembly as the outer class, using
                // its reflection name.
                m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LitJson.Lexer+StateHandler");
            }
            
            /// <summary>
            /// 初始化 StateHandler Accessor。
            /// </summary>
            /// <param name="target">将由新创建的 Accessor 访问的目标对象</param>
            public StateHandler(PrivateObject target) : 
                    base(target)
            {
            }
            #endregion
            
            #region 字段
            #endregion
            
            #region 属性
            public static PrivateType ShadowedType
            {
                get
                {
                    return m_privateType;
                }
            }
            
            /// <summary>
            /// Wraps a delegate instance taken from the handler table. The fsm_handler_table getter
            /// uses this as its element converter.
            /// </summary>
            public static LitJson.Lexer_Accessor.StateHandler AttachShadow(object target)
            {
                return new LitJson.Lexer_Accessor.StateHandler(new PrivateObject(target, m_privateType));
            }
            #endregion
            
            #region 方法
            /// <summary>
            /// Calls the delegate's own Invoke method, so the wrapped handler runs synchronously
            /// against the given context and its bool result is passed back.
            /// </summary>
            [ShadowingAttribute("Invoke@1")]
            public virtual bool Invoke(FsmContext_Accessor ctx)
            {
                Type[] paramTypes = new Type [1];
                object[] paramValues = new object [1];
                // The parameter type is the real FsmContext, not the accessor, so the lookup
                // matches the delegate's signature. The value is the unwrapped context object.
                paramTypes[0] = typeof(FsmContext);
                paramValues[0] = GetTargetObject(ctx);
                return ((bool)(m_privateObject.Invoke("Invoke", paramTypes, paramValues)));
            }
            
            /// <summary>
            /// Forwards to the delegate's asynchronous begin method. The callback is passed as is,
            /// and the state object goes through GetTargetObject so an accessor is replaced by its
            /// target.
            /// </summary>
            [ShadowingAttribute("BeginInvoke@3")]
            public virtual System.IAsyncResult BeginInvoke(FsmContext_Accessor ctx, System.AsyncCallback callback, object @object)
            {
                Type[] paramTypes = new Type [3];
                object[] paramValues = new object [3];
                paramTypes[0] = typeof(FsmContext);
                paramValues[0] = GetTargetObject(ctx);
                paramTypes[1] = typeof(System.AsyncCallback);
                paramValues[1] = callback;
                paramTypes[2] = typeof(object);
                paramValues[2] = GetTargetObject(@object);
                return ((System.IAsyncResult)(m_privateObject.Invoke("BeginInvoke", paramTypes, paramValues)));
            }
            
            /// <summary>
            /// Completes a call started by BeginInvoke on this same delegate and returns the
            /// handler's bool result. The IAsyncResult must be the one that BeginInvoke returned.
            /// </summary>
            [ShadowingAttribute("EndInvoke@1")]
            public virtual bool EndInvoke(System.IAsyncResult result)
            {
                Type[] paramTypes = new Type [1];
                object[] paramValues = new object [1];
                paramTypes[0] = typeof(System.IAsyncResult);
                paramValues[0] = result;
                return ((bool)(m_privateObject.Invoke("EndInvoke", paramTypes, paramValues)));
            }
            #endregion
        }
        
        /// <summary>
        /// A static method, so it is called through m_privateType with no lexer instance. The digit
        /// goes in as an int and the result comes back unboxed as an int.
        /// </summary>
        [ShadowingAttribute("HexValue@1")]
        public static int HexValue(int digit)
        {
            Type[] paramTypes = new Type [1];
            object[] paramValues = new object [1];
            paramTypes[0] = typeof(int);
            paramValues[0] = digit;
            return ((int)(m_privateType.InvokeStatic("HexValue", paramTypes, paramValues)));
        }
        
        /// <summary>
        /// Rebuilds the lexer's two static tables by calling its private builder, then stores both
        /// out values back into the static fields. This replaces the tables for every lexer
        /// instance.
        /// </summary>
        [ShadowingAttribute("PopulateFsmTables@0")]
        public static void PopulateFsmTables()
        {
            // Both values start as null. The out values are written into paramValues by the
            // reflection call, which is why the two fields are set only after InvokeStatic
            // returns.
            Type[] paramTypes = new Type [2];
            object[] paramValues = new object [2];
            // The tables come back through the two out parameters and are written back into the
            // lexer's static tables.
            paramTypes[0] = MakeArrayType(GetTargetType(typeof(LitJson.Lexer_Accessor.StateHandler)), 1).MakeByRefType();
            // The builder's parameter types must be declared as by-reference types, or the lookup
            // will not match its out parameters.
            paramTypes[1] = typeof(int[]).MakeByRefType();
            m_privateType.InvokeStatic("PopulateFsmTables", paramTypes, paramValues);
            // The handler array already has the lexer's own element type, so it is stored without
            // the element conversion that the fsm_handler_table setter performs.
            m_privateType.SetStaticField("fsm_handler_table", paramValues[0]);
            m_privateType.SetStaticField("fsm_return_table", paramValues[1]);
        }
        
        /// <summary>
        /// The int argument is typed explicitly so the lookup matches the lexer's int signature.
        /// The boxed result is unboxed to char.
        /// </summary>
        [ShadowingAttribute("ProcessEscChar@1")]
        public static char ProcessEscChar(int esc_char)
        {
            Type[] paramTypes = new Type [1];
            object[] paramValues = new object [1];
            paramTypes[0] = typeof(int);
            paramValues[0] = esc_char;
            return ((char)(m_privateType.InvokeStatic("ProcessEscChar", paramTypes, paramValues)));
        }
        
        /// <summary>
        /// One of the lexer's static state handlers, called directly with a context. State1 through
        /// State28 all share this shape and differ only in the method name they invoke. The bool
        /// result is passed back unchanged.
        /// </summary>
        [ShadowingAttribute("State1@1")]
        public static bool State1(FsmContext_Accessor ctx)
        {
            Type[] paramTypes = new Type [1];
            object[] paramValues = new object [1];
            paramTypes[0] = typeof(FsmContext);
            // The accessor is unwrapped so the lexer's method receives the real context object it
            // expects, not the test-side wrapper.
            paramValues[0] = GetTargetObject(ctx);
            return ((bool)(m_privateType.InvokeStatic("State1", paramTypes, paramValues)));
        }
        
        [ShadowingAttribute("State2@1")]
        public static bool State2(FsmContext_Accessor ctx)
        {
            Type[] paramTypes = new Type [1];
            object[] paramValues = new object [1];
            paramTypes[0] = typeof(FsmContext);
            paramValues[0] = GetTargetObject(ctx);
            return ((bool)(m_privateType.InvokeStatic("State2", paramTypes, paramValues)));
        }
        
        [ShadowingAttribute("State3@1")]
        public static bool State3(FsmContext_Accessor ctx)
        {
            Type[] paramTypes = new Type [1];
            object[] paramValues = new object [1];
            paramTypes[0] = typeof(FsmContext);
            paramValues[0] = GetTargetObject(ctx);
            return ((bool)(m_privateType.InvokeStatic("State3", paramTypes, paramValues)));
        }
        
        [ShadowingAttribute("State4@1")]
        public static bool State4(FsmContext_Accessor ctx)
        {
            Type[] paramTypes = new Type [1];
            object[] paramValues = new object [1];
            paramTypes[0] = typeof(FsmContext);
            paramValues[0] = GetTargetObject(ctx);
            return ((bool)(m_privateType.InvokeStatic("State4", paramTypes, paramValues)));
        }
        
        [ShadowingAttribute("State5@1")]
        public static bool State5(FsmContext_Accessor ctx)
        {
            Type[] paramTypes = new Type [1];
            object[] paramValues = new object [1];
            paramTypes[0] = typeof(FsmContext);
            paramValues[0] = GetTargetObject(ctx);
            return ((bool)(m_privateType.InvokeStatic("State5", paramTypes, paramValues)));
        }
        
        [ShadowingAttribute("State6@1")]
        public static bool State6(FsmContext_Accessor ctx)
        {
            Type[] paramTypes = new Type [1];
            object[] paramValues = new object [1];
            paramTypes[0] = typeof(FsmContext);
            paramValues[0] = GetTargetObject(ctx);
            return ((bool)(m_privateType.InvokeStatic("State6", paramTypes, paramValues)));
        }
        
        [ShadowingAttribute("State7@1")]
        public static bool State7(FsmContext_Accessor ctx)
        {
            Type[] paramTypes = new Type [1];
            object[] paramValues = new object [1];
            paramTypes[0] = typeof(FsmContext);
            paramValues[0] = GetTargetObject(ctx);
            return ((bool)(m_privateType.InvokeStatic("State7", paramTypes, paramValues)));
        }
        
        [ShadowingAttribute("State8@1")]
        public static bool State8(FsmContext_Accessor ctx)
        {
            Type[] paramTypes = new Type [1];
            object[] paramValues = new object [1];
            paramTypes[0] = typeof(FsmContext);
            paramValues[0] = GetTargetObject(ctx);
            return ((bool)(m_privateType.InvokeStatic("State8", paramTypes, paramValues)));
        }
        
        [ShadowingAttribute("State9@1")]
        public static bool State9(FsmContext_Accessor ctx)
        {
            Type[] paramTypes = new Type [1];
            object[] paramValues = new object [1];
            paramTypes[0] = typeof(FsmContext);
            paramValues[0] = GetTargetObject(ctx);
            return ((bool)(m_privateType.InvokeStatic("State9", paramTypes, paramValues)));
        }
        
        /// <summary>
        /// Same forwarding as State1. Because the context is passed by its underlying object, any
        /// changes the handler makes to it can be read through the same FsmContext_Accessor
        /// afterward.
        /// </summary>
        [ShadowingAttribute("State10@1")]
        public static bool State10(FsmContext_Accessor ctx)
        {
            Type[] paramTypes = new Type [1];
            object[] paramValues = new object [1];
            paramTypes[0] = typeof(FsmContext);
            paramValues[0] = GetTargetObject(ctx);
            return ((bool)(m_privateType.InvokeStatic("State10", paramTypes, paramValues)));
        }
        
        [ShadowingAttribute("State11@1")]
        public static bool State11(FsmContext_Accessor ctx)
        {
            Type[] paramTypes = new Type [1];
            object[] paramValues = new object [1];
            paramTypes[0] = typeof(FsmContext);
            paramValues[0] = GetTargetObject(ctx);
            return ((bool)(m_privateType.InvokeStatic("State11", paramTypes, paramValues)));
        }
        
        [ShadowingAttribute("State12@1")]
        public static bool State12(FsmContext_Accessor ctx)
        {
            Type[] paramTypes = new Type [1];
            object[] paramValues = new object [1];
            paramTypes[0] = typeof(FsmContext);
            paramValues[0] = GetTargetObject(ctx);
            return ((bool)(m_privateType.InvokeStatic("State12", paramTypes, paramValues)));
        }
        
        [ShadowingAttribute("State13@1")]
        public static bool State13(FsmContext_Accessor ctx)
        {
            Type[] paramTypes = new Type [1];
            object[] paramValues = new object [1];
            paramTypes[0] = typeof(FsmContext);
            paramValues[0] = GetTargetObject(ctx);
            return ((bool)(m_privateType.InvokeStatic("State13", paramTypes, paramValues)));
        }
        
        [ShadowingAttribute("State14@1")]
        public static bool State14(FsmContext_Accessor ctx)
        {
            Type[] paramTypes = new Type [1];
            object[] paramValues = new object [1];
            paramTypes[0] = typeof(FsmContext);
            paramValues[0] = GetTargetObject(ctx);
            return ((bool)(m_privateType.InvokeStatic("State14", paramTypes, paramValues)));
        }
        
        [ShadowingAttribute("State15@1")]
        public static bool State15(FsmContext_Accessor ctx)
        {
            Type[] paramTypes = new Type [1];
            object[] paramValues = new object [1];
            paramTypes[0] = typeof(FsmContext);
            paramValues[0] = GetTargetObject(ctx);
            return ((bool)(m_privateType.InvokeStatic("State15", paramTypes, paramValues)));
        }
        
        [ShadowingAttribute("State16@1")]
        public static bool State16(FsmContext_Accessor ctx)
        {
            Type[] paramTypes = new Type [1];
            object[] paramValues = new object [1];
            paramTypes[0] = typeof(FsmContext);
            paramValues[0] = GetTargetObject(ctx);
            return ((bool)(m_privateType.InvokeStatic("State16", paramTypes, paramValues)));
        }
        
        [ShadowingAttribute("State17@1")]
        public static bool State17(FsmContext_Accessor ctx)
        {
            Type[] paramTypes = new Type [1];
            object[] paramValues = new object [1];
            paramTypes[0] = typeof(FsmContext);
            paramValues[0] = GetTargetObject(ctx);
            return ((bool)(m_privateType.InvokeStatic("State17", paramTypes, paramValues)));
        }
        
        [ShadowingAttribute("State18@1")]
        public static bool State18(FsmContext_Accessor ctx)
        {
            Type[] paramTypes = new Type [1];
            object[] paramValues = new object [1];
            paramTypes[0] = typeof(FsmContext);
            paramValues[0] = GetTargetObject(ctx);
            return ((bool)(m_privateType.InvokeStatic("State18", paramTypes, paramValues)));
        }
        
        [ShadowingAttribute("State19@1")]
        public static bool State19(FsmContext_Accessor ctx)
        {
            Type[] paramTypes = new Type [1];
            object[] paramValues = new object [1];
            paramTypes[0] = typeof(FsmContext);
            paramValues[0] = GetTargetObject(ctx);
            return ((bool)(m_privateType.InvokeStatic("State19", paramTypes, paramValues)));
        }
        
        /// <summary>
        /// The name string must match the lexer's method exactly. The State20 accessor calls the
        /// method named State20, and nothing checks this until run time.
        /// </summary>
        [ShadowingAttribute("State20@1")]
        public static bool State20(FsmContext_Accessor ctx)
        {
            Type[] paramTypes = new Type [1];
            object[] paramValues = new object [1];
            paramTypes[0] = typeof(FsmContext);
            paramValues[0] = GetTargetObject(ctx);
            return ((bool)(m_privateType.InvokeStatic("State20", paramTypes, paramValues)));
        }
        
        [ShadowingAttribute("State21@1")]
        public static bool State21(FsmContext_Accessor ctx)
        {
            Type[] paramTypes = new Type [1];
            object[] paramValues = new object [1];
            paramTypes[0] = typeof(FsmContext);
            paramValues[0] = GetTargetObject(ctx);
            return ((bool)(m_privateType.InvokeStatic("State21", paramTypes, paramValues)));
        }
        
        [ShadowingAttribute("State22@1")]
        public static bool State22(FsmContext_Accessor ctx)
        {
            Type[] paramTypes = new Type [1];
            object[] paramValues = new object [1];
            paramTypes[0] = typeof(FsmContext);
            paramValues[0] = GetTargetObject(ctx);
            return ((bool)(m_privateType.InvokeStatic("State22", paramTypes, paramValues)));
        }
        
        [ShadowingAttribute("State23@1")]
        public static bool State23(FsmContext_Accessor ctx)
        {
            Type[] paramTypes = new Type [1];
            object[] paramValues = new object [1];
            paramTypes[0] = typeof(FsmContext);
            paramValues[0] = GetTargetObject(ctx);
            return ((bool)(m_privateType.InvokeStatic("State23", paramTypes, paramValues)));
        }
        
        [ShadowingAttribute("State24@1")]
        public static bool State24(FsmContext_Accessor ctx)
        {
            Type[] paramTypes = new Type [1];
            object[] paramValues = new object [1];
            paramTypes[0] = typeof(FsmContext);
            paramValues[0] = GetTargetObject(ctx);
            return ((bool)(m_privateType.InvokeStatic("State24", paramTypes, paramValues)));
        }
        
        [ShadowingAttribute("State25@1")]
        public static bool State25(FsmContext_Accessor ctx)
        {
            Type[] paramTypes = new Type [1];
            object[] paramValues = new object [1];
            paramTypes[0] = typeof(FsmContext);
            paramValues[0] = GetTargetObject(ctx);
            return ((bool)(m_privateType.InvokeStatic("State25", paramTypes, paramValues)));
        }
        
        [ShadowingAttribute("State26@1")]
        public static bool State26(FsmContext_Accessor ctx)
        {
            Type[] paramTypes = new Type [1];
            object[] paramValues = new object [1];
            paramTypes[0] = typeof(FsmContext);
            paramValues[0] = GetTargetObject(ctx);
            return ((bool)(m_privateType.InvokeStatic("State26", paramTypes, paramValues)));
        }
        
        [ShadowingAttribute("State27@1")]
        public static bool State27(FsmContext_Accessor ctx)
        {
            Type[] paramTypes = new Type [1];
            object[] paramValues = new object [1];
            paramTypes[0] = typeof(FsmContext);
            paramValues[0] = GetTargetObject(ctx);
            return ((bool)(m_privateType.InvokeStatic("State27", paramTypes, paramValues)));
        }
        
        [ShadowingAttribute("State28@1")]
        public static bool State28(FsmContext_Accessor ctx)
        {
            Type[] paramTypes = new Type [1];
            object[] paramValues = new object [1];
            paramTypes[0] = typeof(FsmContext);
            paramValues[0] = GetTargetObject(ctx);
            return ((bool)(m_privateType.InvokeStatic("State28", paramTypes, paramValues)));
        }
        
        /// <summary>
        /// Runs on the wrapped lexer instance, unlike the static state methods above. Whatever it
        /// changes in the lexer's fields can be read through the field accessors of this object.
        /// </summary>
        [ShadowingAttribute("GetChar@0")]
        public bool GetChar()
        {
            Type[] paramTypes = new Type [0];
            object[] paramValues = new object [0];
            return ((bool)(m_privateObject.Invoke("GetChar", paramTypes, paramValues)));
        }
        
        /// <summary>
        /// Returns the lexer's int result unboxed. No argument is passed, so it works only on the
        /// lexer's own reader and buffers.
        /// </summary>
        [ShadowingAttribute("NextChar@0")]
        public int NextChar()
        {
            Type[] paramTypes = new Type [0];
            object[] paramValues = new object [0];
            return ((int)(m_privateObject.Invoke("NextChar", paramTypes, paramValues)));
        }
        
        /// <summary>
        /// Runs one step of the lexer on the wrapped instance. After it returns, read Token,
        /// StringValue or the fields to see what the lexer now holds.
        /// </summary>
        [ShadowingAttribute("NextToken@0")]
        public bool NextToken()
        {
            Type[] paramTypes = new Type [0];
            object[] paramValues = new object [0];
            return ((bool)(m_privateObject.Invoke("NextToken", paramTypes, paramValues)));
        }
        
        /// <summary>
        /// Has no return value, so the result of Invoke is discarded. Its effect can only be seen
        /// through the lexer's fields, for example input_buffer or input_char.
        /// </summary>
        [ShadowingAttribute("UngetChar@0")]
        public void UngetChar()
        {
            Type[] paramTypes = new Type [0];
            object[] paramValues = new object [0];
            m_privateObject.Invoke("UngetChar", paramTypes, paramValues);
        }
        #endregion
    }
}
