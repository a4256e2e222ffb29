// Stand-in for the display setting validator library (not available here): only the members this plug-in uses.

namespace DisplayValidatorLib
{
    /// <summary>
    /// Combination (level 2) checks of the display settings.
    /// </summary>
    public class DisplayValidate
    {
        /// <summary>
        /// The caller passes an empty string; none of the checks below depends on it.
        /// </summary>
        public DisplayValidate(string name)
        {
        }

        /// <summary>
        /// Auto focus and automatic image confirmation may not both be on: auto focus moves on to
        /// the next exposure by itself, which leaves no room for confirming the image. The screen
        /// says the same when it switches confirmation off and disables it while auto focus is
        /// chosen (EnableAutoImageConfirmRequired).
        /// </summary>
        public bool Lv2ValidateDisplayAutoConfirm(bool isAutoFocus, bool isAutoConfirm)
        {
            return !(isAutoFocus && isAutoConfirm);
        }

        /// <summary>
        /// Automatic image confirmation and automatic output may not both be on: automatic output
        /// sends the image by itself, so confirming it afterwards contradicts it. This follows the
        /// same form as the auto focus check (the second flag is the one named by the method).
        /// </summary>
        public bool Lv2ValidateDisplayAutoOutput(bool isAutoConfirm, bool isAutoOutput)
        {
            return !(isAutoConfirm && isAutoOutput);
        }

        /// <summary>
        /// The image counts from which the 1x1, 2x2 and 3x2 layouts are used must be positive and
        /// strictly increasing (1x1 &lt; 2x2 &lt; 3x2). The caller uses them as dictionary keys, so
        /// equal values must fail; a value that did not parse arrives as 0 and fails too.
        /// </summary>
        public bool Lv2ValidateDisplayAutoChangeFrame(int th1x1, int th2x2, int th3x2)
        {
            return th1x1 >= 1 && th1x1 < th2x2 && th2x2 < th3x2;
        }
    }
}
