/*
 * Lets tests drive an executor object through an interface by forwarding every property, method
 * and event to the like-named member of a wrapped instance through MSTest's PrivateObject. A
 * static constructor resolves the target type once, and the constructor or AttachShadow wraps an
 * instance. From then on, each member builds a parameter-type array and a matching argument array
 * and calls Invoke with the target's accessor or method name. The generic methods also pass T so
 * that the target's generic definition is closed with the same type argument. No result is cached;
 * every read or call reflects on the target anew.
 */
namespace LinqToTwitter
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Collections.Specialized;
    using global::System.Linq;
    using global::System.Text;
    using global::LinqToTwitter;
    using global::Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    /// Implementing the accessor interface lets test code hold this wrapper wherever that interface
    /// is expected. Every member is virtual, so a test subclass can replace a single forward and
    /// keep the rest.
    /// </summary>
    public class ITwitterExecute_Impl : BaseShadow, ITwitterExecute_Accessor
    {
        
        /// <summary>
        /// Target type resolved once for the whole class. AttachShadow uses it so that member
        /// lookups run against this declared type.
        /// </summary>
        protected static PrivateType m_privateType;
        
        /// <summary>
        /// Runs once before the class is first used. The first argument names the assembly that is
        /// searched and the second the full type name. If either cannot be resolved, the failure
        /// surfaces when the class is first touched, not at a later call.
        /// </summary>
        static ITwitterExecute_Impl()
        {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be" +
                    "965c25d9", "LinqToTwitter.ITwitterExecute");
        }
        
        /// <summary>
        /// The wrapped object must really expose the members forwarded below. A mismatch is only
        /// found when a given member is invoked and its name lookup fails.
        /// </summary>
        public ITwitterExecute_Impl(PrivateObject a) : 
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
        
        /// <summary>
        /// Convenience for tests that already hold a target instance: it pairs the instance with
        /// the resolved type in one step.
        /// </summary>
        public static ITwitterExecute_Impl AttachShadow(object a)
        {
            return new ITwitterExecute_Impl(new PrivateObject(a, m_privateType));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("AuthorizedClient")]
        public virtual global::LinqToTwitter.ITwitterAuthorizer AuthorizedClient
        {
            // Properties are reached through their compiler-named accessor methods, here
            // get_AuthorizedClient. The empty type array selects the parameterless overload.
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_AuthorizedClient@0")]
            get
            {
                global::System.Type[] a = new global::System.Type[0];
                object[] b = new object[0];
                return ((global::LinqToTwitter.ITwitterAuthorizer)(m_privateObject.Invoke("get_AuthorizedClient", a, b)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_AuthorizedClient@1")]
            set
            {
                // The declared parameter type, not the runtime type of value, picks the setter. A
                // null value therefore still resolves to set_AuthorizedClient.
                global::System.Type[] a = new global::System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(global::LinqToTwitter.ITwitterAuthorizer);
                b[0] = value;
                m_privateObject.Invoke("set_AuthorizedClient", a, b);
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LastUrl")]
        public virtual string LastUrl
        {
            // Only a getter is forwarded, so through this wrapper LastUrl is read-only.
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_LastUrl@0")]
            get
            {
                global::System.Type[] a = new global::System.Type[0];
                object[] b = new object[0];
                return ((string)(m_privateObject.Invoke("get_LastUrl", a, b)));
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ResponseHeaders")]
        public virtual global::System.Collections.Generic.Dictionary<string, string> ResponseHeaders
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_ResponseHeaders@0")]
            get
            {
                global::System.Type[] a = new global::System.Type[0];
                object[] b = new object[0];
                // Invoke returns object, and the cast here must succeed for the exact dictionary
                // type declared on this wrapper.
                return ((global::System.Collections.Generic.Dictionary<string, string>)(m_privateObject.Invoke("get_ResponseHeaders", a, b)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_ResponseHeaders@1")]
            set
            {
                global::System.Type[] a = new global::System.Type[1];
                object[] b = new object[1];
                // The closed generic dictionary type must match the target setter's parameter for
                // the name lookup to find it.
                a[0] = typeof(global::System.Collections.Generic.Dictionary<string, string>);
                b[0] = value;
                m_privateObject.Invoke("set_ResponseHeaders", a, b);
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("UserAgent")]
        public virtual string UserAgent
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_UserAgent@0")]
            get
            {
                global::System.Type[] a = new global::System.Type[0];
                object[] b = new object[0];
                return ((string)(m_privateObject.Invoke("get_UserAgent", a, b)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_UserAgent@1")]
            set
            {
                global::System.Type[] a = new global::System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(string);
                b[0] = value;
                m_privateObject.Invoke("set_UserAgent", a, b);
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ReadWriteTimeout")]
        public virtual int ReadWriteTimeout
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_ReadWriteTimeout@0")]
            get
            {
                global::System.Type[] a = new global::System.Type[0];
                object[] b = new object[0];
                // Invoke returns the int boxed as an object, and this cast unboxes it.
                return ((int)(m_privateObject.Invoke("get_ReadWriteTimeout", a, b)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_ReadWriteTimeout@1")]
            set
            {
                global::System.Type[] a = new global::System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(int);
                b[0] = value;
                // The value is boxed into b; the type array still states int so that lookup does
                // not depend on the boxed value's runtime type.
                m_privateObject.Invoke("set_ReadWriteTimeout", a, b);
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Timeout")]
        public virtual int Timeout
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Timeout@0")]
            get
            {
                global::System.Type[] a = new global::System.Type[0];
                object[] b = new object[0];
                return ((int)(m_privateObject.Invoke("get_Timeout", a, b)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Timeout@1")]
            set
            {
                global::System.Type[] a = new global::System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(int);
                b[0] = value;
                m_privateObject.Invoke("set_Timeout", a, b);
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ExecuteTwitter@3")]
        public virtual string ExecuteTwitter<T>(string url, global::System.Collections.Generic.IDictionary<string, string> postData, global::LinqToTwitter.IRequestProcessor<T> reqProc)
        {
            // For a generic method the type array may use T. For example, ExecuteTwitter<Status>
            // lists IRequestProcessor<Status> as the third parameter type.
            global::System.Type[] a = new global::System.Type[3];
            object[] b = new object[3];
            a[0] = typeof(string);
            a[1] = typeof(global::System.Collections.Generic.IDictionary<string, string>);
            a[2] = typeof(global::LinqToTwitter.IRequestProcessor<T>);
            b[0] = url;
            b[1] = postData;
            b[2] = reqProc;
            // These are the method's own type arguments. With them, Invoke closes the target's
            // generic ExecuteTwitter with the same T before matching parameters. Without them, the
            // open definition could not be called.
            global::System.Type[] genericArguments = new Type[1];
            genericArguments[0] = typeof(T);
            return ((string)(m_privateObject.Invoke("ExecuteTwitter", a, b, genericArguments)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("PostTwitterFile@4")]
        public virtual string PostTwitterFile<T>(string url, global::System.Collections.Generic.IDictionary<string, string> postData, string filePath, global::LinqToTwitter.IRequestProcessor<T> reqProc)
        {
            // a and b are filled position by position, so parameter i in the type array describes
            // argument i in the value array. Reordering one without the other would pick the wrong
            // overload or pass values into the wrong parameters.
            global::System.Type[] a = new global::System.Type[4];
            object[] b = new object[4];
            a[0] = typeof(string);
            a[1] = typeof(global::System.Collections.Generic.IDictionary<string, string>);
            a[2] = typeof(string);
            a[3] = typeof(global::LinqToTwitter.IRequestProcessor<T>);
            b[0] = url;
            b[1] = postData;
            b[2] = filePath;
            b[3] = reqProc;
            global::System.Type[] genericArguments = new Type[1];
            genericArguments[0] = typeof(T);
            return ((string)(m_privateObject.Invoke("PostTwitterFile", a, b, genericArguments)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("PostTwitterImage@6")]
        public virtual string PostTwitterImage<T>(string url, global::System.Collections.Generic.IDictionary<string, string> postData, byte[] image, string fileName, string imageType, global::LinqToTwitter.IRequestProcessor<T> reqProc)
        {
            // Three of the six parameters are strings (url, fileName, imageType). Only their
            // positions tell them apart, so the order here must follow the target signature
            // exactly.
            global::System.Type[] a = new global::System.Type[6];
            object[] b = new object[6];
            a[0] = typeof(string);
            a[1] = typeof(global::System.Collections.Generic.IDictionary<string, string>);
            a[2] = typeof(byte[]);
            a[3] = typeof(string);
            a[4] = typeof(string);
            a[5] = typeof(global::LinqToTwitter.IRequestProcessor<T>);
            b[0] = url;
            b[1] = postData;
            b[2] = image;
            b[3] = fileName;
            b[4] = imageType;
            b[5] = reqProc;
            // As with the other generic forwards, T both closes the target method and appears in
            // the IRequestProcessor parameter type above.
            global::System.Type[] genericArguments = new Type[1];
            genericArguments[0] = typeof(T);
            return ((string)(m_privateObject.Invoke("PostTwitterImage", a, b, genericArguments)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("PostMedia@4")]
        public virtual string PostMedia<T>(string url, global::System.Collections.Generic.IDictionary<string, string> postData, global::System.Collections.Generic.List<global::LinqToTwitter.Media> mediaItems, global::LinqToTwitter.IRequestProcessor<T> reqProc)
        {
            global::System.Type[] a = new global::System.Type[4];
            object[] b = new object[4];
            a[0] = typeof(string);
            a[1] = typeof(global::System.Collections.Generic.IDictionary<string, string>);
            // The list type is stated as List<Media>; a caller's argument must be that type for
            // the argument array to fit the selected method.
            a[2] = typeof(global::System.Collections.Generic.List<global::LinqToTwitter.Media>);
            a[3] = typeof(global::LinqToTwitter.IRequestProcessor<T>);
            b[0] = url;
            b[1] = postData;
            b[2] = mediaItems;
            b[3] = reqProc;
            global::System.Type[] genericArguments = new Type[1];
            genericArguments[0] = typeof(T);
            return ((string)(m_privateObject.Invoke("PostMedia", a, b, genericArguments)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("QueryTwitter@2")]
        public virtual string QueryTwitter<T>(global::LinqToTwitter.Request req, global::LinqToTwitter.IRequestProcessor<T> reqProc)
        {
            // A two-parameter generic call: for QueryTwitter<User>, a holds Request and
            // IRequestProcessor<User>, and genericArguments holds User.
            global::System.Type[] a = new global::System.Type[2];
            object[] b = new object[2];
            a[0] = typeof(global::LinqToTwitter.Request);
            a[1] = typeof(global::LinqToTwitter.IRequestProcessor<T>);
            b[0] = req;
            b[1] = reqProc;
            global::System.Type[] genericArguments = new Type[1];
            genericArguments[0] = typeof(T);
            return ((string)(m_privateObject.Invoke("QueryTwitter", a, b, genericArguments)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("QueryTwitterStream@1")]
        public virtual string QueryTwitterStream(global::LinqToTwitter.Request req)
        {
            // A non-generic forward, so the call omits genericArguments and uses the plain Invoke
            // overload.
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(global::LinqToTwitter.Request);
            b[0] = req;
            return ((string)(m_privateObject.Invoke("QueryTwitterStream", a, b)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("add_UploadProgressChanged")]
        public virtual event global::System.EventHandler<global::LinqToTwitter.TwitterProgressEventArgs> UploadProgressChanged
        {
            // Event subscription is forwarded to the target's add_UploadProgressChanged method, so
            // the handler joins the target's own event and the target raises it directly.
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("add_UploadProgressChanged@1")]
            add
            {
                global::System.Type[] a = new global::System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(global::System.EventHandler<global::LinqToTwitter.TwitterProgressEventArgs>);
                b[0] = value;
                m_privateObject.Invoke("add_UploadProgressChanged", a, b);
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("remove_UploadProgressChanged@1")]
            remove
            {
                // Removal goes through remove_UploadProgressChanged. Under normal delegate
                // equality, it only detaches a handler equal to one that was added.
                global::System.Type[] a = new global::System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(global::System.EventHandler<global::LinqToTwitter.TwitterProgressEventArgs>);
                b[0] = value;
                m_privateObject.Invoke("remove_UploadProgressChanged", a, b);
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("StreamingCallback")]
        public virtual global::System.Action<global::LinqToTwitter.StreamContent> StreamingCallback
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_StreamingCallback@0")]
            get
            {
                global::System.Type[] a = new global::System.Type[0];
                object[] b = new object[0];
                // The callback delegate is handed back as the target returns it; invoking it runs
                // the target-side handler.
                return ((global::System.Action<global::LinqToTwitter.StreamContent>)(m_privateObject.Invoke("get_StreamingCallback", a, b)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_StreamingCallback@1")]
            set
            {
                global::System.Type[] a = new global::System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(global::System.Action<global::LinqToTwitter.StreamContent>);
                b[0] = value;
                m_privateObject.Invoke("set_StreamingCallback", a, b);
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("CloseStream")]
        public virtual bool CloseStream
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_CloseStream@0")]
            get
            {
                global::System.Type[] a = new global::System.Type[0];
                object[] b = new object[0];
                // The bool result is unboxed from the object that Invoke returns.
                return ((bool)(m_privateObject.Invoke("get_CloseStream", a, b)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_CloseStream@1")]
            set
            {
                global::System.Type[] a = new global::System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(bool);
                b[0] = value;
                m_privateObject.Invoke("set_CloseStream", a, b);
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("StreamingUserName")]
        public virtual string StreamingUserName
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_StreamingUserName@0")]
            get
            {
                global::System.Type[] a = new global::System.Type[0];
                object[] b = new object[0];
                // Both accessors go to the target's get_/set_ methods, so a value written here is
                // what the target sees on its next read.
                return ((string)(m_privateObject.Invoke("get_StreamingUserName", a, b)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_StreamingUserName@1")]
            set
            {
                global::System.Type[] a = new global::System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(string);
                b[0] = value;
                m_privateObject.Invoke("set_StreamingUserName", a, b);
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("StreamingPassword")]
        public virtual string StreamingPassword
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_StreamingPassword@0")]
            get
            {
                global::System.Type[] a = new global::System.Type[0];
                object[] b = new object[0];
                // Forwarded like the other string properties; the wrapper itself keeps no copy of
                // the value.
                return ((string)(m_privateObject.Invoke("get_StreamingPassword", a, b)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_StreamingPassword@1")]
            set
            {
                global::System.Type[] a = new global::System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(string);
                b[0] = value;
                m_privateObject.Invoke("set_StreamingPassword", a, b);
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("AsyncCallback")]
        public virtual global::System.Delegate AsyncCallback
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_AsyncCallback@0")]
            get
            {
                global::System.Type[] a = new global::System.Type[0];
                object[] b = new object[0];
                return ((global::System.Delegate)(m_privateObject.Invoke("get_AsyncCallback", a, b)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_AsyncCallback@1")]
            set
            {
                global::System.Type[] a = new global::System.Type[1];
                object[] b = new object[1];
                // The parameter is declared as the general Delegate type, so any delegate instance
                // can be passed through to set_AsyncCallback.
                a[0] = typeof(global::System.Delegate);
                b[0] = value;
                m_privateObject.Invoke("set_AsyncCallback", a, b);
            }
        }
    }
}
