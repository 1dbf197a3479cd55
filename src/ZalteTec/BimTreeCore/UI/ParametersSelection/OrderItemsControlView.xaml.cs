namespace ZalteTec.BimTreeCore.UI.ParametersSelection
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for OrderItemsControlView.xaml
    /// </summary>
    public partial class OrderItemsControlView : UserControl
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the OrderItemsControlView class.
        /// </summary>
        public OrderItemsControlView()
        {
            // Loads the XAML markup; controls declared there are null until this returns.
            InitializeComponent();
        }
        #endregion
    }
}
