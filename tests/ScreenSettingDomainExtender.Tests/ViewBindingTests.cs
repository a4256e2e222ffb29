using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Dradevio.Consoles.Domains.Extenders.ScreenSettingDomainExtender.ViewModel;
using Xunit;

namespace ScreenSettingDomainExtender.Tests
{
    /// <summary>
    /// The page's bindings name the view model's properties (WPF does not run here, so by name).
    /// </summary>
    public class ViewBindingTests
    {
        [Fact]
        public void EveryBindingPathNamesAPublicPropertyOfTheViewModel()
        {
            string xaml = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "ScreenSettingItemView.xaml"));
            var names = Regex.Matches(xaml, @"\{Binding (?!ElementName)(?:Path=)?(?:DataContext\.)?(\w+)")
                .Select(c => c.Groups[1].Value).Distinct().ToList();

            Assert.Contains("SortOrderOptions", names);
            Assert.Contains("Unexposed_ImageArea_SingleTouch", names);
            Assert.Empty(names.Where(c => typeof(ScreenSettingItemViewViewModel).GetProperty(c) == null));
        }
    }
}
