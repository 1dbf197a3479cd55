/*
 * WPF user control code-behind whose only logic is building the content declared in its XAML.
 */
using System.Windows.Controls;

namespace ZalteTec.CommonControls.UI.ItemsSelection
{
    /// <summary>
    /// SimpleMultiSelectionUserControl.xaml 的交互逻辑
    /// </summary>
    public partial class SimpleMultiSelectionUserControl : UserControl
    {
        public SimpleMultiSelectionUserControl()
        {
            // Builds the XAML-declared visual tree; without this call the control shows nothing.
            InitializeComponent();
        }
    }
}
