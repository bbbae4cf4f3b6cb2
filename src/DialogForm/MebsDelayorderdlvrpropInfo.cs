/*
 * Shows the delivery properties of one order in a grid whose columns come from an INI file. The
 * constructor reads the column definitions, sets the grid's columns from them, then starts an
 * asynchronous query with the order number. The service calls back with the response. The callback
 * forwards it through the report form's synchronization context to FillDelayorderdlvrprop. That
 * method turns the response into a DataSet and binds the grid to a DataView of it. dicColumnInfo
 * is shared state: it must be loaded before the query, because GetDelayorderdlvrpropReportDataSet
 * builds its table from it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using ZenvovelDIYForm;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using OwnDrawControl.Zenvovel.Control.MyPanel;
using ReportProtocol.Zenvovel.VO;
using ReportResponseVO = ReportProtocol.Zenvovel.VO.ReportResponseVO;
using ReportResultCollectionVO = ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;
using ReportService.Service;
using ReportService.VO;
using ReportSystem.Handle;
using ReportSystem.Library;
using ReportSystem.VO;
using SYSCommon.Library;
using UtilCommon;

namespace ReportSystem.DialogForm
{
    public class MebsDelayorderdlvrpropInfo : MyForm
    {
        private IContainer components;
        private UtilFile.INI.IniFile iniFile;
        private MyPanel MyPanelDelayorderdlvrpropMsg;
        private OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridView dgvDelayorderdlvrpropInfo;
        /// <summary>
        /// Keys are column names from the INI section. Values hold each column's settings,
        /// including the DataType used to type the DataTable column.
        /// </summary>
        private Dictionary<string, ColItemInfo> dicColumnInfo = new Dictionary<string, ColItemInfo>();
        private Panel pnlContext;
        protected DelayorderdlvrpropReportService mebsDelayorderdlvrpropReportService;
        /// <summary>
        /// The owning report form, whose synchronization context is used to move query results back
        /// for display.
        /// </summary>
        private ReportForm reportForm;

        public MebsDelayorderdlvrpropInfo(ReportForm reportForm, string orderNO)
        {
            this.InitializeComponent();
            this.reportForm = reportForm;
            base.Text = "交收属性";
            base.Icon = ResourceFields.IconLabel;
            this.Font = FormStyleConfig.QueryFont;
            DataGridViewCommon.SetDgvStyle(this.dgvDelayorderdlvrpropInfo);
            // This must stay before QueryDelayorderdlvrprop, or the result table would be built
            // with no columns.
            this.InitColumnInfo("MebsDelayorderdlvrpropInfoReport.ini", "MebsDelayorderdlvrpropInfoReport");
            this.SetColor();
            this.QueryDelayorderdlvrprop(orderNO);
        }

        /// <summary>
        /// Runs through Send on the report form's context. The form is only made visible once a
        /// DataSet is produced, and each call replaces the grid's data source.
        /// </summary>
        private void FillDelayorderdlvrprop(object o)
        {
            DataView dataView;
            ReportResponseVO.DelayorderdlvrpropReportQueryResponseVO queryResponseVO = (ReportResponseVO.DelayorderdlvrpropReportQueryResponseVO)o;
            DataSet dataSet = this.GetDelayorderdlvrpropReportDataSet(queryResponseVO);
            if (dataSet != null)
            {
                base.Visible = true;
                dataView = new DataView(dataSet.Tables[0]);
                this.dgvDelayorderdlvrpropInfo.DataSource = dataView;
            }
        }

        /// <summary>
        /// The table always gets one typed column per configured key, so a null or empty response
        /// still returns a table with columns and no rows. Only the five known fields are copied,
        /// each only if the configuration defines that column. On an exception, any rows added
        /// before the failure are kept and returned.
        /// </summary>
        private DataSet GetDelayorderdlvrpropReportDataSet(ReportResponseVO.DelayorderdlvrpropReportQueryResponseVO resp)
        {
            List<ReportResultCollectionVO.DelayorderdlvrpropReportQueryResultCollectionVO> delayorderdlvrpropQueryList;

            DataSet dataSet = new DataSet();

            try
            {
                DataTable dataTable = new DataTable("MebsDelayorderdlvrprop");
                //遍历配置表的集合 然后创建列
                foreach (KeyValuePair<string, ColItemInfo> pair in this.dicColumnInfo)
                {
                    Type type = DataGridViewCommon.GetColumnType(pair.Value.DataType);
                    DataColumn column = new DataColumn(pair.Key, type);
                    dataTable.Columns.Add(column);
                }
                dataSet.Tables.Add(dataTable);
                if (resp == null || ((resp.ResultList == null) || (resp.ResultList.DelayorderdlvrpropQueryList == null)) ||
                (resp.ResultList.DelayorderdlvrpropQueryList.Count <= 0))
                {
                    return dataSet;
                }
                delayorderdlvrpropQueryList = resp.ResultList.DelayorderdlvrpropQueryList;
                for (int i = 0; i < delayorderdlvrpropQueryList.Count; i++)
                {
                    ReportResultCollectionVO.DelayorderdlvrpropReportQueryResultCollectionVO resultCollectionVO= delayorderdlvrpropQueryList[i];
                    //创建行以后 再根据列名 把数据塞进去
                    DataRow row = dataTable.NewRow();
                    if (dataTable.Columns.Contains("PropertyID"))
                    {
                        row["PropertyID"] = resultCollectionVO.PropertyID;
                    }
                    if (dataTable.Columns.Contains("PropertyName"))
                    {
                        row["PropertyName"] = resultCollectionVO.PropertyName;
                    }
                    if (dataTable.Columns.Contains("PropertyValue"))
                    {
                        row["PropertyValue"] = resultCollectionVO.PropertyValue;
                    }
                    if (dataTable.Columns.Contains("ClassifyPropertyID"))
                    {
                        row["ClassifyPropertyID"] = resultCollectionVO.ClassifyPropertyID;
                    }
                    if (dataTable.Columns.Contains("IsMustRead"))
                    {
                        // IsMustRead is cast to int and used as an index into
                        // ResourceFields.IsMatch. For example, a value of 1 shows the entry
                        // IsMatch[1].
                        row["IsMustRead"] = ResourceFields.IsMatch[(int)resultCollectionVO.IsMustRead];
                    }
                    dataTable.Rows.Add(row);
                }
                return dataSet;
            }
            catch (Exception)
            {
                return dataSet;
            }
        }

        private void InitColumnInfo(string iniName, string iniKey)
        {
            Dictionary<string, string> dictionary;
            // The path is the full path of ReportModule/Config/ReportItems/ followed by the file
            // name. The section is named by iniKey.
            this.iniFile = new UtilFile.INI.IniFile(string.Format("{0}{1}", EnvironmentUtil.GetFullPath("ReportModule/Config/ReportItems/"), iniName));
            dictionary = this.iniFile.GetAllKeyValue(iniKey);
            this.dicColumnInfo = DataGridViewCommon.GetDataGridViewColumnInfo(dictionary);
            DataGridViewCommon.InitDataGridViewColumn(this.dgvDelayorderdlvrpropInfo, this.dicColumnInfo);
        }

        private void QueryDelayorderdlvrprop(string orderNO)
        {
            this.mebsDelayorderdlvrpropReportService = new DelayorderdlvrpropReportService();
            DelayorderdlvrpropReportConditionVO delayorderdlvrpropReportConditionVO = new DelayorderdlvrpropReportConditionVO();
            delayorderdlvrpropReportConditionVO.OrderNO = orderNO;
            WaitCallback callback = new WaitCallback(this.QueryDelayorderdlvrpropCallback);
            this.mebsDelayorderdlvrpropReportService.DelayorderdlvrpropReportQueryAsync(delayorderdlvrpropReportConditionVO, callback);
        }

        /// <summary>
        /// SynchronizationContext.Send blocks until FillDelayorderdlvrprop has finished. Any
        /// exception from the handoff or the fill is swallowed, so a failed query just leaves the
        /// grid unfilled.
        /// </summary>
        private void QueryDelayorderdlvrpropCallback(object o)
        {
            try
            {
                //执行fill操作 回调处理数据
                SendOrPostCallback callback = new SendOrPostCallback(this.FillDelayorderdlvrprop);
                this.reportForm.synchronizationContest.Send(callback, o);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The title area uses the tab-header colour, and the content panel uses the dialog content
        /// colour.
        /// </summary>
        private void SetColor()
        {
            this.BackColor = SysColors.TabHeaderBackColor;
            this.ForeColor = SysColors.ForeColor;
            this.pnlContext.BackColor = SysColors.ShowDialogContentColor;
            base.TitleFontColor = SysColors.ForeColor;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            DataGridViewCellStyle style4 = new DataGridViewCellStyle();
            this.pnlContext = new Panel();
            this.dgvDelayorderdlvrpropInfo = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridView();
            this.pnlContext.SuspendLayout();
            ((ISupportInitialize)this.dgvDelayorderdlvrpropInfo).BeginInit();
            base.SuspendLayout();
            this.pnlContext.Controls.Add(this.dgvDelayorderdlvrpropInfo);
            this.pnlContext.Dock = DockStyle.Bottom;
            this.pnlContext.Location = new Point(1, 0x1c);
            this.pnlContext.Name = "pnlContext";
            this.pnlContext.Size = new Size(490, 0x11d);
            this.pnlContext.TabIndex = 12;
            style.BackColor = Color.White;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.HighlightText;
            this.dgvDelayorderdlvrpropInfo.AlternatingRowsDefaultCellStyle = style;
            this.dgvDelayorderdlvrpropInfo.AllowUserToAddRows = false;
            this.dgvDelayorderdlvrpropInfo.AllowUserToDeleteRows = false;
            this.dgvDelayorderdlvrpropInfo.AllowUserToOrderColumns = true;
            this.dgvDelayorderdlvrpropInfo.AllowUserToResizeRows = false;
            this.dgvDelayorderdlvrpropInfo.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvDelayorderdlvrpropInfo.BackgroundColor = Color.White;
            this.dgvDelayorderdlvrpropInfo.BorderStyle = BorderStyle.None;
            this.dgvDelayorderdlvrpropInfo.ColumnBorderColor = Color.White;
            this.dgvDelayorderdlvrpropInfo.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = Color.FromArgb(0xec, 0xf3, 0xf6);
            style2.ForeColor = SystemColors.WindowText;
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.HighlightText;
            style2.WrapMode = DataGridViewTriState.True;
            this.dgvDelayorderdlvrpropInfo.ColumnHeadersDefaultCellStyle = style2;
            this.dgvDelayorderdlvrpropInfo.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            style3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style3.BackColor = SystemColors.Window;
            style3.Font = new Font("宋体", 9.5f);
            style3.ForeColor = SystemColors.ControlText;
            style3.SelectionBackColor = SystemColors.Highlight;
            style3.SelectionForeColor = SystemColors.HighlightText;
            style3.WrapMode = DataGridViewTriState.False;
            this.dgvDelayorderdlvrpropInfo.DefaultCellStyle = style3;
            this.dgvDelayorderdlvrpropInfo.Dock = DockStyle.Fill;
            this.dgvDelayorderdlvrpropInfo.EnableHeadersVisualStyles = false;
            this.dgvDelayorderdlvrpropInfo.IsScrollHVisible = true;
            this.dgvDelayorderdlvrpropInfo.Location = new Point(0, 0);
            this.dgvDelayorderdlvrpropInfo.MultiSelect = false;
            this.dgvDelayorderdlvrpropInfo.Name = "dgvDelayorderdlvrpropInfo";
            this.dgvDelayorderdlvrpropInfo.ReadOnly = true;
            this.dgvDelayorderdlvrpropInfo.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.dgvDelayorderdlvrpropInfo.RowHeadersVisible = false;
            this.dgvDelayorderdlvrpropInfo.RowHeadersWidth = 0x17;
            this.dgvDelayorderdlvrpropInfo.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            style4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style4.BackColor = Color.FromArgb(0xd1, 0xe2, 0xec);
            style4.ForeColor = Color.Black;
            style4.SelectionBackColor = SystemColors.Highlight;
            style4.SelectionForeColor = SystemColors.HighlightText;
            this.dgvDelayorderdlvrpropInfo.RowsDefaultCellStyle = style4;
            this.dgvDelayorderdlvrpropInfo.RowTemplate.Height = 0x17;
            this.dgvDelayorderdlvrpropInfo.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvDelayorderdlvrpropInfo.Size = new Size(490, 0x11d);
            this.dgvDelayorderdlvrpropInfo.TabIndex = 12;
            base.AutoScaleMode = AutoScaleMode.None;
            base.ClientSize = new Size(0x1ec, 314);
            base.Controls.Add(this.pnlContext);
            base.DIYMaximizeBox = false;
            base.DIYMinimizeBox = false;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "MebsDelayorderdlvrpropInfo";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "MebsDelayorderdlvrpropInfo";
            base.Controls.SetChildIndex(this.pnlContext, 0);
            this.pnlContext.ResumeLayout(false);
            ((ISupportInitialize)this.dgvDelayorderdlvrpropInfo).EndInit();
            base.ResumeLayout(false);
        }
    }
}
