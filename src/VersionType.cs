/*
 * Kinds of platform version; Release, the first member, is the default.
 */
namespace Sellerix.PlatformVersions.Common.Enums
{
    public enum VersionType
    {
        Release,
        Beta,
        Deprecated
    }
}
