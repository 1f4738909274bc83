/*
 * Presents an object of LitJson's IOrderedDictionary type through the standard IDictionary,
 * ICollection and IEnumerable interfaces, forwarding each member to it with PrivateObject.Invoke.
 * Any key or value argument that is itself a BaseShadow accessor is replaced by its Target before
 * the call, so the wrapped dictionary receives the underlying object rather than the wrapper. Two
 * indexers coexist, one taking an int position and one an object key, and both reach get_Item and
 * set_Item, distinguished only by the parameter types passed to Invoke.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using LitJson;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace LitJson {

    /// <summary>
    ///IOrderedDictionary_Impl 的存取子類別:存取 private/protected 成員或欄位。
    ///</summary>
    public partial class IOrderedDictionary_Impl : BaseShadow, IOrderedDictionary_Accessor, System.Collections.IDictionary, System.Collections.ICollection, System.Collections.IEnumerable
    {

        #region 欄位

        /// <summary>
        ///IOrderedDictionary_Impl 的相依類型 IOrderedDictionary。
        ///</summary>
        protected static PrivateType m_privateType;

        #endregion

        static IOrderedDictionary_Impl()
        {
            // Runs once per process and loads the type by its full name from the named assembly;
            // AttachShadow binds every instance against this result.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LitJson.IOrderedDictionary");
        }

        /// <summary>
        ///IOrderedDictionary_Impl 建構函式。
        ///</summary>
        public IOrderedDictionary_Impl(PrivateObject target) : 
                base(target) {
        }


        #region 屬性


        public static PrivateType ShadowedType
        {
            get
            {
                return IOrderedDictionary_Impl.m_privateType;
            }
        }


        #region 存取子建構函式

        /// <summary>
        ///創建一個存取子並附加至指定的物件。
        ///</summary>
        public static IOrderedDictionary_Impl AttachShadow(object target)
        {
            // Binding with the resolved PrivateType makes member lookups use it rather than
            // target's runtime type.
            return new IOrderedDictionary_Impl(new PrivateObject(target, IOrderedDictionary_Impl.m_privateType));
        }

        #endregion

        #endregion

        #region 方法


        [Shadowing("Item")]
        public virtual object this[int index]
        {
            // typeof(int) selects the positional get_Item overload. A caller with a static int
            // gets this one, while going through IDictionary with a boxed int key reaches the
            // object overload instead.
            [Shadowing("get_Item@1")]
            get
            {
                return this.m_privateObject.Invoke("get_Item", new System.Type[] {
                    typeof(int)}, new object[] {
                    index});
            }
            [Shadowing("set_Item@2")]
            set
            {
                // The null check comes first, so a null value is passed as null; a BaseShadow
                // value is replaced by the object it wraps.
                this.m_privateObject.Invoke("set_Item", new System.Type[] {
                    typeof(int),
                    typeof(object)}, new object[] {
                    index,
                    ((value != null) && (value is BaseShadow)) ? ((BaseShadow)value).Target : value});
            }
        }


        [Shadowing("GetEnumerator@0")]
        public virtual System.Collections.IDictionaryEnumerator GetEnumerator()
        {
            // Returns the target's enumerator as is, so enumerated entries are the underlying
            // objects, not accessors.
            return (System.Collections.IDictionaryEnumerator)this.m_privateObject.Invoke("GetEnumerator", new System.Type[0] { }, new object[0] { });
        }

        [Shadowing("Insert@3")]
        public virtual void Insert(int index , object key , object value)
        {
            // Index, key and value are placed in the order of the Type array, and both key and
            // value are unwrapped independently.
            object[] paramValues = new object[3];
            paramValues[0] = index;
            paramValues[1] = ((key != null) && (key is BaseShadow)) ? ((BaseShadow)key).Target : key;
            paramValues[2] = ((value != null) && (value is BaseShadow)) ? ((BaseShadow)value).Target : value;
            this.m_privateObject.Invoke("Insert", new System.Type[] {
                        typeof(int),
                        typeof(object),
                        typeof(object)}, paramValues);
        }

        [Shadowing("RemoveAt@1")]
        public virtual void RemoveAt(int index)
        {
            this.m_privateObject.Invoke("RemoveAt", new System.Type[] {
                        typeof(int)}, new object[] {
                        index});
        }

        [Shadowing("Add@2")]
        public virtual void Add(object key , object value)
        {
            object[] paramValues1 = new object[2];
            // Unwrapping here keeps wrapped keys comparable with keys already stored, which are
            // underlying objects.
            paramValues1[0] = ((key != null) && (key is BaseShadow)) ? ((BaseShadow)key).Target : key;
            paramValues1[1] = ((value != null) && (value is BaseShadow)) ? ((BaseShadow)value).Target : value;
            this.m_privateObject.Invoke("Add", new System.Type[] {
                        typeof(object),
                        typeof(object)}, paramValues1);
        }


        /// <summary>
        /// A plain method carrying SpecialName so the explicit IDictionary indexer setter can call
        /// it; its object first parameter keeps it apart from the int-position setter.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        [Shadowing("set_Item@2")]
        public virtual void set_Item(object key , object value)
        {
            object[] paramValues = new object[2];
            paramValues[0] = ((key != null) && (key is BaseShadow)) ? ((BaseShadow)key).Target : key;
            paramValues[1] = ((value != null) && (value is BaseShadow)) ? ((BaseShadow)value).Target : value;
            this.m_privateObject.Invoke("set_Item", new System.Type[] {
                        typeof(object),
                        typeof(object)}, paramValues);
        }
        
        [Shadowing("Item")]
        object System.Collections.IDictionary.this[object key]
        {
            [Shadowing("get_Item@1")]
            get
            {
                // The key is unwrapped before lookup, so an accessor finds the entry stored under
                // the object it wraps.
                return this.m_privateObject.Invoke("get_Item", new System.Type[] {
                    typeof(object)}, new object[] {
                    ((key != null) && (key is BaseShadow)) ? ((BaseShadow)key).Target : key});
            }
            set
            {
                // Delegating keeps the unwrapping of both key and value in one place, set_Item.
                this.set_Item(key, value);
            }
        }

        public virtual System.Collections.ICollection Keys
        {
            [Shadowing("get_Keys@0")]
            get
            {
                // The collection comes back uncopied and unwrapped, exactly as the target exposes
                // it.
                return (System.Collections.ICollection)this.m_privateObject.Invoke("get_Keys", new System.Type[0] { }, new object[0] { });
            }
        }

        public virtual System.Collections.ICollection Values
        {
            [Shadowing("get_Values@0")]
            get
            {
                return (System.Collections.ICollection)this.m_privateObject.Invoke("get_Values", new System.Type[0] { }, new object[0] { });
            }
        }

        [Shadowing("Contains@1")]
        public virtual bool Contains(object key)
        {
            object[] paramValues = new object[1];
            // Contains unwraps the key the same way as the getter, so both agree on which keys
            // exist.
            paramValues[0] = ((key != null) && (key is BaseShadow)) ? ((BaseShadow)key).Target : key;
            return (bool)this.m_privateObject.Invoke("Contains", new System.Type[] {
                        typeof(object)}, paramValues);
        }

        [Shadowing("Clear@0")]
        public virtual void Clear()
        {
            this.m_privateObject.Invoke("Clear", new System.Type[0] { }, new object[0] { });
        }

        public virtual bool IsReadOnly
        {
            [Shadowing("get_IsReadOnly@0")]
            get
            {
                return (bool)this.m_privateObject.Invoke("get_IsReadOnly", new System.Type[0] { }, new object[0] { });
            }
        }

        public virtual bool IsFixedSize
        {
            [Shadowing("get_IsFixedSize@0")]
            get
            {
                return (bool)this.m_privateObject.Invoke("get_IsFixedSize", new System.Type[0] { }, new object[0] { });
            }
        }

        [Shadowing("Remove@1")]
        public virtual void Remove(object key)
        {
            object[] paramValues = new object[1];
            // Remove unwraps its key too, so an entry added through a wrapper can be removed
            // through the same wrapper.
            paramValues[0] = ((key != null) && (key is BaseShadow)) ? ((BaseShadow)key).Target : key;
            this.m_privateObject.Invoke("Remove", new System.Type[] {
                        typeof(object)}, paramValues);
        }

        [Shadowing("CopyTo@2")]
        public virtual void CopyTo(Array array , int index)
        {
            // Neither the array nor the index is unwrapped; they go to the target unchanged.
            this.m_privateObject.Invoke("CopyTo", new System.Type[] {
                typeof(System.Array),
                typeof(int)}, new object[] {
                    array,
                    index});
        }

        public virtual int Count
        {
            [Shadowing("get_Count@0")]
            get
            {
                // Count is read live from the target on each access, so it reflects every Add,
                // Insert or Remove made before.
                return (int)this.m_privateObject.Invoke("get_Count", new System.Type[0] { }, new object[0] { });
            }
        }

        public virtual object SyncRoot
        {
            [Shadowing("get_SyncRoot@0")]
            get
            {
                return this.m_privateObject.Invoke("get_SyncRoot", new System.Type[0] { }, new object[0] { });
            }
        }

        public virtual bool IsSynchronized
        {
            [Shadowing("get_IsSynchronized@0")]
            get
            {
                return (bool)this.m_privateObject.Invoke("get_IsSynchronized", new System.Type[0] { }, new object[0] { });
            }
        }

        [Shadowing("GetEnumerator@0")]
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            // Invokes the same zero-argument GetEnumerator as the public method, only typed as the
            // non-generic IEnumerator for the IEnumerable interface.
            return (System.Collections.IEnumerator)this.m_privateObject.Invoke("GetEnumerator", new System.Type[0] { }, new object[0] { });
        }

        #endregion
    }
}
