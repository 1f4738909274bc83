/*
 * Gives tests reach into the non-public members of the status request processor for a given T,
 * forwarding every method and property to the wrapped instance through PrivateObject.Invoke, which
 * finds the target member by name and by the Type array of its parameters. The static constructor
 * resolves the target type once per T, and AttachShadow or the constructor binds one instance,
 * against which every later call runs. The method signatures follow the target's own: a
 * LambdaExpression gives a string dictionary, a dictionary gives a Request, and a response string
 * gives a List<T> or a single T. The properties read and write state on that same bound instance.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using LinqToTwitter;
using LitJson;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace LinqToTwitter{
    /// <summary>
    ///StatusRequestProcessor_Accessor 的存取子類別:存取 private/protected 成員或欄位。
    ///</summary>
    [Shadowing("LinqToTwitter.StatusRequestProcessor`1")]
    public class StatusRequestProcessor_Accessor<T> : BaseShadow, IRequestProcessor_Accessor<T>, IRequestProcessorWithAction_Accessor<T>, IRequestProcessorWantsJson_Accessor where T : class
    {

        #region 欄位

        /// <summary>
        ///StatusRequestProcessor_Accessor<T> 的相依類型 StatusRequestProcessor`1。
        ///</summary>
        protected static PrivateType m_privateType;

        #endregion

        /// <summary>
        /// Runs once for each closed type argument, so
        /// StatusRequestProcessor_Accessor&lt;Status&gt; and
        /// StatusRequestProcessor_Accessor&lt;User&gt; each hold their own m_privateType.
        /// GetTargetType maps the closed accessor type to the matching target type, and that type's
        /// full name is loaded from the assembly named in the first argument.
        /// </summary>
        static StatusRequestProcessor_Accessor()
        {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", BaseShadow.GetTargetType(typeof(StatusRequestProcessor_Accessor<>).MakeGenericType(new Type[] { typeof(T) })).FullName);
        }

        /// <summary>
        ///StatusRequestProcessor_Accessor<T> 建構函式。
        ///</summary>
        public StatusRequestProcessor_Accessor(PrivateObject target) : 
                base(target) {
        }


        #region 屬性


        /// <summary>
        /// Exposes the same PrivateType that AttachShadow binds with, so callers can create further
        /// PrivateObject instances against the identical resolved type.
        /// </summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return StatusRequestProcessor_Accessor<T>.m_privateType;
            }
        }


        #region 存取子建構函式

        /// <summary>
        ///創建一個存取子並附加至指定的物件。
        ///</summary>
        public static StatusRequestProcessor_Accessor<T> AttachShadow(object target)
        {
            // Binding with the resolved PrivateType makes member lookups use that type rather than
            // whatever runtime type target happens to have.
            return new StatusRequestProcessor_Accessor<T>(new PrivateObject(target, StatusRequestProcessor_Accessor<T>.m_privateType));
        }

        #endregion

        #endregion

        #region 方法


        /// <summary>
        /// Across the members shown, the number after @ in each Shadowing name equals the parameter
        /// count of the member it maps to: 0 for getters, 1 here, 2 for BuildUrlParameters and
        /// set_Item, 3 for Insert.
        /// </summary>
        [Shadowing("GetParameters@1")]
        public virtual System.Collections.Generic.Dictionary<string, string> GetParameters(LambdaExpression lambdaExpression)
        {
            // The Type array selects the overload taking a LambdaExpression. The boxed result is
            // cast directly, so a different return type on the target would surface here as an
            // InvalidCastException.
            return (System.Collections.Generic.Dictionary<string, string>)this.m_privateObject.Invoke("GetParameters", new System.Type[] { typeof(LambdaExpression) }, new object[] { lambdaExpression });
        }

        [Shadowing("BuildUrl@1")]
        public virtual LinqToTwitter.Request BuildUrl(System.Collections.Generic.Dictionary<string, string> parameters)
        {
            // The dictionary is a reference type, so the target receives the caller's own instance
            // and any entries it adds or removes remain visible to the caller afterwards.
            return (LinqToTwitter.Request)this.m_privateObject.Invoke("BuildUrl", new System.Type[] {
                        typeof(System.Collections.Generic.Dictionary<string, string>)}, new object[] {
                        parameters});
        }

        [Shadowing("BuildShowUrl@1")]
        public Request BuildShowUrl(System.Collections.Generic.Dictionary<string, string> parameters)
        {
            // This and every Build*Url forward below share one shape, one dictionary argument and
            // a Request cast, and differ only in the member name string, so a misspelled name
            // fails at run time rather than at compile time.
            return (LinqToTwitter.Request)this.m_privateObject.Invoke("BuildShowUrl", new System.Type[] {
                        typeof(System.Collections.Generic.Dictionary<string, string>)}, new object[] {
                        parameters});
        }

        [Shadowing("BuildUrlParameters@2")]
        public Request BuildUrlParameters(System.Collections.Generic.Dictionary<string, string> parameters , string url)
        {
            // Values go into the array in the same order as the Type array, dictionary first and
            // URL second; swapping them would match no member with that signature.
            object[] paramValues = new object[2];
            paramValues[0] = parameters;
            paramValues[1] = url;
            return (LinqToTwitter.Request)this.m_privateObject.Invoke("BuildUrlParameters", new System.Type[] {
                        typeof(System.Collections.Generic.Dictionary<string, string>),
                        typeof(string)}, paramValues);
        }

        [Shadowing("BuildUserUrl@1")]
        public LinqToTwitter.Request BuildUserUrl(System.Collections.Generic.Dictionary<string, string> parameters)
        {
            return (LinqToTwitter.Request)this.m_privateObject.Invoke("BuildUserUrl", new System.Type[] {
                        typeof(System.Collections.Generic.Dictionary<string, string>)}, new object[] {
                        parameters});
        }

        [Shadowing("BuildHomeUrl@1")]
        public LinqToTwitter.Request BuildHomeUrl(System.Collections.Generic.Dictionary<string, string> parameters)
        {
            return (LinqToTwitter.Request)this.m_privateObject.Invoke("BuildHomeUrl", new System.Type[] {
                        typeof(System.Collections.Generic.Dictionary<string, string>)}, new object[] {
                        parameters});
        }

        [Shadowing("BuildMentionsUrl@1")]
        public LinqToTwitter.Request BuildMentionsUrl(System.Collections.Generic.Dictionary<string, string> parameters)
        {
            return (LinqToTwitter.Request)this.m_privateObject.Invoke("BuildMentionsUrl", new System.Type[] {
                        typeof(System.Collections.Generic.Dictionary<string, string>)}, new object[] {
                        parameters});
        }

        [Shadowing("BuildRetweetsUrl@1")]
        public LinqToTwitter.Request BuildRetweetsUrl(System.Collections.Generic.Dictionary<string, string> parameters)
        {
            return (LinqToTwitter.Request)this.m_privateObject.Invoke("BuildRetweetsUrl", new System.Type[] {
                        typeof(System.Collections.Generic.Dictionary<string, string>)}, new object[] {
                        parameters});
        }

        [Shadowing("BuildRetweetedByMeUrl@1")]
        public LinqToTwitter.Request BuildRetweetedByMeUrl(System.Collections.Generic.Dictionary<string, string> parameters)
        {
            return (LinqToTwitter.Request)this.m_privateObject.Invoke("BuildRetweetedByMeUrl", new System.Type[] {
                        typeof(System.Collections.Generic.Dictionary<string, string>)}, new object[] {
                        parameters});
        }

        [Shadowing("BuildRetweetedToMeUrl@1")]
        public LinqToTwitter.Request BuildRetweetedToMeUrl(System.Collections.Generic.Dictionary<string, string> parameters)
        {
            return (LinqToTwitter.Request)this.m_privateObject.Invoke("BuildRetweetedToMeUrl", new System.Type[] {
                        typeof(System.Collections.Generic.Dictionary<string, string>)}, new object[] {
                        parameters});
        }

        [Shadowing("BuildRetweetedByUserUrl@1")]
        public LinqToTwitter.Request BuildRetweetedByUserUrl(System.Collections.Generic.Dictionary<string, string> parameters)
        {
            return (LinqToTwitter.Request)this.m_privateObject.Invoke("BuildRetweetedByUserUrl", new System.Type[] {
                        typeof(System.Collections.Generic.Dictionary<string, string>)}, new object[] {
                        parameters});
        }

        [Shadowing("BuildRetweetedToUserUrl@1")]
        public LinqToTwitter.Request BuildRetweetedToUserUrl(System.Collections.Generic.Dictionary<string, string> parameters)
        {
            return (LinqToTwitter.Request)this.m_privateObject.Invoke("BuildRetweetedToUserUrl", new System.Type[] {
                        typeof(System.Collections.Generic.Dictionary<string, string>)}, new object[] {
                        parameters});
        }

        [Shadowing("BuildRetweetsOfMeUrl@1")]
        public LinqToTwitter.Request BuildRetweetsOfMeUrl(System.Collections.Generic.Dictionary<string, string> parameters)
        {
            return (LinqToTwitter.Request)this.m_privateObject.Invoke("BuildRetweetsOfMeUrl", new System.Type[] {
                        typeof(System.Collections.Generic.Dictionary<string, string>)}, new object[] {
                        parameters});
        }
        
        [Shadowing("ProcessResults@1")]
        public virtual List<T> ProcessResults(string responseJson)
        {
            // The raw response string is handed over unchanged, and parsing happens inside the
            // target.
            object invoked = m_privateObject.Invoke("ProcessResults", new Type[] { typeof(string) }, new object[] { responseJson });
            Type wrapperType = typeof(List<T>);
            if (wrapperType.IsSubclassOf(typeof(BaseShadow)))
                invoked = wrapperType.GetMethod("AttachShadow").Invoke(null, new object[] { invoked });
            // A null returned by the target passes through this cast as null instead of throwing.
            return (List<T>)invoked;
        }

        [Shadowing("ProcessActionResult@2")]
        public virtual T ProcessActionResult(string twitterResponse, Enum theAction)
        {
            // Because the parameter type is Enum, any enum value boxes to match it; the target
            // decides how that value is read, and the result is cast to T.
            return (T)this.m_privateObject.Invoke("ProcessActionResult", new System.Type[] { typeof(string), typeof(Enum) }, new object[] { twitterResponse, theAction });
        }

        #endregion


        #region 欄位


        /// <summary>
        ///設定或取得其相依類別 StatusRequestProcessor`1+BaseUrl 的欄位。
        ///</summary>
        [Shadowing("BaseUrl")]
        public virtual string BaseUrl
        {
            [Shadowing("get_BaseUrl@0")]
            get
            {
                // Properties are reached through their get_ and set_ accessor methods: getters
                // pass empty Type and argument arrays, setters one entry typed as the property.
                return (string)this.m_privateObject.Invoke("get_BaseUrl", new System.Type[0] { }, new object[0] { });
            }
            [Shadowing("set_BaseUrl@1")]
            set
            {
                // The value passes through as given, including null.
                this.m_privateObject.Invoke("set_BaseUrl", new System.Type[] { typeof(string) }, new object[] { value });
            }
        }

        /// <summary>
        ///設定或取得其相依類別 StatusRequestProcessor`1+Type 的欄位。
        ///</summary>
        [Shadowing("Type")]
        public StatusType Type
        {
            [Shadowing("get_Type@0")]
            get
            {
                // The boxed result is unboxed straight to StatusType, which succeeds only when the
                // target returns exactly that enum type.
                return (StatusType)this.m_privateObject.Invoke("get_Type", new System.Type[0] { }, new object[0] { });
            }
            [Shadowing("set_Type@1")]
            set
            {
                // The Type array must name the property's exact type; a different enum or int here
                // would match no set_Type method.
                this.m_privateObject.Invoke("set_Type", new System.Type[] { typeof(LinqToTwitter.StatusType) }, new object[] {
                    value});
            }
        }

        /// <summary>
        ///設定或取得其相依類別 StatusRequestProcessor`1+ID 的欄位。
        ///</summary>
        [Shadowing("ID")]
        public string ID
        {
            [Shadowing("get_ID@0")]
            get
            {
                // Casting a null reference to string yields null instead of throwing, so an unset
                // ID reads back as null.
                return (string)this.m_privateObject.Invoke("get_ID", new System.Type[0] { }, new object[0] { });
            }
            [Shadowing("set_ID@1")]
            set
            {
                this.m_privateObject.Invoke("set_ID", new System.Type[] { typeof(string) }, new object[] {
                    value});
            }
        }

        /// <summary>
        ///設定或取得其相依類別 StatusRequestProcessor`1+UserID 的欄位。
        ///</summary>
        [Shadowing("UserID")]
        public string UserID
        {
            [Shadowing("get_UserID@0")]
            get
            {
                return (string)this.m_privateObject.Invoke("get_UserID", new System.Type[0] { }, new object[0] { });
            }
            [Shadowing("set_UserID@1")]
            set
            {
                // Null is passed through unchanged, which matters when a test needs to clear the
                // user id.
                this.m_privateObject.Invoke("set_UserID", new System.Type[] { typeof(string) }, new object[] { value });
            }
        }

        /// <summary>
        ///設定或取得其相依類別 StatusRequestProcessor`1+ScreenName 的欄位。
        ///</summary>
        [Shadowing("ScreenName")]
        public string ScreenName
        {
            [Shadowing("get_ScreenName@0")]
            get
            {
                return (string)this.m_privateObject.Invoke("get_ScreenName", new System.Type[0] { }, new object[0] { });
            }
            [Shadowing("set_ScreenName@1")]
            set
            {
                this.m_privateObject.Invoke("set_ScreenName", new System.Type[] {
                    typeof(string)}, new object[] {
                    value});
            }
        }

        /// <summary>
        ///設定或取得其相依類別 StatusRequestProcessor`1+SinceID 的欄位。
        ///</summary>
        [Shadowing("SinceID")]
        public ulong SinceID
        {
            [Shadowing("get_SinceID@0")]
            get
            {
                // Unboxing requires the exact type: a boxed ulong unboxes to ulong, but if the
                // target returned a boxed long the cast would throw InvalidCastException rather
                // than convert.
                return (ulong)this.m_privateObject.Invoke("get_SinceID", new System.Type[0] { }, new object[0] { });
            }
            [Shadowing("set_SinceID@1")]
            set
            {
                // A value such as 12345UL is boxed as ulong so that it matches typeof(ulong) in
                // the Type array.
                this.m_privateObject.Invoke("set_SinceID", new System.Type[] { typeof(ulong) }, new object[] { value });
            }
        }

        /// <summary>
        ///設定或取得其相依類別 StatusRequestProcessor`1+MaxID 的欄位。
        ///</summary>
        [Shadowing("MaxID")]
        public ulong MaxID
        {
            [Shadowing("get_MaxID@0")]
            get
            {
                // Same exact-type unboxing rule as SinceID applies to this ulong.
                return (ulong)this.m_privateObject.Invoke("get_MaxID", new System.Type[0] { }, new object[0] { });
            }
            [Shadowing("set_MaxID@1")]
            set
            {
                this.m_privateObject.Invoke("set_MaxID", new System.Type[] { typeof(ulong) }, new object[] { value });
            }
        }

        /// <summary>
        ///設定或取得其相依類別 StatusRequestProcessor`1+Count 的欄位。
        ///</summary>
        [Shadowing("Count")]
        public int Count
        {
            [Shadowing("get_Count@0")]
            get
            {
                // A boxed int unboxes directly; a target returning another numeric type would
                // throw here.
                return (int)this.m_privateObject.Invoke("get_Count", new System.Type[0] { }, new object[0] { });
            }
            [Shadowing("set_Count@1")]
            set
            {
                this.m_privateObject.Invoke("set_Count", new System.Type[] { typeof(int) }, new object[] { value });
            }
        }

        /// <summary>
        ///設定或取得其相依類別 StatusRequestProcessor`1+Page 的欄位。
        ///</summary>
        [Shadowing("Page")]
        public int Page
        {
            [Shadowing("get_Page@0")]
            get
            {
                return (int)this.m_privateObject.Invoke("get_Page", new System.Type[0] { }, new object[0] { });
            }
            [Shadowing("set_Page@1")]
            set
            {
                // Page, like Count, is passed as a boxed int to match typeof(int).
                this.m_privateObject.Invoke("set_Page", new System.Type[] { typeof(int) }, new object[] { value });
            }
        }

        /// <summary>
        ///設定或取得其相依類別 StatusRequestProcessor`1+IncludeRetweets 的欄位。
        ///</summary>
        [Shadowing("IncludeRetweets")]
        public bool IncludeRetweets
        {
            [Shadowing("get_IncludeRetweets@0")]
            get
            {
                // Each bool property below reads and writes through the same zero-argument getter
                // and one-argument setter pattern, unboxing the result to bool.
                return (bool)this.m_privateObject.Invoke("get_IncludeRetweets", new Type[0] { }, new object[0] { });
            }
            [Shadowing("set_IncludeRetweets@1")]
            set
            {
                this.m_privateObject.Invoke("set_IncludeRetweets", new System.Type[] { typeof(bool) }, new object[] { value });
            }
        }

        /// <summary>
        ///設定或取得其相依類別 StatusRequestProcessor`1+ExcludeReplies 的欄位。
        ///</summary>
        [Shadowing("ExcludeReplies")]
        public bool ExcludeReplies
        {
            [Shadowing("get_ExcludeReplies@0")]
            get
            {
                return (bool)this.m_privateObject.Invoke("get_ExcludeReplies", new System.Type[0] { }, new object[0] { });
            }
            [Shadowing("set_ExcludeReplies@1")]
            set
            {
                // Writing through the setter changes the bound instance itself, so later calls on
                // this accessor see the new value.
                this.m_privateObject.Invoke("set_ExcludeReplies", new System.Type[] { typeof(bool) }, new object[] { value });
            }
        }

        /// <summary>
        ///設定或取得其相依類別 StatusRequestProcessor`1+IncludeEntities 的欄位。
        ///</summary>
        [Shadowing("IncludeEntities")]
        public bool IncludeEntities
        {
            [Shadowing("get_IncludeEntities@0")]
            get
            {
                return (bool)this.m_privateObject.Invoke("get_IncludeEntities", new System.Type[0] { }, new object[0] { });
            }
            [Shadowing("set_IncludeEntities@1")]
            set
            {
                this.m_privateObject.Invoke("set_IncludeEntities", new System.Type[] { typeof(bool) }, new object[] { value });
            }
        }

        /// <summary>
        ///設定或取得其相依類別 StatusRequestProcessor`1+TrimUser 的欄位。
        ///</summary>
        [Shadowing("TrimUser")]
        public bool TrimUser
        {
            [Shadowing("get_TrimUser@0")]
            get
            {
                return (bool)this.m_privateObject.Invoke("get_TrimUser", new System.Type[0] { }, new object[0] { });
            }
            [Shadowing("set_TrimUser@1")]
            set
            {
                this.m_privateObject.Invoke("set_TrimUser", new System.Type[] { typeof(bool) }, new object[] { value });
            }
        }

        /// <summary>
        ///設定或取得其相依類別 StatusRequestProcessor`1+IncludeContributorDetails 的欄位。
        ///</summary>
        [Shadowing("IncludeContributorDetails")]
        public bool IncludeContributorDetails
        {
            [Shadowing("get_IncludeContributorDetails@0")]
            get
            {
                return (bool)this.m_privateObject.Invoke("get_IncludeContributorDetails", new System.Type[0] { }, new object[0] { });
            }
            [Shadowing("set_IncludeContributorDetails@1")]
            set
            {
                // Last of the bool forwards; typeof(bool) must match the target's declared
                // property type for the setter to be found.
                this.m_privateObject.Invoke("set_IncludeContributorDetails", new Type[] { typeof(bool) }, new object[] { value });
            }
        }

        #endregion
    }
}
