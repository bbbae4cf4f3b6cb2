/*
 * Base control for a single report grid. It holds the grid, its pager, the column definitions read
 * from an INI section and the current sort, and routes every paging, sorting and refresh action to
 * the overridable DataQuerys. InitColumnInfo fills dicColumnInfo, which the column menu, table
 * building, sorting and layout saving all read, so it has to run before them. RefreshData
 * throttles reloads by LastFreshTime. SetControlStyle either fills the tab or stacks the control
 * as one panel of a CombinReport, counting panels until all are done.
 */
namespace ReportSystem.ReportControl
{
    using OwnDrawControl.Zenvovel.Control.MyDataGridView;
    using OwnDrawControl.Zenvovel.Control.MyMessageBox;
    using ReportService;
    using ReportSystem;
    using ReportSystem.Handle;
    using ReportSystem.Library;
    using ReportSystem.VO;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Text;
    using System.Windows.Forms;
    using UtilCommon;
    using UtilFile.INI;
    using UtilLog;

    public class SubReportsAbstract : UserControl
    {
        /// <summary>
        /// Starts at DateTime.MinValue, so the first RefreshData call always passes the throttle.
        /// </summary>
        internal DateTime LastFreshTime;
        /// <summary>
        /// Set by SetControlStyle in combined mode; it is false when the first table has no rows.
        /// </summary>
        internal bool HasData;
        /// <summary>
        /// Used only when the label is shown; its count tallies the panels that have finished
        /// SetControlStyle.
        /// </summary>
        internal CombinReport combinReport;
        protected internal DataGridView currentDgv;
        public MyDataGridViewPage currentDgvPage;
        private IContainer components;
        protected System.Data.DataSet dataSet;
        /// <summary>
        /// Current sort direction, flipped on every header click. Starting at "DESC" makes the
        /// first click sort ascending.
        /// </summary>
        protected string defaultSort = "DESC";
        /// <summary>
        /// Maps each column key to its definition from the INI file. Its order drives
        /// CreateDataTable and the column menu.
        /// </summary>
        protected Dictionary<string, ColItemInfo> dicColumnInfo = new Dictionary<string, ColItemInfo>();
        public string formName = string.Empty;
        public string FundPoolNo = string.Empty;
        protected IniFile iniFile;
        protected string nodeName;
        internal ReportForm reportForm;
        /// <summary>
        /// Sort field used when querying. It stays empty until a header is clicked, and again when
        /// the clicked column has no definition.
        /// </summary>
        protected string sortColumnName = "";
        /// <summary>
        /// Expanded height that Expand restores; SetControlStyle may cap it.
        /// </summary>
        public int tempHeight;

        public SubReportsAbstract()
        {
            this.InitializeComponent();
            this.Font = FormStyleConfig.QueryFont;
            // The height is captured before any styling, as the default for Expand.
            this.tempHeight = base.Height;
        }

        internal void btnEndPage_Click(object sender, EventArgs e)
        {
            // Jumps to the last page. Like the other paging handlers, it calls DisableBtn before
            // re-querying.
            this.currentDgvPage.PageIndex = this.currentDgvPage.PageCount;
            this.currentDgvPage.DisableBtn();
            this.DataQuerys();
        }

        internal void btnFirstPage_Click(object sender, EventArgs e)
        {
            this.currentDgvPage.PageIndex = 1L;
            this.currentDgvPage.DisableBtn();
            this.DataQuerys();
        }

        internal void btnGo_Click(object sender, EventArgs e)
        {
            // Uses the page typed into the pager's search box, converted with
            // ConvertType.StrToLong; no range clamp is applied here.
            this.currentDgvPage.PageIndex = ConvertType.StrToLong(this.currentDgvPage.SearchPage);
            this.currentDgvPage.DisableBtn();
            this.DataQuerys();
        }

        internal void btnLastPage_Click(object sender, EventArgs e)
        {
            // Steps back one page, clamped at 1: from page 1 the index reaches 0 and is reset to
            // 1.
            this.currentDgvPage.PageIndex -= 1;
            if (this.currentDgvPage.PageIndex <= 0)
            {
                this.currentDgvPage.PageIndex = 1L;
            }
            this.currentDgvPage.DisableBtn();
            this.DataQuerys();
        }

        internal void btnNextPage_Click(object sender, EventArgs e)
        {
            this.currentDgvPage.PageIndex += 1;
            // Clamped to PageCount, so a click on the final page reloads that same page.
            if (this.currentDgvPage.PageIndex > this.currentDgvPage.PageCount)
            {
                this.currentDgvPage.PageIndex = this.currentDgvPage.PageCount;
            }
            this.currentDgvPage.DisableBtn();
            this.DataQuerys();
        }

        internal virtual void Collapse()
        {
            if (this.currentDgvPage.Visible)
            {
                this.currentDgvPage.Visible = false;
            }
            // Shrinks the control to just the label height from the "Common" style set.
            base.Height = FormStyleConfig.controlStyleDic["Common"]["labelHeight"].Height;
        }

