/*
 * Lets tests reach the static internals of JsonMapper through reflection, with one PrivateType,
 * resolved in the type initializer, serving every member. Static methods are forwarded by name
 * with explicit parameter type arrays. The ToObject overloads are found by hand among the
 * referenced type's methods, and the generic Register methods pass their generic arguments as an
 * extra type array. Static fields are read and written by name: table getters copy the library's
 * dictionaries into new ones whose values are wrapped in accessors, and setters unwrap those
 * accessors back to their targets before storing. Arguments that are BaseShadow objects are
 * replaced by their Target before a call.
 */
namespace LitJson
{
    using LitJson;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.CompilerServices;


    [Shadowing("LitJson.JsonMapper")]
    public class JsonMapper_Accessor : BaseShadow
    {
        /// <summary>
        /// Every static member below goes through this one field; the inherited instance wrapper is
        /// set only when an accessor is constructed or attached.
        /// </summary>
        protected static PrivateType m_privateType;

        static JsonMapper_Accessor()
        {
            // The type is resolved from an assembly display name and a full type name; if that
            // throws, the first use of this class fails with TypeInitializationException.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LitJson.JsonMapper");
        }

        public JsonMapper_Accessor(PrivateObject privateObject) : base(privateObject)
        {
        }

        public static PrivateType ShadowedType { get { return m_privateType; } }
        public static JsonMapper_Accessor AttachShadow(object target)
        {
            // The target is held by reference inside the PrivateObject, not copied.
            return new JsonMapper_Accessor(new PrivateObject(target, m_privateType));
        }

        [Shadowing("AddArrayMetadata@1")]
        public static void AddArrayMetadata(Type type)
        {
            // As in each forwarder here, the type array must match the private signature exactly,
            // because the member is chosen by name plus parameter types; the args are filled in
            // the same order.
            Type[] parameterTypes = new Type[1];
            object[] args = new object[1];
            parameterTypes[0] = typeof(Type);
            args[0] = type;
            m_privateType.InvokeStatic("AddArrayMetadata", parameterTypes, args);
        }

        [Shadowing("AddObjectMetadata@1")]
        public static void AddObjectMetadata(Type type)
        {
            Type[] parameterTypes = new Type[1];
            object[] args = new object[1];
            parameterTypes[0] = typeof(Type);
            args[0] = type;
            m_privateType.InvokeStatic("AddObjectMetadata", parameterTypes, args);
        }

        [Shadowing("AddTypeProperties@1")]
        public static void AddTypeProperties(Type type)
        {
            Type[] parameterTypes = new Type[1];
            object[] args = new object[1];
            parameterTypes[0] = typeof(Type);
            args[0] = type;
            m_privateType.InvokeStatic("AddTypeProperties", parameterTypes, args);
        }

        [Shadowing("GetConvOp@2")]
        public static MethodInfo GetConvOp(Type t1, Type t2)
        {
            Type[] parameterTypes = new Type[2];
            object[] args = new object[2];
            parameterTypes[0] = typeof(Type);
            parameterTypes[1] = typeof(Type);
            args[0] = t1;
            args[1] = t2;
            // The MethodInfo is returned as found, and a null result passes through the cast
            // unchanged.
            return (MethodInfo) m_privateType.InvokeStatic("GetConvOp", parameterTypes, args);
        }

        [Shadowing("ReadValue@2")]
        public static IJsonWrapper ReadValue(WrapperFactory factory, JsonReader reader)
        {
            Type[] parameterTypes = new Type[2];
            object[] args = new object[2];
            parameterTypes[0] = typeof(WrapperFactory);
            parameterTypes[1] = typeof(JsonReader);
            args[0] = factory;
            args[1] = reader;
            // The factory and reader go through untouched, and the IJsonWrapper result is returned
            // raw rather than wrapped in an accessor.
            return (IJsonWrapper) m_privateType.InvokeStatic("ReadValue", parameterTypes, args);
        }

