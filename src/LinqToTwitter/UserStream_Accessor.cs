/*
 * Exposes LinqToTwitter.UserStream's non-public members to tests by reflection. CloseStream and
 * the Type, Delimited, Follow, Track, With, AllReplies and TwitterExecutor properties each forward
 * to the matching method on the PrivateObject held by the BaseShadow base. Each getter passes an
 * empty Type array and casts the boxed result. Each setter passes a one-entry Type array naming
 * the property's type, plus the boxed value. A wrapper must first be built around an existing
 * UserStream, usually with AttachShadow.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;
namespace LinqToTwitter
{
    [ShadowingAttribute("LinqToTwitter.UserStream")]
    public class UserStream_Accessor : BaseShadow
    {
        /// <summary>
        /// Created once, at type initialization, from the assembly's full display name and the type
        /// name; it serves ShadowedType and AttachShadow.
        /// </summary>
        protected static PrivateType m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.UserStream");
        public UserStream_Accessor(PrivateObject a)
            :
            base(a)
        {
        }
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        public static UserStream_Accessor AttachShadow(object a)
        {
            // The new wrapper shares state with the passed object, so writes through it change
            // that object.
            return new UserStream_Accessor(new PrivateObject(a, m_privateType));
        }
        [ShadowingAttribute("CloseStream@0")]
        public void CloseStream()
        {
            Type[] a = new Type[0];
            object[] b = new object[0];
            // Calls the parameterless CloseStream on the wrapped instance; the empty arrays make
            // that the only match.
            m_privateObject.Invoke("CloseStream", a, b);
        }
        [ShadowingAttribute("Type")]
        public UserStreamType Type
        {
            [ShadowingAttribute("get_Type@0")]
            get
            {
                // System.Type is written out in full because, inside this class, the bare name
                // Type means the UserStreamType property declared here.
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                // Unboxing to UserStreamType needs the getter's boxed value to be that enum.
                return (UserStreamType)(m_privateObject.Invoke("get_Type", a, b));
            }
            [ShadowingAttribute("set_Type@1")]
            set
            {
                System.Type[] a = new System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(UserStreamType);
                b[0] = value;
                // typeof(UserStreamType) picks set_Type(UserStreamType); passing an int-typed
                // entry instead would fail to find it.
                m_privateObject.Invoke("set_Type", a, b);
            }
        }
        [ShadowingAttribute("Delimited")]
        public string Delimited
        {
            [ShadowingAttribute("get_Delimited@0")]
            get
            {
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                // Delimited is treated as a string, so any value the target stores comes back
                // unconverted, and null stays null.
                return (string)(m_privateObject.Invoke("get_Delimited", a, b));
            }
            [ShadowingAttribute("set_Delimited@1")]
            set
            {
                System.Type[] a = new System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(string);
                b[0] = value;
                m_privateObject.Invoke("set_Delimited", a, b);
            }
        }
        [ShadowingAttribute("Follow")]
        public string Follow
        {
            [ShadowingAttribute("get_Follow@0")]
            get
            {
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                // Follow, Track and With are string properties forwarded in the same way. The
                // wrapper adds no splitting, validation or joining of their contents.
                return (string)(m_privateObject.Invoke("get_Follow", a, b));
            }
            [ShadowingAttribute("set_Follow@1")]
            set
            {
                System.Type[] a = new System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(string);
                b[0] = value;
                m_privateObject.Invoke("set_Follow", a, b);
            }
        }
        [ShadowingAttribute("Track")]
        public string Track
        {
            [ShadowingAttribute("get_Track@0")]
            get
            {
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                return (string)(m_privateObject.Invoke("get_Track", a, b));
            }
            [ShadowingAttribute("set_Track@1")]
            set
            {
                System.Type[] a = new System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(string);
                b[0] = value;
                // Track is written through set_Track with the raw string; an empty string and null
                // are both passed on as they are.
                m_privateObject.Invoke("set_Track", a, b);
            }
        }
        [ShadowingAttribute("With")]
        public string With
        {
            [ShadowingAttribute("get_With@0")]
            get
            {
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                return (string)(m_privateObject.Invoke("get_With", a, b));
            }
            [ShadowingAttribute("set_With@1")]
            set
            {
                System.Type[] a = new System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(string);
                b[0] = value;
                m_privateObject.Invoke("set_With", a, b);
            }
        }
        [ShadowingAttribute("AllReplies")]
        public bool AllReplies
        {
            [ShadowingAttribute("get_AllReplies@0")]
            get
            {
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                // The bool unbox fails only if the target's AllReplies changes type.
                return (bool)(m_privateObject.Invoke("get_AllReplies", a, b));
            }
            [ShadowingAttribute("set_AllReplies@1")]
            set
            {
                System.Type[] a = new System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(bool);
                b[0] = value;
                m_privateObject.Invoke("set_AllReplies", a, b);
            }
        }
        [ShadowingAttribute("TwitterExecutor")]
        public ITwitterExecute TwitterExecutor
        {
            [ShadowingAttribute("get_TwitterExecutor@0")]
            get
            {
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                // The interface cast accepts any implementation the target holds, and a null
                // executor is returned as null.
                return (ITwitterExecute)(m_privateObject.Invoke("get_TwitterExecutor", a, b));
            }
            [ShadowingAttribute("set_TwitterExecutor@1")]
            set
            {
                System.Type[] a = new System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(ITwitterExecute);
                b[0] = value;
                // Assigning an executor here goes through the target's set_TwitterExecutor rather
                // than a field write, so any logic in that setter runs.
                m_privateObject.Invoke("set_TwitterExecutor", a, b);
            }
        }
    }
}
