/*
 * Gives tests reflective access to the internal LinqToTwitter.Json.DailyWeeklyTrends type: its
 * static Deserialize method and its as_of and slots properties. The static constructor resolves
 * the target type once into m_privateType. An accessor instance wraps a target object in a
 * PrivateObject, which the caller either supplies or gets from AttachShadow. Each member packs its
 * arguments into parallel Type and value arrays, forwards them by name to the target's method or
 * property accessor, and casts the result back.
 */
namespace LinqToTwitter.Json
{
    using System;
    using System.Collections.Generic;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    [ShadowingAttribute("LinqToTwitter.Json.DailyWeeklyTrends")]
    public class DailyWeeklyTrends_Accessor : BaseShadow
    {
        /// <summary>
        /// Shared by every member of the accessor. The runtime runs the static constructor before
        /// any member is used, so this is set by then.
        /// </summary>
        protected static PrivateType m_privateType;

        static DailyWeeklyTrends_Accessor()
        {
            // If the named assembly cannot be loaded or the type is not found, this throws inside
            // the type initializer, and every later use of the class then fails with a
            // TypeInitializationException.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.Json.DailyWeeklyTrends");
        }

        public DailyWeeklyTrends_Accessor(PrivateObject a)
        : base(a)
        {
        }

        public static PrivateType ShadowedType
        {
            get { return m_privateType; }
        }

        /// <summary>
        /// No parameterless constructor is declared here, so a test must wrap an instance it
        /// already has. Binding the PrivateObject to m_privateType makes member lookups resolve
        /// against the shadowed type.
        /// </summary>
        public static DailyWeeklyTrends_Accessor AttachShadow(object a)
        {
            return new DailyWeeklyTrends_Accessor(new PrivateObject(a, m_privateType));
        }

        [ShadowingAttribute("Deserialize@2")]
        public static DailyWeeklyTrends Deserialize(IDictionary<string, object> dictionary, System.Web.Script.Serialization.JavaScriptSerializer serializer)
        {
            // The Type array chooses the overload by exact signature, so its order must match the
            // values array: index 0 holds the dictionary and index 1 the serializer.
            Type[] inputParameters = new Type[2];
            object[] inputValues = new object[2];
            inputParameters[0] = typeof(IDictionary<string, object>);
            inputParameters[1] = typeof(System.Web.Script.Serialization.JavaScriptSerializer);
            inputValues[0] = dictionary;
            inputValues[1] = serializer;
            return (DailyWeeklyTrends)m_privateType.InvokeStatic("Deserialize", inputParameters, inputValues);
        }

        /// <summary>
        /// The number after @ in each ShadowingAttribute matches the parameter count of the
        /// shadowed method: 0 for a getter, 1 for a setter, 2 for Deserialize.
        /// </summary>
        [ShadowingAttribute("as_of")]
        public ulong as_of
        {
            [ShadowingAttribute("get_as_of@0")]
            get
            {
                Type[] inputParameters = new Type[0];
                object[] inputValues = new object[0];
                // Unboxing to ulong throws if the getter returns null or a boxed value of any
                // other numeric type.
                return (ulong)this.m_privateObject.Invoke("get_as_of", inputParameters, inputValues);
            }
            [ShadowingAttribute("set_as_of@1")]
            set
            {
                Type[] inputParameters = new Type[1];
                object[] inputValues = new object[1];
                inputParameters[0] = typeof(ulong);
                inputValues[0] = value;
                this.m_privateObject.Invoke("set_as_of", inputParameters, inputValues);
            }
        }

        [ShadowingAttribute("slots")]
        public SlottedTrend[] slots
        {
            [ShadowingAttribute("get_slots@0")]
            get
            {
                Type[] inputParameters = new Type[0];
                object[] inputValues = new object[0];
                // A null array from the getter passes through the cast unchanged.
                return (SlottedTrend[])this.m_privateObject.Invoke("get_slots", inputParameters, inputValues);
            }
            [ShadowingAttribute("set_slots@1")]
            set
            {
                Type[] inputParameters = new Type[1];
                object[] inputValues = new object[1];
                inputParameters[0] = typeof(SlottedTrend[]);
                inputValues[0] = value;
                this.m_privateObject.Invoke("set_slots", inputParameters, inputValues);
            }
        }
    }
}
