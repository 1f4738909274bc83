/*
 * Lets tests read and change the internals of a LinqToTwitter.QueryParameter through reflection,
 * and lets the wrapper itself be compared with parameters. Name and Value forward to the target's
 * accessor methods by name. The lower-case name and value members read and write the backing
 * fields directly, which skips whatever the accessor methods do. Instance members go through the
 * PrivateObject that AttachShadow or the constructor supplies, while DefaultComparer goes through
 * the static PrivateType shared by the class.
 */
using System;
using System.Collections.Generic;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace LinqToTwitter
{
    /// <summary>
    ///This class allows you to tap into private members of LinqToTwitter.QueryParameter
    ///</summary>
    [ShadowingAttribute("LinqToTwitter.QueryParameter")]
    public class QueryParameter_Accessor : BaseShadow, System.IComparable<QueryParameter>, System.IComparable
    {
        #region Fields

        protected static PrivateType m_privateType;

        
        #endregion Fields

        #region Initialization

        static QueryParameter_Accessor()
        {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.QueryParameter");
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="QueryParameter_Accessor"/> class.
        /// </summary>
        /// <param name="o">
        /// The <see cref="PrivateObject"/> that wraps the object the PrivateObject
        /// target.
        /// </param>
        public QueryParameter_Accessor(PrivateObject o)
            : base(o)
        {
        }
        #endregion Initialization

        #region Properties

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        #endregion Properties

        #region Methods

        public static QueryParameter_Accessor AttachShadow(object targetAsObject)
        {
            return new QueryParameter_Accessor(new PrivateObject(targetAsObject, m_privateType));
        }

        [ShadowingAttribute("Name")]
        public string Name
        {
            [ShadowingAttribute("get_Name@0")]
            get
            {
                Type[] paramTypes = new Type[0] { };
                object[] paramValues = new object[0] { };
                // Calls the getter by its compiled name, get_Name. Only a getter is exposed, so
                // changing the name has to go through the name field below.
                return (string)m_privateObject.Invoke("get_Name", paramTypes, paramValues);
            }
        }

        [ShadowingAttribute("Value")]
        public string Value
        {
            [ShadowingAttribute("get_Value@0")]
            get
            {
                Type[] paramTypes = new Type[0] { };
                object[] paramValues = new object[0] { };
                return (string)m_privateObject.Invoke("get_Value", paramTypes, paramValues);
            }

            [ShadowingAttribute("set_Value@1")]
            set
            {
                Type[] paramTypes = new Type[1] { typeof(string) };
                object[] paramValues = new object[1] { value };
                // Passes through set_Value, so whatever the target's setter does still runs.
                // Writing the value field below stores the string exactly as given.
                m_privateObject.Invoke("set_Value", paramTypes, paramValues);
            }
        }

        [ShadowingAttribute("CompareTo@1")]
        public int CompareTo(object obj)
        {
            // Declaring Object selects the target's IComparable.CompareTo overload. The typed
            // overload below uses QueryParameter instead, even though both carry the same
            // shadowing attribute.
            Type[] paramTypes = new Type[1] { typeof(Object) };
            object target = obj;
            if (obj is BaseShadow)
            {
                // Unwraps an accessor to its Target so the library compares two real
                // QueryParameter objects. Without this, passing another QueryParameter_Accessor
                // would hand the wrapper itself to the target's CompareTo.
                target = ((BaseShadow)obj).Target;
            }
            object[] paramValues = new object[1] { target };
            return (int)m_privateObject.Invoke("CompareTo", paramTypes, paramValues);
        }

        [ShadowingAttribute("CompareTo@1")]
        public int CompareTo(QueryParameter other)
        {
            Type[] paramTypes = new Type[1] { typeof(QueryParameter) };
            object[] paramValues = new object[1] { other };
            return (int)m_privateObject.Invoke("CompareTo", paramTypes, paramValues);
        }

        #endregion Methods
        
        #region Fields

        [ShadowingAttribute("name")]
        public string name
        {
            get
            {
                // Reads the private field directly by reflection; a null field gives null, since
                // the cast to string accepts null.
                return (string)m_privateObject.GetField("name");
            }

            set
            {
                m_privateObject.SetField("name", value);
            }
        }

        [ShadowingAttribute("value")]
        public string value
        {
            get
            {
                return (string)m_privateObject.GetField("value");
            }

            set
            {
                m_privateObject.SetField("value", value);
            }
        }

        [ShadowingAttribute("DefaultComparer")]
        public static System.Collections.Generic.IComparer<QueryParameter> DefaultComparer
        {
            get
            {
                var value = (System.Collections.Generic.IComparer<QueryParameter>)m_privateType.GetStaticField("DefaultComparer");
                var valueType = typeof(System.Collections.Generic.IComparer<QueryParameter>);
                if(valueType.IsSubclassOf(typeof(BaseShadow)))
                {
                    var create = valueType.GetMethod("AttachShadow");
                    value = (System.Collections.Generic.IComparer<QueryParameter>)create.Invoke(null, new object[] { value });
                }
                return value;
            }

            set
            {
                // Writes a static field, so the new comparer is seen by every QueryParameter in
                // the loaded library until it is set back. A change made in one test therefore
                // carries over to later tests in the same process.
                m_privateType.SetStaticField("DefaultComparer", value);
            }
        }
        #endregion Fields
    }
}
