/*
 * Exposes the LinqToTwitter user request processor to test code by reflection. The static
 * constructor resolves one target type per closed T, AttachShadow wraps an existing processor, and
 * each shadow member forwards to the inherited m_privateObject with an explicit signature and
 * casts the result back. Beyond GetParameters, BuildUrl and ProcessResults, it reaches the
 * individual Build...Url helpers, each taking a parameter dictionary and returning a Request, so
 * each can be called on its own. It also reads or writes the processor's properties, such as Type,
 * ID, ScreenName, Page, Cursor, Slug, Query and Lang.
 */
namespace LinqToTwitter
{
    using System;
    using System.Collections.Generic;
    using System.Dynamic;
    using System.Linq;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    /// <summary>
    ///Shadowing class for <see cref = "UserRequestProcessor&lt;T&gt;"/> 
    ///</summary>
    [ShadowingAttribute(@"LinqToTwitter.UserRequestProcessor`1")]
    public  class UserRequestProcessor_Accessor<T> : BaseShadow, IRequestProcessor_Accessor<T> where T: new ()
    {
        /// <summary>
        /// Static within a generic class, so every closed T gets its own handle, set by the static
        /// constructor and read by AttachShadow and ShadowedType.
        /// </summary>
        protected static PrivateType m_privateType;

        static UserRequestProcessor_Accessor()
        {
            // T carries only the new() constraint here, so value types are accepted as well as
            // classes; the closed accessor type goes through BaseShadow.GetTargetType, and that
            // type's FullName names the target.
            m_privateType = new PrivateType(@"LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", BaseShadow.GetTargetType(typeof(UserRequestProcessor_Accessor<>).MakeGenericType(typeof(T))).FullName);
        }

        /// <summary>
        /// Only passes the PrivateObject to BaseShadow; which instance it wraps is up to the
        /// caller.
        /// </summary>
        public  UserRequestProcessor_Accessor(PrivateObject shadowTarget) : base(shadowTarget) {}

        public static PrivateType ShadowedType
        {
            get { return m_privateType; }
        }

        /// <summary>
        ///Provides access to the shadow class instance held in the specified object
        ///</summary>
        ///<param name = "shadowTarget">Object from which to retrieve the private type</param>
        public static UserRequestProcessor_Accessor<T> AttachShadow(object shadowTarget)
        {
            // Pairs the instance with the shared PrivateType, so lookups use the target type
            // rather than the runtime type of shadowTarget.
            return new UserRequestProcessor_Accessor<T>(new PrivateObject(shadowTarget, m_privateType));
        }

        /// <summary>
        ///Shadows the mthod named GetParameters
        ///</summary>
        [ShadowingAttribute(@"GetParameters@1")]
        public virtual  Dictionary<string, string> GetParameters(System.Linq.Expressions.LambdaExpression lambdaExpression)
        {
            // The explicit LambdaExpression type picks the target overload by signature, which
            // still works when the argument is null.
            System.Type[] paramTypes = new System.Type[] {typeof (System.Linq.Expressions.LambdaExpression)};
            object[] paramValues = new object[] {lambdaExpression};
            // The dictionary comes back through a cast; a null result stays null.
            return (Dictionary<string, string>) m_privateObject.Invoke(@"GetParameters", paramTypes, paramValues);
        }

        /// <summary>
        ///Shadows the mthod named BuildUrl
        ///</summary>
        [ShadowingAttribute(@"BuildUrl@1")]
        public virtual  Request BuildUrl(Dictionary<string, string> parameters)
        {
            // Same shape as the Build helpers below: one dictionary argument, declared by type,
            // and a Request cast on the way back.
            System.Type[] paramTypes = new System.Type[] {typeof (Dictionary<string, string>)};
            object[] paramValues = new object[] {parameters};
            return (Request) m_privateObject.Invoke(@"BuildUrl", paramTypes, paramValues);
        }

        /// <summary>
        ///Shadows the mthod named BuildSearchUrl
        ///</summary>
        [ShadowingAttribute(@"BuildSearchUrl@1")]
        public  Request BuildSearchUrl(Dictionary<string, string> parameters)
        {
            // The @1 suffix on the attribute matches the method's one parameter; every attribute
            // suffix in this accessor matches its member's parameter count.
            System.Type[] paramTypes = new System.Type[] {typeof (Dictionary<string, string>)};
            object[] paramValues = new object[] {parameters};
            // The dictionary instance itself is passed, not a copy, so anything the target writes
            // into it is visible to the caller afterwards.
            return (Request) m_privateObject.Invoke(@"BuildSearchUrl", paramTypes, paramValues);
        }

