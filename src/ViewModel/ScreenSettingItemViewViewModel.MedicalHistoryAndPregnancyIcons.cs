/*
 * Two boolean properties of the view model report and switch a patient-info icon in three display
 * layouts held by _patientInfoDisplayLayoutSetting. Each accessor finds the layout entries for the
 * three targets on first use and caches them in _layoutInfo1 to _layoutInfo3, which both
 * properties share. It then looks for the icon with DisplayItemCode 24 (additional medical
 * history) or 25 (pregnant) in each entry's IconItem.Infos. Reading reports whether the icon is in
 * all three lists; writing adds it to or removes it from each list separately.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using Dradevio.Consoles.DomainExtenders.Settings.PatientInfoDomainExtender;

namespace Dradevio.Consoles.Domains.Extenders.ScreenSettingDomainExtender.ViewModel
{
    public partial class ScreenSettingItemViewViewModel : INotifyPropertyChanged, IDataErrorInfo
    {

        /// <summary>
        /// True only when the code-24 icon is in all three icon lists. Setting it to true adds the
        /// icon where it is missing, and setting it to false removes it where it is found.
        /// </summary>
        public Boolean AdditionalMedicalHistoryVisibility
        {
            get
            {
                // Without a layout setting the getter returns false and the setter ignores the
                // value.
                if (_patientInfoDisplayLayoutSetting != null)
                {
                    // A cached entry is kept while it is non-null and is not looked up again. Each
                    // of the three targets must be in InfoItems, because a missing one stays null
                    // and the next lines dereference it.
                    if (_layoutInfo1 == null) _layoutInfo1 = _patientInfoDisplayLayoutSetting.InfoItems.Where(c => c.Target == "ImageAcquisitionConditionSettingDomain").FirstOrDefault();
                    if (_layoutInfo2 == null) _layoutInfo2 = _patientInfoDisplayLayoutSetting.InfoItems.Where(c => c.Target == "ImageAcquisitionDomain").FirstOrDefault();
                    if (_layoutInfo3 == null) _layoutInfo3 = _patientInfoDisplayLayoutSetting.InfoItems.Where(c => c.Target == "ViewerDomain").FirstOrDefault();
                    
                    var _item1 = _layoutInfo1.IconItem.Infos.Where(c => c.DisplayItemCode == 24).FirstOrDefault();
                    var _item2 = _layoutInfo2.IconItem.Infos.Where(c => c.DisplayItemCode == 24).FirstOrDefault();
                    var _item3 = _layoutInfo3.IconItem.Infos.Where(c => c.DisplayItemCode == 24).FirstOrDefault();

                    // Example: if code 24 is in the ImageAcquisitionDomain and ViewerDomain lists
                    // but not in the ImageAcquisitionConditionSettingDomain list, the result is
                    // false, not a partial state.
                    if (_item1 != null && _item2 != null && _item3 != null)
                        return true;
                    else
                        return false;
                }
                else
                {
                    return false;
                }
            }
            // The same lookup runs as in the getter, so the setter can be called first and still
            // fill the cache.
            set
            {
                if (_patientInfoDisplayLayoutSetting != null)
                {
                    if (_layoutInfo1 == null) _layoutInfo1 = _patientInfoDisplayLayoutSetting.InfoItems.Where(c => c.Target == "ImageAcquisitionConditionSettingDomain").FirstOrDefault();
                    if (_layoutInfo2 == null) _layoutInfo2 = _patientInfoDisplayLayoutSetting.InfoItems.Where(c => c.Target == "ImageAcquisitionDomain").FirstOrDefault();
                    if (_layoutInfo3 == null) _layoutInfo3 = _patientInfoDisplayLayoutSetting.InfoItems.Where(c => c.Target == "ViewerDomain").FirstOrDefault();

                    var item1 = _layoutInfo1.IconItem.Infos.Where(c => c.DisplayItemCode == 24).FirstOrDefault();
                    var item2 = _layoutInfo2.IconItem.Infos.Where(c => c.DisplayItemCode == 24).FirstOrDefault();
                    var item3 = _layoutInfo3.IconItem.Infos.Where(c => c.DisplayItemCode == 24).FirstOrDefault();
                    // The icon is added only when the list lacks it, so setting true again creates
                    // no duplicate. Remove takes out only the first code-24 entry, so if a list
                    // already held two, one stays and the getter still reports that list as
                    // showing the icon.
                    if(item1 == null && value == true) _layoutInfo1.IconItem.Infos.Add(new PatientInfoDisplayLayoutIconInfo() { DisplayItemCode = 24, Label = "Additional medical history of patient" });
                    else if(item1 != null && value == false) _layoutInfo1.IconItem.Infos.Remove(item1);
                    // The lists are handled one by one, so after one write of true a mixed state
                    // (icon in one or two lists) becomes present in all three, and after false it
                    // becomes absent from all three.
                    if (item2 == null && value == true) _layoutInfo2.IconItem.Infos.Add(new PatientInfoDisplayLayoutIconInfo() { DisplayItemCode = 24, Label = "Additional medical history of patient" });
                    else if (item2 != null && value == false) _layoutInfo2.IconItem.Infos.Remove(item2);
                    if (item3 == null && value == true) _layoutInfo3.IconItem.Infos.Add(new PatientInfoDisplayLayoutIconInfo() { DisplayItemCode = 24, Label = "Additional medical history of patient" });
                    else if (item3 != null && value == false) _layoutInfo3.IconItem.Infos.Remove(item3);

                }
            }
        }
        /// <summary>
        /// Same pattern as AdditionalMedicalHistoryVisibility, but for the icon with
        /// DisplayItemCode 25, labelled "Pregnant".
        /// </summary>
        public Boolean PregnantVisibility
        {
            get
            {
                if (_patientInfoDisplayLayoutSetting != null)
                {
                    if (_layoutInfo1 == null) _layoutInfo1 = _patientInfoDisplayLayoutSetting.InfoItems.Where(c => c.Target == "ImageAcquisitionConditionSettingDomain").FirstOrDefault();
                    if (_layoutInfo2 == null) _layoutInfo2 = _patientInfoDisplayLayoutSetting.InfoItems.Where(c => c.Target == "ImageAcquisitionDomain").FirstOrDefault();
                    if (_layoutInfo3 == null) _layoutInfo3 = _patientInfoDisplayLayoutSetting.InfoItems.Where(c => c.Target == "ViewerDomain").FirstOrDefault();

                    var _item1 = _layoutInfo1.IconItem.Infos.Where(c => c.DisplayItemCode == 25).FirstOrDefault();
                    var _item2 = _layoutInfo2.IconItem.Infos.Where(c => c.DisplayItemCode == 25).FirstOrDefault();
                    var _item3 = _layoutInfo3.IconItem.Infos.Where(c => c.DisplayItemCode == 25).FirstOrDefault();

                    // All three lists must hold code 25 for true. For example, with the icon only
                    // in the ViewerDomain list the result is false.
                    if (_item1 != null && _item2 != null && _item3 != null)
                        return true;
                    else
                        return false;
                }
                else
                {
                    return false;
                }
            }
            set
            {
                if (_patientInfoDisplayLayoutSetting != null)
                {
                    if (_layoutInfo1 == null) _layoutInfo1 = _patientInfoDisplayLayoutSetting.InfoItems.Where(c => c.Target == "ImageAcquisitionConditionSettingDomain").FirstOrDefault();
                    if (_layoutInfo2 == null) _layoutInfo2 = _patientInfoDisplayLayoutSetting.InfoItems.Where(c => c.Target == "ImageAcquisitionDomain").FirstOrDefault();
                    if (_layoutInfo3 == null) _layoutInfo3 = _patientInfoDisplayLayoutSetting.InfoItems.Where(c => c.Target == "ViewerDomain").FirstOrDefault();

                    var item1 = _layoutInfo1.IconItem.Infos.Where(c => c.DisplayItemCode == 25).FirstOrDefault();
                    var item2 = _layoutInfo2.IconItem.Infos.Where(c => c.DisplayItemCode == 25).FirstOrDefault();
                    var item3 = _layoutInfo3.IconItem.Infos.Where(c => c.DisplayItemCode == 25).FirstOrDefault();
                    // New entries carry only DisplayItemCode and Label. Any other fields of
                    // PatientInfoDisplayLayoutIconInfo keep their defaults.
                    if (item1 == null && value == true) _layoutInfo1.IconItem.Infos.Add(new PatientInfoDisplayLayoutIconInfo() { DisplayItemCode = 25, Label = "Pregnant" });
                    else if (item1 != null && value == false) _layoutInfo1.IconItem.Infos.Remove(item1);
                    if (item2 == null && value == true) _layoutInfo2.IconItem.Infos.Add(new PatientInfoDisplayLayoutIconInfo() { DisplayItemCode = 25, Label = "Pregnant" });
                    else if (item2 != null && value == false) _layoutInfo2.IconItem.Infos.Remove(item2);
                    if (item3 == null && value == true) _layoutInfo3.IconItem.Infos.Add(new PatientInfoDisplayLayoutIconInfo() { DisplayItemCode = 25, Label = "Pregnant" });
                    else if (item3 != null && value == false) _layoutInfo3.IconItem.Infos.Remove(item3);

                }
            }
        }

    }
}
