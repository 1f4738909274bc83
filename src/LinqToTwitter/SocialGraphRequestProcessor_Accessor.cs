/*
 * Exposes the generic SocialGraphRequestProcessor to tests through reflection, closed over the
 * same T as the accessor. The static constructor resolves the matching closed target type once per
 * T, and every member then forwards by name to the wrapped PrivateObject. GetParameters turns a
 * lambda into a string dictionary, the BuildUrl family turns such a dictionary into a Request, and
 * ProcessResults turns response JSON into a List<T>. The properties read and write the processor's
 * settings, such as user, cursor and page, through their get_ and set_ methods.
 */
namespace LinqToTwitter
{
    using System;
    using System.Collections.Generic;
    using Microsoft.VisualStudio.TestTools.UnitTesting;


    [ShadowingAttribute(@"LinqToTwitter.SocialGraphRequestProcessor`1")]
    public class SocialGraphRequestProcessor_Accessor<T> : BaseShadow, IRequestProcessor_Accessor<T>, IRequestProcessorWantsJson_Accessor
    {
        /// <summary>
        /// Static fields of a generic class are separate for each constructed type, so each T gets
        /// its own PrivateType bound to the matching closed target.
        /// </summary>
        protected static PrivateType m_privateType;
        static SocialGraphRequestProcessor_Accessor()
        {
            string assemblyQualifiedName = @"LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9";
            System.Type genericType = typeof(SocialGraphRequestProcessor_Accessor<>);
            System.Type[] typeArguments = new System.Type[1];
            typeArguments[0] = typeof(T);
            // GetTargetType maps the closed accessor to its shadowed type, and the FullName of the
            // result, which spells out T, is the name PrivateType looks up in the assembly.
            m_privateType = new PrivateType(assemblyQualifiedName, GetTargetType(genericType.MakeGenericType(typeArguments)).FullName);
        }

        public SocialGraphRequestProcessor_Accessor(PrivateObject a) : 
                base(a)
        {
        }
        public static PrivateType ShadowedType
        {
            get
            {
                return (m_privateType);
            }
        }
        /// <summary>
        /// Unlike the non-generic accessors, this one has no parameterless constructor, so tests
        /// obtain it from an existing processor here or through the PrivateObject constructor.
        /// </summary>
        public static SocialGraphRequestProcessor_Accessor<T> AttachShadow(object a)
        {
            return (new SocialGraphRequestProcessor_Accessor<T>(new PrivateObject(a, m_privateType)));
        }


        /// <summary>
        /// The signature names LambdaExpression, so a typed expression deriving from it is passed
        /// as that base type and still matches the target method.
        /// </summary>
        [ShadowingAttribute(@"GetParameters@1")]
        public System.Collections.Generic.Dictionary<string, string> GetParameters(System.Linq.Expressions.LambdaExpression lambdaExpression)
        {
            object[] methodParams = new object[1];
            methodParams[0] = lambdaExpression;
            System.Type[] methodSig = new System.Type[1];
            methodSig[0] = typeof(System.Linq.Expressions.LambdaExpression);
            // The returned Dictionary<string, string> has the same type that the Build methods
            // below take as input.
            return ((System.Collections.Generic.Dictionary<string, string>)(m_privateObject.Invoke(@"GetParameters", methodSig, methodParams)));
        }

        /// <summary>
        /// Tests can call BuildUrl for the general path, or call the friends and followers builders
        /// directly with a hand-made dictionary.
        /// </summary>
        [ShadowingAttribute(@"BuildUrl@1")]
        public LinqToTwitter.Request BuildUrl(System.Collections.Generic.Dictionary<string, string> parameters)
        {
            object[] methodParams = new object[1];
            methodParams[0] = parameters;
            System.Type[] methodSig = new System.Type[1];
            methodSig[0] = typeof(System.Collections.Generic.Dictionary<string, string>);
            return ((LinqToTwitter.Request)(m_privateObject.Invoke(@"BuildUrl", methodSig, methodParams)));
        }

        [ShadowingAttribute(@"BuildSocialGraphFriendsUrl@1")]
        public LinqToTwitter.Request BuildSocialGraphFriendsUrl(System.Collections.Generic.Dictionary<string, string> parameters)
        {
            object[] methodParams = new object[1];
            methodParams[0] = parameters;
            System.Type[] methodSig = new System.Type[1];
            methodSig[0] = typeof(System.Collections.Generic.Dictionary<string, string>);
            return ((LinqToTwitter.Request)(m_privateObject.Invoke(@"BuildSocialGraphFriendsUrl", methodSig, methodParams)));
        }

