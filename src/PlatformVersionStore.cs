namespace Sellerix.PlatformVersions.Web.Area.Areas.PlatformVersions
{
    using System.Collections.Concurrent;
    using Sellerix.PlatformVersions.Common.Enums;
    using Sellerix.PlatformVersions.Web.Area.Areas.PlatformVersions.Models;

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

        public IEnumerable<byte> GetPlatformIds()
        {
            return types.Keys.Select(key => key.PlatformId).Distinct().Order();
        }

        public IEnumerable<PlatformVersionTypeEditModel> GetVersions(byte platformId)
        {
            return types.Where(pair => pair.Key.PlatformId == platformId)
                .OrderBy(pair => pair.Key.Version, StringComparer.Ordinal)
                .Select(pair => new PlatformVersionTypeEditModel(platformId, pair.Key.Version, pair.Value));
        }
    }
}
