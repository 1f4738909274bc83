/*
 * Lets test code call the static list operations of LinqToTwitter.ListExtensions by reflection and
 * read three of its static string fields. Each wrapper builds two parallel arrays: the declared
 * parameter types, and the argument values in the same positions. It hands both, with the method
 * name, to PrivateType.InvokeStatic, which picks the overload from the types, and casts the result
 * to LinqToTwitter.List. Overloads come in pairs, one with a trailing callback of type
 * Action<TwitterAsyncResponse<List>> and one without. Every argument is passed through unchanged.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System;
using System.Collections.Generic;
using LinqToTwitter;

namespace LinqToTwitter
{
    [Shadowing("LinqToTwitter.ListExtensions")]
    public class ListExtensions_Accessor : BaseShadow
    {
        /// <summary>
        /// Shared by all wrappers; being protected static, it is set once for the class rather than
        /// per instance.
        /// </summary>
        protected static PrivateType m_privateType;

        /// <summary>
        /// Binds the target type once. Every static wrapper below depends on m_privateType, and a
        /// load failure here surfaces as a TypeInitializationException at the first call.
        /// </summary>
        static ListExtensions_Accessor()
        {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.ListExtensions");
        }

        /// <summary>
        /// The only constructor; it wraps a supplied PrivateObject, since the class offers no way
        /// to create a target instance of its own.
        /// </summary>
        public ListExtensions_Accessor(PrivateObject privateObject) :
            base(privateObject)
        {
        }

        /// <summary>
        /// Exposes the bound PrivateType so tests can reach target members that have no wrapper
        /// here.
        /// </summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        /// Pairs the given object with the shared PrivateType so the shadow reflects over
        /// ListExtensions; besides the constructor this is the only way to get an instance.
        /// </summary>
        public static ListExtensions_Accessor AttachShadow(object target)
        {
            return new ListExtensions_Accessor(new PrivateObject(target, m_privateType));
        }

        /// <summary>
        /// In every Shadowing name in this class, the number after @ equals the wrapper's parameter
        /// count, here four.
        /// </summary>
        [Shadowing("CreateList@4")]
        public static LinqToTwitter.List CreateList(TwitterContext ctx, string listName, string mode, string description)
        {
            // Types are given explicitly instead of being taken from the values, so a null
            // listName, mode or description still resolves to the four-parameter CreateList. The
            // order must match paramArray position by position.
            System.Type[] argumentTypes = new System.Type[] {
                    typeof(TwitterContext),
                    typeof(string),
                    typeof(string),
                    typeof(string)};
            object[] paramArray = new object[] {
                    ctx,
                    listName,
                    mode,
                    description};
            // The invoked method's object result is cast to LinqToTwitter.List; a null return
            // passes through as null.
            return ((LinqToTwitter.List)(m_privateType.InvokeStatic("CreateList", argumentTypes, paramArray)));
        }

        [Shadowing("CreateList@5")]
        public static LinqToTwitter.List CreateList(TwitterContext ctx, string listName, string mode, string description, System.Action<TwitterAsyncResponse<LinqToTwitter.List>> callback)
        {
            // The same as the four-argument form, with the callback type as a fifth entry; that
            // entry is what selects the overload taking a callback.
            System.Type[] argumentTypes = new System.Type[] {
                    typeof(TwitterContext),
                    typeof(string),
                    typeof(string),
                    typeof(string),
                    typeof(System.Action<TwitterAsyncResponse<LinqToTwitter.List>>)};
            object[] paramArray = new object[] {
                    ctx,
                    listName,
                    mode,
                    description,
                    callback};
            // The callback is handed over as is. Whether and when it runs is up to the invoked
            // method; the value returned here is whatever that call returns.
            return ((LinqToTwitter.List)(m_privateType.InvokeStatic("CreateList", argumentTypes, paramArray)));
        }

        [Shadowing("UpdateList@7")]
        public static LinqToTwitter.List UpdateList(TwitterContext ctx, string listID, string slug, string ownerID, string ownerScreenName, string mode, string description)
        {
            // The context is followed by six strings: list ID, slug, owner ID, owner screen name,
            // mode and description, in this order. Swapping two values in paramArray would still
            // bind, because all are strings, but would send them to the wrong parameters.
            System.Type[] argumentTypes = new System.Type[] {
                    typeof(TwitterContext),
                    typeof(string),
                    typeof(string),
                    typeof(string),
                    typeof(string),
                    typeof(string),
                    typeof(string)};
            object[] paramArray = new object[] {
                    ctx,
                    listID,
                    slug,
                    ownerID,
                    ownerScreenName,
                    mode,
                    description};
            // Returns whatever List the target gives back, cast from object; the wrapper adds no
            // validation of its own.
            return ((LinqToTwitter.List)(m_privateType.InvokeStatic("UpdateList", argumentTypes, paramArray)));
        }

        [Shadowing("UpdateList@8")]
        public static LinqToTwitter.List UpdateList(TwitterContext ctx, string listID, string slug, string ownerID, string ownerScreenName, string mode, string description, System.Action<TwitterAsyncResponse<LinqToTwitter.List>> callback)
        {
            // Eight types: the seven of the overload above, followed by the callback type.
            System.Type[] argumentTypes = new System.Type[] {
                    typeof(TwitterContext),
                    typeof(string),
                    typeof(string),
                    typeof(string),
                    typeof(string),
                    typeof(string),
                    typeof(string),
                    typeof(System.Action<TwitterAsyncResponse<LinqToTwitter.List>>)};
            object[] paramArray = new object[] {
                    ctx,
                    listID,
                    slug,
                    ownerID,
                    ownerScreenName,
                    mode,
                    description,
                    callback};
            return ((LinqToTwitter.List)(m_privateType.InvokeStatic("UpdateList", argumentTypes, paramArray)));
        }

        [Shadowing("DeleteList@5")]
        public static LinqToTwitter.List DeleteList(TwitterContext ctx, string listID, string slug, string ownerID, string ownerScreenName)
        {
            // The list is identified by ID or slug together with owner ID or owner screen name.
            // All four travel as strings, so null values do not change which overload is chosen.
            System.Type[] argumentTypes = new System.Type[] {
                    typeof(TwitterContext),
                    typeof(string),
                    typeof(string),
                    typeof(string),
                    typeof(string)};
            object[] paramArray = new object[] {
                    ctx,
                    listID,
                    slug,
                    ownerID,
                    ownerScreenName};
            return ((LinqToTwitter.List)(m_privateType.InvokeStatic("DeleteList", argumentTypes, paramArray)));
        }

        [Shadowing("DeleteList@6")]
        public static LinqToTwitter.List DeleteList(TwitterContext ctx, string listID, string slug, string ownerID, string ownerScreenName, System.Action<TwitterAsyncResponse<LinqToTwitter.List>> callback)
        {
            // Five identifying entries plus the callback type make six, matching the @6 tag.
            System.Type[] argumentTypes = new System.Type[] {
                    typeof(TwitterContext),
                    typeof(string),
                    typeof(string),
                    typeof(string),
                    typeof(string),
                    typeof(System.Action<TwitterAsyncResponse<LinqToTwitter.List>>)};
            object[] paramArray = new object[] {
                    ctx,
                    listID,
                    slug,
                    ownerID,
                    ownerScreenName,
                    callback};
            return ((LinqToTwitter.List)(m_privateType.InvokeStatic("DeleteList", argumentTypes, paramArray)));
        }

        [Shadowing("AddMemberToList@7")]
        public static LinqToTwitter.List AddMemberToList(TwitterContext ctx, string userID, string screenName, string listID, string slug, string ownerID, string ownerScreenName)
        {
            // User ID and screen name come before the list fields here, whereas the list-only
            // methods start with listID. The order of both arrays follows the target's parameter
            // order.
            System.Type[] argumentTypes = new System.Type[] {
                    typeof(TwitterContext),
                    typeof(string),
                    typeof(string),
                    typeof(string),
                    typeof(string),
                    typeof(string),
                    typeof(string)};
            object[] paramArray = new object[] {
                    ctx,
                    userID,
                    screenName,
                    listID,
                    slug,
                    ownerID,
                    ownerScreenName};
            // A return value of a type other than List would make this cast throw an
            // InvalidCastException.
            return ((LinqToTwitter.List)(m_privateType.InvokeStatic("AddMemberToList", argumentTypes, paramArray)));
        }

        [Shadowing("AddMemberToList@8")]
        public static LinqToTwitter.List AddMemberToList(TwitterContext ctx, string userID, string screenName, string listID, string slug, string ownerID, string ownerScreenName, System.Action<TwitterAsyncResponse<LinqToTwitter.List>> callback)
        {
            // The same seven entries as the overload above, with the callback type appended as the
            // eighth.
            System.Type[] argumentTypes = new System.Type[] {
                    typeof(TwitterContext),
                    typeof(string),
                    typeof(string),
                    typeof(string),
                    typeof(string),
                    typeof(string),
                    typeof(string),
                    typeof(System.Action<TwitterAsyncResponse<LinqToTwitter.List>>)};
            object[] paramArray = new object[] {
                    ctx,
                    userID,
                    screenName,
                    listID,
                    slug,
                    ownerID,
                    ownerScreenName,
                    callback};
            return ((LinqToTwitter.List)(m_privateType.InvokeStatic("AddMemberToList", argumentTypes, paramArray)));
        }

        /// <summary>
        /// This tag is shared with the List&lt;ulong&gt; overload below, so the name alone does not
        /// tell them apart. The sixth entry of argumentTypes, List&lt;string&gt; here, picks this
        /// one.
        /// </summary>
        [Shadowing("AddMemberRangeToList@6")]
        public static LinqToTwitter.List AddMemberRangeToList(TwitterContext ctx, string listID, string slug, string ownerID, string ownerScreenName, System.Collections.Generic.List<string> screenNames)
        {
            System.Type[] argumentTypes = new System.Type[] {
                    typeof(TwitterContext),
                    typeof(string),
                    typeof(string),
                    typeof(string),
                    typeof(string),
                    typeof(System.Collections.Generic.List<string>)};
            object[] paramArray = new object[] {
                    ctx,
                    listID,
                    slug,
                    ownerID,
                    ownerScreenName,
                    screenNames};
            return ((LinqToTwitter.List)(m_privateType.InvokeStatic("AddMemberRangeToList", argumentTypes, paramArray)));
        }

        [Shadowing("AddMemberRangeToList@7")]
        public static LinqToTwitter.List AddMemberRangeToList(TwitterContext ctx, string listID, string slug, string ownerID, string ownerScreenName, System.Collections.Generic.List<string> screenNames, System.Action<TwitterAsyncResponse<LinqToTwitter.List>> callback)
        {
            System.Type[] argumentTypes = new System.Type[] {
                    typeof(TwitterContext),
                    typeof(string),
                    typeof(string),
                    typeof(string),
                    typeof(string),
                    typeof(System.Collections.Generic.List<string>),
                    typeof(System.Action<TwitterAsyncResponse<LinqToTwitter.List>>)};
            object[] paramArray = new object[] {
                    ctx,
                    listID,
                    slug,
                    ownerID,
                    ownerScreenName,
                    screenNames,
                    callback};
            return ((LinqToTwitter.List)(m_privateType.InvokeStatic("AddMemberRangeToList", argumentTypes, paramArray)));
        }

        [Shadowing("AddMemberRangeToList@6")]
        public static LinqToTwitter.List AddMemberRangeToList(TwitterContext ctx, string listID, string slug, string ownerID, string ownerScreenName, System.Collections.Generic.List<ulong> userIDs)
        {
            // The sixth type is List<ulong> instead of List<string>, which makes InvokeStatic
            // choose the numeric-ID overload even though both have six parameters.
            System.Type[] argumentTypes = new System.Type[] {
                    typeof(TwitterContext),
                    typeof(string),
                    typeof(string),
                    typeof(string),
                    typeof(string),
                    typeof(System.Collections.Generic.List<ulong>)};
            object[] paramArray = new object[] {
                    ctx,
                    listID,
                    slug,
                    ownerID,
                    ownerScreenName,
                    userIDs};
            return ((LinqToTwitter.List)(m_privateType.InvokeStatic("AddMemberRangeToList", argumentTypes, paramArray)));
        }

        [Shadowing("AddMemberRangeToList@7")]
        public static LinqToTwitter.List AddMemberRangeToList(TwitterContext ctx, string listID, string slug, string ownerID, string ownerScreenName, System.Collections.Generic.List<ulong> userIDs, System.Action<TwitterAsyncResponse<LinqToTwitter.List>> callback)
        {
            // Differs from the @7 screen-name form only in the sixth type, List<ulong>; the
            // callback stays last.
            System.Type[] argumentTypes = new System.Type[] {
                    typeof(TwitterContext),
                    typeof(string),
                    typeof(string),
                    typeof(string),
                    typeof(string),
                    typeof(System.Collections.Generic.List<ulong>),
                    typeof(System.Action<TwitterAsyncResponse<LinqToTwitter.List>>)};
            object[] paramArray = new object[] {
                    ctx,
                    listID,
                    slug,
                    ownerID,
                    ownerScreenName,
                    userIDs,
                    callback};
            return ((LinqToTwitter.List)(m_privateType.InvokeStatic("AddMemberRangeToList", argumentTypes, paramArray)));
        }

        /// <summary>
        /// The only wrapper here that takes both ID and screen-name collections. The types array
        /// declares IEnumerable&lt;ulong&gt;, so lookup needs a target parameter of exactly that
        /// type. Any IEnumerable&lt;ulong&gt; value, a List&lt;ulong&gt; included, can be passed.
        /// </summary>
        [Shadowing("AddMemberRangeToList@8")]
        public static LinqToTwitter.List AddMemberRangeToList(TwitterContext ctx, string listID, string slug, string ownerID, string ownerScreenName, System.Collections.Generic.IEnumerable<ulong> userIDs, System.Collections.Generic.List<string> screenNames, System.Action<TwitterAsyncResponse<LinqToTwitter.List>> callback)
        {
            System.Type[] argumentTypes = new System.Type[] {
                    typeof(TwitterContext),
                    typeof(string),
                    typeof(string),
                    typeof(string),
                    typeof(string),
                    typeof(System.Collections.Generic.IEnumerable<ulong>),
                    typeof(System.Collections.Generic.List<string>),
                    typeof(System.Action<TwitterAsyncResponse<LinqToTwitter.List>>)};
            // The argument order is IDs, then names, then callback, matching argumentTypes entry
            // for entry.
            object[] paramArray = new object[] {
                    ctx,
                    listID,
                    slug,
                    ownerID,
                    ownerScreenName,
                    userIDs,
                    screenNames,
                    callback};
            return ((LinqToTwitter.List)(m_privateType.InvokeStatic("AddMemberRangeToList", argumentTypes, paramArray)));
        }

        [Shadowing("DeleteMemberFromList@7")]
        public static LinqToTwitter.List DeleteMemberFromList(TwitterContext ctx, string userID, string screenName, string listID, string slug, string ownerID, string ownerScreenName)
        {
            // Follows the layout of AddMemberToList@7: user ID and screen name first, then list
            // ID, slug, owner ID and owner screen name.
            System.Type[] argumentTypes = new System.Type[] {
                    typeof(TwitterContext),
                    typeof(string),
                    typeof(string),
                    typeof(string),
                    typeof(string),
                    typeof(string),
                    typeof(string)};
            object[] paramArray = new object[] {
                    ctx,
                    userID,
                    screenName,
                    listID,
                    slug,
                    ownerID,
                    ownerScreenName};
            // Returns the target's result cast to List, as every wrapper in this class does.
            return ((LinqToTwitter.List)(m_privateType.InvokeStatic("DeleteMemberFromList", argumentTypes, paramArray)));
        }

        [Shadowing("DeleteMemberFromList@8")]
        public static LinqToTwitter.List DeleteMemberFromList(TwitterContext ctx, string userID, string screenName, string listID, string slug, string ownerID, string ownerScreenName, System.Action<TwitterAsyncResponse<LinqToTwitter.List>> callback)
        {
            // The callback type as the eighth entry routes the call to the callback overload of
            // DeleteMemberFromList.
            System.Type[] argumentTypes = new System.Type[] {
                    typeof(TwitterContext),
                    typeof(string),
                    typeof(string),
                    typeof(string),
                    typeof(string),
                    typeof(string),
                    typeof(string),
                    typeof(System.Action<TwitterAsyncResponse<LinqToTwitter.List>>)};
            object[] paramArray = new object[] {
                    ctx,
                    userID,
                    screenName,
                    listID,
                    slug,
                    ownerID,
                    ownerScreenName,
                    callback};
            return ((LinqToTwitter.List)(m_privateType.InvokeStatic("DeleteMemberFromList", argumentTypes, paramArray)));
        }

        [Shadowing("SubscribeToList@5")]
        public static LinqToTwitter.List SubscribeToList(TwitterContext ctx, string listID, string slug, string ownerID, string ownerScreenName)
        {
            // Uses the same four list-identifying strings as DeleteList, so the same argument
            // layout applies.
            System.Type[] argumentTypes = new System.Type[] {
                    typeof(TwitterContext),
                    typeof(string),
                    typeof(string),
                    typeof(string),
                    typeof(string)};
            object[] paramArray = new object[] {
                    ctx,
                    listID,
                    slug,
                    ownerID,
                    ownerScreenName};
            return ((LinqToTwitter.List)(m_privateType.InvokeStatic("SubscribeToList", argumentTypes, paramArray)));
        }

        [Shadowing("SubscribeToList@6")]
        public static LinqToTwitter.List SubscribeToList(TwitterContext ctx, string listID, string slug, string ownerID, string ownerScreenName, System.Action<TwitterAsyncResponse<LinqToTwitter.List>> callback)
        {
            // Five parameters plus the callback make six, matching the @6 tag.
            System.Type[] argumentTypes = new System.Type[] {
                    typeof(TwitterContext),
                    typeof(string),
                    typeof(string),
                    typeof(string),
                    typeof(string),
                    typeof(System.Action<TwitterAsyncResponse<LinqToTwitter.List>>)};
            object[] paramArray = new object[] {
                    ctx,
                    listID,
                    slug,
                    ownerID,
                    ownerScreenName,
                    callback};
            return ((LinqToTwitter.List)(m_privateType.InvokeStatic("SubscribeToList", argumentTypes, paramArray)));
        }

        [Shadowing("UnsubscribeFromList@5")]
        public static LinqToTwitter.List UnsubscribeFromList(TwitterContext ctx, string listID, string slug, string ownerID, string ownerScreenName)
        {
            // Unsubscribing uses the same layout as SubscribeToList; only the method name passed
            // to InvokeStatic differs.
            System.Type[] argumentTypes = new System.Type[] {
                    typeof(TwitterContext),
                    typeof(string),
                    typeof(string),
                    typeof(string),
                    typeof(string)};
            object[] paramArray = new object[] {
                    ctx,
                    listID,
                    slug,
                    ownerID,
                    ownerScreenName};
            return ((LinqToTwitter.List)(m_privateType.InvokeStatic("UnsubscribeFromList", argumentTypes, paramArray)));
        }

        [Shadowing("UnsubscribeFromList@6")]
        public static LinqToTwitter.List UnsubscribeFromList(TwitterContext ctx, string listID, string slug, string ownerID, string ownerScreenName, System.Action<TwitterAsyncResponse<LinqToTwitter.List>> callback)
        {
            // Callback form. Both the name and the types must match a target method, or
            // InvokeStatic fails at run time.
            System.Type[] argumentTypes = new System.Type[] {
                    typeof(TwitterContext),
                    typeof(string),
                    typeof(string),
                    typeof(string),
                    typeof(string),
                    typeof(System.Action<TwitterAsyncResponse<LinqToTwitter.List>>)};
            object[] paramArray = new object[] {
                    ctx,
                    listID,
                    slug,
                    ownerID,
                    ownerScreenName,
                    callback};
            return ((LinqToTwitter.List)(m_privateType.InvokeStatic("UnsubscribeFromList", argumentTypes, paramArray)));
        }

        /// <summary>
        /// These three getters read static string fields of ListExtensions by name on each access
        /// and return them cast to string; nothing is cached here.
        /// </summary>
        [Shadowing("ListOrSlugParam")]
        public static string ListOrSlugParam
        {
            get
            {
                return ((string)(m_privateType.GetStaticField("ListOrSlugParam")));
            }
        }

        [Shadowing("OwnerIDOrOwnerScreenNameParam")]
        public static string OwnerIDOrOwnerScreenNameParam
        {
            get
            {
                // A null field value gives null; any non-string value makes the cast throw.
                return ((string)(m_privateType.GetStaticField("OwnerIDOrOwnerScreenNameParam")));
            }
        }

        [Shadowing("UserIDOrScreenNameParam")]
        public static string UserIDOrScreenNameParam
        {
            get
            {
                return ((string)(m_privateType.GetStaticField("UserIDOrScreenNameParam")));
            }
        }
    }
}
