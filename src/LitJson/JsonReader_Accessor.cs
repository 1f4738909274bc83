/*
 * Exposes the non-public state and methods of LitJson.JsonReader to tests through reflection on a
 * wrapped instance. Public properties such as AllowComments, EndOfInput and Token forward to the
 * target's get_ and set_ methods. Private fields such as automaton_stack, current_symbol, token
 * and reader are read and written directly with GetField and SetField, bypassing any setter logic.
 * Static members, the shared parse_table and its table-building helpers, go through m_privateType
 * instead of an instance. Values that are themselves shadowed types, such as the lexer and parser
 * tokens, are wrapped or unwrapped at the boundary, so callers only ever handle accessors.
 */
namespace LitJson
{
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LitJson.JsonReader")]
    public class JsonReader_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {

        #region Class Constructor

        static JsonReader_Accessor()
        {
            // Resolves LitJson.JsonReader from the LinqToTwitter assembly by its full type name;
            // every static member below depends on this binding.
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("LinqToTwitter, Vers" +
                    "ion=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LitJson.JsonReader");
        }

        #endregion

        #region Class Methods

        /// <summary>
        /// Set once by the static constructor and shared by every static member, so the static
        /// table calls all act on the same target type.
        /// </summary>
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;

        /// <summary>
        /// BaseShadow keeps the PrivateObject as m_privateObject and exposes the wrapped instance
        /// as Target.
        /// </summary>
        public JsonReader_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : base(a)
        {
        }

        public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static JsonReader_Accessor AttachShadow(object a)
        {
            // Used by other accessors, such as the lexer property pattern, to wrap a raw
            // JsonReader found in a field.
            return new JsonReader_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }

        #endregion

        #region Property Accessor -  AllowComments

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("AllowComments")]
        public bool AllowComments
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_AllowComments@0")]
            get
            {
                System.Type[] paramsIn = new System.Type[] {
                };
                object[] paramsOut = new object[] {
                };
                // The returned object must be a boxed bool; a null result would throw on unboxing.
                return ((bool)(m_privateObject.Invoke("get_AllowComments", paramsIn, paramsOut)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_AllowComments@1")]
            set
            {
                System.Type[] paramsIn = new System.Type[] {
                        typeof(bool)};
                object[] paramsOut = new object[] {
                        value};
                // Goes through set_AllowComments, so any side effects of the real setter take
                // place, unlike writing a field.
                m_privateObject.Invoke("set_AllowComments", paramsIn, paramsOut);
            }
        }

        #endregion

        #region Property Accessor -  AllowSingleQuotedStrings

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("AllowSingleQuotedStrings")]
        public bool AllowSingleQuotedStrings
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_AllowSingleQuotedStrings@0")]
            get
            {
                System.Type[] paramsIn = new System.Type[] {
                };
                object[] paramsOut = new object[] {
                };
                return ((bool)(m_privateObject.Invoke("get_AllowSingleQuotedStrings", paramsIn, paramsOut)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_AllowSingleQuotedStrings@1")]
            set
            {
                System.Type[] paramsIn = new System.Type[] {
                        typeof(bool)};
                object[] paramsOut = new object[] {
                        value};
                // The single bool type selects the one-argument setter by name.
                m_privateObject.Invoke("set_AllowSingleQuotedStrings", paramsIn, paramsOut);
            }
        }

        #endregion

        #region Property Accessor -  EndOfInput

        /// <summary>
        /// Read-only here; to force the state, write the end_of_input field below instead.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("EndOfInput")]
        public bool EndOfInput
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_EndOfInput@0")]
            get
            {
                System.Type[] paramsIn = new System.Type[] {
                };
                object[] paramsOut = new object[] {
                };
                return ((bool)(m_privateObject.Invoke("get_EndOfInput", paramsIn, paramsOut)));
            }
        }

        #endregion

        #region Property Accessor -  EndOfJson

        /// <summary>
        /// Read-only through get_EndOfJson; the end_of_json field accessor can change the same
        /// state directly.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("EndOfJson")]
        public bool EndOfJson
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_EndOfJson@0")]
            get
            {
                System.Type[] paramsIn = new System.Type[] {
                };
                object[] paramsOut = new object[] {
                };
                return ((bool)(m_privateObject.Invoke("get_EndOfJson", paramsIn, paramsOut)));
            }
        }

        #endregion

        #region Property Accessor -  Token

        /// <summary>
        /// Reads through the public getter, while the token field accessor below reads and writes
        /// the stored value without it.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Token")]
        public JsonToken Token
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Token@0")]
            get
            {
                System.Type[] paramsIn = new System.Type[] {
                };
                object[] paramsOut = new object[] {
                };
                // The boxed value must be a JsonToken enum to unbox; an int of the same value
                // would not unbox to the enum here.
                return ((JsonToken)(m_privateObject.Invoke("get_Token", paramsIn, paramsOut)));
            }
        }

