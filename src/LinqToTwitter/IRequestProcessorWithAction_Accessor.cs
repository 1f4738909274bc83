namespace LinqToTwitter {
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    using System.Linq.Expressions;
    
    
    /// <summary>
    ///Accessor interface for IRequestProcessorWithAction`1.
    ///</summary>
    [Shadowing(@"LinqToTwitter.IRequestProcessorWithAction`1")]
    public interface IRequestProcessorWithAction_Accessor<T> : IRequestProcessorWantsJson_Accessor {
        
        /// <summary>
        ///ProcessActionResult is a wrapper for IRequestProcessorWithAction`1 method ProcessActionResult.
        ///</summary>
        [Shadowing("ProcessActionResult@2")]
        T ProcessActionResult(string twitterResponse, Enum theAction);
    }
}
