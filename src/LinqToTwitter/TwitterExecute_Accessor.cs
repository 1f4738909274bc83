/*
 * Lets tests reach the non-public members of LinqToTwitter.TwitterExecute by reflection. The
 * static constructor resolves that type once. The constructor or AttachShadow binds one instance
 * in a PrivateObject, and every instance member forwards to it by name. Static members go through
 * the PrivateType instead: InvokeStatic for the Log accessors and GetStaticField for read-only
 * fields. Properties call the target's accessor methods, and some fields are read or written
 * directly. Generic methods pass their type argument so reflection can bind the closed method. A
 * shadow wrapper passed as an object argument is swapped for its target before the call is
 * forwarded.
 */
namespace LinqToTwitter
{
    using LinqToTwitter;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Net;
    using System.Runtime.CompilerServices;

    [Shadowing("LinqToTwitter.TwitterExecute")]
    public class TwitterExecute_Accessor : BaseShadow, ITwitterExecute_Accessor, IDisposable
    {
        /// <summary>
        /// One resolved type shared by all instances, assigned in the static constructor before any
        /// member can run.
        /// </summary>
        protected static PrivateType m_privateType;

        /// <summary>
        /// If resolving the type throws here, every later use of this class fails with a
        /// TypeInitializationException instead.
        /// </summary>
        static TwitterExecute_Accessor()
        {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.TwitterExecute");
        }

        /// <summary>
        /// Takes a PrivateObject already bound to a TwitterExecute instance; the instance members
        /// below invoke through m_privateObject from the base class.
        /// </summary>
        public TwitterExecute_Accessor(PrivateObject privateObject) : base(privateObject)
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
        /// Binds an existing object as the shadowed type; calls through the returned wrapper act on
        /// that object.
        /// </summary>
        public static TwitterExecute_Accessor AttachShadow(object target)
        {
            return new TwitterExecute_Accessor(new PrivateObject(target, m_privateType));
        }

