/*
 * Mirrors ITwitterExecute so tests can reach an executor through shadowing: each member carries a
 * Shadowing attribute naming the real member it stands for. Accessors are named get_X and set_X
 * and methods by their own names, each followed by @ and its parameter count, so the setter's @1
 * is its value and ExecuteTwitter@3 matches url, postData and reqProc. Only declarations appear
 * here; nothing holds state or runs.
 */
namespace LinqToTwitter {
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    using System.Collections.Generic;
    
    
    /// <summary>
    ///Accessor interface for ITwitterExecute.
    ///</summary>
    [Shadowing(@"LinqToTwitter.ITwitterExecute")]
    public interface ITwitterExecute_Accessor {
        
        /// <summary>
        /// Both halves are mapped, so a test can read or replace the executor's authorizer.
        /// </summary>
        [Shadowing("AuthorizedClient")]
        ITwitterAuthorizer AuthorizedClient {
            [Shadowing("get_AuthorizedClient@0")] get;
            [Shadowing("set_AuthorizedClient@1")] set;
        }
        
        /// <summary>
        /// Only the getter is mapped, so through this interface LastUrl can be read but not set.
        /// </summary>
        [Shadowing("LastUrl")]
        string LastUrl {
            [Shadowing("get_LastUrl@0")] get;
        }
        
        /// <summary>
        /// Settable too, so a test can plant headers and read them back.
        /// </summary>
        [Shadowing("ResponseHeaders")]
        Dictionary<string, string> ResponseHeaders {
            [Shadowing("get_ResponseHeaders@0")] get;
            [Shadowing("set_ResponseHeaders@1")] set;
        }
        
        [Shadowing("UserAgent")]
        string UserAgent {
            [Shadowing("get_UserAgent@0")] get;
            [Shadowing("set_UserAgent@1")] set;
        }
        
        [Shadowing("ReadWriteTimeout")]
        int ReadWriteTimeout {
            [Shadowing("get_ReadWriteTimeout@0")] get;
            [Shadowing("set_ReadWriteTimeout@1")] set;
        }
        
        [Shadowing("Timeout")]
        int Timeout {
            [Shadowing("get_Timeout@0")] get;
            [Shadowing("set_Timeout@1")] set;
        }
        
        /// <summary>
        /// Shadows the callback that receives stream content; a test can set it to capture what a
        /// stream delivers.
        /// </summary>
        [Shadowing("StreamingCallback")]
        Action<StreamContent> StreamingCallback {
            [Shadowing("get_StreamingCallback@0")] get;
            [Shadowing("set_StreamingCallback@1")] set;
        }
        
        /// <summary>
        /// UserStream.CloseStream sets this on the real executor to ask it to stop reading a
        /// stream.
        /// </summary>
        [Shadowing("CloseStream")]
        bool CloseStream {
            [Shadowing("get_CloseStream@0")] get;
            [Shadowing("set_CloseStream@1")] set;
        }
        
        [Shadowing("StreamingUserName")]
        string StreamingUserName {
            [Shadowing("get_StreamingUserName@0")] get;
            [Shadowing("set_StreamingUserName@1")] set;
        }
        
        /// <summary>
        /// StreamingUserName and StreamingPassword are settings apart from AuthorizedClient and can
        /// be set independently of it.
        /// </summary>
        [Shadowing("StreamingPassword")]
        string StreamingPassword {
            [Shadowing("get_StreamingPassword@0")] get;
            [Shadowing("set_StreamingPassword@1")] set;
        }
        
        /// <summary>
        /// Held as a plain Delegate, so any callback shape can be stored; its type is not checked
        /// here.
        /// </summary>
        [Shadowing("AsyncCallback")]
        Delegate AsyncCallback {
            [Shadowing("get_AsyncCallback@0")] get;
            [Shadowing("set_AsyncCallback@1")] set;
        }
        
        /// <summary>
        ///ExecuteTwitter is a wrapper for ITwitterExecute method ExecuteTwitter.
        ///</summary>
        [Shadowing("ExecuteTwitter@3")]
        string ExecuteTwitter<T>(string url, IDictionary<string, string> postData, IRequestProcessor<T> reqProc);
        
        /// <summary>
        ///PostTwitterFile is a wrapper for ITwitterExecute method PostTwitterFile.
        ///</summary>
        [Shadowing("PostTwitterFile@4")]
        string PostTwitterFile<T>(string url, IDictionary<string, string> postData, string filePath, IRequestProcessor<T> reqProc);
        
        /// <summary>
        ///PostTwitterImage is a wrapper for ITwitterExecute method PostTwitterImage.
        ///</summary>
        [Shadowing("PostTwitterImage@6")]
        string PostTwitterImage<T>(string url, IDictionary<string, string> postData, byte[] image, string fileName, string imageType, IRequestProcessor<T> reqProc);
        
        /// <summary>
        ///PostMedia is a wrapper for ITwitterExecute method PostMedia.
        ///</summary>
        [Shadowing("PostMedia@4")]
        string PostMedia<T>(string url, IDictionary<string, string> postData, List<Media> mediaItems, IRequestProcessor<T> reqProc);
        
        /// <summary>
        ///QueryTwitter is a wrapper for ITwitterExecute method QueryTwitter.
        ///</summary>
        [Shadowing("QueryTwitter@2")]
        string QueryTwitter<T>(Request req, IRequestProcessor<T> reqProc);
        
        /// <summary>
        ///QueryTwitterStream is a wrapper for ITwitterExecute method QueryTwitterStream.
        ///</summary>
        [Shadowing("QueryTwitterStream@1")]
        string QueryTwitterStream(Request req);
    }
}
