using System.Windows.Forms;

namespace ZalteTec.Revit.Extentions.Common.Controls;
/// <summary>
/// Keeps what the BID browser's element menu works with; a subclass builds the menu and marks it
/// loaded.
/// </summary>
public class BidBrowserElementManager(BidBrowser formBidBrowser, string elementObjectColumnName, Autodesk.Revit.UI.UIApplication uiApp, Panel panel)
{
	protected BidBrowser _formBidBrowser = formBidBrowser;

	protected string _elementObjectColumnName = elementObjectColumnName;

	protected Autodesk.Revit.UI.UIApplication _uiApp = uiApp;

	protected Panel _panel = panel;

	protected bool _isLoaded;
}
