/*
 * Shows a supplier change document in a grid that fills the form. The Load handler reads
 * OperationState, QueryState and QueryCondition, so the caller must set them before the form
 * loads.
 */
using System.Data;
using System.Windows.Forms;

namespace ZENLEREX.Client.Ap
{
    // Supplier change document: OperationState 2 is read-only; QueryState 1 loads the one QueryCondition names.
    public class Ap_SupChangeBill : Form
    {
        public DataTable QueryCondition;
        public int OperationState, QueryState;
        public DataGridView gridBill = new DataGridView();

        public Ap_SupChangeBill()
        {
            gridBill.Dock = DockStyle.Fill;
            Controls.Add(gridBill);
            Load += delegate
            {
                gridBill.ReadOnly = OperationState == 2;
                // Adding and deleting rows follow the read-only flag.
                gridBill.AllowUserToAddRows = gridBill.AllowUserToDeleteRows = !gridBill.ReadOnly;
                if (QueryState == 1)
                    gridBill.DataSource = AppServer.Query("Ap_SupChangeBill_Query", QueryCondition);
            };
        }
    }
}
