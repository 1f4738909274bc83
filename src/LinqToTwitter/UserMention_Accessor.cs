namespace LinqToTwitter
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    using System.Xml.Linq;


    /// <summary>
    ///This type is used to test the accessors and adaptors for type 'UserMention'.
    ///WARNING: This class may be regenerated and its content will be lost.
    ///</summary>
    [Shadowing("LinqToTwitter.UserMention")]
    public class UserMention_Accessor : MentionBase_Accessor
    {
        /// <summary>
        /// This handle shadows the one inherited from MentionBase_Accessor. Static calls in this
        /// class bind to UserMention, not to the base type.
        /// </summary>
        protected static PrivateType m_privateType;
        
        /// <summary>
        ///Initializes static members of the UserMention_Accessor class.
        ///</summary>
        static UserMention_Accessor()
        {
            // The assembly and type are found by name when the class is first touched. A mismatch
            // throws from the static constructor and disables all members here.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.UserMention");
        }

        /// <summary>
        ///Initializes a new instance of the UserMention_Accessor class.
        ///</summary>
        /// <param name="privateObject">The wrapped private object.</param>
        public UserMention_Accessor(PrivateObject privateObject) :
            base(privateObject)
        {
        }
        
        /// <summary>
        /// Gets the ShadowedType property.
        ///</summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        
        /// <summary>
        /// Attach a shadow to the specified object.
        ///</summary>
        /// <param name="target">The object to shadow.</param>
        /// <returns>Shadow instance</returns>
        public static UserMention_Accessor AttachShadow(object target)
        {
            // The target must be a UserMention instance. Otherwise, the getters and setters below
            // fail when they look up the members on it.
            return new UserMention_Accessor(new PrivateObject(target, m_privateType));
        }

        /// <summary>
        /// Internal use for ShadowContext only
        ///</summary>
        [Shadowing("FromXElement@1")]
        public static UserMention FromXElement(XElement element)
        {
            // The single-entry types array selects the overload of FromXElement that takes exactly
            // one XElement.
            Type[] types = new Type[1];
            object[] args = new object[1];
            types[0] = typeof(XElement);
            args[0] = element;
            // The element is passed as given, so a null element goes straight to the hidden
            // method. The result is cast to UserMention, and a null return comes back as null.
            return (UserMention)m_privateType.InvokeStatic("FromXElement", types, args);
        }

        /// <summary>
        /// Gets or sets the Id property.
        ///</summary>
        [Shadowing("Id")]
        public ulong Id
        {
            [Shadowing("get_Id@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                // The boxed value is unboxed to ulong. If the property's type in the library
                // changes, for example to long, this throws InvalidCastException.
                return (ulong)m_privateObject.Invoke("get_Id", types, args);
            }

            [Shadowing("set_Id@1")]
            set
            {
                Type[] types = new Type[1];
                object[] args = new object[1];
                // The declared type must be ulong so that the setter overload is matched. The
                // value is boxed into the argument array before the call.
                types[0] = typeof(ulong);
                args[0] = value;
                m_privateObject.Invoke("set_Id", types, args);
            }
        }
        
        /// <summary>
        /// Gets or sets the ScreenName property.
        ///</summary>
        [Shadowing("ScreenName")]
        public string ScreenName
        {
            [Shadowing("get_ScreenName@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                // A null screen name passes the string cast unchanged and is returned as null.
                return (string)m_privateObject.Invoke("get_ScreenName", types, args);
            }

            [Shadowing("set_ScreenName@1")]
            set
            {
                Type[] types = new Type[1];
                object[] args = new object[1];
                types[0] = typeof(string);
                args[0] = value;
                // The value is set on the wrapped instance as given. This accessor does no
                // trimming or validation.
                m_privateObject.Invoke("set_ScreenName", types, args);
            }
        }
        
        /// <summary>
        /// Gets or sets the Name property.
        ///</summary>
        [Shadowing("Name")]
        public string Name
        {
            [Shadowing("get_Name@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                return (string)m_privateObject.Invoke("get_Name", types, args);
            }

            [Shadowing("set_Name@1")]
            set
            {
                Type[] types = new Type[1];
                object[] args = new object[1];
                types[0] = typeof(string);
                args[0] = value;
                m_privateObject.Invoke("set_Name", types, args);
            }
        }
    }
}
