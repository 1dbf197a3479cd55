/*
 * Creates one instance each of several types from other namespaces and libraries and discards
 * them, so calling Load makes the runtime load each defining assembly and run the types' static
 * initialization up front.
 */
using Ac.WpfControls;
using ZalteTec.TreeListViewControl.TreeListViewCustom;
using ZalteTec.HelpWindow.ToolTipModlessWindow;
using Microsoft.Xaml.Behaviors.Media;

namespace ZalteTec.Wpf.Preload
{
    public static class Preloader
    {
        public static void Load()
        {
            // --------
            // Wpf.Extensions
            // --------
            new global::ZalteTec.Wpf.Extensions.WpfStylesPreload();
            // --------
            // Wpf.Styles
            // --------
            new global::ZalteTec.Wpf.Styles.WpfStylesPreload();
            // --------
            // Wpf.Controls
            // --------
            new global::ZalteTec.Wpf.Controls.Preload();
            // --------
            // Wpf.Common
            // --------
            new global::ZalteTec.Wpf.Common.Preload();
            // Construction runs in the listed order, so a constructor that throws skips every
            // later line.
            new IntegerUpDown();
            new TextChangedBehavior();
            new HelpItem();
            new PlaySoundAction();
        }
    }
}
