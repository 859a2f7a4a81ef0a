using System.Windows.Forms;

namespace App
{
    /// <summary>
    /// The grid of price-list entries.
    /// </summary>
    public class MenuDataGrid : DataGridView
    {
        protected override DataGridViewRowCollection CreateRowsInstance()
        {
            return new MenuRowCollection(this);
        }

        /// <summary>
        /// Mono's Rows.Add(values) fills the new row only after RowsAdded and SelectionChanged
        /// have run; the editor's handlers read the row's kind there, so the row is filled first.
        /// </summary>
        private class MenuRowCollection : DataGridViewRowCollection
        {
            public MenuRowCollection(DataGridView grid) : base(grid)
            {
            }

            public override int Add(params object[] values)
            {
                DataGridViewRow row = (DataGridViewRow)DataGridView.RowTemplate.Clone();
                row.CreateCells(DataGridView, values);
                return Add(row);
            }
        }
    }
}
