/*
 * Selects the help endpoint, whose path is the member's lowercased name.
 */
namespace LinqToTwitter
{
    public enum HelpType
    {
        Test,
        Configuration,
        Languages
    }
}