        #endregion

        #region Property Accessor -  parse_table

        /// <summary>
        /// Static field shared by every JsonReader, so setting it from one test affects all readers
        /// in the process until it is restored.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("parse_table")]
        public static System.Collections.Generic.IDictionary<int, System.Collections.Generic.IDictionary<int, int[]>> parse_table
        {
            get
            {
                // The dictionary comes back by reference, so adding rows or columns to it changes
                // the live table the reader uses.
                return ((System.Collections.Generic.IDictionary<int, System.Collections.Generic.IDictionary<int, int[]>>)(m_privateType.GetStaticField("parse_table")));
            }
            set
            {
                m_privateType.SetStaticField("parse_table", value);
            }
        }

        #endregion

        #region Property Accessor -  automaton_stack

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("automaton_stack")]
        public System.Collections.Generic.Stack<int> automaton_stack
        {
            get
            {
                // Returns the target's own Stack instance, so Push and Pop on the result change
                // the reader's stack directly.
                return ((System.Collections.Generic.Stack<int>)(m_privateObject.GetField("automaton_stack")));
            }
            set
            {
                // Replaces the stack reference itself; the old stack is no longer seen by the
                // reader.
                m_privateObject.SetField("automaton_stack", value);
            }
        }

        #endregion

        #region Property Accessor -  current_input

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("current_input")]
        public int current_input
        {
            get
            {
                // Unboxes the int field directly; no getter method runs.
                return ((int)(m_privateObject.GetField("current_input")));
            }
            set
            {
                m_privateObject.SetField("current_input", value);
            }
        }

        #endregion

        #region Property Accessor -  current_symbol

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("current_symbol")]
        public int current_symbol
        {
            get
            {
                return ((int)(m_privateObject.GetField("current_symbol")));
            }
            set
            {
                // Writes the private field by reflection, skipping any checks the reader applies
                // when it sets this itself.
                m_privateObject.SetField("current_symbol", value);
            }
        }

        #endregion

        #region Property Accessor -  end_of_json

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("end_of_json")]
        public bool end_of_json
        {
            get
            {
                return ((bool)(m_privateObject.GetField("end_of_json")));
            }
            set
            {
                // Direct field write, which also changes what EndOfJson reports if that getter
                // reads this field.
                m_privateObject.SetField("end_of_json", value);
            }
        }

        #endregion

        #region Property Accessor -  end_of_input

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("end_of_input")]
        public bool end_of_input
        {
            get
            {
                return ((bool)(m_privateObject.GetField("end_of_input")));
            }
            set
            {
                // Direct field write, bypassing any logic that normally sets it.
                m_privateObject.SetField("end_of_input", value);
            }
        }

        #endregion

        #region Property Accessor -  lexer

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("lexer")]
        public Lexer_Accessor lexer
        {
            get
            {
                // The raw field value is a real lexer object, or null.
                object value = m_privateObject.GetField("lexer");
                // A null field is returned as a null accessor; otherwise a new Lexer_Accessor is
                // attached on each read, so two reads give two different wrappers over the same
                // lexer.
                return (((value == null)
                                == true) ? ((Lexer_Accessor)(value)) : ((Lexer_Accessor)(Lexer_Accessor.AttachShadow(value))));
            }
            set
            {
                // Stores the wrapped lexer (Target), not the accessor, because the field's
                // declared type is the real lexer; null is stored as null.
                m_privateObject.SetField("lexer", ((value
                                == null) ? ((object)(value)) : ((object)(value.Target))));
            }
        }

        #endregion

        #region Property Accessor -  parser_in_string

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("parser_in_string")]
        public bool parser_in_string
        {
            get
            {
                // Boolean fields are unboxed, so the stored value must be a bool.
                return ((bool)(m_privateObject.GetField("parser_in_string")));
            }
            set
            {
                m_privateObject.SetField("parser_in_string", value);
            }
        }

        #endregion

        #region Property Accessor -  parser_return

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("parser_return")]
        public bool parser_return
        {
            get
            {
                return ((bool)(m_privateObject.GetField("parser_return")));
            }
            set
            {
                // Writes the field directly, with no getter or setter in between.
                m_privateObject.SetField("parser_return", value);
            }
        }

        #endregion

        #region Property Accessor -  read_started

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("read_started")]
        public bool read_started
        {
            get
            {
                return ((bool)(m_privateObject.GetField("read_started")));
            }
            set
            {
                // Writes the field directly; whatever depends on it sees the new value on its next
                // call.
                m_privateObject.SetField("read_started", value);
            }
        }

        #endregion

        #region Property Accessor -  reader

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("reader")]
        public System.IO.TextReader reader
        {
            get
            {
                // Returns the same TextReader the JsonReader holds; reading from it here moves its
                // position for the reader too.
                return ((System.IO.TextReader)(m_privateObject.GetField("reader")));
            }
            set
            {
                // Swaps the underlying TextReader reference without changing reader_is_owned, so
                // both fields should be set together when consistency matters.
                m_privateObject.SetField("reader", value);
            }
        }

        #endregion

        #region Property Accessor -  reader_is_owned

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("reader_is_owned")]
        public bool reader_is_owned
        {
            get
            {
                // Unboxes the private flag directly.
                return ((bool)(m_privateObject.GetField("reader_is_owned")));
            }
            set
            {
                m_privateObject.SetField("reader_is_owned", value);
            }
        }

        #endregion

        #region Property Accessor -  token_value

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("token_value")]
        public object token_value
        {
            set
            {
                // The as-cast yields null for any value that is not an accessor, including plain
                // numbers and strings.
                Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow shadow = value as Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow;
                // Accessors are unwrapped to their Target so the field never holds a shadow
                // object; other values, null included, are stored as given.
                m_privateObject.SetField("token_value", ((shadow
                                == null) ? value : shadow.Target));
            }
        }

        #endregion

        #region Property Accessor -  token

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("token")]
        public JsonToken token
        {
            get
            {
                // Reads the stored enum field, which may differ from Token if the getter computes
                // its result.
                return ((JsonToken)(m_privateObject.GetField("token")));
            }
            set
            {
                m_privateObject.SetField("token", value);
            }
        }

        #endregion

        #region Accessor for PopulateParseTable

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("PopulateParseTable@0")]
        public static void PopulateParseTable()
        {
            System.Type[] paramsIn = new System.Type[] {
            };
            object[] paramsOut = new object[] {
            };
            // The private method's return value is written into the static parse_table field, so
            // after this call parse_table holds whatever PopulateParseTable produced, replacing
            // any table a test set earlier.
            m_privateType.SetStaticField("parse_table", m_privateType.InvokeStatic("PopulateParseTable", paramsIn, paramsOut));
        }

        #endregion

        #region Accessor for TableAddCol

        /// <summary>
        /// The number after @ counts this accessor's three parameters, although four types are
        /// passed to the real method.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("TableAddCol@3")]
        public static void TableAddCol(ParserToken_Accessor row, int col, params int[] symbols)
        {
            // The real method takes the table as its first parameter, so four types are listed:
            // the table, the real ParserToken (not its accessor), the column and the symbols.
            System.Type[] paramsIn = new System.Type[] {
                    typeof(System.Collections.Generic.IDictionary<int, System.Collections.Generic.IDictionary<int, int[]>>), typeof(ParserToken), typeof(int), typeof(int[])};
            // The table argument is read from parse_table at call time, so setting that property
            // first chooses which table is changed; row is unwrapped to its Target and a call such
            // as TableAddCol(row, 5) passes an empty symbols array.
            object[] paramsOut = new object[] {
                    parse_table, ((row == null) ? ((object)(row)) : ((object)(row.Target))), col, symbols};
            m_privateType.InvokeStatic("TableAddCol", paramsIn, paramsOut);
        }

        #endregion

        #region Accessor for TableAddRow

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("TableAddRow@1")]
        public static void TableAddRow(ParserToken_Accessor rule)
        {
            System.Type[] paramsIn = new System.Type[] {
                    typeof(System.Collections.Generic.IDictionary<int, System.Collections.Generic.IDictionary<int, int[]>>), typeof(ParserToken)};
            // Passes the current static parse_table and the unwrapped rule, so the row goes into
            // the same shared table the reader uses unless parse_table was replaced beforehand.
            object[] paramsOut = new object[] {
                    parse_table, ((rule == null) ? ((object)(rule)) : ((object)(rule.Target)))};
            m_privateType.InvokeStatic("TableAddRow", paramsIn, paramsOut);
        }

        #endregion

        #region Accessor for ProcessNumber

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ProcessNumber@1")]
        public void ProcessNumber(string number)
        {
            System.Type[] paramsIn = new System.Type[] {
                    typeof(string)};
            object[] paramsOut = new object[] {
                    number};
            // Acts on the wrapped reader's state; the string is passed unchanged as the only
            // argument.
            m_privateObject.Invoke("ProcessNumber", paramsIn, paramsOut);
        }

        #endregion

        #region Accessor for ProcessSymbol

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ProcessSymbol@0")]
        public void ProcessSymbol()
        {
            System.Type[] paramsIn = new System.Type[] {
            };
            object[] paramsOut = new object[] {
            };
            // Takes no arguments and returns nothing, so its effect is seen only through the field
            // accessors above, such as token and token_value.
            m_privateObject.Invoke("ProcessSymbol", paramsIn, paramsOut);
        }

        #endregion

        #region Accessor for ReadToken

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ReadToken@0")]
        public bool ReadToken()
        {
            System.Type[] paramsIn = new System.Type[] {
            };
            object[] paramsOut = new object[] {
            };
            // The bool comes from the private ReadToken and must unbox as a bool.
            return ((bool)(m_privateObject.Invoke("ReadToken", paramsIn, paramsOut)));
        }

        #endregion

        #region Accessor for Close

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Close@0")]
        public void Close()
        {
            System.Type[] paramsIn = new System.Type[] {
            };
            object[] paramsOut = new object[] {
            };
            // Calls Close on the wrapped reader; its effect on reader can be checked through
            // reader and reader_is_owned.
            m_privateObject.Invoke("Close", paramsIn, paramsOut);
        }

        #endregion

        #region Accessor for Read

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Read@0")]
        public bool Read()
        {
            System.Type[] paramsIn = new System.Type[] {
            };
            object[] paramsOut = new object[] {
            };
            // Forwards to the wrapped reader's Read; the state it leaves can be inspected through
            // Token, EndOfJson and the field accessors.
            return ((bool)(m_privateObject.Invoke("Read", paramsIn, paramsOut)));
        }

        #endregion
    }
}