        [Shadowing("RegisterBaseExporters@0")]
        public static void RegisterBaseExporters()
        {
            // Empty arrays select the parameterless overload.
            Type[] parameterTypes = new Type[0];
            object[] args = new object[0];
            m_privateType.InvokeStatic("RegisterBaseExporters", parameterTypes, args);
        }
        [Shadowing("RegisterBaseImporters@0")]
        public static void RegisterBaseImporters()
        {
            Type[] parameterTypes = new Type[0];
            object[] args = new object[0];
            m_privateType.InvokeStatic("RegisterBaseImporters", parameterTypes, args);
        }

        [Shadowing("RegisterImporter@4")]
        public static void RegisterImporter(IDictionary<Type, IDictionary<Type, ImporterFunc_Accessor>> table, Type json_type, Type value_type, ImporterFunc_Accessor importer)
        {
            Type[] parameterTypes = new Type[4];
            object[] args = new object[4];
            // The library's own ImporterFunc types are listed here, not the accessor types,
            // because lookup has to match the private method's declared signature.
            parameterTypes[0] = typeof(IDictionary<Type, IDictionary<Type, ImporterFunc>>);
            parameterTypes[1] = typeof(Type);
            parameterTypes[2] = typeof(Type);
            parameterTypes[3] = typeof(ImporterFunc);
            // The table's accessors and the importer are replaced by the delegates they wrap so the
            // private method receives values of its own types; null is passed as it is.
            args[0] = (table != null) ? (object) table.ToDictionary(entry => entry.Key, entry => (IDictionary<Type, ImporterFunc>) entry.Value.ToDictionary(inner => inner.Key, inner => (inner.Value != null) ? (ImporterFunc) ((BaseShadow) inner.Value).Target : null)) : null;
            args[1] = json_type;
            args[2] = value_type;
            // An importer that is a BaseShadow is unwrapped to its Target; any other non-null
            // value is passed as it stands.
            args[3] = (importer != null) ? ((importer is BaseShadow) ? ((BaseShadow) importer).Target : importer) : null;
            m_privateType.InvokeStatic("RegisterImporter", parameterTypes, args);
            // The importer went into the converted copy; the caller's table is given its entries back.
            if (table != null)
                foreach (KeyValuePair<Type, IDictionary<Type, ImporterFunc>> entry in (IDictionary<Type, IDictionary<Type, ImporterFunc>>) args[0])
                    table[entry.Key] = entry.Value.ToDictionary(inner => inner.Key, inner => ImporterFunc_Accessor.AttachShadow(inner.Value));
        }

        [Shadowing("WriteValue@4")]
        public static void WriteValue(object obj, JsonWriter writer, bool writer_is_private, int depth)
        {
            Type[] parameterTypes = new Type[4];
            object[] args = new object[4];
            parameterTypes[0] = typeof(object);
            parameterTypes[1] = typeof(JsonWriter);
            parameterTypes[2] = typeof(bool);
            parameterTypes[3] = typeof(int);
            // Any BaseShadow passed as obj reaches WriteValue as the object it wraps; a plain
            // object such as a string goes through unchanged, and null stays null.
            args[0] = (obj != null) ? ((obj is BaseShadow) ? ((BaseShadow) obj).Target : obj) : null;
            args[1] = writer;
            args[2] = writer_is_private;
            // The bool and int are boxed into the argument array; the matching typeof(bool) and
            // typeof(int) entries keep the lookup on this exact overload.
            args[3] = depth;
            m_privateType.InvokeStatic("WriteValue", parameterTypes, args);
        }

        [Shadowing("ToJson@1")]
        public static string ToJson(object obj)
        {
            Type[] parameterTypes = new Type[1];
            object[] args = new object[1];
            parameterTypes[0] = typeof(object);
            args[0] = (obj != null) ? ((obj is BaseShadow) ? ((BaseShadow) obj).Target : obj) : null;
            // ToJson returns the JSON text, which is cast back to string here.
            return (string) m_privateType.InvokeStatic("ToJson", parameterTypes, args);
        }

