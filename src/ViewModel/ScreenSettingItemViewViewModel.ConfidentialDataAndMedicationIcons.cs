/*
 * Provides two on/off switches that show or hide a patient-info icon in three layout items, and
 * one setting that assigns a command to touches on the image area in the unexposed state. The
 * three layout items are looked up by Target from _patientInfoDisplayLayoutSetting and cached in
 * _layoutInfo1, _layoutInfo2 and _layoutInfo3, which both switches share. Each switch reads as
 * true only when all three layouts hold its icon, and writing it adds or removes that icon in each
 * layout. The command setting stores its number and rewrites the matching entries in
 * _commandSortInfoList.SortList.
 */
using System.ComponentModel;
using System.Linq;

using Dradevio.Consoles.DomainExtenders.Settings.ImageAcquisitionDomainExtender;
using Dradevio.Consoles.DomainExtenders.Settings.PatientInfoDomainExtender;

namespace Dradevio.Consoles.Domains.Extenders.ScreenSettingDomainExtender.ViewModel
{
    public partial class ScreenSettingItemViewViewModel : INotifyPropertyChanged, IDataErrorInfo
    {
        /// <summary>
        /// Shows or hides the patient-confidential icon in three layouts at once, matched by
        /// PatientInfoDisplayItemCode.PatientConfidential.
        /// </summary>
        public bool PatientConfidentialDataVisibility
        {
            get
            {
                // With no layout setting loaded, the getter reports false and looks nothing up.
                if (_patientInfoDisplayLayoutSetting != null)
                {
                    // Each lookup runs only while its field is still null, so a found layout is
                    // reused by both switches' getters and setters. If several items share a
                    // Target, the first one is used.
                    if (_layoutInfo1 == null)
                        _layoutInfo1 = _patientInfoDisplayLayoutSetting.InfoItems.Where(c => c.Target == "ImageAcquisitionConditionSettingDomain").FirstOrDefault();
                    if (_layoutInfo2 == null)
                        _layoutInfo2 = _patientInfoDisplayLayoutSetting.InfoItems.Where(c => c.Target == "ImageAcquisitionDomain").FirstOrDefault();
                    if (_layoutInfo3 == null)
                        _layoutInfo3 = _patientInfoDisplayLayoutSetting.InfoItems.Where(c => c.Target == "ViewerDomain").FirstOrDefault();

                    // FirstOrDefault returns the first icon with this code, or null when the
                    // layout has none.
                    var iconInfo1 = _layoutInfo1.IconItem.Infos.Where(c => c.DisplayItemCode == PatientInfoDisplayItemCode.PatientConfidential).FirstOrDefault();
                    var iconInfo2 = _layoutInfo2.IconItem.Infos.Where(c => c.DisplayItemCode == PatientInfoDisplayItemCode.PatientConfidential).FirstOrDefault();
                    var iconInfo3 = _layoutInfo3.IconItem.Infos.Where(c => c.DisplayItemCode == PatientInfoDisplayItemCode.PatientConfidential).FirstOrDefault();

                    // The result is true only when all three layouts have the icon. For example,
                    // if it is present in two layouts but missing from the viewer layout, the
                    // getter returns false.
                    if (iconInfo1 != null && iconInfo2 != null && iconInfo3 != null)
                        return true;
                    else
                        return false;
                }
                else
                    return false;
            }

            // With no layout setting loaded, the assigned value is dropped and nothing is stored.
            set
            {
                if (_patientInfoDisplayLayoutSetting != null)
                {
                    if (_layoutInfo1 == null)
                        _layoutInfo1 = _patientInfoDisplayLayoutSetting.InfoItems.Where(c => c.Target == "ImageAcquisitionConditionSettingDomain").FirstOrDefault();
                    if (_layoutInfo2 == null)
                        _layoutInfo2 = _patientInfoDisplayLayoutSetting.InfoItems.Where(c => c.Target == "ImageAcquisitionDomain").FirstOrDefault();
                    if (_layoutInfo3 == null)
                        _layoutInfo3 = _patientInfoDisplayLayoutSetting.InfoItems.Where(c => c.Target == "ViewerDomain").FirstOrDefault();

                    var iconInfo1 = _layoutInfo1.IconItem.Infos.Where(c => c.DisplayItemCode == PatientInfoDisplayItemCode.PatientConfidential).FirstOrDefault();
                    var iconInfo2 = _layoutInfo2.IconItem.Infos.Where(c => c.DisplayItemCode == PatientInfoDisplayItemCode.PatientConfidential).FirstOrDefault();
                    var iconInfo3 = _layoutInfo3.IconItem.Infos.Where(c => c.DisplayItemCode == PatientInfoDisplayItemCode.PatientConfidential).FirstOrDefault();

                    // Each layout is handled on its own. True adds the icon only where it is
                    // missing, so assigning true twice does not add it twice, and false removes
                    // the entry found above. For example, if only _layoutInfo2 lacks the icon,
                    // assigning true adds it there alone, and the getter then reads true.
                    if (iconInfo1 == null && value == true) _layoutInfo1.IconItem.Infos.Add(new PatientInfoDisplayLayoutIconInfo() { DisplayItemCode = PatientInfoDisplayItemCode.PatientConfidential, Label = "Description of patient confidential data" });
                    else if (iconInfo1 != null && value == false) _layoutInfo1.IconItem.Infos.Remove(iconInfo1);

                    if (iconInfo2 == null && value == true) _layoutInfo2.IconItem.Infos.Add(new PatientInfoDisplayLayoutIconInfo() { DisplayItemCode = PatientInfoDisplayItemCode.PatientConfidential, Label = "Description of patient confidential data" });
                    else if (iconInfo2 != null && value == false) _layoutInfo2.IconItem.Infos.Remove(iconInfo2);

                    if (iconInfo3 == null && value == true) _layoutInfo3.IconItem.Infos.Add(new PatientInfoDisplayLayoutIconInfo() { DisplayItemCode = PatientInfoDisplayItemCode.PatientConfidential, Label = "Description of patient confidential data" });
                    else if (iconInfo3 != null && value == false) _layoutInfo3.IconItem.Infos.Remove(iconInfo3);
                }
            }
        }

