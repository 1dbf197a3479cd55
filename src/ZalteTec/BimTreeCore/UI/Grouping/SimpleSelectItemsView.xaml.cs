namespace ZalteTec.BimTreeCore.UI.Grouping
{
    using ZalteTec.Wpf.Preload;
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for SimpleSelectItemsView.xaml
    /// </summary>
    public partial class SimpleSelectItemsView : UserControl
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the SimpleSelectItemsView class.
        /// </summary>
        public SimpleSelectItemsView()
        {
            Preloader.Load(); // call it once before call InitializeComponent        
            // Builds the XAML content; named elements and bindings do not exist until this
            // returns.
            InitializeComponent();
        }

        #endregion
    }
}
