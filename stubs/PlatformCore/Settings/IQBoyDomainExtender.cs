// Stand-in for the settings types of the IQBoy domain extender plug-in (not available here): only the members this plug-in uses.

namespace Dradevio.Consoles.DomainExtenders.Settings.IQBoyDomainExtender
{
    /// <summary>
    /// How IQBoy runs: registers automatically or waits for the operator.
    /// </summary>
    public enum IQBoyExeModeType
    {
        AutoRegist,
        Manual
    }

    /// <summary>
    /// What IQBoy shows first: the previous state or a fixed one.
    /// </summary>
    public enum IQBoyInitDisplayType
    {
        Previous,
        Fixed
    }
}
