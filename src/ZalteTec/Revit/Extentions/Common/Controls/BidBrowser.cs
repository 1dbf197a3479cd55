using System.Windows.Forms;

namespace ZalteTec.Revit.Extentions.Common.Controls;
/// <summary>
/// The BID browser's window; its element managers fill its menus.
/// </summary>
public class BidBrowser : Form
{
}
