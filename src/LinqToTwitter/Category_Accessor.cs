/*
 * Gives tests reflective access to a Category object's members through MSTest's PrivateType and
 * PrivateObject wrappers. The static constructor resolves the target type once. The instance
 * constructor or AttachShadow wraps an existing object, and after that each property getter and
 * setter forwards by name to the matching accessor method on that object. CreateCategory forwards
 * to a static factory on the shadowed type that takes an XElement. Every forwarded call passes an
 * explicit parameter-type array, so overload choice never depends on the runtime types of the
 * arguments.
 */
namespace LinqToTwitter {
    using System;
    using System.Collections.Generic;
    using System.Reflection.Emit;
    using System.Xml.Linq;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    ///This class provides test-only access to a type.
    ///<para>
    ///LinqToTwitter.Category is a shadowed type.
    ///</para>
    ///<para>
    ///Methods of this class can be used in tests to access internal members of the shadowed class.
    ///</para>
    ///</summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LinqToTwitter.Category")]
    public class Category_Accessor : BaseShadow {
        
        /// <summary>
        /// Shared by all instances and by the static CreateCategory. It is assigned only in the
        /// static constructor, so it is set before any member of this class can run.
        /// </summary>
        protected static PrivateType m_privateType;
        
        /// <summary>
        ///Initializes static members of the Category_Accessor class.
        ///</summary>
        static Category_Accessor() {
            // Resolves the type from an assembly display name and a type name. Because this runs
            // in a static constructor, a failure to load shows up on first use of
            // Category_Accessor as a TypeInitializationException.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.Category");
        }
        
        /// <summary>
        ///Initializes a new instance of the <see cref="Category_Accessor"/> class.
        ///</summary>
        public Category_Accessor(PrivateObject targetInstance) : 
                base(targetInstance) {
        }
        
        /// <summary>
        ///Gets the type of the shadowed class that this accessor provides access to.
        ///</summary>
        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        /// <summary>
        ///Attaches Category_Accessor to the shadowed type instance.
        ///</summary>
        public static Category_Accessor AttachShadow(object instance) {
            // Wraps the object in a PrivateObject viewed through the shadowed type, so every later
            // Invoke looks members up on Category.
            return new Category_Accessor(new PrivateObject(instance, m_privateType));
        }
        
        /// <summary>
        ///Shadows the static method: CreateCategory
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("CreateCategory@1")]
        public static Category CreateCategory(XElement category) {
            // The arrays are sized for one parameter, matching the "@1" suffix in the attribute.
            // If the count or the XElement type entry differs from the shadowed method, the
            // by-name lookup finds nothing and fails only at run time.
            Type[] parameterTypes = new Type[1];
            object[] arguments = new object[1];
            parameterTypes[0] = typeof(XElement);
            arguments[0] = category;
            // Static members go through the PrivateType, since no instance is needed. The object
            // result is cast back to Category, so a null return stays null.
            return ((Category)(Category_Accessor.m_privateType.InvokeStatic("CreateCategory", parameterTypes, arguments)));
        }
        
        /// <summary>
        ///Shadows the property: Name
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Name")]
        public string Name {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Name@0")]
            get {
                // Empty arrays select the parameterless get_Name method. The string literal, not
                // this property's C# name, decides which member is reached.
                Type[] parameterTypes = new Type[0];
                object[] arguments = new object[0];
                return ((string)(m_privateObject.Invoke("get_Name", parameterTypes, arguments)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Name@1")]
            set {
                Type[] parameterTypes = new Type[1];
                object[] arguments = new object[1];
                // The declared type is given explicitly because a null value carries no runtime
                // type from which an overload could be inferred.
                parameterTypes[0] = typeof(string);
                arguments[0] = value;
                m_privateObject.Invoke("set_Name", parameterTypes, arguments);
            }
        }
        
        /// <summary>
        ///Shadows the property: Slug
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Slug")]
        public string Slug {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Slug@0")]
            get {
                Type[] parameterTypes = new Type[0];
                object[] arguments = new object[0];
                return ((string)(m_privateObject.Invoke("get_Slug", parameterTypes, arguments)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Slug@1")]
            set {
                Type[] parameterTypes = new Type[1];
                object[] arguments = new object[1];
                parameterTypes[0] = typeof(string);
                arguments[0] = value;
                m_privateObject.Invoke("set_Slug", parameterTypes, arguments);
            }
        }
        
        /// <summary>
        ///Shadows the property: Categories
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Categories")]
        public List<Category> Categories {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Categories@0")]
            get {
                Type[] parameterTypes = new Type[0];
                object[] arguments = new object[0];
                // This is a reference cast, so the caller gets whichever List instance the
                // shadowed getter returns.
                return ((List<Category>)(m_privateObject.Invoke("get_Categories", parameterTypes, arguments)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Categories@1")]
            set {
                Type[] parameterTypes = new Type[1];
                object[] arguments = new object[1];
                parameterTypes[0] = typeof(List<Category>);
                arguments[0] = value;
                m_privateObject.Invoke("set_Categories", parameterTypes, arguments);
            }
        }
        
        /// <summary>
        ///Shadows the property: Users
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Users")]
        public List<User> Users {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Users@0")]
            get {
                Type[] parameterTypes = new Type[0];
                object[] arguments = new object[0];
                return ((List<User>)(m_privateObject.Invoke("get_Users", parameterTypes, arguments)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Users@1")]
            set {
                Type[] parameterTypes = new Type[1];
                object[] arguments = new object[1];
                // The closed generic type List<User> must match the setter's declared parameter
                // exactly for the lookup to succeed.
                parameterTypes[0] = typeof(List<User>);
                arguments[0] = value;
                m_privateObject.Invoke("set_Users", parameterTypes, arguments);
            }
        }
    }
}
