/*
 * Two boolean properties switch an icon on or off across three layout entries of the patient info
 * display layout setting: code 41 with label "Warning" and code 42 with label "Describe Diagnosis
 * During Checkup". Both share the cached fields _layoutInfo1 to _layoutInfo3, which are filled
 * lazily by matching each entry's Target string. Reading a property reports whether all three
 * entries hold the icon. Writing it adds the icon where missing or removes it where present, per
 * entry. With no layout setting loaded, reads give false and writes change nothing.
 */
using Dradevio.Consoles.DomainExtenders.Settings.PatientInfoDomainExtender;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Dradevio.Consoles.Domains.Extenders.ScreenSettingDomainExtender.ViewModel
{
    public partial class ScreenSettingItemViewViewModel : INotifyPropertyChanged, IDataErrorInfo
    {
        /// <summary>
        /// True only when the "ImageAcquisitionConditionSettingDomain", "ImageAcquisitionDomain"
        /// and "ViewerDomain" entries all contain an icon with DisplayItemCode 41.
        /// </summary>
        public bool WarningVisibility
        {
            get
            {
                if (_patientInfoDisplayLayoutSetting != null)
                {
                    // Each cache field is looked up once, taking the first entry whose Target
                    // matches, and is then reused by both properties and by both getters and
                    // setters.
                    if (_layoutInfo1 == null)
                        _layoutInfo1 = _patientInfoDisplayLayoutSetting.InfoItems.Where(c => c.Target == "ImageAcquisitionConditionSettingDomain").FirstOrDefault();
                    if (_layoutInfo2 == null)
                        _layoutInfo2 = _patientInfoDisplayLayoutSetting.InfoItems.Where(c => c.Target == "ImageAcquisitionDomain").FirstOrDefault();
                    if (_layoutInfo3 == null)
                        _layoutInfo3 = _patientInfoDisplayLayoutSetting.InfoItems.Where(c => c.Target == "ViewerDomain").FirstOrDefault();

                    // FirstOrDefault gives null when an entry's icon list has no code 41, which
                    // the checks below read as "icon absent".
                    PatientInfoDisplayLayoutIconInfo
                        l1 = _layoutInfo1.IconItem.Infos.Where(c => c.DisplayItemCode == 41).FirstOrDefault();
                    PatientInfoDisplayLayoutIconInfo
                        l2 = _layoutInfo2.IconItem.Infos.Where(c => c.DisplayItemCode == 41).FirstOrDefault();
                    PatientInfoDisplayLayoutIconInfo
                        l3 = _layoutInfo3.IconItem.Infos.Where(c => c.DisplayItemCode == 41).FirstOrDefault();
                    // Example: if the first two entries hold code 41 and the third does not, this
                    // returns false even though two icons are shown.
                    if (l1 != null && l2 != null && l3 != null)
                        return true;
                    else
                        return false;
                }
                else
                {
                    // No layout setting is loaded, so no icon can be present.
                    return false;
                }
            }
            // Each entry is brought to the requested state on its own, so a mixed state (icon in
            // some entries, not others) ends uniform after any write.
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

                    PatientInfoDisplayLayoutIconInfo
                        l1 = _layoutInfo1.IconItem.Infos.Where(c => c.DisplayItemCode == 41).FirstOrDefault();
                    PatientInfoDisplayLayoutIconInfo
                        l2 = _layoutInfo2.IconItem.Infos.Where(c => c.DisplayItemCode == 41).FirstOrDefault();
                    PatientInfoDisplayLayoutIconInfo
                        l3 = _layoutInfo3.IconItem.Infos.Where(c => c.DisplayItemCode == 41).FirstOrDefault();

                    // Adding only when no match was found keeps repeated true writes from stacking
                    // duplicates. Writing false removes only the match found above, so a list that
                    // held two code-41 entries would still hold one.
                    if (l1 == null && value == true)
                        _layoutInfo1.IconItem.Infos.Add(new PatientInfoDisplayLayoutIconInfo { DisplayItemCode = 41, Label = "Warning" });
                    else if (l1 != null && value == false)
                        _layoutInfo1.IconItem.Infos.Remove(l1);

                    // Same add-or-remove step for the "ImageAcquisitionDomain" entry.
                    if (l2 == null && value == true)
                        _layoutInfo2.IconItem.Infos.Add(new PatientInfoDisplayLayoutIconInfo { DisplayItemCode = 41, Label = "Warning" });
                    else if (l2 != null && value == false)
                        _layoutInfo2.IconItem.Infos.Remove(l2);

                    // Same step for the "ViewerDomain" entry. Example: with icons in entries 1 and
                    // 3, writing true adds one only here in entry 2's step above, and a later read
                    // returns true.
                    if (l3 == null && value == true)
                        _layoutInfo3.IconItem.Infos.Add(new PatientInfoDisplayLayoutIconInfo { DisplayItemCode = 41, Label = "Warning" });
                    else if (l3 != null && value == false)
                        _layoutInfo3.IconItem.Infos.Remove(l3);
                }
            }
        }


        /// <summary>
        /// Same all-three rule as WarningVisibility, applied to DisplayItemCode 42.
        /// </summary>
        public bool DescribeDiagnosisDuringCheckupVisibility
        {
            get
            {
                // It shares the cached entries with WarningVisibility, so whichever property runs
                // first fills them.
                if (_patientInfoDisplayLayoutSetting != null)
                {
                    if (_layoutInfo1 == null)
                        _layoutInfo1 = _patientInfoDisplayLayoutSetting.InfoItems.Where(c => c.Target == "ImageAcquisitionConditionSettingDomain").FirstOrDefault();
                    if (_layoutInfo2 == null)
                        _layoutInfo2 = _patientInfoDisplayLayoutSetting.InfoItems.Where(c => c.Target == "ImageAcquisitionDomain").FirstOrDefault();
                    if (_layoutInfo3 == null)
                        _layoutInfo3 = _patientInfoDisplayLayoutSetting.InfoItems.Where(c => c.Target == "ViewerDomain").FirstOrDefault();

                    // A null match means the entry lacks the code-42 icon.
                    PatientInfoDisplayLayoutIconInfo
                        l1 = _layoutInfo1.IconItem.Infos.Where(c => c.DisplayItemCode == 42).FirstOrDefault();
                    PatientInfoDisplayLayoutIconInfo
                        l2 = _layoutInfo2.IconItem.Infos.Where(c => c.DisplayItemCode == 42).FirstOrDefault();
                    PatientInfoDisplayLayoutIconInfo
                        l3 = _layoutInfo3.IconItem.Infos.Where(c => c.DisplayItemCode == 42).FirstOrDefault();
                    // Returns true only if every one of the three entries holds code 42.
                    if (l1 != null && l2 != null && l3 != null)
                        return true;
                    else
                        return false;
                }
                else
                {
                    return false;
                }
            }
            // Brings each entry to the requested state for code 42, using the same rules as the
            // WarningVisibility setter.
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

                    PatientInfoDisplayLayoutIconInfo
                        l1 = _layoutInfo1.IconItem.Infos.Where(c => c.DisplayItemCode == 42).FirstOrDefault();
                    PatientInfoDisplayLayoutIconInfo
                        l2 = _layoutInfo2.IconItem.Infos.Where(c => c.DisplayItemCode == 42).FirstOrDefault();
                    PatientInfoDisplayLayoutIconInfo
                        l3 = _layoutInfo3.IconItem.Infos.Where(c => c.DisplayItemCode == 42).FirstOrDefault();

                    // Entries added here carry the label "Describe Diagnosis During Checkup" with
                    // code 42.
                    if (l1 == null && value == true)
                        _layoutInfo1.IconItem.Infos.Add(new PatientInfoDisplayLayoutIconInfo { DisplayItemCode = 42, Label = "Describe Diagnosis During Checkup" });
                    else if (l1 != null && value == false)
                        _layoutInfo1.IconItem.Infos.Remove(l1);

                    if (l2 == null && value == true)
                        _layoutInfo2.IconItem.Infos.Add(new PatientInfoDisplayLayoutIconInfo { DisplayItemCode = 42, Label = "Describe Diagnosis During Checkup" });
                    else if (l2 != null && value == false)
                        _layoutInfo2.IconItem.Infos.Remove(l2);

                    // The last entry is handled like the first two, so a write leaves all three
                    // entries agreeing with the value.
                    if (l3 == null && value == true)
                        _layoutInfo3.IconItem.Infos.Add(new PatientInfoDisplayLayoutIconInfo { DisplayItemCode = 42, Label = "Describe Diagnosis During Checkup" });
                    else if (l3 != null && value == false)
                        _layoutInfo3.IconItem.Infos.Remove(l3);
                }
            }
        }
    }
}
