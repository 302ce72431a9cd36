namespace ZENLEREX.Client.Cwzz
{
    /// <summary>
    /// ApSupChangeVoucherList 的摘要说明。
    /// </summary>
    public class Cwzz_ApSupChangeVoucherList : Cwzz_OperationVoucherList
    {
        /// <summary>
        /// Calls InitParameters before InitializeComponent, so the base-class settings are already
        /// filled in when the designer setup runs.
        /// </summary>
        public Cwzz_ApSupChangeVoucherList()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitParameters();
            InitializeComponent();
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Cwzz_ApSupChangeVoucherList));
            ((System.ComponentModel.ISupportInitialize)(this.BrowseRowQueryCondition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridQuery1)).BeginInit();
            this.gridQuery1.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridQuery1.Location = new System.Drawing.Point(0, 90);
            this.gridQuery1.Name = "gridQuery1";
            this.gridQuery1.Rows.Count = 1;
            this.gridQuery1.Size = new System.Drawing.Size(536, 219);
            this.toolBarBase.Name = "toolBarBase";
            this.imageListBase.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListBase.ImageStream")));
            this.TitleBar.Name = "TitleBar";
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(536, 309);
            this.Name = "Cwzz_ApSupChangeVoucherList";
            ((System.ComponentModel.ISupportInitialize)(this.BrowseRowQueryCondition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridQuery1)).EndInit();

        }
        #endregion
        /// <summary>
        /// Fills in the base-class settings for this list: the voucher model, the grid column names
        /// for the bill ID and bill code, the style codes, and the server query object.
        /// </summary>
        private void InitParameters()
        {
            this.VoucherModelCode = "PZMB00064";
            this.BillMainIDFieldName = "SupChangeBillID";
            this.BillCodeFieldName = "BillCode";
            this.TotalFlag = "1";
            this.StylesCode = "Cwzz_ApSupChangeVoucherQc";
            this.InputControlsStylesCode = "Cwzz_ApSupChangeVoucherList";
            this.ServerQueryOperationObjectCode = "Cwzz_ApSupChangeVoucher_Query";
        }

        public override void BrowseOperation()
        {
            // The cursor is on a fixed header row, or no row is selected, so there is no data
            // row to open.
            if (this.gridQuery1.Row < this.gridQuery1.Rows.Fixed)
                return;
            int r = this.gridQuery1.Row;
            // A row with a blank bill ID has nothing to open, so the method stops here.
            if (this.gridQuery1.Rows[r][this.BillMainIDFieldName].ToString().Trim() == "")
                return;
            string mainIDValue = this.gridQuery1.Rows[r][this.BillMainIDFieldName].ToString();
            // Builds a one-row Name/Value condition table, for example Name "SupChangeBillID" with
            // the selected row's ID, which the bill form receives as its query.
            System.Data.DataTable tabl = new System.Data.DataTable("QueryCondition");
            tabl.Columns.Add("Name");
            tabl.Columns.Add("Value");
            System.Data.DataRow rowq = tabl.NewRow();
            rowq["Name"] = this.BillMainIDFieldName;
            rowq["Value"] = mainIDValue;
            tabl.Rows.Add(rowq);
            ZENLEREX.Client.Ap.Ap_SupChangeBill frm = new ZENLEREX.Client.Ap.Ap_SupChangeBill();
            frm.QueryCondition = tabl;
            frm.OperationState = 2;
            frm.QueryState = 1;
            // ShowDialog blocks until the bill form closes, and a modal form is not disposed on
            // close, so it is disposed explicitly.
            frm.ShowDialog();
            frm.Dispose();
        }

    }
}
