namespace App.Resources2
{
    /// <summary>
    /// Stand-in for the program's hidden string table, whose data is not part of this source. It decodes
    /// nothing: every id gives empty text.
    /// </summary>
    internal static class ResourceLoader
    {
        public static string GetCachedString(int id)
        {
            return string.Empty;
        }
    }
}
