namespace BRITEZA.XTrend.FS
{
    /// <summary>
    /// Looks up the descriptions of built-in functions and data fields in FSRes.
    /// </summary>
    public static class ResourceService
    {
        public static string GetString(string name)
        {
            return global::FS.FSRes.ResourceManager.GetString(name);
        }
    }
}
