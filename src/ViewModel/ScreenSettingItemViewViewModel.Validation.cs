/*
 * Checks one named screen-setting property at a time and returns a localized error message, or an
 * empty string when the value passes. Each case first clears the property's name from the model's
 * LstValidationErrorCheck list and adds it back only on failure, so that shared list tracks the
 * latest result per property. Single-value range checks go through _simpleValidator, while rules
 * that tie settings together go through DisplayValidate. The frame-size threshold case also
 * rebuilds the display-size table when the check passes.
 */
namespace Dradevio.Consoles.Domains.Extenders.ScreenSettingDomainExtender.ViewModel
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using DisplayValidatorLib;
    using DisplayValidatorLib.ValidationData;
    using Dradevio.Consoles.DomainExtenders.Settings.ImageAcquisitionDomainExtender;
    using Dradevio.Consoles.DomainExtenders.Settings.ImageOutputConditionDomainExtender;
    using Dradevio.Consoles.Domains.Extenders.ScreenSettingDomainExtender.Model;
    using Dradevio.Platform;
    using Dradevio.Platform.Plugins.Settings.LayoutPlugin;
    using ValidatorLibCore;

    /// <summary>
    /// ScreenSettingItemViewViewModel class.
    /// </summary>
    public partial class ScreenSettingItemViewViewModel : INotifyPropertyChanged, IDataErrorInfo
    {
        #region Private methods

        /// <summary>
        /// Validate value from view
        /// </summary>
        /// <param name="property">property name for validation</param>
        /// <returns>返回错误信息</returns>
        private string ValidateProperty(string property)
        {
            // Both the validation data and the validator are created anew on every call, so
            // AutoFocusTimerMax is read from a fresh AutoFocusSettingValidationData each time.
            this._autoFocusValidationData = new AutoFocusSettingValidationData();
            this._displayValidate = new DisplayValidate(string.Empty);
            switch (property)
            {
                case "TimerLabelCaption":
                    _screenSettingModel.LstValidationErrorCheck.Remove(property);
                    // The lower bound is -1, while the upper bound comes from the validation data;
                    // the message below shows the range as the fixed numbers -1 and 999.
                    if (!_simpleValidator.Lv0ValidateRange(this.WaitTime, -1, this._autoFocusValidationData.AutoFocusTimerMax))
                    {
                        _screenSettingModel.LstValidationErrorCheck.Add(property);
                        return string.Format(_screenSettingModel.LocalizeDictionary.GetLocalizeValue("ErrorMessageRange").Value, -1, 999);
                    }

                    break;
                    
                case "AutoFocusNavigationCaption":
                    _screenSettingModel.LstValidationErrorCheck.Remove(property);
                    // IsAutoFocus is numeric, so any nonzero value counts as auto focus being on.
                    bool isAutoFocus = _autoFocusSetting.IsAutoFocus != 0;
                    if (!_displayValidate.Lv2ValidateDisplayAutoConfirm(isAutoFocus, _autoImageConfirmInfo.IsAutoConfirm))
                    {
                        _screenSettingModel.LstValidationErrorCheck.Add(property);
                        return _screenSettingModel.LocalizeDictionary.GetLocalizeValue("ErrorMessageAutoFocus").Value;
                    }

                    break;

                case "IsAutoImageConfirmRequired":
                    _screenSettingModel.LstValidationErrorCheck.Remove(property);
                    // Auto output and auto confirm are checked together, so changing either
                    // setting affects this property's result.
                    bool isAutoOutput = this._autoOutputSetting.Enable;
                    bool isAutoConfirm = this._autoImageConfirmInfo.IsAutoConfirm;
                    if (!_displayValidate.Lv2ValidateDisplayAutoOutput(isAutoConfirm, isAutoOutput))
                    {
                        _screenSettingModel.LstValidationErrorCheck.Add(property);
                        return _screenSettingModel.LocalizeDictionary.GetLocalizeValue("ErrorMessageAutoConfirm").Value;
                    }

                    break;
                case "MyFavoritesTabCaption":
                    _screenSettingModel.LstValidationErrorCheck.Remove(property);
                    // Without a licence count above zero for this key, the favourites tab must
                    // stay 0; for example, a count of 0 with Favouritetab set to 1 fails.
                    var oneClickLicence = Platform.UserManageAccessor.GetAuthorityLicenceCount("DETAIL_KEY_L");
                    if (oneClickLicence <= 0)
                    {
                        if (this.Favouritetab != 0)
                        {
                            _screenSettingModel.LstValidationErrorCheck.Add(property);
                            return _screenSettingModel.LocalizeDictionary.GetLocalizeValue("ErrorMessageMyFavoritesTab").Value;
                        }
                    }

                    break;

                case "ThresholdHeaderCaption":
                    _screenSettingModel.LstValidationErrorCheck.Remove(property);
                    int value1X1 = 0;
                    int value2X2 = 0;
                    int value3X2 = 0;
                    // A threshold string that does not parse leaves its value at 0, so text such
                    // as "abc" is validated as 0.
                    int.TryParse(this._frameSizeThreshold1x1, out value1X1);
                    int.TryParse(this._frameSizeThreshold2x2, out value2X2);
                    int.TryParse(this._frameSizeThreshold3x2, out value3X2);
                    if (!_displayValidate.Lv2ValidateDisplayAutoChangeFrame(value1X1, value2X2, value3X2))
                    {
                        _screenSettingModel.LstValidationErrorCheck.Add(property);
                        return _screenSettingModel.LocalizeDictionary.GetLocalizeValue("ErrorMessageFramesizeThreshold").Value;
                    }
                    else
                    {
                        // On success the table is cleared and refilled, keyed by threshold: the
                        // 1x1 value maps to 1 row by 1 column, the 2x2 value to 2 by 2, and the
                        // 3x2 value to 2 rows by 3 columns.
                        _displaySizeSetting.DefaultDispSizeList.Clear();
                        _displaySizeSetting.DefaultDispSizeList.Add(value1X1, new DisplaySizeInfo() { Row = 1, Col = 1 });
                        _displaySizeSetting.DefaultDispSizeList.Add(value2X2, new DisplaySizeInfo() { Row = 2, Col = 2 });
                        _displaySizeSetting.DefaultDispSizeList.Add(value3X2, new DisplaySizeInfo() { Row = 2, Col = 3 });
                    }

                    break;

                case "PositionXCaption":
                    _screenSettingModel.LstValidationErrorCheck.Remove(property);
                    var windowX = this._windowInfo.X;
                    // The coordinate is turned into a string for the validator, with 0 as the
                    // lower bound and null passed for the upper bound.
                    if (!_simpleValidator.Lv0ValidateRange(windowX.ToString(), 0, null))
                    {
                        _screenSettingModel.LstValidationErrorCheck.Add(property);
                        return _screenSettingModel.LocalizeDictionary.GetLocalizeValue("ErrorMessagePositiveInteger").Value;
                    }

                    break;

                case "PositionYCaption":
                    _screenSettingModel.LstValidationErrorCheck.Remove(property);
                    var windowY = this._windowInfo.Y;
                    // The Y position is checked with the same bounds and the same message as the X
                    // position.
                    if (!_simpleValidator.Lv0ValidateRange(windowY.ToString(), 0, null))
                    {
                        _screenSettingModel.LstValidationErrorCheck.Add(property);
                        return _screenSettingModel.LocalizeDictionary.GetLocalizeValue("ErrorMessagePositiveInteger").Value;
                    }

                    break;
            }

            // Property names not listed above, and values that pass their checks, end here with no
            // error message.
            return string.Empty;
        }
        #endregion
    }
}