        /// <summary>
        ///Shadows the mthod named BuildLookupUrl
        ///</summary>
        [ShadowingAttribute(@"BuildLookupUrl@1")]
        public  Request BuildLookupUrl(Dictionary<string, string> parameters)
        {
            // Only the name string differs from the neighbouring helpers; a misspelled name shows
            // up only at run time, when no matching method exists on the target.
            System.Type[] paramTypes = new System.Type[] {typeof (Dictionary<string, string>)};
            object[] paramValues = new object[] {parameters};
            return (Request) m_privateObject.Invoke(@"BuildLookupUrl", paramTypes, paramValues);
        }

        /// <summary>
        ///Shadows the mthod named BuildUsersInCategoryUrl
        ///</summary>
        [ShadowingAttribute(@"BuildUsersInCategoryUrl@1")]
        public  Request BuildUsersInCategoryUrl(Dictionary<string, string> parameters)
        {
            // A null Request from the target comes back as null, because casting a null reference
            // never throws.
            System.Type[] paramTypes = new System.Type[] {typeof (Dictionary<string, string>)};
            object[] paramValues = new object[] {parameters};
            return (Request) m_privateObject.Invoke(@"BuildUsersInCategoryUrl", paramTypes, paramValues);
        }

        /// <summary>
        ///Shadows the mthod named BuildCategoriesUrl
        ///</summary>
        [ShadowingAttribute(@"BuildCategoriesUrl@1")]
        public  Request BuildCategoriesUrl(Dictionary<string, string> parameters)
        {
            System.Type[] paramTypes = new System.Type[] {typeof (Dictionary<string, string>)};
            object[] paramValues = new object[] {parameters};
            return (Request) m_privateObject.Invoke(@"BuildCategoriesUrl", paramTypes, paramValues);
        }

        /// <summary>
        ///Shadows the mthod named BuildCategoryStatusUrl
        ///</summary>
        [ShadowingAttribute(@"BuildCategoryStatusUrl@1")]
        public  Request BuildCategoryStatusUrl(Dictionary<string, string> parameters)
        {
            // Each of these helpers is public and non-virtual, unlike BuildUrl, so a subclass of
            // this accessor cannot replace its forwarding.
            System.Type[] paramTypes = new System.Type[] {typeof (Dictionary<string, string>)};
            object[] paramValues = new object[] {parameters};
            return (Request) m_privateObject.Invoke(@"BuildCategoryStatusUrl", paramTypes, paramValues);
        }

        /// <summary>
        ///Shadows the mthod named BuildShowUrl
        ///</summary>
        [ShadowingAttribute(@"BuildShowUrl@1")]
        public  Request BuildShowUrl(Dictionary<string, string> parameters)
        {
            // A null parameters dictionary still reaches the target, since its type is stated
            // explicitly; this accessor adds no checks.
            System.Type[] paramTypes = new System.Type[] {typeof (Dictionary<string, string>)};
            object[] paramValues = new object[] {parameters};
            return (Request) m_privateObject.Invoke(@"BuildShowUrl", paramTypes, paramValues);
        }

        /// <summary>
        ///Shadows the mthod named BuildFriendsUrl
        ///</summary>
        [ShadowingAttribute(@"BuildFriendsUrl@1")]
        public  Request BuildFriendsUrl(Dictionary<string, string> parameters)
        {
            // The Request object the target creates is the one returned here, not a copy.
            System.Type[] paramTypes = new System.Type[] {typeof (Dictionary<string, string>)};
            object[] paramValues = new object[] {parameters};
            return (Request) m_privateObject.Invoke(@"BuildFriendsUrl", paramTypes, paramValues);
        }

        /// <summary>
        ///Shadows the mthod named BuildFollowersUrl
        ///</summary>
        [ShadowingAttribute(@"BuildFollowersUrl@1")]
        public  Request BuildFollowersUrl(Dictionary<string, string> parameters)
        {
            // Takes the same single dictionary as BuildFriendsUrl; only the invoked name differs.
            System.Type[] paramTypes = new System.Type[] {typeof (Dictionary<string, string>)};
            object[] paramValues = new object[] {parameters};
            return (Request) m_privateObject.Invoke(@"BuildFollowersUrl", paramTypes, paramValues);
        }

