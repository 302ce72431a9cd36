// Stand-in for ComponentOne's C1FlexGrid (not served here): a DataGridView over a DataTable, with one fixed header row.
using System.Data;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
    public class C1FlexGrid : DataGridView
    {
        public new RowCollection Rows;
        public C1FlexGrid() { Rows = new RowCollection { grid = this }; AllowUserToAddRows = false; }
        public int Row { get { return CurrentCell == null ? -1 : CurrentCell.RowIndex + Rows.Fixed; } }
    }

    public class RowCollection
    {
        internal DataGridView grid;
        public int Fixed = 1;
        public int Count { get { return grid.RowCount + Fixed; } set { grid.RowCount = value - Fixed; } }
        public DataRowView this[int r] { get { return (DataRowView)grid.Rows[r - Fixed].DataBoundItem; } }
    }
}