        [Shadowing("ToJson@2")]
        public static void ToJson(object obj, JsonWriter writer)
        {
            Type[] parameterTypes = new Type[2];
            object[] args = new object[2];
            parameterTypes[0] = typeof(object);
            parameterTypes[1] = typeof(JsonWriter);
            args[0] = (obj != null) ? ((obj is BaseShadow) ? ((BaseShadow) obj).Target : obj) : null;
            args[1] = writer;
            // This overload returns nothing, since the output goes into the supplied writer.
            m_privateType.InvokeStatic("ToJson", parameterTypes, args);
        }

        /// <summary>
        /// The three ToObject overloads share one Shadowing name and are told apart only by the
        /// single parameter type listed below: JsonReader, TextReader or string. The package also has
        /// a generic ToObject&lt;T&gt; of each parameter, so the non-generic one is picked by hand.
        /// </summary>
        [Shadowing("ToObject@1")]
        public static JsonData ToObject(JsonReader reader)
        {
            Type[] parameterTypes = new Type[1];
            object[] args = new object[1];
            parameterTypes[0] = typeof(JsonReader);
            args[0] = reader;
            // GetMethods() without binding flags lists only public methods, and Single throws
            // InvalidOperationException unless exactly one non-generic ToObject takes exactly
            // these parameter types. For JsonReader, ToObject<T>(JsonReader) is dropped by
            // IsGenericMethod, and the TextReader and string overloads fail SequenceEqual, which
            // leaves one method. Invoke receives null because the method is static, and any
            // exception it throws arrives wrapped in TargetInvocationException.
            return (JsonData) m_privateType.ReferencedType.GetMethods().Single(m => m.Name == "ToObject" && !m.IsGenericMethod && m.GetParameters().Select(p => p.ParameterType).SequenceEqual(parameterTypes)).Invoke(null, args);
        }

        [Shadowing("ToObject@1")]
        public static JsonData ToObject(TextReader reader)
        {
            Type[] parameterTypes = new Type[1];
            object[] args = new object[1];
            parameterTypes[0] = typeof(TextReader);
            args[0] = reader;
            // The same selection is used, with TextReader as the only parameter type to match.
            return (JsonData) m_privateType.ReferencedType.GetMethods().Single(m => m.Name == "ToObject" && !m.IsGenericMethod && m.GetParameters().Select(p => p.ParameterType).SequenceEqual(parameterTypes)).Invoke(null, args);
        }

        [Shadowing("ToObject@1")]
        public static JsonData ToObject(string json)
        {
            Type[] parameterTypes = new Type[1];
            object[] args = new object[1];
            parameterTypes[0] = typeof(string);
            args[0] = json;
            // The same selection is used, with string as the only parameter type; the JSON text is
            // passed in unparsed.
            return (JsonData) m_privateType.ReferencedType.GetMethods().Single(m => m.Name == "ToObject" && !m.IsGenericMethod && m.GetParameters().Select(p => p.ParameterType).SequenceEqual(parameterTypes)).Invoke(null, args);
        }

        [Shadowing("ToWrapper@2")]
        public static IJsonWrapper ToWrapper(WrapperFactory factory, JsonReader reader)
        {
            Type[] parameterTypes = new Type[2];
            object[] args = new object[2];
            parameterTypes[0] = typeof(WrapperFactory);
            parameterTypes[1] = typeof(JsonReader);
            args[0] = factory;
            args[1] = reader;
            // Here the type of the second parameter alone separates this overload from the string
            // one below.
            return (IJsonWrapper) m_privateType.InvokeStatic("ToWrapper", parameterTypes, args);
        }