        [ShadowingAttribute(@"BuildSocialGraphFollowersUrl@1")]
        public LinqToTwitter.Request BuildSocialGraphFollowersUrl(System.Collections.Generic.Dictionary<string, string> parameters)
        {
            object[] methodParams = new object[1];
            methodParams[0] = parameters;
            System.Type[] methodSig = new System.Type[1];
            methodSig[0] = typeof(System.Collections.Generic.Dictionary<string, string>);
            return ((LinqToTwitter.Request)(m_privateObject.Invoke(@"BuildSocialGraphFollowersUrl", methodSig, methodParams)));
        }

        /// <summary>
        /// Takes the endpoint as a separate string, so tests can check how parameters are applied
        /// to an arbitrary url; the signature must list Dictionary before string to match the
        /// target's parameter order.
        /// </summary>
        [ShadowingAttribute(@"BuildSocialGraphUrlParameters@2")]
        public LinqToTwitter.Request BuildSocialGraphUrlParameters(System.Collections.Generic.Dictionary<string, string> parameters, string url)
        {
            object[] methodParams = new object[2];
            methodParams[0] = parameters;
            methodParams[1] = url;
            System.Type[] methodSig = new System.Type[2];
            methodSig[0] = typeof(System.Collections.Generic.Dictionary<string, string>);
            methodSig[1] = typeof(string);
            return ((LinqToTwitter.Request)(m_privateObject.Invoke(@"BuildSocialGraphUrlParameters", methodSig, methodParams)));
        }

        /// <summary>
        /// Sends raw response JSON to the processor and returns its list of T.
        /// </summary>
        [ShadowingAttribute(@"ProcessResults@1")]
        public System.Collections.Generic.List<T> ProcessResults(string responseJson)
        {
            object[] methodParams = new object[1];
            methodParams[0] = responseJson;
            System.Type[] methodSig = new System.Type[1];
            methodSig[0] = typeof(string);
            // Invoke yields object, so the result is typed only after the optional wrapping step
            // below.
            object result = m_privateObject.Invoke(@"ProcessResults", methodSig, methodParams);
            System.Type privateObjectType = typeof(System.Collections.Generic.List<T>);
            // When the declared return type is itself an accessor class, the raw object is wrapped
            // by that type's static AttachShadow, called through reflection with a null target
            // because the method is static.
            if (privateObjectType.IsSubclassOf(typeof(BaseShadow)))
            {
                System.Reflection.MethodInfo attachShadowMethodInfo = privateObjectType.GetMethod(@"AttachShadow");
                object[] parameters = new object[1];
                parameters[0] = result;
                result = attachShadowMethodInfo.Invoke(null, parameters);
            }
            // A null result from the processor passes through this cast as null.
            return ((System.Collections.Generic.List<T>)(result));
        }

