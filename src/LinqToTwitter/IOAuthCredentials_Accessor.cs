namespace LinqToTwitter {
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System.Linq.Expressions;
    
    
    /// <summary>
    ///Accessor interface for IOAuthCredentials.
    ///</summary>
    [Shadowing(@"LinqToTwitter.IOAuthCredentials")]
    public interface IOAuthCredentials_Accessor {
        
        /// <summary>
        ///ConsumerKey is a wrapper for IOAuthCredentials get accessor.
        ///</summary>
        [Shadowing("ConsumerKey")]
        string ConsumerKey {
            // The getter maps by its accessor name with no parameters, and the setter by its
            // accessor name with its single value parameter.
            [Shadowing("get_ConsumerKey@0")] get;
            [Shadowing("set_ConsumerKey@1")] set;
        }
        
        /// <summary>
        ///ConsumerSecret is a wrapper for IOAuthCredentials get accessor.
        ///</summary>
        [Shadowing("ConsumerSecret")]
        string ConsumerSecret {
            [Shadowing("get_ConsumerSecret@0")] get;
            [Shadowing("set_ConsumerSecret@1")] set;
        }
        
        /// <summary>
        ///OAuthToken is a wrapper for IOAuthCredentials get accessor.
        ///</summary>
        [Shadowing("OAuthToken")]
        string OAuthToken {
            [Shadowing("get_OAuthToken@0")] get;
            [Shadowing("set_OAuthToken@1")] set;
        }
        
        /// <summary>
        ///AccessToken is a wrapper for IOAuthCredentials get accessor.
        ///</summary>
        [Shadowing("AccessToken")]
        string AccessToken {
            // AccessToken and OAuthToken are mapped separately by name, so each binds only to the
            // library member spelled the same way.
            [Shadowing("get_AccessToken@0")] get;
            [Shadowing("set_AccessToken@1")] set;
        }
        
        /// <summary>
        ///Load is a wrapper for IOAuthCredentials method Load.
        ///</summary>
        [Shadowing("Load@1")]
        void Load(string credentialsString);
    }
}
