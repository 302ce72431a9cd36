/*
 * Drives a Cwzz_ApSupChangeVoucherList without a message loop of its own: it shows the list,
 * checks its grid, then presses Browse and inspects any Ap_SupChangeBill that opens. Main returns
 * the failure count, so zero means every check passed.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using ZENLEREX.Client.Ap;
using ZENLEREX.Client.Cwzz;

static class Tests
{
    static int passed, failed;

    static void Check(string name, bool ok)
    {
        if (ok) passed++; else { failed++; Console.WriteLine("FAIL " + name); }
    }

    // Presses Browse; true when it opens a document form that holds; closes it.
    static bool Browse(Cwzz_ApSupChangeVoucherList list, Func<Ap_SupChangeBill, bool> holds)
    {
        bool shown = false;
        // The handler runs on Application.Idle, so it sees a document form only if a message loop
        // runs during the click.
        EventHandler close = delegate { foreach (Form form in Application.OpenForms) if (form is Ap_SupChangeBill bill) { shown = holds(bill); bill.Close(); break; } };
        Application.Idle += close;
        typeof(ToolBar).GetMethod("OnButtonClick", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(list.toolBarBase, new object[] { new ToolBarButtonClickEventArgs(list.toolBarBase.Buttons[0]) });
        Application.Idle -= close;
        return shown;
    }

    static int Main()
    {
        var list = new Cwzz_ApSupChangeVoucherList();
        list.Show();
        var grid = list.gridQuery1;
        // Count includes the one fixed header row, so three means two documents.
        Check("lists the documents", grid.Rows.Count == 3
            && grid.Rows[1]["BillCode"].ToString() == "TZ0001" && grid.Rows[2]["BillCode"].ToString() == "TZ0002");
        // Row 1 of the underlying grid is Rows[2], the TZ0002 document.
        grid.CurrentCell = grid[0, 1];
        Check("browse opens the row's document read-only", Browse(list, bill => bill.gridBill.ReadOnly
            && bill.gridBill.Rows.Count == 1 && bill.gridBill["BillCode", 0].Value.ToString() == "TZ0002"));
        grid.Rows[2]["SupChangeBillID"] = " ";
        Check("a blank ID opens nothing", !Browse(list, bill => true));
        Console.WriteLine(passed + " passed, " + failed + " failed");
        return failed;
    }
}
