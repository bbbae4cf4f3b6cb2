/*
 * Shows the delivery properties of one order in a read-only grid. The constructor first loads the
 * grid's column set from an INI file into dicColumnInfo, then starts an asynchronous query for the
 * order number. The query callback passes the response through the report form's synchronization
 * context, whose Send runs FillDelayorderdlvrprop and waits for it to finish. That method builds a
 * DataTable whose columns come from dicColumnInfo, copies the returned rows into it and binds it
 * to the grid, so the column set must be loaded before a response is handled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;
using ReportService.Service;
using ReportService.VO;
using ReportSystem.Library;
using ReportSystem.Handle;
using ReportSystem.VO;
using SYSCommon.Library;
using UtilCommon;
using UtilFile.INI;
using ZenvovelDIYForm;


namespace ReportSystem.DialogForm
{
    public class DirectsellDelayorderdlvrpropInfo :MyForm
    {
        /// <summary>
        /// Set by InitColumnInfo when it reads the column settings; no other method in this class
        /// reads it.
        /// </summary>
        private IniFile iniFile;
        /// <summary>
        /// 交收属性服务
        /// </summary>
        protected DirectsellDirectsellDelayorderdlvrpropReportService mebsDelayorderdlvrpropReportService;

        #region Vars
        /// <summary>
        /// Owner report form; only its synchronizationContest is used, to fill the grid from the
        /// query callback.
        /// </summary>
        private ReportForm reportForm;
        /// <summary>
        /// Maps column name to display settings read from the INI section;
        /// GetDelayorderdlvrpropReportDataSet creates one table column per entry, so the names here
        /// decide which response fields are copied.
        /// </summary>
        Dictionary<string, ColItemInfo> dicColumnInfo = new Dictionary<string, ColItemInfo>();
        #endregion
        private IContainer components;
        private Panel pnlContext;
        private MyDataGridView dgvDelayorderdlvrpropInfo;

        #region Constructor
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reportForm"></param>
        public DirectsellDelayorderdlvrpropInfo(ReportForm reportForm, string orderNO)
        {
            InitializeComponent();
            this.reportForm = reportForm;
            this.Text = "交收属性";

            this.Icon = ResourceFields.IconLabel;
            this.Font = FormStyleConfig.QueryFont;
            DataGridViewCommon.SetDgvStyle(this.dgvDelayorderdlvrpropInfo);
            // Must run before the query, because the table built for the response takes its
            // columns from dicColumnInfo; with no entries the table would have no columns and show
            // no values.
            InitColumnInfo("DirectsellDelayorderdlvrpropInfoReport.ini", "DirectsellDelayorderdlvrpropInfoReport");
            QueryDelayorderdlvrprop(orderNO);
        }

        #endregion
        #region Logic
        /// <summary>
        /// 请求交收属性信息
        /// </summary>
        private void QueryDelayorderdlvrprop(string orderNO)
        {
            // A new service instance is made per query; the condition carries only the order
            // number, and the callback receives the response object as its state argument.
            mebsDelayorderdlvrpropReportService = new DirectsellDirectsellDelayorderdlvrpropReportService();
            DirectsellDelayorderdlvrpropReportConditionVO conditionVO = new DirectsellDelayorderdlvrpropReportConditionVO();
            conditionVO.OrderNO = orderNO;
            WaitCallback waitCallback = new WaitCallback(QueryDelayorderdlvrpropCallback);
            mebsDelayorderdlvrpropReportService.DirectsellDelayorderdlvrpropReportQueryAsync(conditionVO, waitCallback);
        }

        /// <summary>
        /// 请求交收属性返回信息
        /// </summary>
        /// <param name="o"></param>
        private void QueryDelayorderdlvrpropCallback(object o)
        {
            try
            {
                SendOrPostCallback callback = new SendOrPostCallback(FillDelayorderdlvrprop);
                // Send is synchronous, so this call waits until the grid is filled; any exception
                // thrown here is swallowed and the grid keeps its previous contents.
                reportForm.synchronizationContest.Send(callback, o);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 设置颜色
        /// </summary>
        private void SetColor()
        {
            this.BackColor = SysColors.TabHeaderBackColor;
            this.ForeColor = SysColors.ForeColor;
            pnlContext.BackColor = SysColors.ShowDialogContentColor;
            this.TitleFontColor = SysColors.ForeColor;
        }

        /// <summary>
        /// 初始化列信息
        /// </summary>
        /// <param name="iniName"></param>
        /// <param name="iniKey"></param>
        private void InitColumnInfo(string iniName, string iniKey)
        {
            // 列显示控制信息
            iniFile = new IniFile(string.Format("{0}{1}", EnvironmentUtil.GetFullPath("ReportModule/Config/ReportItems/"), iniName));

            Dictionary<string, string> columnInfo = iniFile.GetAllKeyValue(iniKey);

            dicColumnInfo = DataGridViewCommon.GetDataGridViewColumnInfo(columnInfo);

            DataGridViewCommon.InitDataGridViewColumn(dgvDelayorderdlvrpropInfo,dicColumnInfo);
        }

        /// <summary>
        /// 往交收属性表格中填充数据
        /// </summary>
        /// <param name="o"></param>
        private void FillDelayorderdlvrprop(object o)
        {
            // The cast throws InvalidCastException for a state of any other type; a null state
            // casts to null and yields a table with columns but no rows.
            DirectsellDelayorderdlvrpropReportQueryResponseVO responseVo = (DirectsellDelayorderdlvrpropReportQueryResponseVO)o;

            DataSet ds = GetDelayorderdlvrpropReportDataSet(responseVo);
            if (ds != null)
            {
               
                // Shows the form once the result is ready, then binds the grid to a DataView over
                // the single table.
                this.Visible = true;
                DataView dataView = new DataView(ds.Tables[0]);
                dgvDelayorderdlvrpropInfo.DataSource = dataView;
            }
        }

        /// <summary>
        /// 获取交收属性DataSet
        /// </summary>
        /// <param name="resp"></param>
        /// <returns></returns>
        private DataSet GetDelayorderdlvrpropReportDataSet(DirectsellDelayorderdlvrpropReportQueryResponseVO resp)
        {
            DataSet dataSet = new DataSet();
            try
            {
                // 交收属性数据信息，列头初始化
                DataTable dtDelayorderdlvrprop = new DataTable("DirectsellDelayorderdlvrprop");
                // Each configured entry becomes a column typed by its DataType setting, so the
                // column set and order follow the INI file rather than the response.
                foreach (KeyValuePair<string, ColItemInfo> kp in dicColumnInfo)
                {
                    Type dataType = DataGridViewCommon.GetColumnType(kp.Value.DataType);
                    DataColumn newCol = new DataColumn(kp.Key, dataType);
                    
                    dtDelayorderdlvrprop.Columns.Add(newCol);
                }
                // 将架构为Dt的DataTable加入到DataSet中
                dataSet.Tables.Add(dtDelayorderdlvrprop);
                // A missing response or an empty list returns the table with columns but no rows,
                // so the grid shows only headers.
                if (resp == null || resp.ResultList == null || resp.ResultList.DelayorderdlvrpropQueryList == null
                    || resp.ResultList.DelayorderdlvrpropQueryList.Count <= 0)
                {
                    return dataSet;
                }

                List<DirectsellDelayorderdlvrpropReportQueryResultCollectionVO> delayorderdlvrpropList = resp.ResultList.DelayorderdlvrpropQueryList;
                for (int i = 0; i < delayorderdlvrpropList.Count; i++)
                {
                    DirectsellDelayorderdlvrpropReportQueryResultCollectionVO delayorderdlvrprop = delayorderdlvrpropList[i];
                    DataRow dr = dtDelayorderdlvrprop.NewRow();
                    // A field is copied only when its column exists; a configured column with none
                    // of these five names stays DBNull in every row.
                    if (dtDelayorderdlvrprop.Columns.Contains("PropertyID"))
                    {
                        dr["PropertyID"] = delayorderdlvrprop.PropertyID;
                    }
                    if (dtDelayorderdlvrprop.Columns.Contains("PropertyName"))
                    {
                        dr["PropertyName"] = delayorderdlvrprop.PropertyName;
                    }
                    if (dtDelayorderdlvrprop.Columns.Contains("PropertyValue"))
                    {
                        dr["PropertyValue"] = delayorderdlvrprop.PropertyValue;
                    }
                    if (dtDelayorderdlvrprop.Columns.Contains("ClassifyPropertyID"))
                    {
                        dr["ClassifyPropertyID"] = delayorderdlvrprop.ClassifyPropertyID;
                    }
                    if (dtDelayorderdlvrprop.Columns.Contains("IsMustRead"))
                    {
                        // IsMustRead is cast to int and used as an index into
                        // ResourceFields.IsMatch to get its display text; an index outside that
                        // array throws, and the catch below returns the table holding only the
                        // rows added before the failing one.
                        dr["IsMustRead"] = ResourceFields.IsMatch[(int)delayorderdlvrprop.IsMustRead];
                    }
                    dtDelayorderdlvrprop.Rows.Add(dr);
                }
                return dataSet;
            }
            catch (Exception)
            {
                // Returns the partly filled DataSet, so a failure shows the rows already added
                // instead of an error.
                return dataSet;
            }
        } 
        #endregion
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the grid fills a panel docked to the bottom of the form, is read-only
        /// with single full-row selection, and hides row headers.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlContext = new System.Windows.Forms.Panel();
            this.dgvDelayorderdlvrpropInfo = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridView();
            this.pnlContext.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDelayorderdlvrpropInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlContext
            // 
            this.pnlContext.Controls.Add(this.dgvDelayorderdlvrpropInfo);
            this.pnlContext.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlContext.Location = new System.Drawing.Point(1, 31);
            this.pnlContext.Name = "pnlContext";
            this.pnlContext.Size = new System.Drawing.Size(474, 244);
            this.pnlContext.TabIndex = 13;
            // 
            // dgvDelayorderdlvrpropInfo
            // 
            this.dgvDelayorderdlvrpropInfo.AllowUserToAddRows = false;
            this.dgvDelayorderdlvrpropInfo.AllowUserToDeleteRows = false;
            this.dgvDelayorderdlvrpropInfo.AllowUserToOrderColumns = true;
            this.dgvDelayorderdlvrpropInfo.AllowUserToResizeRows = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvDelayorderdlvrpropInfo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvDelayorderdlvrpropInfo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvDelayorderdlvrpropInfo.BackgroundColor = System.Drawing.Color.White;
            this.dgvDelayorderdlvrpropInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvDelayorderdlvrpropInfo.ColumnBorderColor = System.Drawing.Color.White;
            this.dgvDelayorderdlvrpropInfo.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDelayorderdlvrpropInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvDelayorderdlvrpropInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("宋体", 9.5F);
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDelayorderdlvrpropInfo.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvDelayorderdlvrpropInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDelayorderdlvrpropInfo.EnableHeadersVisualStyles = false;
            this.dgvDelayorderdlvrpropInfo.IsScrollHVisible = true;
            this.dgvDelayorderdlvrpropInfo.Location = new System.Drawing.Point(0, 0);
            this.dgvDelayorderdlvrpropInfo.MultiSelect = false;
            this.dgvDelayorderdlvrpropInfo.Name = "dgvDelayorderdlvrpropInfo";
            this.dgvDelayorderdlvrpropInfo.ReadOnly = true;
            this.dgvDelayorderdlvrpropInfo.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvDelayorderdlvrpropInfo.RowHeadersVisible = false;
            this.dgvDelayorderdlvrpropInfo.RowHeadersWidth = 23;
            this.dgvDelayorderdlvrpropInfo.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(226)))), ((int)(((byte)(236)))));
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvDelayorderdlvrpropInfo.RowsDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvDelayorderdlvrpropInfo.RowTemplate.Height = 23;
            this.dgvDelayorderdlvrpropInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDelayorderdlvrpropInfo.Size = new System.Drawing.Size(474, 244);
            this.dgvDelayorderdlvrpropInfo.TabIndex = 12;
            // 
            // DirectsellDelayorderdlvrpropInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(476, 276);
            this.Controls.Add(this.pnlContext);
            this.DIYMaximizeBox = false;
            this.DIYMinimizeBox = false;
            this.Name = "DirectsellDelayorderdlvrpropInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DirectsellDelayorderdlvrpropInfo";
            this.Controls.SetChildIndex(this.pnlContext, 0);
            this.pnlContext.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDelayorderdlvrpropInfo)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
