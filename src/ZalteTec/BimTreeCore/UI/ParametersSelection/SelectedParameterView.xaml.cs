/*
 * Code-behind for a user control with two data grids whose preview key-down handlers both pass the
 * pressed key to the grid's SelectRowByKeyPress extension. Any exception from that call is caught
 * and dropped, so a key press never raises an unhandled error from here.
 */
using System;
using System.Windows.Controls;
using System.Windows.Input;
using ZalteTec.Common.ExtensionMethods;

namespace ZalteTec.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// Interaction logic for SelectedParameterView.xaml
    /// </summary>
    public partial class SelectedParameterView : UserControl
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the SelectedParameterView class.
        /// </summary>
        public SelectedParameterView()
        {
            InitializeComponent();
        }

        #endregion

        private void AvailableParametersDatagrid_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The cast uses as, so a sender that is not a DataGrid gives null and the call
                // below is skipped.
                var ctrl = sender as DataGrid;
                ctrl?.SelectRowByKeyPress(e.Key);
            }
            catch (Exception)
            {
                // ignored
            }
        }

        private void SelectedParametersDatagrid_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                var ctrl = sender as DataGrid;
                // This follows the same path as the other grid's handler. Only e.Key is passed and
                // e.Handled is never set, so the key event keeps routing to the grid.
                ctrl?.SelectRowByKeyPress(e.Key);
            }
            catch (Exception)
            {
                // ignored
            }
        }
    }
}
