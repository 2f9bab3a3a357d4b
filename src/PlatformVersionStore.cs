namespace Sellerix.PlatformVersions.Web.Area.Areas.PlatformVersions
{
    using System.Collections.Concurrent;
    using Sellerix.PlatformVersions.Common.Enums;

    /// <summary>
    /// Each platform version's type, kept in memory only: it is lost when the program stops.
    /// </summary>
    public class PlatformVersionStore
    {
        private readonly ConcurrentDictionary<(byte PlatformId, string Version), VersionType> types = new();

        /// <summary>
        /// The enum's first member while no type was set.
        /// </summary>
        public VersionType GetVersionType(byte platformId, string version)
        {
            return types.GetValueOrDefault((platformId, version));
        }

        public void SetVersionType(byte platformId, string version, VersionType type)
        {
            types[(platformId, version)] = type;
        }
    }
}
