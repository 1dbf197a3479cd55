namespace ZalteTec.BimTreeCore.UI.ParametersSelection
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for AddRemoveItemsControlView.xaml
    /// </summary>
    public partial class AddRemoveItemsControlView : UserControl
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the AddRemoveItemsControlView class.
        /// </summary>
        public AddRemoveItemsControlView()
        {
            // Loads the XAML markup; controls declared there are null until this call returns.
            InitializeComponent();
        }
        #endregion
    }
}
