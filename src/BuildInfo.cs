using System;

namespace GunFord
{
    /// <summary>
    /// Being const, these values are copied into any assembly that references them when it
    /// compiles.
    /// </summary>
    public static class BuildInfo
    {
        public const string Name = "Gun Ford"; // Name of the Mod.  (MUST BE SET)
        public const string Author = "Jordan Vale"; // Author of the Mod.  (Set as null if none)
        public const string Company = null; // Company that made the Mod.  (Set as null if none)
        public const string Version = "1.0.0"; // Version of the Mod.  (MUST BE SET)
        public const string DownloadLink = null; // Download Link for the Mod.  (Set as null if none)
    }
}
