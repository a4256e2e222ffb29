// Stand-in for the platform's utility types (not available here): only the members this plug-in uses.

namespace PlatformCore.Utilities
{
    /// <summary>
    /// The side an area is docked to.
    /// </summary>
    public enum DockType
    {
        Left,
        Right
    }
}