        /// <summary>
        /// Reads and writes go to the wrapped processor's own BaseUrl, so a value set here can be
        /// read back through the same accessor.
        /// </summary>
        [ShadowingAttribute(@"BaseUrl")]
        public string BaseUrl
        {
            [ShadowingAttribute(@"get_BaseUrl@0")]
            get
            {
                object[] methodParams = new object[0];
                System.Type[] methodSig = new System.Type[0];
                return ((string)(m_privateObject.Invoke(@"get_BaseUrl", methodSig, methodParams)));
            }
            [ShadowingAttribute(@"set_BaseUrl@1")]
            set
            {
                object[] methodParams = new object[1];
                methodParams[0] = value;
                System.Type[] methodSig = new System.Type[1];
                methodSig[0] = typeof(string);
                m_privateObject.Invoke(@"set_BaseUrl", methodSig, methodParams);
            }
        }
        [ShadowingAttribute(@"Type")]
        public LinqToTwitter.SocialGraphType Type
        {
            [ShadowingAttribute(@"get_Type@0")]
            get
            {
                object[] methodParams = new object[0];
                System.Type[] methodSig = new System.Type[0];
                // The getter's result is unboxed straight to SocialGraphType, so it must be that
                // enum and not its underlying integer.
                return ((LinqToTwitter.SocialGraphType)(m_privateObject.Invoke(@"get_Type", methodSig, methodParams)));
            }
            [ShadowingAttribute(@"set_Type@1")]
            set
            {
                object[] methodParams = new object[1];
                methodParams[0] = value;
                System.Type[] methodSig = new System.Type[1];
                // The enum type in the signature must match the setter exactly; an int here would
                // find no method.
                methodSig[0] = typeof(LinqToTwitter.SocialGraphType);
                m_privateObject.Invoke(@"set_Type", methodSig, methodParams);
            }
        }
        /// <summary>
        /// ID and UserID are separate members: ID is a string and UserID a ulong, each set through
        /// its own setter with the matching parameter type.
        /// </summary>
        [ShadowingAttribute(@"ID")]
        public string ID
        {
            [ShadowingAttribute(@"get_ID@0")]
            get
            {
                object[] methodParams = new object[0];
                System.Type[] methodSig = new System.Type[0];
                return ((string)(m_privateObject.Invoke(@"get_ID", methodSig, methodParams)));
            }
            [ShadowingAttribute(@"set_ID@1")]
            set
            {
                object[] methodParams = new object[1];
                methodParams[0] = value;
                System.Type[] methodSig = new System.Type[1];
                methodSig[0] = typeof(string);
                m_privateObject.Invoke(@"set_ID", methodSig, methodParams);
            }
        }
        [ShadowingAttribute(@"UserID")]
        public ulong UserID
        {
            [ShadowingAttribute(@"get_UserID@0")]
            get
            {
                object[] methodParams = new object[0];
                System.Type[] methodSig = new System.Type[0];
                // The unboxing cast needs a boxed ulong; it fails for any other numeric type, even
                // one whose value would fit.
                return ((ulong)(m_privateObject.Invoke(@"get_UserID", methodSig, methodParams)));
            }
            [ShadowingAttribute(@"set_UserID@1")]
            set
            {
                object[] methodParams = new object[1];
                methodParams[0] = value;
                System.Type[] methodSig = new System.Type[1];
                methodSig[0] = typeof(ulong);
                m_privateObject.Invoke(@"set_UserID", methodSig, methodParams);
            }
        }
        [ShadowingAttribute(@"ScreenName")]
        public string ScreenName
        {
            [ShadowingAttribute(@"get_ScreenName@0")]
            get
            {
                object[] methodParams = new object[0];
                System.Type[] methodSig = new System.Type[0];
                return ((string)(m_privateObject.Invoke(@"get_ScreenName", methodSig, methodParams)));
            }
            [ShadowingAttribute(@"set_ScreenName@1")]
            set
            {
                object[] methodParams = new object[1];
                methodParams[0] = value;
                System.Type[] methodSig = new System.Type[1];
                methodSig[0] = typeof(string);
                m_privateObject.Invoke(@"set_ScreenName", methodSig, methodParams);
            }
        }
        [ShadowingAttribute(@"Page")]
        public int Page
        {
            [ShadowingAttribute(@"get_Page@0")]
            get
            {
                object[] methodParams = new object[0];
                System.Type[] methodSig = new System.Type[0];
                return ((int)(m_privateObject.Invoke(@"get_Page", methodSig, methodParams)));
            }
            [ShadowingAttribute(@"set_Page@1")]
            set
            {
                object[] methodParams = new object[1];
                methodParams[0] = value;
                System.Type[] methodSig = new System.Type[1];
                // The setter is found by the int in the signature; a long would not match it.
                methodSig[0] = typeof(int);
                m_privateObject.Invoke(@"set_Page", methodSig, methodParams);
            }
        }
        /// <summary>
        /// Cursor is carried as a string, so any value set here is passed to the processor exactly
        /// as given, with no parsing by this wrapper.
        /// </summary>
        [ShadowingAttribute(@"Cursor")]
        public string Cursor
        {
            [ShadowingAttribute(@"get_Cursor@0")]
            get
            {
                object[] methodParams = new object[0];
                System.Type[] methodSig = new System.Type[0];
                return ((string)(m_privateObject.Invoke(@"get_Cursor", methodSig, methodParams)));
            }
            [ShadowingAttribute(@"set_Cursor@1")]
            set
            {
                object[] methodParams = new object[1];
                methodParams[0] = value;
                System.Type[] methodSig = new System.Type[1];
                methodSig[0] = typeof(string);
                m_privateObject.Invoke(@"set_Cursor", methodSig, methodParams);
            }
        }
    }
}