        protected void ColumnTitleClick()
        {
            this.currentDgv.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.currentDgv_ColumnHeaderMouseClick);
        }

        protected virtual void CreateDataTable(System.Data.DataTable dataTable)
        {
            // Adds one column per definition, in dictionary order, typed from the definition's
            // DataType.
            foreach (KeyValuePair<string, ColItemInfo> pair in this.dicColumnInfo)
            {
                Type columnType = DataGridViewCommon.GetColumnType(pair.Value.DataType);
                System.Data.DataColumn column = new System.Data.DataColumn(pair.Key, columnType);
                dataTable.Columns.Add(column);
            }
        }

        protected void currentDgv_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Maps the grid column to its configured sort field, which can differ from the
            // column's name.
            this.sortColumnName = this.GetSortColumnName(this.currentDgv.Columns[e.ColumnIndex].Name);
            // The direction flips on every click, even when a different column is clicked. "DESC"
            // lowercases to "desc" and becomes "asc", then returns to "desc" on the next click.
            this.defaultSort = ((this.defaultSort.ToLowerInvariant() == "asc") ? "desc" : "asc");
            this.DataQuerys();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected virtual void DataQuerys()
        {
        }

        protected void Export_Click(object sender, EventArgs e)
        {
            DataGridViewCommon.DataGridViewToExcel(this.currentDgv);
        }

        public virtual void FillData(object o)
        {
        }

        protected void InitColumnInfo(string iniName, string iniKey)
        {
            try
            {
                // The path is the full path of ReportModule/Config/ReportItems/ followed by
                // iniName; iniKey names the section whose entries define the columns.
                this.iniFile = new IniFile(string.Format("{0}{1}", EnvironmentUtil.GetFullPath("ReportModule/Config/ReportItems/"), iniName));
                Dictionary<string, string> allKeyValue = this.iniFile.GetAllKeyValue(iniKey);
                this.dicColumnInfo = DataGridViewCommon.GetDataGridViewColumnInfo(allKeyValue);
                DataGridViewCommon.InitDataGridViewColumn(this.currentDgv, this.dicColumnInfo);
            }
            catch (Exception)
            {
                // Failures are only logged with the control's name, so dicColumnInfo and the grid
                // keep whatever state had been reached.
                ReportMemoryData.GetInstance().ReportLogger.Error("初始化列的信息：" + base.Name);
            }
        }

        protected void InitContextMenuStrip(ContextMenuStrip cms)
        {
            ToolStripMenuItem showItemsMenu = new ToolStripMenuItem(ResourceFields.ShowItems);
            cms.Items.Add(showItemsMenu);
            foreach (KeyValuePair<string, ColItemInfo> pair in this.dicColumnInfo)
            {
                ColItemInfo info = this.dicColumnInfo[pair.Key];
                // Columns with DisplayType 2 stay out of the menu. DisplayType 0 starts checked,
                // and any other value starts unchecked.
                if (info.DisplayType != 2)
                {
                    // The item's Name is the column key, and its text is the resource string for
                    // that key.
                    ToolStripMenuItem columnItem = new ToolStripMenuItem(Config.resourceManager.GetString(pair.Key), null, null, pair.Key);
                    showItemsMenu.DropDownItems.Add(columnItem);
                    if (info.DisplayType == 0)
                    {
                        columnItem.Checked = true;
                    }
                    else
                    {
                        columnItem.Checked = false;
                    }
                    columnItem.Click += new EventHandler(this.StripMenuItems_Click);
                }
            }
            ToolStripMenuItem saveLayoutItem = new ToolStripMenuItem(ResourceFields.SaveTablePlot);
            cms.Items.Add(saveLayoutItem);
            // Saving uses the iniFile set by InitColumnInfo together with nodeName, so both need
            // to be set before this item is used.
            saveLayoutItem.Click += new EventHandler(this.SavePlot_Click);
            ToolStripMenuItem exportItem = new ToolStripMenuItem(ResourceFields.DataExport);
            cms.Items.Add(exportItem);
            ToolStripMenuItem xlsItem = new ToolStripMenuItem(ResourceFields.ExportToXLS, null, null, "XLS");
            exportItem.DropDownItems.Add(xlsItem);
            xlsItem.Click += new EventHandler(this.Export_Click);
        }

        protected void InitFundContextMenuStrip(ContextMenuStrip cms)
        {
            // This variant offers only export, with no column toggling or layout saving.
            ToolStripMenuItem exportItem = new ToolStripMenuItem(ResourceFields.DataExport);
            cms.Items.Add(exportItem);
            ToolStripMenuItem xlsItem = new ToolStripMenuItem(ResourceFields.ExportToXLS, null, null, "XLS");
            exportItem.DropDownItems.Add(xlsItem);
            xlsItem.Click += new EventHandler(this.Export_Click);
        }

        private void InitializeComponent()
        {
            base.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.Name = "SubReportsAbstract";
            base.Size = new System.Drawing.Size(0x2dc, 0x150);
            base.ResumeLayout(false);
        }