        /// <summary>
        ///Shadows the mthod named BuildFriendsAndFollowersUrlParameters
        ///</summary>
        [ShadowingAttribute(@"BuildFriendsAndFollowersUrlParameters@2")]
        public  Request BuildFriendsAndFollowersUrlParameters(Dictionary<string, string> parameters, string url)
        {
            // Both types are listed in the target's parameter order; swapping them would describe
            // a signature with the string first, which the lookup would not find.
            System.Type[] paramTypes = new System.Type[] {typeof (Dictionary<string, string>), typeof (string)};
            object[] paramValues = new object[] {parameters, url};
            // url is forwarded exactly as given alongside the dictionary, and the returned Request
            // is cast like the single-argument helpers.
            return (Request) m_privateObject.Invoke(@"BuildFriendsAndFollowersUrlParameters", paramTypes, paramValues);
        }

        /// <summary>
        ///Shadows the mthod named ProcessResults
        ///</summary>
        [ShadowingAttribute(@"ProcessResults@1")]
        public virtual  List<T> ProcessResults(string responseXml)
        {
            System.Type[] paramTypes = new System.Type[] {typeof (string)};
            object[] paramValues = new object[] {responseXml};
            // The target's result comes back as object and is held until the final cast.
            object retVal =  m_privateObject.Invoke(@"ProcessResults", paramTypes, paramValues);
            Type typeResult = typeof(List<T>);

            if (typeResult.IsSubclassOf(typeof(BaseShadow)))
            {
                System.Reflection.MethodInfo methodInfo = typeResult.GetMethod("AttachShadow");
                object[] shadowTarget = new object[]{retVal};
                retVal = methodInfo.Invoke(null, shadowTarget);
            }
                
            // List<T> is invariant, so a list with a different element type fails this cast with
            // InvalidCastException.
            return (List<T>) retVal;
        }

