/*
 * Gives tests access to the private and internal members of LitJson's JsonWriter and JsonToken
 * through MSTest's PrivateObject and PrivateType reflection helpers. Each accessor class resolves
 * its target type once, in a static constructor, from an assembly display name and a full type
 * name, and stores it in m_privateType. Each shadow instance holds a PrivateObject bound to a live
 * target in the BaseShadow base. Method and property members build a parameter-type array and a
 * value array and call Invoke or InvokeStatic by name, while field members call GetField, SetField
 * or their static forms, so every read and write acts on the real object's state. Arguments that
 * are shadows are unwrapped to their Target on the way in, and object-typed results are wrapped
 * again with AttachShadow on the way out.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace LitJson
{
    /// <summary>
    /// Shadow for JsonWriter: each instance forwards to one real writer, so a test can drive its
    /// private output helpers and then inspect or change the fields those helpers update.
    /// </summary>
    [Shadowing("LitJson.JsonWriter")]
    public class JsonWriter_Accessor : BaseShadow
    {
        #region Class Construction

        /// <summary>
        /// Runs once per AppDomain before the first use of the class. If the named assembly or type
        /// cannot be loaded, the exception surfaces as a TypeInitializationException, and every
        /// later use of the class fails the same way.
        /// </summary>
        static JsonWriter_Accessor()
        {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LitJson.JsonWriter");
        }

        /// <summary>
        /// The PrivateObject passed in must already wrap a JsonWriter, because the constructor does
        /// no type check of its own.
        /// </summary>
        public JsonWriter_Accessor(PrivateObject obj) : base(obj) {}
        #endregion

        #region Public Static Properties

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        #endregion

        /// <summary>
        /// Shared by every JsonWriter_Accessor instance and by the static members, which have no
        /// target object and resolve against this type instead.
        /// </summary>
        protected static PrivateType m_privateType;

        /// <summary>
        /// Wraps an existing writer so tests can build it through its public API and then reach its
        /// internals. The object must be an instance of the type held in m_privateType.
        /// </summary>
        public static JsonWriter_Accessor AttachShadow(object o)
        {
            return new JsonWriter_Accessor(new PrivateObject(o, m_privateType));
        }

        /// <summary>
        /// Goes through the real get_IndentValue and set_IndentValue accessor methods, so any logic
        /// in the property runs, unlike the indent_value field shadow below, which reads and writes
        /// the field directly.
        /// </summary>
        [Shadowing("IndentValue")]
        public int IndentValue
        {
            [Shadowing("get_IndentValue@0")]
            get
            {
                Type[] types = new Type[0];
                object[] paramValues = new object[0];
                // Invoke returns a boxed object, and the (int) cast unboxes it. That cast only
                // succeeds when the real getter returns exactly an int.
                return (int)m_privateObject.Invoke("get_IndentValue", types, paramValues);
            }

            [Shadowing("set_IndentValue@1")]
            set
            {
                Type[] types = new Type[1];
                object[] paramValues = new object[1];
                types[0] = typeof(int);
                paramValues[0] = value;
                m_privateObject.Invoke("set_IndentValue", types, paramValues);
            }
        }

        [Shadowing("PrettyPrint")]
        public bool PrettyPrint
        {
            [Shadowing("get_PrettyPrint@0")]
            get
            {
                Type[] types = new Type[0];
                object[] paramValues = new object[0];
                return (bool)m_privateObject.Invoke("get_PrettyPrint", types, paramValues);
            }

            [Shadowing("set_PrettyPrint@1")]
            set
            {
                Type[] types = new Type[1];
                object[] paramValues = new object[1];
                types[0] = typeof(bool);
                paramValues[0] = value;
                m_privateObject.Invoke("set_PrettyPrint", types, paramValues);
            }
        }

        /// <summary>
        /// Only a getter is shadowed here, so to replace the underlying writer a test has to set
        /// the writer field shadow instead.
        /// </summary>
        [Shadowing("TextWriter")]
        public TextWriter TextWriter
        {
            [Shadowing("get_TextWriter@0")]
            get
            {
                Type[] types = new Type[0];
                object[] paramValues = new object[0];
                return (TextWriter)m_privateObject.Invoke("get_TextWriter", types, paramValues);
            }
        }

        [Shadowing("Validate")]
        public bool Validate
        {
            [Shadowing("get_Validate@0")]
            get
            {
                Type[] types = new Type[0];
                object[] paramValues = new object[0];
                return (bool)m_privateObject.Invoke("get_Validate", types, paramValues);
            }

            [Shadowing("set_Validate@1")]
            set
            {
                Type[] types = new Type[1];
                object[] paramValues = new object[1];
                types[0] = typeof(bool);
                paramValues[0] = value;
                m_privateObject.Invoke("set_Validate", types, paramValues);
            }
        }

        /// <summary>
        /// The shadow is unwrapped to its Target before the call, and a null argument stays null.
        /// The type array names the real Condition type rather than the accessor type, so
        /// reflection can match the private signature.
        /// </summary>
        [Shadowing("DoValidation@1")]
        public void DoValidation(Condition_Accessor cond)
        {
            Type[] types = new Type[1];
            object[] paramValues = new object[1];
            types[0] = typeof(Condition);
            paramValues[0] = cond != null ? ((cond is BaseShadow) ? ((BaseShadow)(object)cond).Target : cond) : null;
            m_privateObject.Invoke("DoValidation", types, paramValues);
        }

        [Shadowing("Init@0")]
        public void Init()
        {
            Type[] types = new Type[0];
            object[] paramValues = new object[0];
            m_privateObject.Invoke("Init", types, paramValues);
        }

        /// <summary>
        /// Static, so it goes through InvokeStatic on m_privateType with no target writer. The hex
        /// array is passed by reference, so whatever the real method writes into it is visible to
        /// the caller after the call.
        /// </summary>
        [Shadowing("IntToHex@2")]
        public static void IntToHex(int n, char[] hex)
        {
            Type[] types = new Type[2];
            object[] paramValues = new object[2];
            types[0] = typeof(int);
            types[1] = typeof(char[]);
            paramValues[0] = n;
            paramValues[1] = hex;
            m_privateType.InvokeStatic("IntToHex", types, paramValues);
        }

        [Shadowing("Indent@0")]
        public void Indent()
        {
            Type[] types = new Type[0];
            object[] paramValues = new object[0];
            m_privateObject.Invoke("Indent", types, paramValues);
        }

        [Shadowing("Put@1")]
        public void Put(string str)
        {
            Type[] types = new Type[1];
            object[] paramValues = new object[1];
            types[0] = typeof(string);
            paramValues[0] = str;
            m_privateObject.Invoke("Put", types, paramValues);
        }

        [Shadowing("PutNewline@0")]
        public void PutNewline()
        {
            Type[] types = new Type[0];
            object[] paramValues = new object[0];
            m_privateObject.Invoke("PutNewline", types, paramValues);
        }

        /// <summary>
        /// Both PutNewline shadows share a name. The length and contents of the types array decide
        /// which overload reflection picks: here that is the one taking a bool.
        /// </summary>
        [Shadowing("PutNewline@1")]
        public void PutNewline(bool add_comma)
        {
            Type[] types = new Type[1];
            object[] paramValues = new object[1];
            types[0] = typeof(bool);
            paramValues[0] = add_comma;
            m_privateObject.Invoke("PutNewline", types, paramValues);
        }

        [Shadowing("PutString@1")]
        public void PutString(string str)
        {
            Type[] types = new Type[1];
            object[] paramValues = new object[1];
            types[0] = typeof(string);
            paramValues[0] = str;
            m_privateObject.Invoke("PutString", types, paramValues);
        }

        [Shadowing("Unindent@0")]
        public void Unindent()
        {
            Type[] types = new Type[0];
            object[] paramValues = new object[0];
            m_privateObject.Invoke("Unindent", types, paramValues);
        }

        /// <summary>
        /// Forwards to the real writer's ToString, so the result is the writer's own text, not the
        /// accessor's type name.
        /// </summary>
        [Shadowing("ToString@0")]
        public override string ToString()
        {
            Type[] types = new Type[0];
            object[] paramValues = new object[0];
            return (string)m_privateObject.Invoke("ToString", types, paramValues);
        }

        [Shadowing("Reset@0")]
        public void Reset()
        {
            Type[] types = new Type[0];
            object[] paramValues = new object[0];
            m_privateObject.Invoke("Reset", types, paramValues);
        }

        /// <summary>
        /// All the Write shadows carry the same Shadowing tag, and only typeof in types[0] decides
        /// which overload of the real Write runs. For example, Write(5) on this accessor binds to
        /// the int shadow, which asks reflection for Write(int) and not Write(long). Changing a
        /// typeof here would route the value to a different overload, or to none at all.
        /// </summary>
        [Shadowing("Write@1")]
        public void Write(bool boolean)
        {
            Type[] types = new Type[1];
            object[] paramValues = new object[1];
            types[0] = typeof(bool);
            paramValues[0] = boolean;
            m_privateObject.Invoke("Write", types, paramValues);
        }

        [Shadowing("Write@1")]
        public void Write(decimal number)
        {
            Type[] types = new Type[1];
            object[] paramValues = new object[1];
            types[0] = typeof(decimal);
            paramValues[0] = number;
            m_privateObject.Invoke("Write", types, paramValues);
        }

        [Shadowing("Write@1")]
        public void Write(double number)
        {
            Type[] types = new Type[1];
            object[] paramValues = new object[1];
            types[0] = typeof(double);
            paramValues[0] = number;
            m_privateObject.Invoke("Write", types, paramValues);
        }

        [Shadowing("Write@1")]
        public void Write(int number)
        {
            Type[] types = new Type[1];
            object[] paramValues = new object[1];
            types[0] = typeof(int);
            paramValues[0] = number;
            m_privateObject.Invoke("Write", types, paramValues);
        }

        [Shadowing("Write@1")]
        public void Write(long number)
        {
            Type[] types = new Type[1];
            object[] paramValues = new object[1];
            types[0] = typeof(long);
            paramValues[0] = number;
            m_privateObject.Invoke("Write", types, paramValues);
        }

        [Shadowing("Write@1")]
        public void Write(string str)
        {
            Type[] types = new Type[1];
            object[] paramValues = new object[1];
            types[0] = typeof(string);
            paramValues[0] = str;
            m_privateObject.Invoke("Write", types, paramValues);
        }

        [Shadowing("Write@1")]
        public void Write(ulong number)
        {
            Type[] types = new Type[1];
            object[] paramValues = new object[1];
            types[0] = typeof(ulong);
            paramValues[0] = number;
            m_privateObject.Invoke("Write", types, paramValues);
        }

        [Shadowing("WriteArrayEnd@0")]
        public void WriteArrayEnd()
        {
            Type[] types = new Type[0];
            object[] paramValues = new object[0];
            m_privateObject.Invoke("WriteArrayEnd", types, paramValues);
        }

        [Shadowing("WriteArrayStart@0")]
        public void WriteArrayStart()
        {
            Type[] types = new Type[0];
            object[] paramValues = new object[0];
            m_privateObject.Invoke("WriteArrayStart", types, paramValues);
        }

        [Shadowing("WriteObjectEnd@0")]
        public void WriteObjectEnd()
        {
            Type[] types = new Type[0];
            object[] paramValues = new object[0];
            m_privateObject.Invoke("WriteObjectEnd", types, paramValues);
        }

        [Shadowing("WriteObjectStart@0")]
        public void WriteObjectStart()
        {
            Type[] types = new Type[0];
            object[] paramValues = new object[0];
            m_privateObject.Invoke("WriteObjectStart", types, paramValues);
        }

        [Shadowing("WritePropertyName@1")]
        public void WritePropertyName(string property_name)
        {
            Type[] types = new Type[1];
            object[] paramValues = new object[1];
            types[0] = typeof(string);
            paramValues[0] = property_name;
            m_privateObject.Invoke("WritePropertyName", types, paramValues);
        }

        /// <summary>
        /// Exposes the writer's current context field as a shadow. A null field comes back as null
        /// rather than as an empty wrapper.
        /// </summary>
        [Shadowing("context")]
        public WriterContext_Accessor context
        {
            get
            {
                object obj = m_privateObject.GetField("context");
                // Each read wraps the same context object in a new accessor, so changes made
                // through any of these wrappers reach the writer's real context. Comparing two
                // reads by reference, however, gives false.
                return ((WriterContext_Accessor)(obj == null ? (WriterContext_Accessor) obj : WriterContext_Accessor.AttachShadow(obj)));
            }

            set
            {
                m_privateObject.SetField("context", (value != null) ? ((value is BaseShadow) ? ((BaseShadow)(object)value).Target : value) : null);
            }
        }

        /// <summary>
        /// The getter builds a new Stack of new wrappers, so pushing onto or popping from the
        /// returned stack leaves the writer's ctx_stack unchanged. To alter the real stack, build a
        /// stack of accessors and assign it through the setter.
        /// </summary>
        [Shadowing("ctx_stack")]
        public Stack<WriterContext_Accessor> ctx_stack
        {
            get
            {
                object obj = m_privateObject.GetField("ctx_stack");
                // The check is made against the real generic stack type, which is not a
                // BaseShadow, so no wrapping takes place here. Each context of the raw stack is
                // wrapped below, bottom first, so the copy keeps the same top.
                Type type = typeof(Stack<WriterContext>);
                if (type.IsSubclassOf(typeof(BaseShadow)))
                {
                    obj = type.GetMethod("AttachShadow").Invoke(null, new object[] {
                            obj});
                }

                return new Stack<WriterContext_Accessor>(((Stack<WriterContext>)obj).Reverse().Select(WriterContext_Accessor.AttachShadow));
            }

            set
            {
                // Each accessor is unwrapped to its context, pushed bottom first so the stack keeps the same top.
                m_privateObject.SetField("ctx_stack", (value != null) ? (object)new Stack<WriterContext>(value.Reverse().Select(item => (WriterContext)((BaseShadow)item).Target)) : null);
            }
        }

        /// <summary>
        /// From here on, each shadow reads or writes a private field directly through GetField or
        /// SetField, skipping any property logic. For example, setting indent_value does not go
        /// through set_IndentValue.
        /// </summary>
        [Shadowing("has_reached_end")]
        public bool has_reached_end
        {
            get
            {
                return (bool)m_privateObject.GetField("has_reached_end");
            }

            set
            {
                m_privateObject.SetField("has_reached_end", value);
            }
        }

        /// <summary>
        /// Returns the writer's own array, not a copy, so editing its elements changes the buffer
        /// the writer itself uses.
        /// </summary>
        [Shadowing("hex_seq")]
        public char[] hex_seq
        {
            get
            {
                object obj = m_privateObject.GetField("hex_seq");
                obj = (char[])obj;
                return (char[])obj;
            }

            set
            {
                m_privateObject.SetField("hex_seq", value);
            }
        }

        /// <summary>
        /// Holds the indentation state the real writer keeps. Setting it directly changes where the
        /// next indented output starts without calling Indent or Unindent.
        /// </summary>
        [Shadowing("indentation")]
        public int indentation
        {
            get
            {
                return (int)m_privateObject.GetField("indentation");
            }

            set
            {
                m_privateObject.SetField("indentation", value);
            }
        }

        [Shadowing("indent_value")]
        public int indent_value
        {
            get
            {
                return (int)m_privateObject.GetField("indent_value");
            }

            set
            {
                m_privateObject.SetField("indent_value", value);
            }
        }

        /// <summary>
        /// Returns the same StringBuilder instance the writer holds, so text appended here becomes
        /// part of the writer's buffered state.
        /// </summary>
        [Shadowing("inst_string_builder")]
        public StringBuilder inst_string_builder
        {
            get
            {
                return (StringBuilder)m_privateObject.GetField("inst_string_builder");
            }

            set
            {
                m_privateObject.SetField("inst_string_builder", value);
            }
        }

        [Shadowing("pretty_print")]
        public bool pretty_print
        {
            get
            {
                return (bool)m_privateObject.GetField("pretty_print");
            }

            set
            {
                m_privateObject.SetField("pretty_print", value);
            }
        }

        [Shadowing("validate")]
        public bool validate
        {
            get
            {
                return (bool)m_privateObject.GetField("validate");
            }

            set
            {
                m_privateObject.SetField("validate", value);
            }
        }

        /// <summary>
        /// The setter swaps the TextWriter the real object holds, and the read-only TextWriter
        /// property shadow above then reports the new one.
        /// </summary>
        [Shadowing("writer")]
        public TextWriter writer
        {
            get
            {
                return (TextWriter)m_privateObject.GetField("writer");
            }

            set
            {
                m_privateObject.SetField("writer", value);
            }
        }

        /// <summary>
        /// A static field of the real type, read and written through m_privateType, so setting it
        /// affects every JsonWriter in the process, not just the wrapped one.
        /// </summary>
        [Shadowing("number_format")]
        public static NumberFormatInfo number_format
        {
            get
            {
                return (NumberFormatInfo)m_privateType.GetStaticField("number_format");
            }

            set
            {
                m_privateType.SetStaticField("number_format", value);
            }
        }
    }

    /// <summary>
    /// Shadow for the JsonToken enum. Its static properties read the enum's named constants, and
    /// value__ exposes the underlying integer of one boxed value.
    /// </summary>
    [Shadowing("LitJson.JsonToken")]
    public class JsonToken_Accessor : BaseShadow
    {
      #region Class Construction

        /// <summary>
        /// Resolves the enum type the same way the JsonWriter shadow does. A load failure therefore
        /// makes the class unusable in the same way.
        /// </summary>
        static JsonToken_Accessor()
        {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LitJson.JsonToken");
        }

        public JsonToken_Accessor(PrivateObject obj) : base(obj) {}

        /// <summary>
        /// Wraps a new instance of the enum type that PrivateObject creates from
        /// m_privateType.ReferencedType, rather than an existing token.
        /// </summary>
        public JsonToken_Accessor() : base(new PrivateObject(m_privateType.ReferencedType)) {}

        #endregion

        #region Public Static Properties

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        #endregion

        protected static PrivateType m_privateType;

        public static JsonToken_Accessor AttachShadow(object o)
        {
            return new JsonToken_Accessor(new PrivateObject(o, m_privateType));
        }

        /// <summary>
        /// value__ is the instance field that holds the integer behind an enum value. SetField
        /// writes into the boxed copy held by this shadow, so a JsonToken obtained elsewhere does
        /// not change.
        /// </summary>
        [Shadowing("value__")]
        public int value__
        {
            get
            {
                return (int)m_privateObject.GetField("value__");
            }

            set
            {
                m_privateObject.SetField("value__", value);
            }
        }

        /// <summary>
        /// Enum members are static fields of the enum type, so each token is fetched with
        /// GetStaticField by its member name, and the boxed result is cast straight back to
        /// JsonToken.
        /// </summary>
        [Shadowing("None")]
        public static JsonToken None
        {
            get
            {
                return (JsonToken)m_privateType.GetStaticField("None");
            }
        }

        [Shadowing("ObjectStart")]
        public static JsonToken ObjectStart
        {
            get
            {
                return (JsonToken)m_privateType.GetStaticField("ObjectStart");
            }
        }

        [Shadowing("PropertyName")]
        public static JsonToken PropertyName
        {
            get
            {
                return (JsonToken)m_privateType.GetStaticField("PropertyName");
            }
        }

        [Shadowing("ObjectEnd")]
        public static JsonToken ObjectEnd
        {
            get
            {
                return (JsonToken)m_privateType.GetStaticField("ObjectEnd");
            }
        }

        [Shadowing("ArrayStart")]
        public static JsonToken ArrayStart
        {
            get
            {
                return (JsonToken)m_privateType.GetStaticField("ArrayStart");
            }
        }

        [Shadowing("ArrayEnd")]
        public static JsonToken ArrayEnd
        {
            get
            {
                return (JsonToken)m_privateType.GetStaticField("ArrayEnd");
            }
        }

        [Shadowing("Int")]
        public static JsonToken Int
        {
            get
            {
                return (JsonToken)m_privateType.GetStaticField("Int");
            }
        }

        [Shadowing("Long")]
        public static JsonToken Long
        {
            get
            {
                return (JsonToken)m_privateType.GetStaticField("Long");
            }
        }

        [Shadowing("ULong")]
        public static JsonToken ULong
        {
            get
            {
                return (JsonToken)m_privateType.GetStaticField("ULong");
            }
        }

        [Shadowing("Double")]
        public static JsonToken Double
        {
            get
            {
                return (JsonToken)m_privateType.GetStaticField("Double");
            }
        }

        /// <summary>
        /// The names String, Double and Boolean hide the System types of the same names inside this
        /// class. Code in this class that needs the System types must qualify them.
        /// </summary>
        [Shadowing("String")]
        public static JsonToken String
        {
            get
            {
                return (JsonToken)m_privateType.GetStaticField("String");
            }
        }

        [Shadowing("Boolean")]
        public static JsonToken Boolean
        {
            get
            {
                return (JsonToken)m_privateType.GetStaticField("Boolean");
            }
        }

        /// <summary>
        /// Returns the enum constant named Null, which is not a null reference: the result is a
        /// JsonToken value like every other member here.
        /// </summary>
        [Shadowing("Null")]
        public static JsonToken Null
        {
            get
            {
                return (JsonToken)m_privateType.GetStaticField("Null");
            }
        }
    }
}
