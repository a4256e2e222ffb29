/*
 * Two boolean properties read and edit whether icon entries with display item codes 27 and 28 are
 * present in three patient info layouts, those whose Target is
 * "ImageAcquisitionConditionSettingDomain", "ImageAcquisitionDomain" or "ViewerDomain". Every
 * accessor resolves these layouts from _patientInfoDisplayLayoutSetting.InfoItems on first use and
 * caches them in _layoutInfo1 to _layoutInfo3, which both properties share. A getter reports true
 * only when all three layouts hold the code. A setter adds or removes the entry in each layout
 * separately, so that every layout ends up matching the requested value.
 */
using System.ComponentModel;
using System.Linq;
using Dradevio.Consoles.DomainExtenders.Settings.PatientInfoDomainExtender;

namespace Dradevio.Consoles.Domains.Extenders.ScreenSettingDomainExtender.ViewModel
{
    public partial class ScreenSettingItemViewViewModel : INotifyPropertyChanged, IDataErrorInfo
    {
        /// <summary>
        /// is special assistance visibility in PatientInfo
        /// </summary>
        public bool SpecialAssistanceVisibility
        {
            // Returns true only when every one of the three layouts contains an icon info with
            // code 27. For example, if the viewer layout lacks it while the other two have it,
            // res3 is null and the result is false, so a partly applied state reads as off.
            get
            {
                // Without a layout setting there is nothing to inspect, so the property reads
                // false.
                if (_patientInfoDisplayLayoutSetting != null)
                {
                    // The null-coalescing assignment runs the Target lookup only while
                    // _layoutInfo1 is null and stores the first match. After that, this getter,
                    // the setter and PatientVisibility all reuse the same layout object.
                    var layoutInfo1 = _layoutInfo1
                        ?? (_layoutInfo1 = _patientInfoDisplayLayoutSetting.InfoItems
                                               .Where(c => c.Target == "ImageAcquisitionConditionSettingDomain")
                                               .FirstOrDefault());
                    var layoutInfo2 = _layoutInfo2
                        ?? (_layoutInfo2 = _patientInfoDisplayLayoutSetting.InfoItems
                                               .Where(c => c.Target == "ImageAcquisitionDomain")
                                               .FirstOrDefault());
                    var layoutInfo3 = _layoutInfo3
                        ?? (_layoutInfo3 = _patientInfoDisplayLayoutSetting.InfoItems
                                               .Where(c => c.Target == "ViewerDomain")
                                               .FirstOrDefault());

                    // FirstOrDefault yields null when no entry has code 27, which is how absence
                    // is detected; any further entries with the same code are not looked at.
                    var res1 = layoutInfo1.IconItem.Infos.Where(c => c.DisplayItemCode == 27).FirstOrDefault();
                    var res2 = layoutInfo2.IconItem.Infos.Where(c => c.DisplayItemCode == 27).FirstOrDefault();
                    var res3 = layoutInfo3.IconItem.Infos.Where(c => c.DisplayItemCode == 27).FirstOrDefault();
                    if (res1 != null && res2 != null && res3 != null)
                        return true;
                    return false;
                }

                return false;

            }
            // Each layout is handled on its own: an entry is added only where it is missing and
            // value is true, and removed only where it exists and value is false, so setting the
            // same value twice creates no duplicates. For example, with code 27 in layout 1 only,
            // setting true adds entries to layouts 2 and 3 and leaves layout 1 unchanged.
            set
            {
                // With no layout setting the assignment has no effect, and the getter keeps
                // returning false.
                if (_patientInfoDisplayLayoutSetting != null)
                {
                    // Same cached resolution as in the getter; whichever accessor or property runs
                    // first fills the shared fields.
                    var layoutInfo1 = _layoutInfo1
                        ?? (_layoutInfo1 = _patientInfoDisplayLayoutSetting.InfoItems
                            .Where(c => c.Target == "ImageAcquisitionConditionSettingDomain")
                            .FirstOrDefault());
                    var layoutInfo2 = _layoutInfo2
                        ?? (_layoutInfo2 = _patientInfoDisplayLayoutSetting.InfoItems
                            .Where(c => c.Target == "ImageAcquisitionDomain")
                            .FirstOrDefault());
                    var layoutInfo3 = _layoutInfo3
                        ?? (_layoutInfo3 = _patientInfoDisplayLayoutSetting.InfoItems
                            .Where(c => c.Target == "ViewerDomain")
                            .FirstOrDefault());

                    // All three lookups finish before any Add or Remove, so each branch below acts
                    // on the state as it was when the setter began.
                    var res1 = layoutInfo1.IconItem.Infos.Where(c => c.DisplayItemCode == 27).FirstOrDefault();
                    var res2 = layoutInfo2.IconItem.Infos.Where(c => c.DisplayItemCode == 27).FirstOrDefault();
                    var res3 = layoutInfo3.IconItem.Infos.Where(c => c.DisplayItemCode == 27).FirstOrDefault();
                    // The added entry has code 27 and a fixed label; the getter checks only the
                    // code, so the label does not affect the result. Remove takes out only the
                    // first match found above, so any later entry with code 27 in that layout
                    // stays and the getter would still count it.
                    if (res1 == null && value)
                        layoutInfo1.IconItem.Infos.Add(
                            new PatientInfoDisplayLayoutIconInfo()
                            {
                                DisplayItemCode = 27,
                                Label = "Special assistance"
                            });
                    else if (res1 != null && !value)
                        layoutInfo1.IconItem.Infos.Remove(res1);
                    if (res2 == null && value)
                        layoutInfo2.IconItem.Infos.Add(
                            new PatientInfoDisplayLayoutIconInfo()
                            {
                                DisplayItemCode = 27,
                                Label = "Special assistance"
                            });
                    else if (res2 != null && !value)
                        layoutInfo2.IconItem.Infos.Remove(res2);
                    if (res3 == null && value)
                        layoutInfo3.IconItem.Infos.Add(
                            new PatientInfoDisplayLayoutIconInfo()
                            {
                                DisplayItemCode = 27,
                                Label = "Special assistance"
                            });
                    else if (res3 != null && !value)
                        layoutInfo3.IconItem.Infos.Remove(res3);
                }
            }
        }