        [Shadowing("ToWrapper@2")]
        public static IJsonWrapper ToWrapper(WrapperFactory factory, string json)
        {
            Type[] parameterTypes = new Type[2];
            object[] args = new object[2];
            parameterTypes[0] = typeof(WrapperFactory);
            parameterTypes[1] = typeof(string);
            args[0] = factory;
            args[1] = json;
            // With typeof(string) in second place, the lookup binds the overload that parses raw
            // JSON text.
            return (IJsonWrapper) m_privateType.InvokeStatic("ToWrapper", parameterTypes, args);
        }

        [Shadowing("RegisterExporter@1")]
        public static void RegisterExporter<T>(ExporterFunc<T> exporter)
        {
            // Generic method: the parameter list holds the open delegate type of the method's own
            // parameter (a closed type matches no generic definition), and the extra type array
            // supplies the generic arguments used to close RegisterExporter before it is invoked.
            Type[] parameterTypes = new Type[] { m_privateType.ReferencedType.GetMethod("RegisterExporter").GetParameters()[0].ParameterType };
            // The exporter delegate is passed as it is; typeof(T) closes the generic method, so
            // RegisterExporter<DateTime> invokes RegisterExporter<DateTime> with a delegate for
            // DateTime.
            object[] args = new object[] { exporter };
            Type[] types = new Type[] { typeof(T) };
            m_privateType.InvokeStatic("RegisterExporter", parameterTypes, args, types);
        }

        [Shadowing("RegisterImporter@1")]
        public static void RegisterImporter<TJson, TValue>(ImporterFunc<TJson, TValue> importer)
        {
            // Single keeps the one RegisterImporter that is a generic method, since
            // IsGenericMethod leaves out the non-generic overloads; it throws if the count of
            // matches is anything but one. Its first parameter type is the open delegate type
            // needed for the lookup.
            Type[] parameterTypes = new Type[] { m_privateType.ReferencedType.GetMethods().Single(m => m.Name == "RegisterImporter" && m.IsGenericMethod).GetParameters()[0].ParameterType };
            object[] args = new object[] { importer };
            // The order TJson then TValue fills the definition's generic parameters, so
            // RegisterImporter<string, DateTime> invokes the private method closed over string and
            // DateTime.
            Type[] types = new Type[] { typeof(TJson), typeof(TValue) };
            m_privateType.InvokeStatic("RegisterImporter", parameterTypes, args, types);
        }

        [Shadowing("UnregisterExporters@0")]
        public static void UnregisterExporters()
        {
            // Empty arrays select the parameterless overload.
            Type[] parameterTypes = new Type[0];
            object[] args = new object[0];
            m_privateType.InvokeStatic("UnregisterExporters", parameterTypes, args);
        }
        [Shadowing("UnregisterImporters@0")]
        public static void UnregisterImporters()
        {
            Type[] parameterTypes = new Type[0];
            object[] args = new object[0];
            m_privateType.InvokeStatic("UnregisterImporters", parameterTypes, args);
        }

        // Properties
        [Shadowing("max_nesting_depth")]
        public static int max_nesting_depth
        {
            get
            {
                // The field is read by name and its boxed value is unboxed to int.
                return (int) m_privateType.GetStaticField("max_nesting_depth");
            }
            set
            {
                // The value is written directly to the mapper's static field, so it stays in
                // effect for later calls in the same process.
                m_privateType.SetStaticField("max_nesting_depth", value);
            }
        }

        [Shadowing("datetime_format")]
        public static IFormatProvider datetime_format
        {
            get
            {
                return (IFormatProvider) m_privateType.GetStaticField("datetime_format");
            }
            set
            {
                m_privateType.SetStaticField("datetime_format", value);
            }
        }

