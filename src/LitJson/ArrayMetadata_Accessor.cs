/*
 * Exposes the members of LitJson.ArrayMetadata to tests through reflection, by two routes. The
 * ElementType, IsArray and IsList properties invoke the target's get_ and set_ methods. The
 * element_type, is_array and is_list properties read and write fields directly with GetField and
 * SetField. The field route skips whatever the target's property methods do, so the two routes
 * agree only as far as the target ties them together. The parameterless constructor builds a new
 * target instance, and AttachShadow wraps an existing one.
 */
namespace LitJson
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    [ShadowingAttribute("LitJson.ArrayMetadata")]
    public class ArrayMetadata_Accessor : BaseShadow
    {
        /// <summary>
        /// Set once by the static constructor. Every property and constructor below depends on it.
        /// </summary>
        protected static PrivateType m_privateType;

        static ArrayMetadata_Accessor()
        {
            // If this lookup fails, the type initializer throws and the whole accessor becomes
            // unusable for the rest of the run.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LitJson.ArrayMetadata");
        }

        public ArrayMetadata_Accessor(PrivateObject a)
        : base(a)
        {
        }

        /// <summary>
        /// Builds a new target from the referenced type, so tests can start from the target's
        /// default state without constructing it themselves.
        /// </summary>
        public ArrayMetadata_Accessor()
        : base(new PrivateObject(m_privateType.ReferencedType))
        {
        }

        public static PrivateType ShadowedType
        {
            get { return m_privateType; }
        }

        public static ArrayMetadata_Accessor AttachShadow(object a)
        {
            return new ArrayMetadata_Accessor(new PrivateObject(a, m_privateType));
        }

        [ShadowingAttribute("ElementType")]
        public Type ElementType
        {
            [ShadowingAttribute("get_ElementType@0")]
            get
            {
                Type[] inputParameters = new Type[0];
                object[] inputValues = new object[0];
                // A null result passes through the cast to Type unchanged. A result of any other
                // type throws InvalidCastException.
                return (Type)this.m_privateObject.Invoke("get_ElementType", inputParameters, inputValues);
            }
            [ShadowingAttribute("set_ElementType@1")]
            set
            {
                Type[] inputParameters = new Type[1];
                object[] inputValues = new object[1];
                // typeof(Type) here selects set_ElementType by signature. A null value is still
                // passed through as the argument.
                inputParameters[0] = typeof(Type);
                inputValues[0] = value;
                this.m_privateObject.Invoke("set_ElementType", inputParameters, inputValues);
            }
        }

        [ShadowingAttribute("IsArray")]
        public bool IsArray
        {
            [ShadowingAttribute("get_IsArray@0")]
            get
            {
                Type[] inputParameters = new Type[0];
                object[] inputValues = new object[0];
                // Unboxing to bool throws if the getter returns null.
                return (bool)this.m_privateObject.Invoke("get_IsArray", inputParameters, inputValues);
            }
            [ShadowingAttribute("set_IsArray@1")]
            set
            {
                Type[] inputParameters = new Type[1];
                object[] inputValues = new object[1];
                inputParameters[0] = typeof(bool);
                inputValues[0] = value;
                this.m_privateObject.Invoke("set_IsArray", inputParameters, inputValues);
            }
        }

        [ShadowingAttribute("IsList")]
        public bool IsList
        {
            [ShadowingAttribute("get_IsList@0")]
            get
            {
                Type[] inputParameters = new Type[0];
                object[] inputValues = new object[0];
                return (bool)this.m_privateObject.Invoke("get_IsList", inputParameters, inputValues);
            }
            [ShadowingAttribute("set_IsList@1")]
            set
            {
                Type[] inputParameters = new Type[1];
                object[] inputValues = new object[1];
                inputParameters[0] = typeof(bool);
                inputValues[0] = value;
                this.m_privateObject.Invoke("set_IsList", inputParameters, inputValues);
            }
        }

        /// <summary>
        /// Reads and writes the field itself and bypasses get_ElementType and set_ElementType, so a
        /// test can put the target into a state its setter might not allow.
        /// </summary>
        [ShadowingAttribute("element_type")]
        public Type element_type
        {
            get
            {
                return (Type)this.m_privateObject.GetField("element_type");
            }
            set
            {
                this.m_privateObject.SetField("element_type", value);
            }
        }

        [ShadowingAttribute("is_array")]
        public bool is_array
        {
            get
            {
                // GetField looks the field up by exact name, including case, so a rename on the
                // target breaks this only at run time.
                return (bool)this.m_privateObject.GetField("is_array");
            }
            set
            {
                this.m_privateObject.SetField("is_array", value);
            }
        }

        [ShadowingAttribute("is_list")]
        public bool is_list
        {
            get
            {
                return (bool)this.m_privateObject.GetField("is_list");
            }
            set
            {
                // Writing the field leaves is_array and any other state unchanged. Tests that need
                // the fields to be consistent must set each one themselves.
                this.m_privateObject.SetField("is_list", value);
            }
        }
    }
}
