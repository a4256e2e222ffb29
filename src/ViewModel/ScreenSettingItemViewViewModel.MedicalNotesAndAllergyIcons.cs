/*
 * Exposes two boolean switches that show or hide an icon entry in the patient info display layout
 * for three targets at once: code 21, labelled Medical Notes, and code 22, labelled Allergy. Both
 * properties share three cached layout items, one per target, which are found in
 * _patientInfoDisplayLayoutSetting.InfoItems the first time either property is read or written. A
 * getter reports true only when its icon code is present in all three items. A setter adds the
 * icon where it is missing or removes it where present, working on each target on its own. Setting
 * a value raises no PropertyChanged notification here.
 */
using Dradevio.Consoles.DomainExtenders.Settings.PatientInfoDomainExtender;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Dradevio.Consoles.Domains.Extenders.ScreenSettingDomainExtender.ViewModel
{
    public partial class ScreenSettingItemViewViewModel : INotifyPropertyChanged, IDataErrorInfo
    {
        #region Common
        /// <summary>
        /// MedicalNotesVisibility
        /// </summary>
        public bool MedicalNotesVisibility
        {
            // Reads as true only when the code 21 icon is in every one of the three targets, so a
            // partial state such as two of three reads as false.
            get
            {
                // With no layout setting loaded, the getter returns false and the three cached
                // items stay untouched.
                if (_patientInfoDisplayLayoutSetting != null)
                {
                    // Each lookup runs only while its field is null. Once found, the item is kept
                    // and shared with AllergyVisibility and both setters, so later reads and
                    // writes skip the search.
                    if (_layoutInfo1 == null)
                    {
                        _layoutInfo1 = _patientInfoDisplayLayoutSetting.InfoItems.Where(c => c.Target == "ImageAcquisitionConditionSettingDomain").FirstOrDefault();
                    }

                    if (_layoutInfo2 == null)
                    {
                        _layoutInfo2 = _patientInfoDisplayLayoutSetting.InfoItems.Where(c => c.Target == "ImageAcquisitionDomain").FirstOrDefault();
                    }

                    if (_layoutInfo3 == null)
                    {
                        _layoutInfo3 = _patientInfoDisplayLayoutSetting.InfoItems.Where(c => c.Target == "ViewerDomain").FirstOrDefault();
                    }

                    // Needs each of the three targets to have an entry in InfoItems, because the
                    // cached items are used here without a null check. FirstOrDefault keeps only
                    // the first icon with code 21.
                    var imageAcquisitionConditionSetting = _layoutInfo1.IconItem.Infos.Where(c => c.DisplayItemCode == 21).FirstOrDefault();
                    var imageAcquisitionSetting = _layoutInfo2.IconItem.Infos.Where(c => c.DisplayItemCode == 21).FirstOrDefault();
                    var viewerSetting = _layoutInfo3.IconItem.Infos.Where(c => c.DisplayItemCode == 21).FirstOrDefault();

                    // Example: if the condition-setting and viewer targets have code 21 but the
                    // acquisition target does not, this test fails and the getter returns false.
                    if (imageAcquisitionConditionSetting != null && imageAcquisitionSetting != null && viewerSetting != null)
                    {
                        return true;
                    }

                    return false;
                }

                return false;
            }

            // Brings each target in line with the value on its own. Setting true on the
            // two-of-three case above adds the icon only to the acquisition target, and the getter
            // then reads true.
            set
            {
                // With no layout setting loaded, the value is silently ignored.
                if (_patientInfoDisplayLayoutSetting != null)
                {
                    if (_layoutInfo1 == null)
                    {
                        _layoutInfo1 = _patientInfoDisplayLayoutSetting.InfoItems.Where(c => c.Target == "ImageAcquisitionConditionSettingDomain").FirstOrDefault();
                    }

                    if (_layoutInfo2 == null)
                    {
                        _layoutInfo2 = _patientInfoDisplayLayoutSetting.InfoItems.Where(c => c.Target == "ImageAcquisitionDomain").FirstOrDefault();
                    }

                    if (_layoutInfo3 == null)
                    {
                        _layoutInfo3 = _patientInfoDisplayLayoutSetting.InfoItems.Where(c => c.Target == "ViewerDomain").FirstOrDefault();
                    }

                    // These lookups run before any change, so each Add or Remove below depends
                    // only on that target's own earlier state.
                    var imageAcquisitionConditionSetting = _layoutInfo1.IconItem.Infos.Where(c => c.DisplayItemCode == 21).FirstOrDefault();
                    var imageAcquisitionSetting = _layoutInfo2.IconItem.Infos.Where(c => c.DisplayItemCode == 21).FirstOrDefault();
                    var viewerSetting = _layoutInfo3.IconItem.Infos.Where(c => c.DisplayItemCode == 21).FirstOrDefault();

                    // An icon is added only when it is absent, so setting true again adds no
                    // second copy.
                    if (imageAcquisitionConditionSetting == null && value)
                    {
                        // Builds the new entry with only its code and label, so any other property
                        // keeps its default value.
                        _layoutInfo1.IconItem.Infos.Add(new PatientInfoDisplayLayoutIconInfo() { DisplayItemCode = 21, Label = "Medical Notes(Dos and Don’t)" });
                    }
                    else if (imageAcquisitionConditionSetting != null && !value)
                    {
                        // Removes only the instance found by FirstOrDefault. If the list held two
                        // entries with code 21, one would remain, and the getter would still count
                        // this target as having the icon.
                        _layoutInfo1.IconItem.Infos.Remove(imageAcquisitionConditionSetting);
                    }

                    if (imageAcquisitionSetting == null && value)
                    {
                        _layoutInfo2.IconItem.Infos.Add(new PatientInfoDisplayLayoutIconInfo() { DisplayItemCode = 21, Label = "Medical Notes(Dos and Don’t)" });
                    }
                    else if (imageAcquisitionSetting != null && !value)
                    {
                        _layoutInfo2.IconItem.Infos.Remove(imageAcquisitionSetting);
                    }

                    if (viewerSetting == null && value)
                    {
                        // The viewer target follows the same add-or-remove rule as the two targets
                        // above.
                        _layoutInfo3.IconItem.Infos.Add(new PatientInfoDisplayLayoutIconInfo() { DisplayItemCode = 21, Label = "Medical Notes(Dos and Don’t)" });
                    }
                    else if (viewerSetting != null && !value)
                    {
                        _layoutInfo3.IconItem.Infos.Remove(viewerSetting);
                    }
                }
            }
        }

        /// <summary>
        /// AllergyVisibility
        /// </summary>
        public bool AllergyVisibility
        {
            // Works like MedicalNotesVisibility but for icon code 22. It is true only when all
            // three cached targets hold a code 22 entry.
            get
            {
                if (_patientInfoDisplayLayoutSetting != null)
                {
                    // Fills the same shared cache fields as MedicalNotesVisibility, so whichever
                    // property runs first decides when the lookup happens.
                    if (_layoutInfo1 == null)
                    {
                        _layoutInfo1 = _patientInfoDisplayLayoutSetting.InfoItems.Where(c => c.Target == "ImageAcquisitionConditionSettingDomain").FirstOrDefault();
                    }

                    if (_layoutInfo2 == null)
                    {
                        _layoutInfo2 = _patientInfoDisplayLayoutSetting.InfoItems.Where(c => c.Target == "ImageAcquisitionDomain").FirstOrDefault();
                    }

                    if (_layoutInfo3 == null)
                    {
                        _layoutInfo3 = _patientInfoDisplayLayoutSetting.InfoItems.Where(c => c.Target == "ViewerDomain").FirstOrDefault();
                    }

                    // The same rule applies: all three cached items must be present, and only the
                    // first code 22 match in each list counts.
                    var imageAcquisitionConditionSetting = _layoutInfo1.IconItem.Infos.Where(c => c.DisplayItemCode == 22).FirstOrDefault();
                    var imageAcquisitionSetting = _layoutInfo2.IconItem.Infos.Where(c => c.DisplayItemCode == 22).FirstOrDefault();
                    var viewerSetting = _layoutInfo3.IconItem.Infos.Where(c => c.DisplayItemCode == 22).FirstOrDefault();

                    // A mixed state, for example code 22 only in the viewer target, reads as
                    // false.
                    if (imageAcquisitionConditionSetting != null && imageAcquisitionSetting != null && viewerSetting != null)
                    {
                        return true;
                    }

                    return false;
                }

                return false;
            }

            // Each target is updated on its own: setting true adds a code 22 entry labelled
            // Allergy where none exists, and setting false removes the first match.
            set
            {
                if (_patientInfoDisplayLayoutSetting != null)
                {
                    if (_layoutInfo1 == null)
                    {
                        _layoutInfo1 = _patientInfoDisplayLayoutSetting.InfoItems.Where(c => c.Target == "ImageAcquisitionConditionSettingDomain").FirstOrDefault();
                    }

                    if (_layoutInfo2 == null)
                    {
                        _layoutInfo2 = _patientInfoDisplayLayoutSetting.InfoItems.Where(c => c.Target == "ImageAcquisitionDomain").FirstOrDefault();
                    }

                    if (_layoutInfo3 == null)
                    {
                        _layoutInfo3 = _patientInfoDisplayLayoutSetting.InfoItems.Where(c => c.Target == "ViewerDomain").FirstOrDefault();
                    }

                    var imageAcquisitionConditionSetting = _layoutInfo1.IconItem.Infos.Where(c => c.DisplayItemCode == 22).FirstOrDefault();
                    var imageAcquisitionSetting = _layoutInfo2.IconItem.Infos.Where(c => c.DisplayItemCode == 22).FirstOrDefault();
                    var viewerSetting = _layoutInfo3.IconItem.Infos.Where(c => c.DisplayItemCode == 22).FirstOrDefault();

                    // Setting true on a target that already has code 22 leaves its list unchanged.
                    if (imageAcquisitionConditionSetting == null && value)
                    {
                        _layoutInfo1.IconItem.Infos.Add(new PatientInfoDisplayLayoutIconInfo() { DisplayItemCode = 22, Label = "Allergy" });
                    }
                    else if (imageAcquisitionConditionSetting != null && !value)
                    {
                        // Removes only the first matching entry. A duplicate with the same code
                        // would stay in the list.
                        _layoutInfo1.IconItem.Infos.Remove(imageAcquisitionConditionSetting);
                    }

                    if (imageAcquisitionSetting == null && value)
                    {
                        _layoutInfo2.IconItem.Infos.Add(new PatientInfoDisplayLayoutIconInfo() { DisplayItemCode = 22, Label = "Allergy" });
                    }
                    else if (imageAcquisitionSetting != null && !value)
                    {
                        _layoutInfo2.IconItem.Infos.Remove(imageAcquisitionSetting);
                    }

                    if (viewerSetting == null && value)
                    {
                        // Setting true then false on the viewer target leaves no code 22 entry
                        // there, as long as none existed before.
                        _layoutInfo3.IconItem.Infos.Add(new PatientInfoDisplayLayoutIconInfo() { DisplayItemCode = 22, Label = "Allergy" });
                    }
                    else if (viewerSetting != null && !value)
                    {
                        _layoutInfo3.IconItem.Infos.Remove(viewerSetting);
                    }
                }
            }
        }
        #endregion
    }
}