        [Shadowing("base_exporters_table")]
        public static IDictionary<Type, ExporterFunc_Accessor> base_exporters_table
        {
            get
            {
                object field = m_privateType.GetStaticField("base_exporters_table");
                // Checked against the library's own dictionary type; when that type is not a
                // BaseShadow subclass each value of the raw field is wrapped in its accessor.
                Type fieldType = typeof(IDictionary<Type, ExporterFunc>);
                if (fieldType.IsSubclassOf(typeof(BaseShadow)))
                {
                    MethodInfo attachMethod = fieldType.GetMethod("AttachShadow");
                    object[] parameters = new object[] { field };
                    field = attachMethod.Invoke(null, parameters);
                }
                // ToDictionary builds a new dictionary with new accessor objects on every read, so
                // adding or removing entries on the result leaves the library's table unchanged.
                // Changes have to be made through the setter. A null field makes ToDictionary
                // throw ArgumentNullException.
                return ((IDictionary<Type, ExporterFunc>) field).ToDictionary(entry => entry.Key, entry => ExporterFunc_Accessor.AttachShadow(entry.Value));
            }
            set
            {
                // Each accessor is unwrapped to its target before being stored; null clears the field.
                m_privateType.SetStaticField("base_exporters_table", (value != null) ? (object) value.ToDictionary(entry => entry.Key, entry => (entry.Value != null) ? (ExporterFunc) ((BaseShadow) entry.Value).Target : null) : null);
            }
        }

        [Shadowing("custom_exporters_table")]
        public static IDictionary<Type, ExporterFunc_Accessor> custom_exporters_table
        {
            get
            {
                object field = m_privateType.GetStaticField("custom_exporters_table");
                // As in the base table, the value read is treated as the library's ExporterFunc
                // dictionary.
                Type fieldType = typeof(IDictionary<Type, ExporterFunc>);
                if (fieldType.IsSubclassOf(typeof(BaseShadow)))
                {
                    MethodInfo attachMethod = fieldType.GetMethod("AttachShadow");
                    object[] parameters = new object[] { field };
                    field = attachMethod.Invoke(null, parameters);
                }
                // Each read returns a separate copy; only the delegates inside it are shared with
                // the library.
                return ((IDictionary<Type, ExporterFunc>) field).ToDictionary(entry => entry.Key, entry => ExporterFunc_Accessor.AttachShadow(entry.Value));
            }
            set
            {
                // A null map stores null in the field, and null entry values are stored as null
                // delegates.
                m_privateType.SetStaticField("custom_exporters_table", (value != null) ? (object) value.ToDictionary(entry => entry.Key, entry => (entry.Value != null) ? (ExporterFunc) ((BaseShadow) entry.Value).Target : null) : null);
            }
        }

        [Shadowing("base_importers_table")]
        public static IDictionary<Type, IDictionary<Type, ImporterFunc_Accessor>> base_importers_table
        {
            get
            {
                object field = m_privateType.GetStaticField("base_importers_table");
                Type fieldType = typeof(IDictionary<Type, IDictionary<Type, ImporterFunc>>);
                if (fieldType.IsSubclassOf(typeof(BaseShadow)))
                {
                    MethodInfo attachMethod = fieldType.GetMethod("AttachShadow");
                    object[] parameters = new object[] { field };
                    field = attachMethod.Invoke(null, parameters);
                }
                // Both levels are copied: every inner dictionary is rebuilt with its delegates
                // wrapped, so edits at either level stay local to the copy.
                return ((IDictionary<Type, IDictionary<Type, ImporterFunc>>) field).ToDictionary(entry => entry.Key, entry => (IDictionary<Type, ImporterFunc_Accessor>) entry.Value.ToDictionary(inner => inner.Key, inner => ImporterFunc_Accessor.AttachShadow(inner.Value)));
            }
            set
            {
                // This mirrors the getter: each inner dictionary is rebuilt with unwrapped
                // delegates before the whole table replaces the field.
                m_privateType.SetStaticField("base_importers_table", (value != null) ? (object) value.ToDictionary(entry => entry.Key, entry => (IDictionary<Type, ImporterFunc>) entry.Value.ToDictionary(inner => inner.Key, inner => (inner.Value != null) ? (ImporterFunc) ((BaseShadow) inner.Value).Target : null)) : null);
            }
        }

