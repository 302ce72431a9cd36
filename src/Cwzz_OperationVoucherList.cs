/*
 * Lists the rows of one AppServer query in a grid, under a title bar and a toolbar whose single
 * Browse button calls BrowseOperation. Load passes ServerQueryOperationObjectCode with a null
 * condition, so the code must be set before the form loads and no rows are filtered out.
 */
using System.Data;
using System.Windows.Forms;

namespace ZENLEREX.Client.Cwzz
{
    // List window: shows the rows of its server query; the browse button calls BrowseOperation.
    public class Cwzz_OperationVoucherList : Form
    {
        public string VoucherModelCode, BillMainIDFieldName, BillCodeFieldName, TotalFlag, StylesCode, InputControlsStylesCode, ServerQueryOperationObjectCode;
        public DataTable BrowseRowQueryCondition = new DataTable();
        public C1.Win.C1FlexGrid.C1FlexGrid gridQuery1 = new C1.Win.C1FlexGrid.C1FlexGrid();
        public ToolBar toolBarBase = new ToolBar();
        public ImageList imageListBase = new ImageList();
        public Label TitleBar = new Label();

        public Cwzz_OperationVoucherList()
        {
            TitleBar.Dock = DockStyle.Top;
            toolBarBase.ImageList = imageListBase;
            toolBarBase.Buttons.Add(new ToolBarButton("Browse") { ImageIndex = 0 });
            toolBarBase.ButtonClick += delegate { BrowseOperation(); };
            Controls.AddRange(new Control[] { gridQuery1, toolBarBase, TitleBar });
            Load += delegate { gridQuery1.DataSource = AppServer.Query(ServerQueryOperationObjectCode, null); };
        }

        /// <summary>
        /// Empty and virtual: Browse does nothing unless a derived class overrides it.
        /// </summary>
        public virtual void BrowseOperation()
        {
        }
    }
}
