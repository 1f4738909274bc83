/*
 * Gives test code read and write access to the properties of LinqToTwitter.Geo by reflection,
 * without compile-time access to that type's members. The static constructor resolves the target
 * type once into m_privateType. AttachShadow and the constructor then wrap a target object in a
 * PrivateObject, which is held by the BaseShadow base class as m_privateObject. Each property
 * forwards to the matching get_ or set_ accessor through m_privateObject.Invoke. Getters cast the
 * returned object to the property's declared type, and setters pass the new value in a one-element
 * argument array.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System.Collections.Generic;

namespace LinqToTwitter
{
    /// <summary>
    /// The string names the type this shadow class stands in for. It matches the type name loaded
    /// in the static constructor.
    /// </summary>
    [ShadowingAttribute("LinqToTwitter.Geo")]
    public class Geo_Accessor : BaseShadow
    {
    
        /// <summary>
        /// Shared by every instance and filled only by the static constructor. The runtime runs
        /// that constructor before AttachShadow or ShadowedType can read the field.
        /// </summary>
        protected static PrivateType m_privateType;

        static Geo_Accessor()
        {
            // The type is loaded by assembly display name and full type name. If either does not
            // match an assembly that can be loaded, the type initializer fails, and every later
            // use of this class throws.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.Geo");

        }

        /// <summary>
        /// The caller supplies the PrivateObject. Its wrapped type should be LinqToTwitter.Geo, or
        /// the Invoke calls below will not find the named accessors.
        /// </summary>
        public Geo_Accessor(PrivateObject a) : base(a) { }
        
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        /// Wraps any object together with the shared PrivateType, so a plain object can be used
        /// through the typed properties below.
        /// </summary>
        public static Geo_Accessor AttachShadow(object a)
        {
            return new Geo_Accessor(new PrivateObject(a, m_privateType));
        }

        [ShadowingAttribute("Type")]
        public GeoType Type
        {

            [ShadowingAttribute("get_Type@0")]
            get
            {

                // An empty parameter-type array selects the get_Type overload that takes no
                // arguments.
                Type[] a = new Type[] { };
                Object[] b = new Object[] { };

                // Invoke returns object, so the result is unboxed to GeoType. If the returned
                // value is not a GeoType, the cast throws InvalidCastException.
                return (GeoType)m_privateObject.Invoke("get_Type", a, b);
            }
            
            [ShadowingAttribute("set_Type@1")]
            set
            {
                // The one-element type array picks the set_Type(GeoType) overload, and b carries
                // the value in the same position.
                Type[] a = new Type[] { typeof(GeoType) };
                Object[] b = new Object[] { value };

                m_privateObject.Invoke("set_Type", a, b);
            }
        }

        [ShadowingAttribute("Latitude")]
        public double Latitude
        {

            [ShadowingAttribute("get_Latitude@0")]
            get
            {

                Type[] a = new Type[] { };
                Object[] b = new Object[] { };

                // This is an unboxing cast. A boxed double such as 47.6 comes back as 47.6. A null
                // return would throw NullReferenceException rather than yield 0.
                return (double)m_privateObject.Invoke("get_Latitude", a, b);
            }
            
            [ShadowingAttribute("set_Latitude@1")]
            set
            {
                // typeof(double) must match the target setter's parameter exactly for Invoke to
                // resolve it. Value is boxed when placed in b.
                Type[] a = new Type[] { typeof(double) };
                Object[] b = new Object[] { value };

                m_privateObject.Invoke("set_Latitude", a, b);
            }
        }

        [ShadowingAttribute("Longitude")]
        public double Longitude
        {

            [ShadowingAttribute("get_Longitude@0")]
            get
            {

                Type[] a = new Type[] { };
                Object[] b = new Object[] { };

                return (double)m_privateObject.Invoke("get_Longitude", a, b);
            }
            
            [ShadowingAttribute("set_Longitude@1")]
            set
            {
                Type[] a = new Type[] { typeof(double) };
                Object[] b = new Object[] { value };

                m_privateObject.Invoke("set_Longitude", a, b);
            }
        }

        [ShadowingAttribute("IP")]
        public string IP
        {

            [ShadowingAttribute("get_IP@0")]
            get
            {

                Type[] a = new Type[] { };
                Object[] b = new Object[] { };

                // String is a reference type, so a null returned by the accessor passes through
                // the cast as null.
                return (string)m_privateObject.Invoke("get_IP", a, b);
            }
            
            [ShadowingAttribute("set_IP@1")]
            set
            {
                Type[] a = new Type[] { typeof(string) };
                Object[] b = new Object[] { value };

                m_privateObject.Invoke("set_IP", a, b);
            }
        }

        [ShadowingAttribute("Accuracy")]
        public string Accuracy
        {

            [ShadowingAttribute("get_Accuracy@0")]
            get
            {

                Type[] a = new Type[] { };
                Object[] b = new Object[] { };

                return (string)m_privateObject.Invoke("get_Accuracy", a, b);
            }
            
            [ShadowingAttribute("set_Accuracy@1")]
            set
            {
                Type[] a = new Type[] { typeof(string) };
                Object[] b = new Object[] { value };

                m_privateObject.Invoke("set_Accuracy", a, b);
            }
        }

        [ShadowingAttribute("Granularity")]
        public string Granularity
        {

            [ShadowingAttribute("get_Granularity@0")]
            get
            {

                Type[] a = new Type[] { };
                Object[] b = new Object[] { };

                return (string)m_privateObject.Invoke("get_Granularity", a, b);
            }
            
            [ShadowingAttribute("set_Granularity@1")]
            set
            {
                Type[] a = new Type[] { typeof(string) };
                Object[] b = new Object[] { value };

                m_privateObject.Invoke("set_Granularity", a, b);
            }
        }

        [ShadowingAttribute("MaxResults")]
        public int MaxResults
        {

            [ShadowingAttribute("get_MaxResults@0")]
            get
            {

                Type[] a = new Type[] { };
                Object[] b = new Object[] { };

                // The unboxing requires the boxed value to be exactly int. A boxed long, for
                // example, would throw InvalidCastException even if its value fits in an int.
                return (int)m_privateObject.Invoke("get_MaxResults", a, b);
            }
            
            [ShadowingAttribute("set_MaxResults@1")]
            set
            {
                // The int value is boxed into b. The type array must still say typeof(int) so that
                // set_MaxResults(int) is the overload that gets chosen.
                Type[] a = new Type[] { typeof(int) };
                Object[] b = new Object[] { value };

                m_privateObject.Invoke("set_MaxResults", a, b);
            }
        }

        [ShadowingAttribute("Query")]
        public string Query
        {

            [ShadowingAttribute("get_Query@0")]
            get
            {

                Type[] a = new Type[] { };
                Object[] b = new Object[] { };

                return (string)m_privateObject.Invoke("get_Query", a, b);
            }
            
            [ShadowingAttribute("set_Query@1")]
            set
            {
                Type[] a = new Type[] { typeof(string) };
                Object[] b = new Object[] { value };

                m_privateObject.Invoke("set_Query", a, b);
            }
        }

        [ShadowingAttribute("ContainedWithin")]
        public string ContainedWithin
        {

            [ShadowingAttribute("get_ContainedWithin@0")]
            get
            {

                Type[] a = new Type[] { };
                Object[] b = new Object[] { };

                return (string)m_privateObject.Invoke("get_ContainedWithin", a, b);
            }
            
            [ShadowingAttribute("set_ContainedWithin@1")]
            set
            {
                Type[] a = new Type[] { typeof(string) };
                Object[] b = new Object[] { value };

                m_privateObject.Invoke("set_ContainedWithin", a, b);
            }
        }

        [ShadowingAttribute("Attribute")]
        public string Attribute
        {

            [ShadowingAttribute("get_Attribute@0")]
            get
            {

                Type[] a = new Type[] { };
                Object[] b = new Object[] { };

                return (string)m_privateObject.Invoke("get_Attribute", a, b);
            }
            
            [ShadowingAttribute("set_Attribute@1")]
            set
            {
                Type[] a = new Type[] { typeof(string) };
                Object[] b = new Object[] { value };

                m_privateObject.Invoke("set_Attribute", a, b);
            }
        }

        [ShadowingAttribute("Places")]
        public List<Place> Places
        {

            [ShadowingAttribute("get_Places@0")]
            get
            {

                Type[] a = new Type[] { };
                Object[] b = new Object[] { };

                // The cast returns the same list reference held by the target, so changes made
                // through it show up on the wrapped object.
                return (List<Place>)m_privateObject.Invoke("get_Places", a, b);
            }
            
            [ShadowingAttribute("set_Places@1")]
            set
            {
                // The parameter type is the closed generic List<Place>. The target setter must
                // take exactly that type for the lookup to match.
                Type[] a = new Type[] { typeof(List<Place>) };
                Object[] b = new Object[] { value };

                m_privateObject.Invoke("set_Places", a, b);
            }
        }

        /// <summary>
        /// Follows the same get_/set_ forwarding pattern as the other string properties. A null ID
        /// passes through the getter cast, and the setter can pass null unchanged.
        /// </summary>
        [ShadowingAttribute("ID")]
        public string ID
        {

            [ShadowingAttribute("get_ID@0")]
            get
            {

                Type[] a = new Type[] { };
                Object[] b = new Object[] { };

                return (string)m_privateObject.Invoke("get_ID", a, b);
            }
            
            [ShadowingAttribute("set_ID@1")]
            set
            {
                Type[] a = new Type[] { typeof(string) };
                Object[] b = new Object[] { value };

                m_privateObject.Invoke("set_ID", a, b);
            }
        }
    }
}