        [Shadowing("custom_importers_table")]
        public static IDictionary<Type, IDictionary<Type, ImporterFunc_Accessor>> custom_importers_table
        {
            get
            {
                object field = m_privateType.GetStaticField("custom_importers_table");
                Type fieldType = typeof(IDictionary<Type, IDictionary<Type, ImporterFunc>>);
                if (fieldType.IsSubclassOf(typeof(BaseShadow)))
                {
                    MethodInfo attachMethod = fieldType.GetMethod("AttachShadow");
                    object[] parameters = new object[] { field };
                    field = attachMethod.Invoke(null, parameters);
                }
                // This returns a detached two-level copy, with the same rules as
                // base_importers_table.
                return ((IDictionary<Type, IDictionary<Type, ImporterFunc>>) field).ToDictionary(entry => entry.Key, entry => (IDictionary<Type, ImporterFunc_Accessor>) entry.Value.ToDictionary(inner => inner.Key, inner => ImporterFunc_Accessor.AttachShadow(inner.Value)));
            }
            set
            {
                // A null map clears the field, and null inner values stay null.
                m_privateType.SetStaticField("custom_importers_table", (value != null) ? (object) value.ToDictionary(entry => entry.Key, entry => (IDictionary<Type, ImporterFunc>) entry.Value.ToDictionary(inner => inner.Key, inner => (inner.Value != null) ? (ImporterFunc) ((BaseShadow) inner.Value).Target : null)) : null);
            }
        }

        [Shadowing("array_metadata")]
        public static IDictionary<Type, ArrayMetadata_Accessor> array_metadata
        {
            get
            {
                object field = m_privateType.GetStaticField("array_metadata");
                Type fieldType = typeof(IDictionary<Type, ArrayMetadata>);
                if (fieldType.IsSubclassOf(typeof(BaseShadow)))
                {
                    MethodInfo attachMethod = fieldType.GetMethod("AttachShadow");
                    object[] parameters = new object[] { field };
                    field = attachMethod.Invoke(null, parameters);
                }
                // Each value is wrapped with ArrayMetadata_Accessor.AttachShadow in a freshly
                // built dictionary.
                return ((IDictionary<Type, ArrayMetadata>) field).ToDictionary(entry => entry.Key, entry => ArrayMetadata_Accessor.AttachShadow(entry.Value));
            }
            set
            {
                // Unlike the exporter and importer tables, entry values get no null check, so a
                // null value throws NullReferenceException when Target is read.
                m_privateType.SetStaticField("array_metadata", (value != null) ? (object) value.ToDictionary(entry => entry.Key, entry => (ArrayMetadata) ((BaseShadow) entry.Value).Target) : null);
            }
        }

        [Shadowing("array_metadata_lock")]
        public static object array_metadata_lock
        {
            get
            {
                // No setter is offered; this returns the very object held in the field, so locking
                // on it contends with any code that locks the same field.
                return m_privateType.GetStaticField("array_metadata_lock");
            }
        }

        [Shadowing("conv_ops")]
        public static IDictionary<Type, IDictionary<Type, MethodInfo>> conv_ops
        {
            get
            {
                object field = m_privateType.GetStaticField("conv_ops");
                Type fieldType = typeof(IDictionary<Type, IDictionary<Type, MethodInfo>>);
                if (fieldType.IsSubclassOf(typeof(BaseShadow)))
                {
                    MethodInfo attachMethod = fieldType.GetMethod("AttachShadow");
                    object[] parameters = new object[] { field };
                    field = attachMethod.Invoke(null, parameters);
                }
                // Unlike the other tables, the mapper's own dictionary is returned without a copy,
                // so edits made through it change the conversion cache directly.
                return (IDictionary<Type, IDictionary<Type, MethodInfo>>) ((IDictionary<Type, IDictionary<Type, MethodInfo>>) field);
            }
            set
            {
                // The given dictionary is stored as it is, with no conversion.
                m_privateType.SetStaticField("conv_ops", value);
            }
        }