        /// <summary>
        /// is patient visibility in PatientInfo
        /// </summary>
        public bool PatientVisibility
        {
            // Same rule as SpecialAssistanceVisibility but for code 28: true only when all three
            // layouts contain an entry with that code, false otherwise.
            get
            {
                // A missing layout setting makes the property read false.
                if (_patientInfoDisplayLayoutSetting != null)
                {
                    // These fields are shared with SpecialAssistanceVisibility, so if that
                    // property has already resolved the layouts, no lookup runs here.
                    var layoutInfo1 = _layoutInfo1
                        ?? (_layoutInfo1 = _patientInfoDisplayLayoutSetting.InfoItems
                                               .Where(c => c.Target == "ImageAcquisitionConditionSettingDomain")
                                               .FirstOrDefault());
                    var layoutInfo2 = _layoutInfo2
                        ?? (_layoutInfo2 = _patientInfoDisplayLayoutSetting.InfoItems
                                               .Where(c => c.Target == "ImageAcquisitionDomain")
                                               .FirstOrDefault());
                    var layoutInfo3 = _layoutInfo3
                        ?? (_layoutInfo3 = _patientInfoDisplayLayoutSetting.InfoItems
                                               .Where(c => c.Target == "ViewerDomain")
                                               .FirstOrDefault());

                    // A null result means this layout has no entry with code 28.
                    var res1 = layoutInfo1.IconItem.Infos.Where(c => c.DisplayItemCode == 28).FirstOrDefault();
                    var res2 = layoutInfo2.IconItem.Infos.Where(c => c.DisplayItemCode == 28).FirstOrDefault();
                    var res3 = layoutInfo3.IconItem.Infos.Where(c => c.DisplayItemCode == 28).FirstOrDefault();
                    if (res1 != null && res2 != null && res3 != null)
                        return true;
                    return false;
                }

                return false;

            }
            // Mirrors the SpecialAssistanceVisibility setter for code 28. Because every lookup
            // filters by code, setting this property false removes only code 28 entries and leaves
            // code 27 entries in place.
            set
            {
                if (_patientInfoDisplayLayoutSetting != null)
                {
                    var layoutInfo1 = _layoutInfo1
                        ?? (_layoutInfo1 = _patientInfoDisplayLayoutSetting.InfoItems
                            .Where(c => c.Target == "ImageAcquisitionConditionSettingDomain")
                            .FirstOrDefault());
                    var layoutInfo2 = _layoutInfo2
                        ?? (_layoutInfo2 = _patientInfoDisplayLayoutSetting.InfoItems
                            .Where(c => c.Target == "ImageAcquisitionDomain")
                            .FirstOrDefault());
                    var layoutInfo3 = _layoutInfo3
                        ?? (_layoutInfo3 = _patientInfoDisplayLayoutSetting.InfoItems
                            .Where(c => c.Target == "ViewerDomain")
                            .FirstOrDefault());

                    var res1 = layoutInfo1.IconItem.Infos.Where(c => c.DisplayItemCode == 28).FirstOrDefault();
                    var res2 = layoutInfo2.IconItem.Infos.Where(c => c.DisplayItemCode == 28).FirstOrDefault();
                    var res3 = layoutInfo3.IconItem.Infos.Where(c => c.DisplayItemCode == 28).FirstOrDefault();
                    // For example, if only layout 1 lacks code 28 and value is true, only this
                    // branch adds an entry, and afterwards the getter returns true.
                    if (res1 == null && value)
                        layoutInfo1.IconItem.Infos.Add(
                            new PatientInfoDisplayLayoutIconInfo()
                            {
                                DisplayItemCode = 28,
                                Label = "Patient"
                            });
                    else if (res1 != null && !value)
                        layoutInfo1.IconItem.Infos.Remove(res1);
                    if (res2 == null && value)
                        layoutInfo2.IconItem.Infos.Add(
                            new PatientInfoDisplayLayoutIconInfo()
                            {
                                DisplayItemCode = 28,
                                Label = "Patient"
                            });
                    else if (res2 != null && !value)
                        layoutInfo2.IconItem.Infos.Remove(res2);
                    // The viewer layout is handled last, under the same add-or-remove rule as the
                    // other two.
                    if (res3 == null && value)
                        layoutInfo3.IconItem.Infos.Add(
                            new PatientInfoDisplayLayoutIconInfo()
                            {
                                DisplayItemCode = 28,
                                Label = "Patient"
                            });
                    else if (res3 != null && !value)
                        layoutInfo3.IconItem.Infos.Remove(res3);
                }
            }
        }
    }
}
