namespace LinqToTwitter {
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    ///Accessor interface for IRequestProcessorWantsJson.
    ///</summary>
    [Shadowing(@"LinqToTwitter.IRequestProcessorWantsJson")]
    public interface IRequestProcessorWantsJson_Accessor {
    }
}
