/*
 * Lets test code reach the non-public members of LinqToTwitter.Configuration through reflection.
 * The static constructor resolves the target type once by assembly and type name. The constructor
 * or AttachShadow then binds one instance in a PrivateObject. Each property forwards to that
 * instance by invoking its get_ or set_ method by name, so reads and writes act on the real
 * object. No value is cached in this class.
 */
namespace LinqToTwitter
{
    using LinqToTwitter;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    using System.Collections.Generic;

    [Shadowing("LinqToTwitter.Configuration")]
    public class Configuration_Accessor : BaseShadow
    {
        /// <summary>
        /// Shared by every instance of this class; assigned once by the static constructor and
        /// handed to each PrivateObject that AttachShadow builds.
        /// </summary>
        protected static PrivateType m_privateType;

        /// <summary>
        /// Runs before any member is first used, so ShadowedType and AttachShadow never see an
        /// unassigned type. If resolving the type throws here, every later use of this class fails
        /// with a TypeInitializationException instead.
        /// </summary>
        static Configuration_Accessor()
        {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.Configuration");
        }

        /// <summary>
        /// The caller supplies a PrivateObject already bound to a Configuration instance; the
        /// instance members below invoke through m_privateObject from the base class.
        /// </summary>
        public Configuration_Accessor(PrivateObject privateObject) : base(privateObject)
        {
        }

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        /// Binds an existing object as the shadowed type resolved above, so later property calls
        /// through the returned wrapper act on that same object.
        /// </summary>
        public static Configuration_Accessor AttachShadow(object target)
        {
            return new Configuration_Accessor(new PrivateObject(target, m_privateType));
        }

        /// <summary>
        /// Each Shadowing name pairs a member with its counterpart. In every accessor shown, the
        /// number after @ equals the parameter count: 0 for a getter and 1 for a setter.
        /// </summary>
        [Shadowing("ShortUrlLength")]
        public int ShortUrlLength
        {
            [Shadowing("get_ShortUrlLength@0")]
            get
            {
                // Empty type and argument arrays select the parameterless getter. The result comes
                // back as object and is unboxed to int, so a null or non-int return throws at the
                // cast.
                Type[] types = new Type[0];
                object[] args = new object[0];
                return (int)m_privateObject.Invoke("get_ShortUrlLength", types, args);
            }
            [Shadowing("set_ShortUrlLength@1")]
            set
            {
                // The single type entry selects the setter that takes an int; the value is boxed
                // into the argument array for the call.
                Type[] typeArray1 = new Type[1];
                object[] args = new object[1];
                typeArray1[0] = typeof(int);
                args[0] = value;
                m_privateObject.Invoke("set_ShortUrlLength", typeArray1, args);
            }
        }

        [Shadowing("ShortUrlLengthHttps")]
        public int ShortUrlLengthHttps
        {
            [Shadowing("get_ShortUrlLengthHttps@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                return (int)m_privateObject.Invoke("get_ShortUrlLengthHttps", types, args);
            }
            [Shadowing("set_ShortUrlLengthHttps@1")]
            set
            {
                Type[] typeArray1 = new Type[1];
                object[] args = new object[1];
                typeArray1[0] = typeof(int);
                args[0] = value;
                m_privateObject.Invoke("set_ShortUrlLengthHttps", typeArray1, args);
            }
        }

        [Shadowing("NonUserNamePaths")]
        public List<string> NonUserNamePaths
        {
            [Shadowing("get_NonUserNamePaths@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                // Casting a null result to a list yields null rather than throwing, unlike the int
                // unboxing in the properties above.
                return (List<string>)m_privateObject.Invoke("get_NonUserNamePaths", types, args);
            }
            [Shadowing("set_NonUserNamePaths@1")]
            set
            {
                Type[] typeArray1 = new Type[1];
                object[] args = new object[1];
                // The closed generic type List<string> is what identifies this setter to the
                // reflection lookup.
                typeArray1[0] = typeof(List<string>);
                args[0] = value;
                m_privateObject.Invoke("set_NonUserNamePaths", typeArray1, args);
            }
        }

        [Shadowing("PhotoSizeLimit")]
        public int PhotoSizeLimit
        {
            [Shadowing("get_PhotoSizeLimit@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                return (int)m_privateObject.Invoke("get_PhotoSizeLimit", types, args);
            }
            [Shadowing("set_PhotoSizeLimit@1")]
            set
            {
                Type[] typeArray1 = new Type[1];
                object[] args = new object[1];
                typeArray1[0] = typeof(int);
                args[0] = value;
                m_privateObject.Invoke("set_PhotoSizeLimit", typeArray1, args);
            }
        }

        [Shadowing("MaxMediaPerUpload")]
        public int MaxMediaPerUpload
        {
            [Shadowing("get_MaxMediaPerUpload@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                return (int)m_privateObject.Invoke("get_MaxMediaPerUpload", types, args);
            }
            [Shadowing("set_MaxMediaPerUpload@1")]
            set
            {
                Type[] typeArray1 = new Type[1];
                object[] args = new object[1];
                typeArray1[0] = typeof(int);
                args[0] = value;
                m_privateObject.Invoke("set_MaxMediaPerUpload", typeArray1, args);
            }
        }

        [Shadowing("CharactersReservedPerMedia")]
        public int CharactersReservedPerMedia
        {
            [Shadowing("get_CharactersReservedPerMedia@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                return (int)m_privateObject.Invoke("get_CharactersReservedPerMedia", types, args);
            }
            [Shadowing("set_CharactersReservedPerMedia@1")]
            set
            {
                Type[] typeArray1 = new Type[1];
                object[] args = new object[1];
                typeArray1[0] = typeof(int);
                args[0] = value;
                m_privateObject.Invoke("set_CharactersReservedPerMedia", typeArray1, args);
            }
        }

        [Shadowing("PhotoSizes")]
        public List<PhotoSize> PhotoSizes
        {
            [Shadowing("get_PhotoSizes@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                // Same pattern as NonUserNamePaths, with List<PhotoSize> as both the cast type and
                // the setter's lookup type.
                return (List<PhotoSize>)m_privateObject.Invoke("get_PhotoSizes", types, args);
            }
            [Shadowing("set_PhotoSizes@1")]
            set
            {
                Type[] typeArray1 = new Type[1];
                object[] args = new object[1];
                typeArray1[0] = typeof(List<PhotoSize>);
                args[0] = value;
                m_privateObject.Invoke("set_PhotoSizes", typeArray1, args);
            }
        }
    }
}
