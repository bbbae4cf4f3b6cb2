/*
 * Shows an order's delivery properties in a paged grid under a title label that can collapse it.
 * DataQuerys sends the condition from SetCondition through the report form's query object.
 * FillData turns the response list into a one-table DataSet and binds it to the grid. This report
 * has no totals row and no cell click handlers; the grid is only refilled and shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using SYSCommon.Library;

using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;
using ReportService.VO;
using ReportSystem.Handle;
using ReportSystem.Library;
using ReportSystem.ReportControl;
using ReportSystem.VO;

namespace ReportSystem.ReportControl.MebsReports
{
    public class MebsDelayorderdlvrpropInfoReport : SubReportsAbstract
    {
        private IContainer components;
        private Label lbDelayorderdlvrprop;
        private MyDataGridViewPage dgvDelayorderdlvrpropInfoReport;
        private ContextMenuStrip cmsMebsDelayorderdlvrpropInfoReport;

        /// <summary>
        /// 初始化
        /// </summary>
        public MebsDelayorderdlvrpropInfoReport()
        {
            InitializeComponent();
            DataGridViewCommon.SetDgvStyle(dgvDelayorderdlvrpropInfoReport, this);

            // Starting value that DataQuerys passes to SetCondition, together with defaultSort.
            this.sortColumnName = "PI";//默认排序字段
            // Both grid references are set before InitColumnInfo, InitContextMenuStrip and
            // ColumnTitleClick run, and none of those three calls takes the grid as an argument.
            this.currentDgvPage = dgvDelayorderdlvrpropInfoReport;
            this.currentDgv = dgvDelayorderdlvrpropInfoReport.dgvDefine;
            this.nodeName = "MebsDelayorderdlvrpropInfoReport";

            InitColumnInfo("MebsDelayorderdlvrpropInfoReport.ini", "MebsDelayorderdlvrpropInfoReport");
            InitContextMenuStrip(cmsMebsDelayorderdlvrpropInfoReport);
            ColumnTitleClick();//实现列标题单击事件:排序

            SetColor();
        }

        private void SetColor()
        {
            lbDelayorderdlvrprop.BackColor = SysColors.TabHeaderBackColor;
            lbDelayorderdlvrprop.ForeColor = SysColors.TabHeaderForeColor;
        }

        /// <summary>
        /// 显示或隐藏标题
        /// </summary>
        /// <param name="isShow"></param>
        internal override void SetLabelVisible(bool isShow)
        {
            lbDelayorderdlvrprop.Visible = isShow;
        }

        /// <summary>
        /// 通过重写基类方法显示应答数据
        /// </summary>
        /// <param name="o"></param>
        public override void FillData(object o)
        {
            // EnableBtn runs before the response is examined, whatever its type.
            this.dgvDelayorderdlvrpropInfoReport.EnableBtn();
            // A response of any other type becomes null here, which produces an empty table.
            DelayorderdlvrpropReportQueryResponseVO resp = o as DelayorderdlvrpropReportQueryResponseVO;
            this.dataSet = this.GetDelayorderdlvrpropReportDataSet(resp);

            if (dataSet != null)
            {
                this.Visible = true;

                DataView dataView = new DataView(this.dataSet.Tables[0]);//组织交收申报明细数据
                // The view is bound even when it is empty, which clears earlier rows. No totals
                // row or TotalCount is set for this report.
                dgvDelayorderdlvrpropInfoReport.DataSource = dataView;
                this.SetControlStyle(lbDelayorderdlvrprop, dgvDelayorderdlvrpropInfoReport.ControlHeight); 
            }
        }

        /// <summary>
        /// 从响应VO里将数据提取出来并返回数据集
        /// </summary>
        /// <param name="resp">应答VO</param>
        /// <returns>数据集</returns>
        private DataSet GetDelayorderdlvrpropReportDataSet(DelayorderdlvrpropReportQueryResponseVO resp)
        {
            // Created outside the try, so every path, including the catch, returns a non-null set.
            DataSet ds = new DataSet();

            try
            {
                DataTable MebsDelayorderdlvrpropTable = new DataTable("MebsDelayorderdlvrprop");
                // Fields are copied only into columns that CreateDataTable defined; any other
                // field is skipped.
                CreateDataTable(MebsDelayorderdlvrpropTable);
                ds.Tables.Add(MebsDelayorderdlvrpropTable);

                // A null response, a null list or a list with zero items returns the set with its
                // empty table.
                if (resp == null || resp.ResultList == null || resp.ResultList.DelayorderdlvrpropQueryList == null
                    || resp.ResultList.DelayorderdlvrpropQueryList.Count <= 0)
                {
                    return ds;
                }

                List<DelayorderdlvrpropReportQueryResultCollectionVO> vos = resp.ResultList.DelayorderdlvrpropQueryList;

                DataRow dr;
                foreach (DelayorderdlvrpropReportQueryResultCollectionVO vo in vos)
                {
                    dr = MebsDelayorderdlvrpropTable.NewRow();

                    if (MebsDelayorderdlvrpropTable.Columns.Contains("PropertyID"))
                    {
                        dr["PropertyID"] = vo.PropertyID;
                    }
                    if (MebsDelayorderdlvrpropTable.Columns.Contains("PropertyName"))
                    {
                        dr["PropertyName"] = vo.PropertyName;
                    }
                    if (MebsDelayorderdlvrpropTable.Columns.Contains("PropertyValue"))
                    {
                        dr["PropertyValue"] = vo.PropertyValue;
                    }
                    if (MebsDelayorderdlvrpropTable.Columns.Contains("ClassifyPropertyID"))
                    {
                        dr["ClassifyPropertyID"] = vo.ClassifyPropertyID;
                    }
                    if (MebsDelayorderdlvrpropTable.Columns.Contains("IsMustRead"))
                    {
                        // IsMustRead is cast to int and used as an index into
                        // ResourceFields.IsMatch for its display text; for example, 0 shows
                        // IsMatch[0].
                        dr["IsMustRead"] = ResourceFields.IsMatch[(int)vo.IsMustRead];
                    }
                    MebsDelayorderdlvrpropTable.Rows.Add(dr);
                }
                return ds;
            }
            catch (Exception)
            {
                // An exception, such as an IsMustRead value past the end of IsMatch, stops the
                // loop and returns the rows added so far.
                return ds;
            }
        }

        /// <summary>
        /// 添加汇总行数据
        /// </summary>
        /// <param name="dataView">数据集</param>
        /// <param name="columnName">第一列的列名</param>
        private void AddTotalRow(DataView dataView, string columnName)
        {
            // Passes on to the three-argument AddTotalRow with null as the result.
            AddTotalRow(dataView, columnName, null);
        }


        /// <summary>
        /// 调用通讯接口，发送查询请求
        /// </summary>
        protected override void DataQuerys()
        {
            this.reportForm.dataQuery.MebsDelayorderdlvrpropReportQuery(SetCondition(this.sortColumnName, this.defaultSort));
        }

        /// <summary>
        /// 设置查询条件数据
        /// </summary>
        /// <returns>请求VO</returns>
        private DelayorderdlvrpropReportConditionVO SetCondition(string sortField, string sortDirect)
        {
            // Only OrderNO is set on the request, and it is set to an empty string; sortField and
            // sortDirect are not copied into the request.
            DelayorderdlvrpropReportConditionVO vo = new DelayorderdlvrpropReportConditionVO();
            vo.OrderNO = string.Empty;
            return vo;
        }

        /// <summary>
        /// 当点击查询按钮时，调用基类方法查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // The query goes back to page 1 so that a new search starts from the first page of the
            // result.
            dgvDelayorderdlvrpropInfoReport.PageIndex = 1;
            DataQuerys();
        }

        private void lbDelayorderdlvrprop_DoubleClick(object sender, EventArgs e)
        {
            // tempHeight stores the expanded height so the next double-click can restore it. While
            // collapsed, the control is only as tall as the label.
            if (dgvDelayorderdlvrpropInfoReport.Visible)
            {
                tempHeight = this.Height;
                dgvDelayorderdlvrpropInfoReport.Visible = false;
                this.Height = lbDelayorderdlvrprop.Height;
            }
            else
            {
                dgvDelayorderdlvrpropInfoReport.Visible = true;
                this.Height = tempHeight;
            }
        }     

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is added before the label, so the Top-docked label is laid out first and the
        /// Fill-docked grid takes the space that is left.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lbDelayorderdlvrprop = new System.Windows.Forms.Label();
            this.dgvDelayorderdlvrpropInfoReport = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage();
            this.cmsMebsDelayorderdlvrpropInfoReport = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SuspendLayout();
            // 
            // lbDelayorderdlvrprop
            // 
            this.lbDelayorderdlvrprop.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbDelayorderdlvrprop.Location = new System.Drawing.Point(0, 1);
            this.lbDelayorderdlvrprop.Name = "lbDelayorderdlvrprop";
            this.lbDelayorderdlvrprop.Size = new System.Drawing.Size(854, 28);
            this.lbDelayorderdlvrprop.TabIndex = 4;
            this.lbDelayorderdlvrprop.Text = "交收申报交收属性(订单系统)";
            this.lbDelayorderdlvrprop.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbDelayorderdlvrprop.DoubleClick += new System.EventHandler(this.lbDelayorderdlvrprop_DoubleClick);
            // 
            // dgvDelayorderdlvrpropInfoReport
            // 
            this.dgvDelayorderdlvrpropInfoReport.AutoSize = true;
            this.dgvDelayorderdlvrpropInfoReport.BtnMouseOverColor = System.Drawing.Color.Blue;
            this.dgvDelayorderdlvrpropInfoReport.ContextMenuStrip = this.cmsMebsDelayorderdlvrpropInfoReport;
            this.dgvDelayorderdlvrpropInfoReport.DataSource = null;
            this.dgvDelayorderdlvrpropInfoReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDelayorderdlvrpropInfoReport.EnablePerPage = false;
            this.dgvDelayorderdlvrpropInfoReport.HasTotalRow = false;
            this.dgvDelayorderdlvrpropInfoReport.IsShowTotalRow = false;
            this.dgvDelayorderdlvrpropInfoReport.Location = new System.Drawing.Point(0, 29);
            this.dgvDelayorderdlvrpropInfoReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvDelayorderdlvrpropInfoReport.Name = "dgvDelayorderdlvrpropInfoReport";
            this.dgvDelayorderdlvrpropInfoReport.NumPerPage = 10;
            this.dgvDelayorderdlvrpropInfoReport.Size = new System.Drawing.Size(854, 447);
            this.dgvDelayorderdlvrpropInfoReport.TabIndex = 7;
            // 
            // cmsMebsDelayorderdlvrpropInfoReport
            // 
            this.cmsMebsDelayorderdlvrpropInfoReport.Name = "cmsIssueHoldDetailInfoReport";
            this.cmsMebsDelayorderdlvrpropInfoReport.Size = new System.Drawing.Size(61, 4);
            // 
            // MebsDelayorderdlvrpropInfoReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvDelayorderdlvrpropInfoReport);
            this.Controls.Add(this.lbDelayorderdlvrprop);
            this.Name = "MebsDelayorderdlvrpropInfoReport";
            this.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
