namespace LinqToTwitter.Common
{
    /// <summary>
    /// The framework this build of the library targets (.NET Framework 4.8); it holds no members, as nothing reads one.
    /// </summary>
    internal static class TargetFramework
    {
    }
}
