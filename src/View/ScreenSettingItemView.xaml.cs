namespace Dradevio.Consoles.Domains.Extenders.ScreenSettingDomainExtender.View
{
    using System.Windows.Controls;
    using System.Windows.Input;
    using Dradevio.Platform.Frameworks.Views;

    /// <summary>
    /// ScreenSettingItemView class.
    /// </summary>
    public partial class ScreenSettingItemView : PluginBaseView
    {
        /// <summary>
        /// ScreenSettingItemView Constructor
        /// </summary>
        public ScreenSettingItemView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Set the combobox open by key space.
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Key event arg</param>
        private void Combo_KeyDown(object sender, KeyEventArgs e)
        {
            // The cast assumes the handler is attached only to ComboBox controls, as every use in
            // the XAML is.
            ComboBox combobox = (ComboBox)sender;
            // Space toggles the drop-down open and closed, so one key both opens and dismisses it;
            // other keys keep their default behaviour.
            if (e.Key == Key.Space)
            {
                if (!combobox.IsDropDownOpen)
                {
                    combobox.IsDropDownOpen = true;
                }
                else
                {
                    combobox.IsDropDownOpen = false;
                }
            }
        }
    }
}
