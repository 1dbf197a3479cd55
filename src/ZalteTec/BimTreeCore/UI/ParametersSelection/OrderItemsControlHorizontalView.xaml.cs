namespace ZalteTec.BimTreeCore.UI.ParametersSelection
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for OrderItemsControlHorizontalView.xaml
    /// </summary>
    public partial class OrderItemsControlHorizontalView : UserControl
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the OrderItemsControlHorizontalView class.
        /// </summary>
        public OrderItemsControlHorizontalView()
        {
            // Loads the XAML markup; controls declared there are null until this call returns.
            InitializeComponent();
        }
        #endregion
    }
}