        /// <summary>
        /// Uses the same all-three-layouts pattern as PatientConfidentialDataVisibility, but for
        /// the AdministrationofMedication icon code, and works on the same cached layout fields.
        /// </summary>
        public bool AdministrationofMedicationVisibility
        {
            get
            {
                // With no layout setting loaded, the getter reports false.
                if (_patientInfoDisplayLayoutSetting != null)
                {
                    if (_layoutInfo1 == null)
                        _layoutInfo1 = _patientInfoDisplayLayoutSetting.InfoItems.Where(c => c.Target == "ImageAcquisitionConditionSettingDomain").FirstOrDefault();
                    if (_layoutInfo2 == null)
                        _layoutInfo2 = _patientInfoDisplayLayoutSetting.InfoItems.Where(c => c.Target == "ImageAcquisitionDomain").FirstOrDefault();
                    if (_layoutInfo3 == null)
                        _layoutInfo3 = _patientInfoDisplayLayoutSetting.InfoItems.Where(c => c.Target == "ViewerDomain").FirstOrDefault();

                    var iconInfo1 = _layoutInfo1.IconItem.Infos.Where(c => c.DisplayItemCode == PatientInfoDisplayItemCode.AdministrationofMedication).FirstOrDefault();
                    var iconInfo2 = _layoutInfo2.IconItem.Infos.Where(c => c.DisplayItemCode == PatientInfoDisplayItemCode.AdministrationofMedication).FirstOrDefault();
                    var iconInfo3 = _layoutInfo3.IconItem.Infos.Where(c => c.DisplayItemCode == PatientInfoDisplayItemCode.AdministrationofMedication).FirstOrDefault();

                    // The result is true only when every one of the three layouts has the
                    // medication icon.
                    if (iconInfo1 != null && iconInfo2 != null && iconInfo3 != null)
                        return true;
                    else
                        return false;
                }
                else
                    return false;
            }

            // With no layout setting loaded, the assigned value is ignored.
            set
            {
                if (_patientInfoDisplayLayoutSetting != null)
                {
                    if (_layoutInfo1 == null)
                        _layoutInfo1 = _patientInfoDisplayLayoutSetting.InfoItems.Where(c => c.Target == "ImageAcquisitionConditionSettingDomain").FirstOrDefault();
                    if (_layoutInfo2 == null)
                        _layoutInfo2 = _patientInfoDisplayLayoutSetting.InfoItems.Where(c => c.Target == "ImageAcquisitionDomain").FirstOrDefault();
                    if (_layoutInfo3 == null)
                        _layoutInfo3 = _patientInfoDisplayLayoutSetting.InfoItems.Where(c => c.Target == "ViewerDomain").FirstOrDefault();

                    var iconInfo1 = _layoutInfo1.IconItem.Infos.Where(c => c.DisplayItemCode == PatientInfoDisplayItemCode.AdministrationofMedication).FirstOrDefault();
                    var iconInfo2 = _layoutInfo2.IconItem.Infos.Where(c => c.DisplayItemCode == PatientInfoDisplayItemCode.AdministrationofMedication).FirstOrDefault();
                    var iconInfo3 = _layoutInfo3.IconItem.Infos.Where(c => c.DisplayItemCode == PatientInfoDisplayItemCode.AdministrationofMedication).FirstOrDefault();

                    // New entries get their own label text. Adding happens only where the icon is
                    // missing, and removing happens only where it was found.
                    if (iconInfo1 == null && value == true) _layoutInfo1.IconItem.Infos.Add(new PatientInfoDisplayLayoutIconInfo() { DisplayItemCode = PatientInfoDisplayItemCode.AdministrationofMedication, Label = "Prior administration of medication" });
                    else if (iconInfo1 != null && value == false) _layoutInfo1.IconItem.Infos.Remove(iconInfo1);

                    if (iconInfo2 == null && value == true) _layoutInfo2.IconItem.Infos.Add(new PatientInfoDisplayLayoutIconInfo() { DisplayItemCode = PatientInfoDisplayItemCode.AdministrationofMedication, Label = "Prior administration of medication" });
                    else if (iconInfo2 != null && value == false) _layoutInfo2.IconItem.Infos.Remove(iconInfo2);

                    if (iconInfo3 == null && value == true) _layoutInfo3.IconItem.Infos.Add(new PatientInfoDisplayLayoutIconInfo() { DisplayItemCode = PatientInfoDisplayItemCode.AdministrationofMedication, Label = "Prior administration of medication" });
                    else if (iconInfo3 != null && value == false) _layoutInfo3.IconItem.Infos.Remove(iconInfo3);
                }
            }
        }
        /// <summary>
        /// Holds the command number for a single touch on the image area in the unexposed state, as
        /// a SortCommandType value.
        /// </summary>
        public int Unexposed_ImageArea_SingleTouch
        {
            get
            {
                // Returns the last stored number. It is not read back from the sort list.
                return _unexposed_ImageArea_SingleTouch;
            }

            set
            {
                // All entries for this area, state and touch mode are removed first, whatever
                // their device type. This makes each assignment replace the earlier one instead of
                // adding to it. It runs even for NoSetting, so NoSetting clears the slot.
                _commandSortInfoList.SortList.RemoveAll(c => c.SelectArea == SelectArea.Image && c.ImageAcquisitionState == ImageAcquisitionState.UnexposedState && c.TouchMode == TouchMode.SingleTouch);
                // The number is stored before the check, so NoSetting is kept as the current value
                // even though no entries are added.
                _unexposed_ImageArea_SingleTouch = value;

                // For example, assigning NoSetting leaves no entries for this slot, while
                // assigning ImageAdjustment leaves two, one for Default and one for Tablet.
                if (value != (int)SortCommandType.NoSetting)
                {
                    // The number is cast to CommandType, so value 3 becomes (CommandType)3.
                    // SortCommandType and CommandType must keep matching numeric values. A number
                    // with no CommandType member is still stored, without an error.
                    CommandSortInfo addSortCommandInfo = new CommandSortInfo() { SelectArea = SelectArea.Image, ImageAcquisitionState = ImageAcquisitionState.UnexposedState, TouchMode = TouchMode.SingleTouch, CommandType = (CommandType)value, DeviceType = SelectDeviceType.Default };

                    // Only ImageAdjustment gets a DomainName. Any other command leaves DomainName
                    // at its default.
                    if (value == (int)SortCommandType.ImageAdjustment)
                    {
                        addSortCommandInfo.DomainName = "ImageAdjustmentDomain";
                    }
                    // The Default device entry is added here, after the removal above, so the list
                    // holds at most this one Default entry for the slot.
                    _commandSortInfoList.SortList.Add(addSortCommandInfo);

                    // A second, identical entry is added for the Tablet device type, so Default and
                    // Tablet devices always receive the same command from this setting.
                    addSortCommandInfo = new CommandSortInfo() { SelectArea = SelectArea.Image, ImageAcquisitionState = ImageAcquisitionState.UnexposedState, TouchMode = TouchMode.SingleTouch, CommandType = (CommandType)value, DeviceType = SelectDeviceType.Tablet };

                    // Keep this ImageAdjustment branch in step with the Default entry above so both
                    // device types resolve the same domain.
                    if (value == (int)SortCommandType.ImageAdjustment)
                    {
                        // Matches the DomainName set on the Default entry, so both device types
                        // resolve the same domain.
                        addSortCommandInfo.DomainName = "ImageAdjustmentDomain";
                    }
                    // Adds the Tablet entry, completing the pair of entries for this slot.
                    _commandSortInfoList.SortList.Add(addSortCommandInfo);
                }
            }
        }
    }
}