        [Shadowing("conv_ops_lock")]
        public static object conv_ops_lock
        {
            get
            {
                // This returns the stored object itself, so it can be used to lock against other
                // holders of the same field.
                return m_privateType.GetStaticField("conv_ops_lock");
            }
        }

        [Shadowing("object_metadata")]
        public static IDictionary<Type, ObjectMetadata_Accessor> object_metadata
        {
            get
            {
                object field = m_privateType.GetStaticField("object_metadata");
                Type fieldType = typeof(IDictionary<Type, ObjectMetadata>);
                if (fieldType.IsSubclassOf(typeof(BaseShadow)))
                {
                    MethodInfo attachMethod = fieldType.GetMethod("AttachShadow");
                    object[] parameters = new object[] { field };
                    field = attachMethod.Invoke(null, parameters);
                }
                // Each value is wrapped in a new ObjectMetadata_Accessor inside a new dictionary.
                return ((IDictionary<Type, ObjectMetadata>) field).ToDictionary(entry => entry.Key, entry => ObjectMetadata_Accessor.AttachShadow(entry.Value));
            }
            set
            {
                // Every entry value must be an accessor: a null value throws
                // NullReferenceException at Target.
                m_privateType.SetStaticField("object_metadata", (value != null) ? (object) value.ToDictionary(entry => entry.Key, entry => (ObjectMetadata) ((BaseShadow) entry.Value).Target) : null);
            }
        }

        [Shadowing("object_metadata_lock")]
        public static object object_metadata_lock
        {
            get
            {
                // This returns the stored object itself, and it can only be read.
                return m_privateType.GetStaticField("object_metadata_lock");
            }
        }

        [Shadowing("type_properties")]
        public static IDictionary<Type, IList<PropertyMetadata_Accessor>> type_properties
        {
            get
            {
                object field = m_privateType.GetStaticField("type_properties");
                Type fieldType = typeof(IDictionary<Type, IList<PropertyMetadata>>);
                if (fieldType.IsSubclassOf(typeof(BaseShadow)))
                {
                    MethodInfo attachMethod = fieldType.GetMethod("AttachShadow");
                    object[] parameters = new object[] { field };
                    field = attachMethod.Invoke(null, parameters);
                }
                // Each list becomes a new List of accessors; Select keeps the item order, so index
                // positions match the library's list.
                return ((IDictionary<Type, IList<PropertyMetadata>>) field).ToDictionary(entry => entry.Key, entry => (IList<PropertyMetadata_Accessor>) entry.Value.Select(item => PropertyMetadata_Accessor.AttachShadow(item)).ToList());
            }
            set
            {
                // Items are unwrapped in the same order, and a null item throws
                // NullReferenceException at Target.
                m_privateType.SetStaticField("type_properties", (value != null) ? (object) value.ToDictionary(entry => entry.Key, entry => (IList<PropertyMetadata>) entry.Value.Select(item => (PropertyMetadata) ((BaseShadow) item).Target).ToList()) : null);
            }
        }

        [Shadowing("type_properties_lock")]
        public static object type_properties_lock
        {
            get
            {
                // This returns the stored object itself, and it can only be read.
                return m_privateType.GetStaticField("type_properties_lock");
            }
        }

        [Shadowing("static_writer")]
        public static JsonWriter static_writer
        {
            get
            {
                // The writer is returned exactly as stored, so writes made through it act on the
                // mapper's shared instance.
                return (JsonWriter) m_privateType.GetStaticField("static_writer");
            }
            set
            {
                // The value replaces the mapper's writer for every later use of that field.
                m_privateType.SetStaticField("static_writer", value);
            }
        }

        [Shadowing("static_writer_lock")]
        public static object static_writer_lock
        {
            get
            {
                // This returns the stored object itself, and it can only be read.
                return m_privateType.GetStaticField("static_writer_lock");
            }
        }
    }
}
