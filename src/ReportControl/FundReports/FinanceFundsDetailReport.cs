/*
 * Builds a paged grid with one row per trade date from a funds detail query response, plus a last
 * image column that opens a detail dialog for the clicked date. DataQuerys sends a condition built
 * from the shared date range, the grid's paging state and the current sort. FillData passes the
 * response list to GetFinanceFundsDetailInfoDataSet, which records each result in tradeDateList
 * and sums its values into one dictionary per date. That method then has AddColumns rebuild the
 * grid columns and CreateFundDataTable produce the bound table. The click handler later reads
 * tradeDateList, which holds only the results of the latest fill.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using ReportSystem.DialogForm;
using ReportSystem.VO;
using ReportSystem.Library;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using ReportSystem.Handle;
using SYSCommon.Library;
using UtilCommon;
using System.Linq;

namespace ReportSystem.ReportControl.FundReports
{
    public class FinanceFundsDetailReport : SubReportsAbstract
    {
        public FinanceFundsDetailReport()
        {
            // InitializeComponent must run first, because the grid page and label it creates are
            // used by every following line; currentDgv is the inner grid of the page and
            // currentDgvPage the page itself, both set before the shared style is applied.
            this.InitializeComponent();
            this.currentDgv = this.dgvFinanceFundsDetailReport.dgvDefine;
            this.currentDgvPage = this.dgvFinanceFundsDetailReport;
            DataGridViewCommon.SetDgvStyle(this.dgvFinanceFundsDetailReport, this);
            // All four mouse handlers act only on the last grid column, which AddColumns always
            // makes the image column.
            this.currentDgv.CellMouseEnter += new DataGridViewCellEventHandler(currentDgv_CellMouseEnter);
            this.currentDgv.CellMouseMove += new DataGridViewCellMouseEventHandler(currentDgv_CellMouseMove);
            this.currentDgv.CellMouseLeave += new DataGridViewCellEventHandler(currentDgv_CellMouseLeave);
            this.currentDgv.CellMouseClick += new DataGridViewCellMouseEventHandler(currentDgv_CellMouseClick);
            SetColor();
        }

        /// <summary>
        /// Maps each trade date string of the latest response to its result object; it is cleared
        /// and refilled on every fill, and the click handler looks up a row by the text in its
        /// first column.
        /// </summary>
        private Dictionary<string, FundsdetailinfoReportQueryResultCollectionVO> tradeDateList = new Dictionary<string, FundsdetailinfoReportQueryResultCollectionVO>();

        private void SetColor()
        {
            this.lbFinanceFundsDetail.BackColor = SysColors.TabHeaderBackColor;
            this.lbFinanceFundsDetail.ForeColor = SysColors.TabHeaderForeColor;
        }

        /// <summary>
        /// 是否显示总况
        /// </summary>
        /// <param name="isShow">是:true; 否:false</param>
        internal override void SetLabelVisible(bool isShow)
        {
            this.lbFinanceFundsDetail.Visible = isShow;
        }
        protected override void DataQuerys()
        {
            // The condition uses the sort column and direction held in the base class fields.
            this.reportForm.dataQuery.FinanceFundsDetailInfoReportQuery(this.SetCondition(this.sortColumnName, this.defaultSort));
        }
        private ReportService.VO.FundsdetailinfoReportConditionVO SetCondition(string sortField, string sortDirect)
        {
            ReportService.VO.FundsdetailinfoReportConditionVO conditionInfo = new ReportService.VO.FundsdetailinfoReportConditionVO();
            conditionInfo.StartDate = CommonConditionVO.dtpStart;
            conditionInfo.EndDate = CommonConditionVO.dtpEnd;
            // Paging comes from the grid page: PageNum is the page size (10 as set in
            // InitializeComponent) and Curpage is the current page index cast to int.
            conditionInfo.PageNum = this.dgvFinanceFundsDetailReport.NumPerPage;
            conditionInfo.Curpage = (int)this.dgvFinanceFundsDetailReport.PageIndex;
            conditionInfo.SortField = sortField;
            // Only "desc", in any letter case, gives SortDirect 1; any other text, such as "asc",
            // gives 0.
            if ("desc".Equals(sortDirect.ToLowerInvariant())) conditionInfo.SortDirect = 1;
            else conditionInfo.SortDirect = 0;

            return conditionInfo;
        }
        public override void FillData(object o)
        {
            // The grid buttons are enabled before the null check, so they respond again even when
            // the response is missing or of another type and the method returns early.
            this.dgvFinanceFundsDetailReport.EnableBtn();
            FundsdetailinfoReportQueryResponseVO resp = o as FundsdetailinfoReportQueryResponseVO;
            if (resp == null || resp.ResultList == null)
            {
                return;
            }
            DataTable dataTable = this.GetFinanceFundsDetailInfoDataSet(resp.ResultList.FundsdetailinfoReportQueryList);            
            // Earlier tables are removed before the new one is added, so the data set holds only
            // the latest table.
            if (this.dataSet == null)
                this.dataSet = new DataSet();
            else
                this.dataSet.Tables.Clear();
            this.dataSet.Tables.Add(dataTable);
            if (dataTable != null)
            {
                this.Visible = true;
                DataView dataView = new DataView(dataTable);
                if (dataView != null && dataView.Count > 0)
                {                    
                    if (resp != null)
                    {
                        // TotalCount is set only when the table has at least one row; an empty
                        // result leaves the pager's earlier count in place.
                        this.dgvFinanceFundsDetailReport.TotalCount = resp.Result.TotalCount;
                    }
                }

                // Each grid column built by AddColumns binds to the table column whose name equals
                // its DataPropertyName.
                dgvFinanceFundsDetailReport.DataSource = new DataView(dataTable);
                SetControlStyle(lbFinanceFundsDetail, dgvFinanceFundsDetailReport.ControlHeight);

                // Header-click sorting is turned off for every column, so rows stay in the order
                // they were added to the table.
                foreach (DataGridViewColumn column in dgvFinanceFundsDetailReport.dgvDefine.Columns)
                {
                    column.SortMode = DataGridViewColumnSortMode.NotSortable;
                }
            }
        }
        /// <summary>
        /// Produces columns in this order: trade date, summed InitialBalance, one column per
        /// distinct Symbol plus GeneralLedgerName in first-seen order, summed EndingBalance, then
        /// the image column. For example, two SFS entries for one date with InitialBalance 100 and
        /// 50 give 150.00 in the second column. If both entries list the same Symbol and
        /// GeneralLedgerName with FieldValue "10", that ledger column shows 20.00.
        /// </summary>
        private DataTable GetFinanceFundsDetailInfoDataSet(List<FundsdetailinfoReportQueryResultCollectionVO> resultList)
        {
            tradeDateList.Clear();
            DataTable dataTable = new DataTable("FinanceFundsDetail");
            try
            {
                List<string> columns = new List<string>();
                columns.Add(ResourceFields.FinanceFundDetailTitle[0]);
                columns.Add(ResourceFields.FinanceFundDetailTitle[1]);
                Dictionary<string, Dictionary<string, double>> allData = new Dictionary<string, Dictionary<string, double>>();
                foreach (FundsdetailinfoReportQueryResultCollectionVO info in resultList)
                {
                    double yeBegin = 0, yeEnd = 0;
                    Dictionary<string, double> data = new Dictionary<string, double>();
                    // Add throws on a repeated trade date, and the catch then returns the table
                    // created above, which still has no columns. Dates are recorded before the
                    // empty check below, so a date whose Sys list is null or empty is kept here
                    // but gets no row.
                    tradeDateList.Add(info.TradeDate, info);

                    List<SFS> sfsList = info.Sys;
                    if (sfsList == null || sfsList.Count <= 0)
                    {
                        continue;
                    }

                    foreach (SFS temp in sfsList)
                    {
                        yeBegin += temp.InitialBalance;
                        yeEnd += temp.EndingBalance;

                        if (temp.SysNameList != null
                            && temp.SysNameList.Count > 0)
                        {
                            foreach (SysName sn in temp.SysNameList)
                            {
                                // The key joins Symbol and GeneralLedgerName with no separator;
                                // equal keys from different SFS entries of the same date are
                                // summed into one value.
                                string columnName = sn.Symbol + sn.GeneralLedgerName;
                                if (!columns.Contains(columnName))
                                    columns.Add(columnName);
                                if (!data.Keys.Contains(columnName))
                                    data.Add(columnName, 0);
                                // FieldValue is text and is converted with ConvertType.StrToDouble
                                // before it is added.
                                data[columnName] += ConvertType.StrToDouble(sn.FieldValue);                      
                            }
                        }
                    }
                    // The summed balances are stored under the second and closing title names, so
                    // CreateFundDataTable writes them into those columns.
                    data.Add(ResourceFields.FinanceFundDetailTitle[1], yeBegin);
                    data.Add(ResourceFields.FinanceFundDetailTitle[2], yeEnd);
                    allData.Add(info.TradeDate, data);
                }

                // The closing balance title is appended after the loop so that it follows every
                // ledger column.
                columns.Add(ResourceFields.FinanceFundDetailTitle[2]);

                // AddColumns runs before the table is built and clears the grid's data source, so
                // the grid is empty until FillData binds the new view.
                AddColumns(columns);

                dataTable = CreateFundDataTable(columns, allData);

                return dataTable;
            }
            catch (Exception)
            {
                return dataTable;
            }
        }

        /// <summary>
        /// Rebuilds the grid columns by hand with automatic generation off: one text column per
        /// name, in order, then a final image column. Text columns get the measured header width
        /// plus 60 pixels as their minimum width and are right-aligned. The trade date title column
        /// is the exception, being centered with a scaled minimum width of 120.
        /// </summary>
        private void AddColumns(List<string> columns)
        {
            currentDgv.AutoGenerateColumns = false;
            currentDgv.DataSource = null;
            currentDgv.Columns.Clear();
            foreach (string col in columns)
            {
                DataGridViewTextBoxColumn newColumn = new DataGridViewTextBoxColumn();
                newColumn.HeaderText = col;
                newColumn.Name = col;
                SizeF s = this.CreateGraphics().MeasureString(col, this.Font);
                newColumn.MinimumWidth = (int)s.Width + 60;
                newColumn.ValueType = typeof(string);
                newColumn.DataPropertyName = col;
                if (col == ResourceFields.FinanceFundDetailTitle[0])
                {
                    newColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    newColumn.MinimumWidth = (int)(ControlLayout.controlScaleX * 120);
                }
                else
                {
                    newColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                newColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                currentDgv.Columns.Add(newColumn);
            }

            // The image column is added last, which is the column the mouse handlers test for with
            // Columns.Count - 1.
            DataGridViewImageColumn imageColumn = new DataGridViewImageColumn();
            imageColumn.HeaderText = ResourceFields.FinanceFundDetailTitle[3];
            imageColumn.Name = ResourceFields.FinanceFundDetailTitle[3];
            imageColumn.ValueType = typeof(Image);
            imageColumn.MinimumWidth = (int)(ControlLayout.controlScaleX * 120);
            imageColumn.DataPropertyName = ResourceFields.FinanceFundDetailTitle[3];
            imageColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            imageColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            currentDgv.Columns.Add(imageColumn);
            currentDgv.ReadOnly = true;
        }

        /// <summary>
        /// Every column is typed string except the Image column under the fourth title. Each amount
        /// is formatted with two decimals, so 1234.5 becomes "1234.50", and a ledger column that a
        /// date lacks stays empty. Rows are added in the order allData enumerates its entries.
        /// </summary>
        private DataTable CreateFundDataTable(List<string> columns, Dictionary<string, Dictionary<string, double>> allData)
        {
            DataTable dt = new DataTable("FinanceFundsDetail");
            foreach (string s in columns)
            {
                DataColumn dc = new DataColumn()
                {
                    ColumnName = s,
                    DataType = typeof(string)
                };
                dt.Columns.Add(dc);               
            }

            DataColumn dcImage = new DataColumn()
            {
                ColumnName = ResourceFields.FinanceFundDetailTitle[3],
                DataType = typeof(Image)
            };
            dt.Columns.Add(dcImage);

            foreach (KeyValuePair<string, Dictionary<string, double>> data in allData)
            {
                DataRow dr = dt.NewRow();
                dr[ResourceFields.FinanceFundDetailTitle[0]] = data.Key;
                foreach (KeyValuePair<string, double> temp in data.Value)
                {
                    if (dt.Columns.Contains(temp.Key))
                    {
                        dr[temp.Key] = temp.Value.ToString("f2");
                    }
                }

                // The icon is loaded from the skin folder given by the shared memory data and
                // resized, once for each row.
                dr[ResourceFields.FinanceFundDetailTitle[3]] = FormStyleConfig.ResizeImage(new Bitmap(SYSCommon.CommonMemoryData.GetInstance().SkinColorURL + "Image/DetailInfo.png"));

                dt.Rows.Add(dr);               
            }
            return dt;
        }

        /// <summary>
        /// 按条件查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Resetting to page 1 makes a new search start from the first page.
            this.dgvFinanceFundsDetailReport.PageIndex = 1;
            this.DataQuerys();
        }

        private void currentDgv_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The hand cursor shows only over a data cell of the last column; header cells have
            // RowIndex -1 and fall to the arrow.
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && e.ColumnIndex == currentDgv.Columns.Count - 1)
            {
                Cursor = Cursors.Hand;
            }
            else
            {
                Cursor = Cursors.Arrow;
            }
        }

        private void currentDgv_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && e.ColumnIndex == currentDgv.Columns.Count - 1)
            {
                Cursor = Cursors.Hand;
            }
            else
            {
                Cursor = Cursors.Arrow;
            }
        }

        private void currentDgv_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Only leaving a data cell of the last column resets the cursor to the arrow.
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && e.ColumnIndex == currentDgv.Columns.Count - 1)
            {
                Cursor = Cursors.Arrow;
            }
        }

        private void currentDgv_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && e.ColumnIndex == currentDgv.Columns.Count - 1)
                {
                    // The clicked row index is used on the bound view, and the text of its first
                    // title column is looked up in tradeDateList; any exception, such as a missing
                    // key, is caught below so that the click does nothing.
                    DataView dataView = this.currentDgv.DataSource as DataView;
                    FinanceFundsDetailInfo dialog = new FinanceFundsDetailInfo(tradeDateList[dataView[e.RowIndex].Row[ResourceFields.FinanceFundDetailTitle[0]].ToString()]);
                    // The dialog is modal, so the report waits until it is closed.
                    dialog.ShowDialog();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 总况双击控件缩放
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbFinanceFundsDetail_DoubleClick(object sender, EventArgs e)
        {
            // The first double-click stores the current height in tempHeight, hides the grid and
            // shrinks the control to the label's height. The next double-click shows the grid
            // again and restores the stored height.
            if (this.dgvFinanceFundsDetailReport.Visible == true)
            {
                this.tempHeight = this.Height;
                this.dgvFinanceFundsDetailReport.Visible = false;
                this.Height = this.lbFinanceFundsDetail.Height;
            }
            else
            {
                this.dgvFinanceFundsDetailReport.Visible = true;
                this.Height = this.tempHeight;
            }
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent here does not assign components, so it stays null and only the
            // base disposal runs.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Paged grid wrapper whose dgvDefine is the inner DataGridView used as currentDgv.
        /// </summary>
        private OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage dgvFinanceFundsDetailReport;
        private System.Windows.Forms.Label lbFinanceFundsDetail;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgvFinanceFundsDetailReport = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage();
            this.lbFinanceFundsDetail = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // dgvFinanceFundsDetailReport
            // 
            this.dgvFinanceFundsDetailReport.BtnMouseOverColor = System.Drawing.Color.Blue;
            this.dgvFinanceFundsDetailReport.DataSource = null;
            this.dgvFinanceFundsDetailReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFinanceFundsDetailReport.EnablePerPage = false;
            this.dgvFinanceFundsDetailReport.Location = new System.Drawing.Point(0, 18);
            this.dgvFinanceFundsDetailReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvFinanceFundsDetailReport.Name = "dgvFinanceFundsDetailReport";
            this.dgvFinanceFundsDetailReport.NumPerPage = 10;
            this.dgvFinanceFundsDetailReport.Size = new System.Drawing.Size(854, 458);
            this.dgvFinanceFundsDetailReport.TabIndex = 5;
            // 
            // lbFinanceFundsDetail
            // 
            this.lbFinanceFundsDetail.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbFinanceFundsDetail.Location = new System.Drawing.Point(0, 1);
            this.lbFinanceFundsDetail.Name = "lbFinanceFundsDetail";
            this.lbFinanceFundsDetail.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.lbFinanceFundsDetail.Size = new System.Drawing.Size(854, 17);
            this.lbFinanceFundsDetail.TabIndex = 6;
            this.lbFinanceFundsDetail.Text = "总账明细(资金系统)";
            this.lbFinanceFundsDetail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbFinanceFundsDetail.DoubleClick += new System.EventHandler(this.lbFinanceFundsDetail_DoubleClick);
            // 
            // FinanceFundsDetailReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvFinanceFundsDetailReport);
            this.Controls.Add(this.lbFinanceFundsDetail);
            this.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.Name = "FinanceFundsDetailReport";
            this.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
