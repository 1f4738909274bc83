/*
 * Lets test code drive an object of a non-public JSON wrapper interface through reflection, using
 * the unit-testing framework's PrivateObject and PrivateType. Every member packs its parameter
 * types and argument values into two parallel arrays and calls the target member by name, with
 * property accessors called by their get_ and set_ names. Members that the wrapper interface
 * inherits from the collection interfaces are reached through Through, bound to the declaring
 * interface. Any argument that is itself a shadow is replaced by its Target first. Several
 * collection members read IsObject before each call to pick dictionary or list behaviour, so one
 * call costs two reflective calls.
 */
namespace LitJson
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    using System.Collections;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using Assert=Microsoft.VisualStudio.TestTools.UnitTesting.Assert;

    
    /// <summary>This class provides 'shadow' access to IJsonWrapper (Type is internal or private).</summary>
    public partial class IJsonWrapper_Impl : BaseShadow, IJsonWrapper_Accessor, IList, ICollection, IEnumerable, IOrderedDictionary_Accessor, IDictionary {
        
        /// <summary>
        /// Shared by every instance and set once by the static constructor, so it is ready before
        /// AttachShadow or ShadowedType can run.
        /// </summary>
        protected static PrivateType m_privateType;
        
        static IJsonWrapper_Impl() {
            // Finds the type by assembly display name and full type name. If this lookup throws,
            // the exception comes back as a TypeInitializationException on the first use of the
            // class, and every later use fails the same way.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LitJson.IJsonWrapper");
        }
        
        /// <summary>
        /// Takes a PrivateObject that the caller has already built and hands it to BaseShadow. The
        /// members below call it as m_privateObject and expect it to be bound to the shadowed type,
        /// as AttachShadow does.
        /// </summary>
        public IJsonWrapper_Impl(PrivateObject a) : 
                base(a) {
        }
        
        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        /// <summary>
        /// Wraps any object as the shadowed interface type, so names passed to Invoke resolve
        /// against that interface's own members.
        /// </summary>
        public static IJsonWrapper_Impl AttachShadow(object a) {
            return new IJsonWrapper_Impl(new PrivateObject(a, m_privateType));
        }
        
        /// <summary>
        /// A member of a base interface is looked up on the interface that declares it; the
        /// shadowed interface type alone does not list it.
        /// </summary>
        PrivateObject Through(Type declaringType) {
            // Builds a new PrivateObject on every call and keeps none, so each collection member
            // below pays for one allocation. Target must implement declaringType, or the named
            // member will not be found.
            return new PrivateObject(Target, new PrivateType(declaringType));
        }
        
        [ShadowingAttribute("IsArray")]
        public virtual bool IsArray {
            [ShadowingAttribute("get_IsArray@0")]
            get {
                // Empty arrays mean a call with no parameters. The type array still takes part in
                // overload choice, which matters for ToJson, declared with both zero and one
                // parameter.
                Type[] argumentTypes=new Type[0];
                object[] arguments=new object[0];
                // Invoke returns object, so the cast unboxes the result. It throws
                // InvalidCastException if the target's getter returns some other type.
                return (bool)(m_privateObject.Invoke("get_IsArray", argumentTypes, arguments));
            }
        }
        
        [ShadowingAttribute("IsBoolean")]
        public virtual bool IsBoolean {
            [ShadowingAttribute("get_IsBoolean@0")]
            get {
                Type[] argumentTypes=new Type[0];
                object[] arguments=new object[0];
                // Same pattern as IsArray: a zero-argument reflective call to the getter, with the
                // boxed result cast back to bool.
                return (bool)(m_privateObject.Invoke("get_IsBoolean", argumentTypes, arguments));
            }
        }
        
        [ShadowingAttribute("IsDouble")]
        public virtual bool IsDouble {
            [ShadowingAttribute("get_IsDouble@0")]
            get {
                Type[] argumentTypes=new Type[0];
                object[] arguments=new object[0];
                return (bool)(m_privateObject.Invoke("get_IsDouble", argumentTypes, arguments));
            }
        }
        
        [ShadowingAttribute("IsDecimal")]
        public virtual bool IsDecimal {
            [ShadowingAttribute("get_IsDecimal@0")]
            get {
                Type[] argumentTypes=new Type[0];
                object[] arguments=new object[0];
                return (bool)(m_privateObject.Invoke("get_IsDecimal", argumentTypes, arguments));
            }
        }
        
        [ShadowingAttribute("IsInt")]
        public virtual bool IsInt {
            [ShadowingAttribute("get_IsInt@0")]
            get {
                Type[] argumentTypes=new Type[0];
                object[] arguments=new object[0];
                return (bool)(m_privateObject.Invoke("get_IsInt", argumentTypes, arguments));
            }
        }
        
        [ShadowingAttribute("IsLong")]
        public virtual bool IsLong {
            [ShadowingAttribute("get_IsLong@0")]
            get {
                Type[] argumentTypes=new Type[0];
                object[] arguments=new object[0];
                return (bool)(m_privateObject.Invoke("get_IsLong", argumentTypes, arguments));
            }
        }
        
        [ShadowingAttribute("IsULong")]
        public virtual bool IsULong {
            [ShadowingAttribute("get_IsULong@0")]
            get {
                Type[] argumentTypes=new Type[0];
                object[] arguments=new object[0];
                return (bool)(m_privateObject.Invoke("get_IsULong", argumentTypes, arguments));
            }
        }
        
        [ShadowingAttribute("IsObject")]
        public virtual bool IsObject {
            [ShadowingAttribute("get_IsObject@0")]
            get {
                Type[] argumentTypes=new Type[0];
                object[] arguments=new object[0];
                // The collection members below read this flag to choose between dictionary and
                // list behaviour.
                return (bool)(m_privateObject.Invoke("get_IsObject", argumentTypes, arguments));
            }
        }
        
        [ShadowingAttribute("IsString")]
        public virtual bool IsString {
            [ShadowingAttribute("get_IsString@0")]
            get {
                Type[] argumentTypes=new Type[0];
                object[] arguments=new object[0];
                return (bool)(m_privateObject.Invoke("get_IsString", argumentTypes, arguments));
            }
        }
        
        [ShadowingAttribute("GetBoolean@0")]
        public virtual bool GetBoolean() {
            Type[] argumentTypes=new Type[0];
            object[] arguments=new object[0];
            // Returns whatever the target's GetBoolean returns. Any exception that method throws,
            // for example on a non-boolean value, reaches the caller through Invoke.
            return (bool)(m_privateObject.Invoke("GetBoolean", argumentTypes, arguments));
        }
        
        [ShadowingAttribute("GetDouble@0")]
        public virtual double GetDouble() {
            Type[] argumentTypes=new Type[0];
            object[] arguments=new object[0];
            return (double)(m_privateObject.Invoke("GetDouble", argumentTypes, arguments));
        }
        
        [ShadowingAttribute("GetDecimal@0")]
        public virtual decimal GetDecimal() {
            Type[] argumentTypes=new Type[0];
            object[] arguments=new object[0];
            return (decimal)(m_privateObject.Invoke("GetDecimal", argumentTypes, arguments));
        }
        
        [ShadowingAttribute("GetInt@0")]
        public virtual int GetInt() {
            Type[] argumentTypes=new Type[0];
            object[] arguments=new object[0];
            return (int)(m_privateObject.Invoke("GetInt", argumentTypes, arguments));
        }
        
        [ShadowingAttribute("GetJsonType@0")]
        public virtual JsonType GetJsonType() {
            Type[] argumentTypes=new Type[0];
            object[] arguments=new object[0];
            // The boxed result is unboxed as the JsonType enum, so the target must return exactly
            // that enum type.
            return (JsonType)(m_privateObject.Invoke("GetJsonType", argumentTypes, arguments));
        }
        
        [ShadowingAttribute("GetLong@0")]
        public virtual long GetLong() {
            Type[] argumentTypes=new Type[0];
            object[] arguments=new object[0];
            return (long)(m_privateObject.Invoke("GetLong", argumentTypes, arguments));
        }
        
        [ShadowingAttribute("GetUlong@0")]
        public virtual ulong GetUlong() {
            Type[] argumentTypes=new Type[0];
            object[] arguments=new object[0];
            return (ulong)(m_privateObject.Invoke("GetUlong", argumentTypes, arguments));
        }
        
        [ShadowingAttribute("GetString@0")]
        public virtual string GetString() {
            Type[] argumentTypes=new Type[0];
            object[] arguments=new object[0];
            return (string)(m_privateObject.Invoke("GetString", argumentTypes, arguments));
        }
        
        [ShadowingAttribute("SetBoolean@1")]
        public virtual void SetBoolean(bool val) {
            // One-slot arrays keep the parameter type and the value at the same index.
            // typeof(bool) selects the SetBoolean overload that takes a bool, whatever the boxed
            // value is.
            Type[] argumentTypes=new Type[1];
            object[] arguments=new object[1];
            argumentTypes[0] = typeof(bool);
            arguments[0] = val;
            m_privateObject.Invoke("SetBoolean", argumentTypes, arguments);
        }
        
        [ShadowingAttribute("SetDouble@1")]
        public virtual void SetDouble(double val) {
            Type[] argumentTypes=new Type[1];
            object[] arguments=new object[1];
            argumentTypes[0] = typeof(double);
            arguments[0] = val;
            // Same one-parameter pattern as SetBoolean, with typeof(double) fixing the overload.
            m_privateObject.Invoke("SetDouble", argumentTypes, arguments);
        }
        
        [ShadowingAttribute("SetDecimal@1")]
        public virtual void SetDecimal(decimal val) {
            Type[] argumentTypes=new Type[1];
            object[] arguments=new object[1];
            argumentTypes[0] = typeof(decimal);
            arguments[0] = val;
            m_privateObject.Invoke("SetDecimal", argumentTypes, arguments);
        }
        
        [ShadowingAttribute("SetInt@1")]
        public virtual void SetInt(int val) {
            Type[] argumentTypes=new Type[1];
            object[] arguments=new object[1];
            argumentTypes[0] = typeof(int);
            arguments[0] = val;
            m_privateObject.Invoke("SetInt", argumentTypes, arguments);
        }
        
        [ShadowingAttribute("SetJsonType@1")]
        public virtual void SetJsonType(JsonType jsonType) {
            Type[] argumentTypes=new Type[1];
            object[] arguments=new object[1];
            argumentTypes[0] = typeof(JsonType);
            arguments[0] = jsonType;
            // The enum value is boxed into the argument array, and typeof(JsonType) makes the
            // lookup match the parameter exactly.
            m_privateObject.Invoke("SetJsonType", argumentTypes, arguments);
        }
        
        [ShadowingAttribute("SetLong@1")]
        public virtual void SetLong(long val) {
            Type[] argumentTypes=new Type[1];
            object[] arguments=new object[1];
            argumentTypes[0] = typeof(long);
            arguments[0] = val;
            m_privateObject.Invoke("SetLong", argumentTypes, arguments);
        }
        
        [ShadowingAttribute("SetUlong@1")]
        public virtual void SetUlong(ulong val) {
            Type[] argumentTypes=new Type[1];
            object[] arguments=new object[1];
            argumentTypes[0] = typeof(ulong);
            arguments[0] = val;
            m_privateObject.Invoke("SetUlong", argumentTypes, arguments);
        }
        
        [ShadowingAttribute("SetString@1")]
        public virtual void SetString(string val) {
            Type[] argumentTypes=new Type[1];
            object[] arguments=new object[1];
            // The type is given separately from the value because val may be null. A null argument
            // carries no runtime type, so typeof(string) alone decides which overload is called.
            argumentTypes[0] = typeof(string);
            arguments[0] = val;
            m_privateObject.Invoke("SetString", argumentTypes, arguments);
        }
        
        [ShadowingAttribute("ToJson@0")]
        public virtual string ToJson() {
            Type[] argumentTypes=new Type[0];
            object[] arguments=new object[0];
            // The empty type array picks the parameterless ToJson, which returns the JSON text.
            return (string)(m_privateObject.Invoke("ToJson", argumentTypes, arguments));
        }
        
        [ShadowingAttribute("ToJson@1")]
        public virtual void ToJson(JsonWriter writer) {
            Type[] argumentTypes=new Type[1];
            object[] arguments=new object[1];
            // Picks the overload that writes into the given writer and returns nothing. The writer
            // is passed as is and is not unwrapped.
            argumentTypes[0] = typeof(JsonWriter);
            arguments[0] = writer;
            m_privateObject.Invoke("ToJson", argumentTypes, arguments);
        }
        
        [ShadowingAttribute("Add@1")]
        public virtual int Add(object value) {
            Type[] argumentTypes=new Type[1];
            object[] arguments=new object[1];
            argumentTypes[0] = typeof(object);
            // A shadow passed as the value is replaced by its Target, so the real object is stored
            // in the collection and not its wrapper. Passing another IJsonWrapper_Impl therefore
            // adds the object it wraps. Null and plain values pass through unchanged.
            arguments[0] = ((value != null) 
                        && (value as BaseShadow != null)) ? 
                ((BaseShadow)value).Target : value;
            // Always routed through IList, so this adds a list element whatever IsObject reports.
            // The int result is the index that IList.Add returns.
            return (int)(Through(typeof(IList)).Invoke("Add", argumentTypes, arguments));
        }
        
        [SpecialNameAttribute()]
        [ShadowingAttribute("set_Item@2")]
        public virtual void set_Item(int index, object value) {
            Type[] argumentTypes=new Type[2];
            object[] arguments=new object[2];
            argumentTypes[0] = typeof(int);
            argumentTypes[1] = typeof(object);
            arguments[0] = index;
            arguments[1] = ((value != null) 
                        && (value as BaseShadow != null)) ? 
                ((BaseShadow)value).Target : value;
            Through(typeof(IList)).Invoke("set_Item", argumentTypes, arguments);
        }
        
        [ShadowingAttribute("Item")]
        object IList.this[int index] {
            [ShadowingAttribute("get_Item@1")]
            get {
                Type[] argumentTypes=new Type[1];
                object[] arguments=new object[1];
                argumentTypes[0] = typeof(int);
                arguments[0] = index;
                return Through(typeof(IList)).Invoke("get_Item", argumentTypes, arguments);
            }
            set {
                // The setter goes through set_Item, so values set with the indexer and with
                // set_Item are unwrapped the same way.
                set_Item(index, value);
            }
        }
        
        [ShadowingAttribute("Item")]
        object IOrderedDictionary_Accessor.this[int index] {
            [ShadowingAttribute("get_Item@1")]
            get {
                Type[] argumentTypes=new Type[1];
                object[] arguments=new object[1];
                argumentTypes[0] = typeof(int);
                arguments[0] = index;
                return Through(typeof(System.Collections.Specialized.IOrderedDictionary)).Invoke("get_Item", argumentTypes, arguments);
            }
            [ShadowingAttribute("set_Item@2")]
            set {
                Type[] argumentTypes=new Type[2];
                object[] arguments=new object[2];
                argumentTypes[0] = typeof(int);
                argumentTypes[1] = typeof(object);
                arguments[0] = index;
                // Unwraps the value like the other setters, but calls set_Item on
                // IOrderedDictionary directly, not through set_Item(int, object).
                arguments[1] = ((value != null) 
                            && (value as BaseShadow != null)) ? 
                    ((BaseShadow)value).Target : value;
                Through(typeof(System.Collections.Specialized.IOrderedDictionary)).Invoke("set_Item", argumentTypes, arguments);
            }
        }
        
        [ShadowingAttribute("Contains@1")]
        public virtual bool Contains(object value) {
            Type[] argumentTypes=new Type[1];
            object[] arguments=new object[1];
            argumentTypes[0] = typeof(object);
            arguments[0] = ((value != null) 
                        && (value as BaseShadow != null)) ? 
                ((BaseShadow)value).Target : value;
            // When IsObject is true the call goes to IDictionary.Contains, which tests for a key.
            // Otherwise IList.Contains tests element equality. So Contains("name") on an object
            // value asks whether the key "name" exists, not whether any value equals "name".
            return (bool)(Through(IsObject ? typeof(IDictionary) : typeof(IList)).Invoke("Contains", argumentTypes, arguments));
        }
        
        [ShadowingAttribute("Clear@0")]
        public virtual void Clear() {
            Type[] argumentTypes=new Type[0];
            object[] arguments=new object[0];
            // Clears either the dictionary or the list view, chosen by IsObject at the moment of
            // the call.
            Through(IsObject ? typeof(IDictionary) : typeof(IList)).Invoke("Clear", argumentTypes, arguments);
        }
        
        public virtual bool IsReadOnly {
            [ShadowingAttribute("get_IsReadOnly@0")]
            get {
                Type[] argumentTypes=new Type[0];
                object[] arguments=new object[0];
                // Reports the read-only flag of whichever view IsObject selects.
                return (bool)(Through(IsObject ? typeof(IDictionary) : typeof(IList)).Invoke("get_IsReadOnly", argumentTypes, arguments));
            }
        }
        
        public virtual bool IsFixedSize {
            [ShadowingAttribute("get_IsFixedSize@0")]
            get {
                Type[] argumentTypes=new Type[0];
                object[] arguments=new object[0];
                // Same IsObject switch as IsReadOnly, here for the fixed-size flag.
                return (bool)(Through(IsObject ? typeof(IDictionary) : typeof(IList)).Invoke("get_IsFixedSize", argumentTypes, arguments));
            }
        }
        
        [ShadowingAttribute("IndexOf@1")]
        public virtual int IndexOf(object value) {
            Type[] argumentTypes=new Type[1];
            object[] arguments=new object[1];
            argumentTypes[0] = typeof(object);
            arguments[0] = ((value != null) 
                        && (value as BaseShadow != null)) ? 
                ((BaseShadow)value).Target : value;
            // Has no IsObject switch: it always searches the list view.
            return (int)(Through(typeof(IList)).Invoke("IndexOf", argumentTypes, arguments));
        }
        
        [ShadowingAttribute("Insert@2")]
        public virtual void Insert(int index, object value) {
            Type[] argumentTypes=new Type[2];
            object[] arguments=new object[2];
            argumentTypes[0] = typeof(int);
            argumentTypes[1] = typeof(object);
            arguments[0] = index;
            arguments[1] = ((value != null) 
                        && (value as BaseShadow != null)) ? 
                ((BaseShadow)value).Target : value;
            // List insertion at a position. The three-argument Insert below inserts a key and
            // value into the ordered dictionary instead.
            Through(typeof(IList)).Invoke("Insert", argumentTypes, arguments);
        }
        
        [ShadowingAttribute("Remove@1")]
        public virtual void Remove(object value) {
            Type[] argumentTypes=new Type[1];
            object[] arguments=new object[1];
            argumentTypes[0] = typeof(object);
            arguments[0] = ((value != null) 
                        && (value as BaseShadow != null)) ? 
                ((BaseShadow)value).Target : value;
            // On an object value this removes the entry whose key equals value. Otherwise it
            // removes the first list element equal to it.
            Through(IsObject ? typeof(IDictionary) : typeof(IList)).Invoke("Remove", argumentTypes, arguments);
        }
        
        [ShadowingAttribute("RemoveAt@1")]
        public virtual void RemoveAt(int index) {
            Type[] argumentTypes=new Type[1];
            object[] arguments=new object[1];
            argumentTypes[0] = typeof(int);
            arguments[0] = index;
            // Removal by position in both branches: through IOrderedDictionary for an object
            // value, through IList otherwise.
            Through(IsObject ? typeof(System.Collections.Specialized.IOrderedDictionary) : typeof(IList)).Invoke("RemoveAt", argumentTypes, arguments);
        }
        
        [ShadowingAttribute("CopyTo@2")]
        public virtual void CopyTo(Array array, int index) {
            Type[] argumentTypes=new Type[2];
            object[] arguments=new object[2];
            argumentTypes[0] = typeof(Array);
            argumentTypes[1] = typeof(int);
            arguments[0] = array;
            arguments[1] = index;
            // The array is passed straight through, not unwrapped. Items copied into it are the
            // target's own elements, not shadows.
            Through(typeof(ICollection)).Invoke("CopyTo", argumentTypes, arguments);
        }
        
        public virtual int Count {
            [ShadowingAttribute("get_Count@0")]
            get {
                Type[] argumentTypes=new Type[0];
                object[] arguments=new object[0];
                // Always read through ICollection, so it counts list elements or dictionary
                // entries, whichever the target holds.
                return (int)(Through(typeof(ICollection)).Invoke("get_Count", argumentTypes, arguments));
            }
        }
        
        public virtual object SyncRoot {
            [ShadowingAttribute("get_SyncRoot@0")]
            get {
                Type[] argumentTypes=new Type[0];
                object[] arguments=new object[0];
                // The returned lock object comes from the target, not from this shadow.
                return Through(typeof(ICollection)).Invoke("get_SyncRoot", argumentTypes, arguments);
            }
        }
        
        public virtual bool IsSynchronized {
            [ShadowingAttribute("get_IsSynchronized@0")]
            get {
                Type[] argumentTypes=new Type[0];
                object[] arguments=new object[0];
                // Read through ICollection, with no IsObject switch.
                return (bool)(Through(typeof(ICollection)).Invoke("get_IsSynchronized", argumentTypes, arguments));
            }
        }
        
        [ShadowingAttribute("GetEnumerator@0")]
        public virtual IEnumerator GetEnumerator() {
            Type[] argumentTypes=new Type[0];
            object[] arguments=new object[0];
            // The public enumerator comes through IEnumerable. The two explicit versions below
            // return IDictionaryEnumerator through the dictionary interfaces.
            return (IEnumerator)(Through(typeof(IEnumerable)).Invoke("GetEnumerator", argumentTypes, arguments));
        }
        
        [ShadowingAttribute("GetEnumerator@0")]
        IDictionaryEnumerator IDictionary.GetEnumerator() {
            Type[] argumentTypes=new Type[0];
            object[] arguments=new object[0];
            return (IDictionaryEnumerator)(Through(typeof(IDictionary)).Invoke("GetEnumerator", argumentTypes, arguments));
        }
        
        [ShadowingAttribute("GetEnumerator@0")]
        IDictionaryEnumerator IOrderedDictionary_Accessor.GetEnumerator() {
            Type[] argumentTypes=new Type[0];
            object[] arguments=new object[0];
            return (IDictionaryEnumerator)(Through(typeof(System.Collections.Specialized.IOrderedDictionary)).Invoke("GetEnumerator", argumentTypes, arguments));
        }
        
        [ShadowingAttribute("Insert@3")]
        public virtual void Insert(int index, object key, object value) {
            Type[] argumentTypes=new Type[3];
            object[] arguments=new object[3];
            argumentTypes[0] = typeof(int);
            argumentTypes[1] = typeof(object);
            argumentTypes[2] = typeof(object);
            arguments[0] = index;
            // Key and value are each unwrapped on their own, so either one can be a shadow.
            arguments[1] = ((key != null) 
                        && (key as BaseShadow != null)) ? 
                ((BaseShadow)key).Target : key;
            arguments[2] = ((value != null) 
                        && (value as BaseShadow != null)) ? 
                ((BaseShadow)value).Target : value;
            // Positional insert into the ordered dictionary, with index first, then key, then
            // value.
            Through(typeof(System.Collections.Specialized.IOrderedDictionary)).Invoke("Insert", argumentTypes, arguments);
        }
        
        [ShadowingAttribute("Add@2")]
        public virtual void Add(object key, object value) {
            Type[] argumentTypes=new Type[2];
            object[] arguments=new object[2];
            argumentTypes[0] = typeof(object);
            argumentTypes[1] = typeof(object);
            arguments[0] = ((key != null) 
                        && (key as BaseShadow != null)) ? 
                ((BaseShadow)key).Target : key;
            arguments[1] = ((value != null) 
                        && (value as BaseShadow != null)) ? 
                ((BaseShadow)value).Target : value;
            // Dictionary add, with no IsObject check. Compare the one-argument Add, which always
            // goes to the list view.
            Through(typeof(IDictionary)).Invoke("Add", argumentTypes, arguments);
        }
        
        [SpecialNameAttribute()]
        [ShadowingAttribute("set_Item@2")]
        public virtual void set_Item(object key, object value) {
            Type[] argumentTypes=new Type[2];
            object[] arguments=new object[2];
            argumentTypes[0] = typeof(object);
            argumentTypes[1] = typeof(object);
            arguments[0] = ((key != null) 
                        && (key as BaseShadow != null)) ? 
                ((BaseShadow)key).Target : key;
            arguments[1] = ((value != null) 
                        && (value as BaseShadow != null)) ? 
                ((BaseShadow)value).Target : value;
            Through(typeof(IDictionary)).Invoke("set_Item", argumentTypes, arguments);
        }
        
        [ShadowingAttribute("Item")]
        object IDictionary.this[object key] {
            [ShadowingAttribute("get_Item@1")]
            get {
                Type[] argumentTypes=new Type[1];
                object[] arguments=new object[1];
                argumentTypes[0] = typeof(object);
                // The key is unwrapped before lookup, so a shadow used as a key finds the entry
                // stored under its Target.
                arguments[0] = ((key != null) 
                            && (key as BaseShadow != null)) ? 
                    ((BaseShadow)key).Target : key;
                // Returns the target's value for the key as a raw object, without wrapping it in a
                // shadow.
                return Through(typeof(IDictionary)).Invoke("get_Item", argumentTypes, arguments);
            }
            set {
                // Passes the object-typed key to set_Item, which selects the keyed overload.
                set_Item(key, value);
            }
        }
        
        public virtual ICollection Keys {
            [ShadowingAttribute("get_Keys@0")]
            get {
                Type[] argumentTypes=new Type[0];
                object[] arguments=new object[0];
                // Returns the target's key collection as it is, with no shadow around it or its
                // elements.
                return (ICollection)(Through(typeof(IDictionary)).Invoke("get_Keys", argumentTypes, arguments));
            }
        }
        
        public virtual ICollection Values {
            [ShadowingAttribute("get_Values@0")]
            get {
                Type[] argumentTypes=new Type[0];
                object[] arguments=new object[0];
                // Returns the target's value collection as it is, in the same way as Keys.
                return (ICollection)(Through(typeof(IDictionary)).Invoke("get_Values", argumentTypes, arguments));
            }
        }
    }
}