        /// <summary>
        ///Shadows the property named BaseUrl
        ///</summary>
        [ShadowingAttribute(@"BaseUrl")]
        public virtual  string BaseUrl
        {
            // BaseUrl stays virtual like the three processing members, while the remaining
            // properties are not.
            [ShadowingAttribute(@"get_BaseUrl@0")]
            get
            {
                // An empty type array picks the parameterless get_BaseUrl accessor.
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                return (string) m_privateObject.Invoke(@"get_BaseUrl", paramTypes, paramValues);
            }
            [ShadowingAttribute(@"set_BaseUrl@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[] {typeof (string)};
                object[] paramValues = new object[] {value};
                 m_privateObject.Invoke(@"set_BaseUrl", paramTypes, paramValues);
            }
        }

        /// <summary>
        ///Shadows the property named Type
        ///</summary>
        [ShadowingAttribute(@"Type")]
        public  UserType Type
        {
            [ShadowingAttribute(@"get_Type@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                // The target returns the enum boxed, and this cast unboxes it to UserType.
                return (UserType) m_privateObject.Invoke(@"get_Type", paramTypes, paramValues);
            }
            [ShadowingAttribute(@"set_Type@1")]
            set
            {
                // typeof(UserType) fixes which setter signature is looked up; value is boxed into
                // the argument array.
                System.Type[] paramTypes = new System.Type[] {typeof (UserType)};
                object[] paramValues = new object[] {value};
                 m_privateObject.Invoke(@"set_Type", paramTypes, paramValues);
            }
        }

        /// <summary>
        ///Shadows the property named ID
        ///</summary>
        [ShadowingAttribute(@"ID")]
        public  string ID
        {
            [ShadowingAttribute(@"get_ID@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                // ID, UserID and ScreenName are separate string properties on the target, each
                // reached through its own accessor pair.
                return (string) m_privateObject.Invoke(@"get_ID", paramTypes, paramValues);
            }
            [ShadowingAttribute(@"set_ID@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[] {typeof (string)};
                object[] paramValues = new object[] {value};
                 // A null ID can be written, since the string type is given explicitly rather than
                 // read from the value.
                 m_privateObject.Invoke(@"set_ID", paramTypes, paramValues);
            }
        }

        /// <summary>
        ///Shadows the property named UserID
        ///</summary>
        [ShadowingAttribute(@"UserID")]
        public  string UserID
        {
            [ShadowingAttribute(@"get_UserID@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                // Returns whatever string the target holds, including null, with no conversion.
                return (string) m_privateObject.Invoke(@"get_UserID", paramTypes, paramValues);
            }
            [ShadowingAttribute(@"set_UserID@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[] {typeof (string)};
                object[] paramValues = new object[] {value};
                 m_privateObject.Invoke(@"set_UserID", paramTypes, paramValues);
            }
        }

        /// <summary>
        ///Shadows the property named ScreenName
        ///</summary>
        [ShadowingAttribute(@"ScreenName")]
        public  string ScreenName
        {
            [ShadowingAttribute(@"get_ScreenName@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                // ScreenName forwards exactly like ID; only the accessor method names differ.
                return (string) m_privateObject.Invoke(@"get_ScreenName", paramTypes, paramValues);
            }
            [ShadowingAttribute(@"set_ScreenName@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[] {typeof (string)};
                object[] paramValues = new object[] {value};
                 m_privateObject.Invoke(@"set_ScreenName", paramTypes, paramValues);
            }
        }

        /// <summary>
        ///Shadows the property named Page
        ///</summary>
        [ShadowingAttribute(@"Page")]
        public  int Page
        {
            [ShadowingAttribute(@"get_Page@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                // Page and PerPage are the two int properties here; the target's int comes back
                // boxed and this cast unboxes it.
                return (int) m_privateObject.Invoke(@"get_Page", paramTypes, paramValues);
            }
            [ShadowingAttribute(@"set_Page@1")]
            set
            {
                // The int is boxed into the argument array; typeof(int) states the setter's
                // signature for the lookup.
                System.Type[] paramTypes = new System.Type[] {typeof (int)};
                object[] paramValues = new object[] {value};
                 m_privateObject.Invoke(@"set_Page", paramTypes, paramValues);
            }
        }

        /// <summary>
        ///Shadows the property named PerPage
        ///</summary>
        [ShadowingAttribute(@"PerPage")]
        public  int PerPage
        {
            [ShadowingAttribute(@"get_PerPage@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                // Each read calls into the target again; the accessor stores no PerPage of its
                // own.
                return (int) m_privateObject.Invoke(@"get_PerPage", paramTypes, paramValues);
            }
            [ShadowingAttribute(@"set_PerPage@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[] {typeof (int)};
                object[] paramValues = new object[] {value};
                 m_privateObject.Invoke(@"set_PerPage", paramTypes, paramValues);
            }
        }

        /// <summary>
        ///Shadows the property named Cursor
        ///</summary>
        [ShadowingAttribute(@"Cursor")]
        public  string Cursor
        {
            [ShadowingAttribute(@"get_Cursor@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                // Cursor is typed as string, so the accessor forwards any cursor text without
                // parsing it as a number.
                return (string) m_privateObject.Invoke(@"get_Cursor", paramTypes, paramValues);
            }
            [ShadowingAttribute(@"set_Cursor@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[] {typeof (string)};
                object[] paramValues = new object[] {value};
                 m_privateObject.Invoke(@"set_Cursor", paramTypes, paramValues);
            }
        }

        /// <summary>
        ///Shadows the property named Slug
        ///</summary>
        [ShadowingAttribute(@"Slug")]
        public  string Slug
        {
            [ShadowingAttribute(@"get_Slug@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                // Slug is read through get_Slug on every access; the accessor caches nothing.
                return (string) m_privateObject.Invoke(@"get_Slug", paramTypes, paramValues);
            }
            [ShadowingAttribute(@"set_Slug@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[] {typeof (string)};
                object[] paramValues = new object[] {value};
                 m_privateObject.Invoke(@"set_Slug", paramTypes, paramValues);
            }
        }

        /// <summary>
        ///Shadows the property named Query
        ///</summary>
        [ShadowingAttribute(@"Query")]
        public  string Query
        {
            [ShadowingAttribute(@"get_Query@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                // Query is forwarded unchanged; the accessor adds no encoding or trimming.
                return (string) m_privateObject.Invoke(@"get_Query", paramTypes, paramValues);
            }
            [ShadowingAttribute(@"set_Query@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[] {typeof (string)};
                object[] paramValues = new object[] {value};
                 m_privateObject.Invoke(@"set_Query", paramTypes, paramValues);
            }
        }

        /// <summary>
        ///Shadows the property named Lang
        ///</summary>
        [ShadowingAttribute(@"Lang")]
        public  string Lang
        {
            [ShadowingAttribute(@"get_Lang@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                // Like the other string properties, Lang is read through its get_ accessor with no
                // arguments.
                return (string) m_privateObject.Invoke(@"get_Lang", paramTypes, paramValues);
            }
            [ShadowingAttribute(@"set_Lang@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[] {typeof (string)};
                object[] paramValues = new object[] {value};
                 // Writes the language string into the wrapped processor; null passes because the
                 // parameter type is stated.
                 m_privateObject.Invoke(@"set_Lang", paramTypes, paramValues);
            }
        }
    }
}
