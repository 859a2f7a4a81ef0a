using System.Windows.Forms;

namespace App
{
    /// <summary>
    /// The grid of price-list entries.
    /// </summary>
    public class MenuDataGrid : DataGridView
    {
        public MenuDataGrid()
        {
            DoubleBuffered = true;
        }
    }
}
