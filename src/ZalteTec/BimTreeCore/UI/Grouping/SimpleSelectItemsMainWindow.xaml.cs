using System.ComponentModel;
using System.Windows;
using ZalteTec.Wpf.Extensions;
using ZalteTec.Wpf.Extensions.Base;
using ZalteTec.Wpf.Preload;

namespace ZalteTec.BimTreeCore.UI.Grouping
{
    /// <summary>
    /// The MainView is a Window which hosts a control that presents
    /// a ViewModels content.
    /// This MainView is designed for simple Dialog scenarios that only host one View. For complex
    /// scenarios the MainView could be customized to host one or more Views, or the Window could be 
    /// completely eliminated and different scenarios could be hosted in a container that supports pages such as a Frame
    /// </summary>
    public partial class SimpleSelectItemsMainWindow : Window
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the MainView class.
        /// </summary>
        public SimpleSelectItemsMainWindow()
        {
            Preloader.Load(); // call it once before call InitializeComponent        
            // Closing is hooked before InitializeComponent, so the view model is asked on every
            // close, including one started by CloseView.
            Closing += ViewClosing;
            Loaded += MainView_Loaded;

            InitializeComponent();
        }
        #endregion //Constructors

        #region Event Handlers

        /// <summary>
        /// Called once the View is loaded.
        /// </summary>
        /// <param name="sender">The view firing this event.</param>
        /// <param name="e">The EventArgs.</param>
        private void MainView_Loaded(object sender, RoutedEventArgs e)
        {
            ((ViewModelBase)DataContext).ViewLoaded();
            // remove this event handler as it is no longer needed
            Loaded -= MainView_Loaded;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            var vm = (ViewModelBase)DataContext;

            // The view model can refuse; the window then stays open and stays subscribed to the
            // view model's Close event.
            if (!vm.CanClose(null))
            {
                // Cancel the close
                e.Cancel = true;
            }
            else
            {
                // Detached before vm.CloseView so a Close raised from it cannot call back into
                // CloseView here while closing.
                vm.Close -= CloseView;
                vm.CloseView(true);
            }
        }

        #endregion

        public void CloseView(bool b)
        {
            // Setting DialogResult throws unless the window was shown with ShowDialog; b becomes
            // the ShowDialog result.
            DialogResult = b;
            var vm = (ViewModelBase)DataContext;
            vm.Close -= CloseView;
            Close();
        }
    }
}
