/*
 * Specializes the bid browser's element manager with a constructor that passes its arguments
 * through and a menu method that only marks the manager as loaded.
 */
using System;
using System.Windows.Forms;
using ZalteTec.Revit.Extentions.Common.Controls;

namespace ZalteTec.Revit.Extentions.BID.AnalyzeQuantities
{
    internal class BidBrowserElementManagerAQ1 : BidBrowserElementManager
    {
        /// <summary>
        /// All four arguments go to the base constructor unchanged, and this class adds no state of
        /// its own.
        /// </summary>
        public BidBrowserElementManagerAQ1(BidBrowser formBidBrowser,
                                           string elementObjectColumnName,
                                           Autodesk.Revit.UI.UIApplication uiApp,
                                           Panel panel) : base(formBidBrowser, elementObjectColumnName, uiApp, panel)
        {
        }

        private void miShowElementById_Click(object sender, EventArgs e)
        {
        }

        public void GenerateMenuDl()
        {
            // _isLoaded is not declared in this class, so it is inherited from the base manager.
            _isLoaded = true;
        }
    }
}
