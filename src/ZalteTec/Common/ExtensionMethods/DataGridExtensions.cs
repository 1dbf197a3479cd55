using System.Windows.Controls;
using System.Windows.Input;

namespace ZalteTec.Common.ExtensionMethods
{
    public static class DataGridExtensions
    {
        /// <summary>
        /// A letter or digit key selects the next row after the selected one, wrapping round,
        /// whose item's text starts with that character, and scrolls it into view; any other key
        /// changes nothing.
        /// </summary>
        public static void SelectRowByKeyPress(this DataGrid grid, Key key)
        {
            char character;
            if (key >= Key.A && key <= Key.Z)
            {
                character = (char)('A' + (key - Key.A));
            }
            else if (key >= Key.D0 && key <= Key.D9)
            {
                character = (char)('0' + (key - Key.D0));
            }
            else if (key >= Key.NumPad0 && key <= Key.NumPad9)
            {
                character = (char)('0' + (key - Key.NumPad0));
            }
            else
            {
                return;
            }

            var count = grid.Items.Count;
            for (var i = 1; i <= count; i++)
            {
                var item = grid.Items[(grid.SelectedIndex + i) % count];
                if (item?.ToString().StartsWith(character.ToString(), System.StringComparison.OrdinalIgnoreCase) == true)
                {
                    grid.SelectedItem = item;
                    grid.ScrollIntoView(item);
                    return;
                }
            }
        }
    }
}