        /// <summary>
        /// Static, so it is forwarded through the PrivateType with InvokeStatic and needs no
        /// wrapped instance. Setting it changes the value for the type, not for one object.
        /// </summary>
        [Shadowing("Log")]
        public static TextWriter Log
        {
            [Shadowing("get_Log@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                // Casting a null result to TextWriter yields null rather than throwing.
                return (TextWriter)m_privateType.InvokeStatic("get_Log", types, args);
            }
            [Shadowing("set_Log@1")]
            set
            {
                Type[] typeArray = new Type[1];
                object[] args = new object[1];
                typeArray[0] = typeof(TextWriter);
                args[0] = value;
                m_privateType.InvokeStatic("set_Log", typeArray, args);
            }
        }

        /// <summary>
        /// This and the next two members read static fields directly with GetStaticField and have
        /// no setter. The int casts unbox, so a null or non-int field value throws.
        /// </summary>
        [Shadowing("DefaultReadWriteTimeout")]
        public static int DefaultReadWriteTimeout
        {
            get
            {
                return (int)m_privateType.GetStaticField("DefaultReadWriteTimeout");
            }
        }

        [Shadowing("DefaultTimeout")]
        public static int DefaultTimeout
        {
            get
            {
                return (int)m_privateType.GetStaticField("DefaultTimeout");
            }
        }

        [Shadowing("LinqToTwitterVersion")]
        public static string LinqToTwitterVersion
        {
            get
            {
                // A null field value passes through the string cast as null.
                return (string)m_privateType.GetStaticField("LinqToTwitterVersion");
            }
        }

        /// <summary>
        /// The property is exposed as Delegate, and the setter's lookup uses typeof(Delegate), so
        /// that type selects the setter.
        /// </summary>
        [Shadowing("AsyncCallback")]
        public Delegate AsyncCallback
        {
            [Shadowing("get_AsyncCallback@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                return (Delegate)m_privateObject.Invoke("get_AsyncCallback", types, args);
            }
            [Shadowing("set_AsyncCallback@1")]
            set
            {
                Type[] typeArray1 = new Type[1];
                object[] args = new object[1];
                typeArray1[0] = typeof(Delegate);
                args[0] = value;
                m_privateObject.Invoke("set_AsyncCallback", typeArray1, args);
            }
        }

        /// <summary>
        /// Reads the wrapped object's lock field; it has no setter.
        /// </summary>
        [Shadowing("asyncCallbackLock")]
        public object asyncCallbackLock { get { return m_privateObject.GetField("asyncCallbackLock"); } }

        /// <summary>
        /// Reads and writes the field itself with GetField and SetField, bypassing the get_ and
        /// set_ methods of CloseStream below; the two names differ only in case.
        /// </summary>
        [Shadowing("closeStream")]
        public bool closeStream
        {
            get
            {
                // Unboxes to bool, so a missing or non-bool value throws at the cast.
                return (bool)m_privateObject.GetField("closeStream");
            }
            set
            {
                m_privateObject.SetField("closeStream", value);
            }
        }

        /// <summary>
        /// Returns the wrapped object's own field value, as asyncCallbackLock does, so the returned
        /// object is the target's instance rather than a new one.
        /// </summary>
        [Shadowing("closeStreamLock")]
        public object closeStreamLock { get { return m_privateObject.GetField("closeStreamLock"); } }

        [Shadowing("AuthorizedClient")]
        public ITwitterAuthorizer AuthorizedClient
        {
            [Shadowing("get_AuthorizedClient@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                return (ITwitterAuthorizer)m_privateObject.Invoke("get_AuthorizedClient", types, args);
            }
            [Shadowing("set_AuthorizedClient@1")]
            set
            {
                Type[] typeArray1 = new Type[1];
                object[] args = new object[1];
                typeArray1[0] = typeof(ITwitterAuthorizer);
                args[0] = value;
                m_privateObject.Invoke("set_AuthorizedClient", typeArray1, args);
            }
        }

        /// <summary>
        /// Unlike the closeStream field above, this goes through the get_CloseStream and
        /// set_CloseStream methods, so whatever those methods do runs on each access.
        /// </summary>
        [Shadowing("CloseStream")]
        public bool CloseStream
        {
            [Shadowing("get_CloseStream@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                return (bool)m_privateObject.Invoke("get_CloseStream", types, args);
            }
            [Shadowing("set_CloseStream@1")]
            set
            {
                Type[] typeArray1 = new Type[1];
                object[] args = new object[1];
                typeArray1[0] = typeof(bool);
                args[0] = value;
                m_privateObject.Invoke("set_CloseStream", typeArray1, args);
            }
        }

        /// <summary>
        /// Event accessors are invoked by name as ordinary methods; SpecialName marks them as
        /// accessor methods. Subscribing here attaches the handler to the wrapped object's
        /// UploadProgressChanged event.
        /// </summary>
        [SpecialName, Shadowing("add_UploadProgressChanged@1")]
        public void add_UploadProgressChanged(EventHandler<TwitterProgressEventArgs> value)
        {
            Type[] typeArray1 = new Type[1];
            object[] args = new object[1];
            typeArray1[0] = typeof(EventHandler<TwitterProgressEventArgs>);
            args[0] = value;
            m_privateObject.Invoke("add_UploadProgressChanged", typeArray1, args);
        }

        /// <summary>
        /// Forwards to the target's remove accessor, using the same single-parameter lookup as
        /// add_UploadProgressChanged.
        /// </summary>
        [SpecialName, Shadowing("remove_UploadProgressChanged@1")]
        public void remove_UploadProgressChanged(EventHandler<TwitterProgressEventArgs> value)
        {
            Type[] typeArray1 = new Type[1];
            object[] args = new object[1];
            typeArray1[0] = typeof(EventHandler<TwitterProgressEventArgs>);
            args[0] = value;
            m_privateObject.Invoke("remove_UploadProgressChanged", typeArray1, args);
        }

        [Shadowing("LastUrl")]
        public string LastUrl
        {
            [Shadowing("get_LastUrl@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                return (string)m_privateObject.Invoke("get_LastUrl", types, args);
            }
            [Shadowing("set_LastUrl@1")]
            set
            {
                Type[] typeArray1 = new Type[1];
                object[] args = new object[1];
                typeArray1[0] = typeof(string);
                args[0] = value;
                m_privateObject.Invoke("set_LastUrl", typeArray1, args);
            }
        }

        /// <summary>
        /// Exposed separately from Timeout below; each forwards to its own accessor pair on the
        /// wrapped object.
        /// </summary>
        [Shadowing("ReadWriteTimeout")]
        public int ReadWriteTimeout
        {
            [Shadowing("get_ReadWriteTimeout@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                return (int)m_privateObject.Invoke("get_ReadWriteTimeout", types, args);
            }
            [Shadowing("set_ReadWriteTimeout@1")]
            set
            {
                Type[] typeArray1 = new Type[1];
                object[] args = new object[1];
                typeArray1[0] = typeof(int);
                args[0] = value;
                m_privateObject.Invoke("set_ReadWriteTimeout", typeArray1, args);
            }
        }

        [Shadowing("ResponseHeaders")]
        public Dictionary<string, string> ResponseHeaders
        {
            [Shadowing("get_ResponseHeaders@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                // A null dictionary passes through the cast as null.
                return (Dictionary<string, string>)m_privateObject.Invoke("get_ResponseHeaders", types, args);
            }
            [Shadowing("set_ResponseHeaders@1")]
            set
            {
                Type[] typeArray1 = new Type[1];
                object[] args = new object[1];
                typeArray1[0] = typeof(Dictionary<string, string>);
                args[0] = value;
                m_privateObject.Invoke("set_ResponseHeaders", typeArray1, args);
            }
        }

        [Shadowing("StreamingCallback")]
        public Action<StreamContent> StreamingCallback
        {
            [Shadowing("get_StreamingCallback@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                return (Action<StreamContent>)m_privateObject.Invoke("get_StreamingCallback", types, args);
            }
            [Shadowing("set_StreamingCallback@1")]
            set
            {
                Type[] typeArray1 = new Type[1];
                object[] args = new object[1];
                // The closed type Action<StreamContent> is what the reflection lookup matches
                // against the setter's parameter.
                typeArray1[0] = typeof(Action<StreamContent>);
                args[0] = value;
                m_privateObject.Invoke("set_StreamingCallback", typeArray1, args);
            }
        }

        /// <summary>
        /// Like StreamingUserName, a plain string accessor pair; null is accepted by the cast and
        /// passed to the setter unchanged.
        /// </summary>
        [Shadowing("StreamingPassword")]
        public string StreamingPassword
        {
            [Shadowing("get_StreamingPassword@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                return (string)m_privateObject.Invoke("get_StreamingPassword", types, args);
            }
            [Shadowing("set_StreamingPassword@1")]
            set
            {
                Type[] typeArray1 = new Type[1];
                object[] args = new object[1];
                typeArray1[0] = typeof(string);
                args[0] = value;
                m_privateObject.Invoke("set_StreamingPassword", typeArray1, args);
            }
        }

        [Shadowing("StreamingUserName")]
        public string StreamingUserName
        {
            [Shadowing("get_StreamingUserName@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                return (string)m_privateObject.Invoke("get_StreamingUserName", types, args);
            }
            [Shadowing("set_StreamingUserName@1")]
            set
            {
                Type[] typeArray1 = new Type[1];
                object[] args = new object[1];
                typeArray1[0] = typeof(string);
                args[0] = value;
                m_privateObject.Invoke("set_StreamingUserName", typeArray1, args);
            }
        }

        /// <summary>
        /// Read-only view of the target's field; there is no matching setter.
        /// </summary>
        [Shadowing("streamingCallbackLock")]
        public object streamingCallbackLock { get { return m_privateObject.GetField("streamingCallbackLock"); } }

        [Shadowing("Timeout")]
        public int Timeout
        {
            [Shadowing("get_Timeout@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                return (int)m_privateObject.Invoke("get_Timeout", types, args);
            }
            [Shadowing("set_Timeout@1")]
            set
            {
                Type[] typeArray1 = new Type[1];
                object[] args = new object[1];
                typeArray1[0] = typeof(int);
                args[0] = value;
                m_privateObject.Invoke("set_Timeout", typeArray1, args);
            }
        }

        [Shadowing("UserAgent")]
        public string UserAgent
        {
            [Shadowing("get_UserAgent@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                return (string)m_privateObject.Invoke("get_UserAgent", types, args);
            }
            [Shadowing("set_UserAgent@1")]
            set
            {
                Type[] typeArray1 = new Type[1];
                object[] args = new object[1];
                typeArray1[0] = typeof(string);
                args[0] = value;
                m_privateObject.Invoke("set_UserAgent", typeArray1, args);
            }
        }

        /// <summary>
        /// Returns the exception object the target builds from the WebException; the wrapper itself
        /// does not throw it.
        /// </summary>
        [Shadowing("CreateTwitterQueryException@1")]
        public TwitterQueryException CreateTwitterQueryException(WebException wex)
        {
            Type[] typeArray1 = new Type[1];
            object[] args = new object[1];
            typeArray1[0] = typeof(WebException);
            args[0] = wex;
            return (TwitterQueryException)m_privateObject.Invoke("CreateTwitterQueryException", typeArray1, args);
        }

        /// <summary>
        /// The type array and the argument array must stay in the same order: response text first,
        /// status second. Both are strings, so a swap would still bind but would pass the values in
        /// the wrong slots.
        /// </summary>
        [Shadowing("CheckResultsForTwitterError@2")]
        public void CheckResultsForTwitterError(string responseStr, string status)
        {
            Type[] typeArray1 = new Type[2];
            object[] args = new object[2];
            typeArray1[0] = typeof(string);
            typeArray1[1] = typeof(string);
            args[0] = responseStr;
            args[1] = status;
            m_privateObject.Invoke("CheckResultsForTwitterError", typeArray1, args);
        }

        /// <summary>
        /// Disposes the wrapped object, not this wrapper. The empty type array selects the
        /// parameterless overload rather than Dispose(bool).
        /// </summary>
        [Shadowing("Dispose@0")]
        public void Dispose()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            m_privateObject.Invoke("Dispose", types, args);
        }

        /// <summary>
        /// The { bool } type array is what separates this call from the parameterless Dispose,
        /// since both share one name.
        /// </summary>
        [Shadowing("Dispose@1")]
        public virtual void Dispose(bool disposing)
        {
            Type[] typeArray1 = new Type[1];
            object[] args = new object[1];
            typeArray1[0] = typeof(bool);
            args[0] = disposing;
            m_privateObject.Invoke("Dispose", typeArray1, args);
        }

        /// <summary>
        /// Generic method: typeArray1 holds the closed parameter types, and the extra types array
        /// gives the method's type argument, so reflection can bind ExecuteTwitter&lt;T&gt;. For T
        /// = string, the third parameter type becomes IRequestProcessor&lt;string&gt; and types is
        /// { typeof(string) }.
        /// </summary>
        [Shadowing("ExecuteTwitter@3")]
        public string ExecuteTwitter<T>(string url, IDictionary<string, string> postData, IRequestProcessor<T> reqProc)
        {
            Type[] typeArray1 = new Type[3];
            object[] args = new object[3];
            typeArray1[0] = typeof(string);
            typeArray1[1] = typeof(IDictionary<string, string>);
            typeArray1[2] = typeof(IRequestProcessor<T>);
            args[0] = url;
            args[1] = postData;
            args[2] = reqProc;
            Type[] types = new Type[] { typeof(T) };
            return (string)m_privateObject.Invoke("ExecuteTwitter", typeArray1, args, types);
        }

        /// <summary>
        /// The parameter is declared as object, so the lookup uses typeof(object) whatever the
        /// argument's runtime type.
        /// </summary>
        [Shadowing("ExecuteTwitterStream@1")]
        public void ExecuteTwitterStream(object state)
        {
            Type[] typeArray1 = new Type[1];
            object[] args = new object[1];
            typeArray1[0] = typeof(object);
            object argument = state;
            // A shadow wrapper is swapped for the object it wraps; otherwise the target method
            // would receive the wrapper instead. Other values, including null, pass through
            // unchanged, because the as-cast yields null for them.
            BaseShadow shadow = state as BaseShadow;
            if (shadow != null)
            {
                argument = shadow.Target;
            }
            args[0] = argument;
            m_privateObject.Invoke("ExecuteTwitterStream", typeArray1, args);
        }

        /// <summary>
        /// Forwards the Request and returns the HttpWebRequest the target builds;
        /// GetUserStreamRequest below uses the same single-Request lookup.
        /// </summary>
        [Shadowing("GetBasicStreamRequest@1")]
        public HttpWebRequest GetBasicStreamRequest(Request request)
        {
            Type[] typeArray1 = new Type[1];
            object[] args = new object[1];
            typeArray1[0] = typeof(Request);
            args[0] = request;
            return (HttpWebRequest)m_privateObject.Invoke("GetBasicStreamRequest", typeArray1, args);
        }

        [Shadowing("GetUserStreamRequest@1")]
        public HttpWebRequest GetUserStreamRequest(Request request)
        {
            Type[] typeArray1 = new Type[1];
            object[] args = new object[1];
            typeArray1[0] = typeof(Request);
            args[0] = request;
            return (HttpWebRequest)m_privateObject.Invoke("GetUserStreamRequest", typeArray1, args);
        }

        /// <summary>
        /// Passes the WebResponse through and returns the target's string result; a null result
        /// stays null after the cast.
        /// </summary>
        [Shadowing("GetTwitterResponse@1")]
        public string GetTwitterResponse(WebResponse resp)
        {
            Type[] typeArray1 = new Type[1];
            object[] args = new object[1];
            typeArray1[0] = typeof(WebResponse);
            args[0] = resp;
            return (string)m_privateObject.Invoke("GetTwitterResponse", typeArray1, args);
        }

        [Shadowing("InvokeStreamCallback@1")]
        public void InvokeStreamCallback(object content)
        {
            Type[] typeArray1 = new Type[1];
            object[] args = new object[1];
            typeArray1[0] = typeof(object);
            object argument = content;
            // Same unwrapping as in ExecuteTwitterStream: a shadow argument is replaced by its
            // Target before the call.
            BaseShadow shadow = content as BaseShadow;
            if (shadow != null)
            {
                argument = shadow.Target;
            }
            args[0] = argument;
            m_privateObject.Invoke("InvokeStreamCallback", typeArray1, args);
        }

        /// <summary>
        /// The int percent is boxed, and typeof(int) selects the overload with one int parameter.
        /// </summary>
        [Shadowing("OnUploadProgressChanged@1")]
        public void OnUploadProgressChanged(int percent)
        {
            Type[] typeArray1 = new Type[1];
            object[] args = new object[1];
            typeArray1[0] = typeof(int);
            args[0] = percent;
            m_privateObject.Invoke("OnUploadProgressChanged", typeArray1, args);
        }

        /// <summary>
        /// Four closed parameter types plus the generic argument. The list of Media items is
        /// forwarded as given, so an empty or null list reaches the target unchanged.
        /// </summary>
        [Shadowing("PostMedia@4")]
        public string PostMedia<T>(string url, IDictionary<string, string> postData, List<Media> mediaItems, IRequestProcessor<T> reqProc)
        {
            Type[] typeArray1 = new Type[4];
            object[] args = new object[4];
            typeArray1[0] = typeof(string);
            typeArray1[1] = typeof(IDictionary<string, string>);
            typeArray1[2] = typeof(List<Media>);
            typeArray1[3] = typeof(IRequestProcessor<T>);
            args[0] = url;
            args[1] = postData;
            args[2] = mediaItems;
            args[3] = reqProc;
            Type[] types = new Type[] { typeof(T) };
            return (string)m_privateObject.Invoke("PostMedia", typeArray1, args, types);
        }

        /// <summary>
        /// Differs from PostMedia only in the third parameter: here a file path string rather than
        /// a list, and that type in typeArray1 is what picks this method.
        /// </summary>
        [Shadowing("PostTwitterFile@4")]
        public string PostTwitterFile<T>(string url, IDictionary<string, string> postData, string filePath, IRequestProcessor<T> reqProc)
        {
            Type[] typeArray1 = new Type[4];
            object[] args = new object[4];
            typeArray1[0] = typeof(string);
            typeArray1[1] = typeof(IDictionary<string, string>);
            typeArray1[2] = typeof(string);
            typeArray1[3] = typeof(IRequestProcessor<T>);
            args[0] = url;
            args[1] = postData;
            args[2] = filePath;
            args[3] = reqProc;
            Type[] types = new Type[] { typeof(T) };
            return (string)m_privateObject.Invoke("PostTwitterFile", typeArray1, args, types);
        }

        /// <summary>
        /// Six positional parameters. fileName and imageType are both strings, so their order in
        /// args, not their types, decides which value goes where.
        /// </summary>
        [Shadowing("PostTwitterImage@6")]
        public string PostTwitterImage<T>(string url, IDictionary<string, string> postData, byte[] image, string fileName, string imageType, IRequestProcessor<T> reqProc)
        {
            Type[] typeArray1 = new Type[6];
            object[] args = new object[6];
            typeArray1[0] = typeof(string);
            typeArray1[1] = typeof(IDictionary<string, string>);
            typeArray1[2] = typeof(byte[]);
            typeArray1[3] = typeof(string);
            typeArray1[4] = typeof(string);
            typeArray1[5] = typeof(IRequestProcessor<T>);
            args[0] = url;
            args[1] = postData;
            args[2] = image;
            args[3] = fileName;
            args[4] = imageType;
            args[5] = reqProc;
            Type[] types = new Type[] { typeof(T) };
            return (string)m_privateObject.Invoke("PostTwitterImage", typeArray1, args, types);
        }

        /// <summary>
        /// Request first, then the processor. For T = string, the lookup is (Request,
        /// IRequestProcessor&lt;string&gt;) with type argument string.
        /// </summary>
        [Shadowing("QueryTwitter@2")]
        public string QueryTwitter<T>(Request request, IRequestProcessor<T> reqProc)
        {
            Type[] typeArray1 = new Type[2];
            object[] args = new object[2];
            typeArray1[0] = typeof(Request);
            typeArray1[1] = typeof(IRequestProcessor<T>);
            args[0] = request;
            args[1] = reqProc;
            Type[] types = new Type[] { typeof(T) };
            return (string)m_privateObject.Invoke("QueryTwitter", typeArray1, args, types);
        }

        /// <summary>
        /// Not generic, so no type-argument array is passed, unlike QueryTwitter above.
        /// </summary>
        [Shadowing("QueryTwitterStream@1")]
        public string QueryTwitterStream(Request request)
        {
            Type[] typeArray1 = new Type[1];
            object[] args = new object[1];
            typeArray1[0] = typeof(Request);
            args[0] = request;
            return (string)m_privateObject.Invoke("QueryTwitterStream", typeArray1, args);
        }

        /// <summary>
        /// Both parameters are strings, so the order in args decides which is the content and which
        /// is the method name.
        /// </summary>
        [Shadowing("WriteLog@2")]
        public void WriteLog(string content, string currentMethod)
        {
            Type[] typeArray1 = new Type[2];
            object[] args = new object[2];
            typeArray1[0] = typeof(string);
            typeArray1[1] = typeof(string);
            args[0] = content;
            args[1] = currentMethod;
            m_privateObject.Invoke("WriteLog", typeArray1, args);
        }
    }
}