        internal virtual void Expand()
        {
            if (!this.currentDgvPage.Visible)
            {
                this.currentDgvPage.Visible = true;
            }
            // Restores the height kept in tempHeight, which SetControlStyle may have capped.
            base.Height = this.tempHeight;
        }

        protected string GetSortColumnName(string columnName)
        {
            try
            {
                // A column without a definition throws here; the catch logs it and returns an
                // empty sort field.
                return this.dicColumnInfo[columnName].SortField;
            }
            catch (Exception)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("获取排序列出错：" + base.Name);
                return "";
            }
        }

        internal void ReSetSizes(object sender, EventArgs e)
        {
            int height = 0;
            // The heights of all visible children are summed, with the pager contributing its
            // ControlHeight rather than its Height.
            foreach (Control control in base.Controls)
            {
                if (control.Visible)
                {
                    // The match is by exact runtime type name, so a type derived from
                    // MyDataGridViewPage is measured by its Height.
                    if (control.GetType().Name == "MyDataGridViewPage")
                    {
                        MyDataGridViewPage page = control as MyDataGridViewPage;
                        height += page.ControlHeight;
                    }
                    else
                    {
                        height += control.Height;
                    }
                }
            }
            base.Height = height;
        }

        public void RefreshData(double refreshTime)
        {
            try
            {
                // Throttle example: with refreshTime 5 and the last refresh 3 seconds ago, the
                // user sees the refresh-error message instead of a query.
                if ((DateTime.Now - this.LastFreshTime).TotalSeconds > refreshTime)
                {
                    // The time is stamped before the query runs, so a query that throws still
                    // starts a new waiting period.
                    this.LastFreshTime = DateTime.Now;
                    if (this.currentDgvPage != null)
                    {
                        // A refresh always returns to page 1.
                        this.currentDgvPage.PageIndex = 1L;
                        this.currentDgvPage.DisableBtn();
                    }
                    this.DataQuerys();
                }
                else
                {
                    MyMessageBox.Show(ResourceFields.RefreshError, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, ResourceFields.IconLabel);
                }
            }
            catch (Exception)
            {
            }
        }

        protected void SavePlot_Click(object sender, EventArgs e)
        {
            DataGridViewCommon.SaveDataGridViewPlot(this.iniFile, this.nodeName, this.dicColumnInfo, this.currentDgv);
        }

        internal void SetControlStyle(Label lb, int controlHeight)
        {
            this.formName = lb.Text;
            // Label height comes from the "Common" style set, and the control's height is the
            // content height plus that label.
            lb.Height = FormStyleConfig.controlStyleDic["Common"]["labelHeight"].Height;
            base.Height = controlHeight + FormStyleConfig.controlStyleDic["Common"]["labelHeight"].Height;
            this.tempHeight = base.Height;
            if (lb.Visible)
            {
                // A visible label means combined mode, where panels stack from the top instead of
                // filling the tab.
                base.Dock = DockStyle.Top;
                // dataSet must already hold at least one table here.
                DataView view = new DataView(this.dataSet.Tables[0]);
                this.Expand();
                if ((view == null) || (view.Count == 0))
                {
                    this.HasData = false;
                }
                else
                {
                    this.HasData = true;
                    // Height is capped at 11 header heights. With a 25-pixel header the cap is
                    // 275, so a 400-pixel control shrinks to 275 while a 200-pixel one keeps 200.
                    int num = (this.currentDgv.ColumnHeadersHeight * 11) < this.tempHeight ? (this.currentDgv.ColumnHeadersHeight * 11) : this.tempHeight;
                    this.tempHeight = num;
                    base.Height = num;
                }
                // Each panel counts itself once styled. When the count reaches the number of
                // entries in pnlDataList, the combined view is shown.
                this.combinReport.count++;
                if (this.combinReport.count == this.combinReport.pnlDataList.Count)
                {
                    this.combinReport.ShowCombinData();
                }
            }
            else
            {
                // In standalone mode the control fills its tab.
                base.Dock = DockStyle.Fill;
            }
        }

        internal virtual void SetLabelVisible(bool isShow)
        {
        }

        protected void StripMenuItems_Click(object sender, EventArgs e)
        {
            DataGridViewCommon.ShowDataGridViewItems(sender, this.dicColumnInfo, this.currentDgv);
        }

        protected void AddTotalRow(DataView dataView, string columnName, CommunicateInterface.Zenvovel.VO.XmlVO.ResultVO result)
        {
            // Removes a trailing total row, but only when there are at least two rows and the last
            // row's columnName value contains the Totalize text. A single row is kept even if it
            // is a total.
            if ((dataView.Count > 1) && dataView[dataView.Count - 1].Row[columnName].ToString().Contains(ResourceFields.Totalize))
            {
                // AllowDelete has to be on before DataView.Delete, which otherwise refuses to
                // delete.
                dataView.AllowDelete = true;
                dataView.Delete(dataView.Count - 1);
            }
        }
    }
}
