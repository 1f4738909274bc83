// Stand-in, written from its callers (the accessors under src/Microsoft/Security/Application/); it replaces an
// encoder library that no registry serves.
namespace Microsoft.Security.Application
{
    /// <summary>Which form of URL encoding HtmlParameterEncoder produces.</summary>
    public enum EncodingType
    {
        QueryString,
        HtmlForm
    }
}
