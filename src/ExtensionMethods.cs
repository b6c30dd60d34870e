using System.Reflection;
using System.Windows.Forms;

namespace Normalization
{
    public static class ExtensionMethods
    {
        /// <summary>
        /// Sets the grid's protected DoubleBuffered property, which cuts flicker while it redraws.
        /// </summary>
        public static void DoubleBuffered(this DataGridView grid, bool setting)
        {
            typeof(DataGridView).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(grid, setting, null);
        }
    }
}
