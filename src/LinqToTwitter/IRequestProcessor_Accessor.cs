namespace LinqToTwitter {
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    
    
    /// <summary>
    ///Accessor interface for IRequestProcessor`1.
    ///</summary>
    [Shadowing(@"LinqToTwitter.IRequestProcessor`1")]
    public interface IRequestProcessor_Accessor<T> {
        
        /// <summary>
        ///BaseUrl is a wrapper for IRequestProcessor`1 get accessor.
        ///</summary>
        [Shadowing("BaseUrl")]
        string BaseUrl {
            [Shadowing("get_BaseUrl@0")] get;
            [Shadowing("set_BaseUrl@1")] set;
        }

        /// <summary>
        /// The Dictionary returned here is the same type BuildUrl takes, so a test can feed one
        /// straight into the other.
        /// </summary>
        [Shadowing("GetParameters@1")]
        Dictionary<string, string> GetParameters(LambdaExpression lambdaExpression);

        /// <summary>
        /// Builds the Request from the parameter dictionary.
        /// </summary>
        [Shadowing("BuildUrl@1")]
        Request BuildUrl(Dictionary<string, string> expressionParameters);
        
        /// <summary>
        ///ProcessResults is a wrapper for IRequestProcessor`1 method ProcessResults.
        ///</summary>
        [Shadowing("ProcessResults@1")]
        List<T> ProcessResults(string twitterResponse);
    }
}
