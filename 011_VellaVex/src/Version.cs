namespace VellaVex
{
    /// <summary>
    /// Version shown in the About box: the version the program's assembly is built with.
    /// </summary>
    static class Version
    {
        public static readonly string versionString = typeof(Version).Assembly.GetName().Version.ToString();
    }
}
