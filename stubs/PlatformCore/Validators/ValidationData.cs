// Stand-in for the validation data of the display setting validator library (not available here): only the members this plug-in uses.

namespace DisplayValidatorLib.ValidationData
{
    /// <summary>
    /// Limits for checking the auto focus setting.
    /// </summary>
    public class AutoFocusSettingValidationData
    {
        /// <summary>
        /// Largest auto focus timer value (the timer range is -1..999).
        /// </summary>
        public int AutoFocusTimerMax { get; } = 999;
    }
}
