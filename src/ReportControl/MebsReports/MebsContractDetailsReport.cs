/*
 * Lists the contracts of one trade in a read-only grid and lets the user download a contract file
 * from it. The constructor stores the trade number and the buyer and seller IDs. DataQuery sends a
 * request built from the trade number, and FillData turns a contract query response into a
 * DataTable that is bound to the grid. A click in the last column starts an asynchronous file
 * request whose callback is passed through the form's synchronization context to
 * ContractDetailsResult. That method asks for a folder, then starts a thread that downloads the
 * file, appending to an existing file of the same name, and reports the outcome on the control's
 * thread.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using CommunicateInterface.Zenvovel.DataTransform.Mapping;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using OwnDrawControl.Zenvovel.Control.MyMessageBox;
using ReportProtocol.Zenvovel.DataTransform.Mapping;
using ReportProtocol.Zenvovel.VO.ReportRequestVO;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;
using ReportService;
using ReportService.Service;
using ReportSystem.Handle;
using ReportSystem.Library;
using SYSCommon.Library;
using UtilCommon;

namespace ReportSystem.ReportControl.MebsReports
{
    public partial class MebsContractDetailsReport : SubReportsAbstract
    {
        #region 字段
        /// <summary>
        /// One service instance is shared by every download click on this control.
        /// </summary>
        TimebargainTradeContractFileService service = new TimebargainTradeContractFileService();
        /// <summary>
        /// The only value SetCondition puts into the contract query request.
        /// </summary>
        private long TradeNO;
        /// <summary>
        /// Copied into each contract file request, together with sellUserID.
        /// </summary>
        private string buyUserID;
        private string sellUserID;
        /// <summary>
        /// Holds the last folder chosen in the folder dialog; it is overwritten on every download.
        /// </summary>
        private string filePath;
        #endregion

        public MebsContractDetailsReport(long TradeNO,string buyUserID,string sellUserID)
        {
            // Must run first, because it creates dgvMebsContractDetailReport and the context menu
            // that the following lines use.
            InitializeComponent();
			
            this.TradeNO = TradeNO;
            this.buyUserID = buyUserID;
            this.sellUserID = sellUserID;
            DataGridViewCommonNoPage.SetDgvStyle(dgvMebsContractDetailReport);
            currentDgv = dgvMebsContractDetailReport;
            nodeName = "MebsContractDetailsReport";
            
            InitColumnInfo("MebsContractDetailsReport.ini", "MebsContractDetailsReport");
            InitContextMenuStrip(cmsMebsContractDetailReport); //右键菜单赋值
            ColumnTitleClick();
            SetColor();
            // The painting and click handlers both treat the grid's last column as the clickable
            // "view contract" column.
            this.dgvMebsContractDetailReport.CellPainting += dgvMebsTradeInfoReport_CellPainting;
            this.dgvMebsContractDetailReport.CellMouseClick += dgvMebsTradeInfoReport_CellMouseClick;
        }
        protected void SetColor()
        {
            this.BackColor = SysColors.IssueDgvBackColor;
            this.ForeColor = SysColors.ForeColor;
        }

        //填充数据
        public override void FillData(object position)
        {
            // position is expected to be a TimebargainTradeContractQueryResponseVO; its ResultList
            // is read on the next lines without a type check.
            TimebargainTradeContractQueryResponseVO traderHoldQueryRsp = position as TimebargainTradeContractQueryResponseVO;
            
            string filter = string.Format("1=1");
            this.dataSet = GetContractDetailDataSet(traderHoldQueryRsp.ResultList.TimebargainTradeContractQueryList);
            if (this.dataSet != null)
            {
                // The table is passed to DataTableSort with the column ContractNumber and the
                // direction "Desc", and the result is wrapped in a DataView for binding.
                DataView dv = new DataView(DataGridViewCommonNoPage.DataTableSort(this.dataSet.Tables["ContractDetailTable"], filter, "ContractNumber", "Desc"));
                dgvMebsContractDetailReport.DataSource = dv;
            }
        }
        /// <summary>
        /// 合同详情
        /// </summary>
        /// <param name="holdDeatilInfoList">存储holdDeatilInfoList元素值的泛型</param>
        private DataSet GetContractDetailDataSet(List<TimebargainTradeContractQueryResultCollectionVO> holdDeatilInfoList)
        {
            // The DataSet is returned on both the normal path and the exception path. Rows added
            // before an exception therefore stay in the table.
            DataSet dataSet = new DataSet();
            try
            {
                DataTable dtMebsContractDetailReport = new DataTable("ContractDetailTable");

                // CreateDataTable decides which columns exist, so each value below is written only
                // when its column is present.
                this.CreateDataTable(dtMebsContractDetailReport);
                dataSet.Tables.Add(dtMebsContractDetailReport);
                // A null or empty list gives a table with its columns but no rows.
                if (holdDeatilInfoList != null && holdDeatilInfoList.Count > 0)
                {
                    for (int i = 0; i < holdDeatilInfoList.Count; i++)
                    {
                        TimebargainTradeContractQueryResultCollectionVO deatilInfo =
                            holdDeatilInfoList[i];
                        DataRow dr = dtMebsContractDetailReport.NewRow();
                        //合同编号
                        if(dtMebsContractDetailReport.Columns.Contains("ContractNumber"))
                        {
                            dr["ContractNumber"] = deatilInfo.ContractNO;
                        }
                        //成交数量
                        if(dtMebsContractDetailReport.Columns.Contains("TradeQty"))
                        {
                            dr["TradeQty"] = deatilInfo.TradeQty;
                        }
                        if (dtMebsContractDetailReport.Columns.Contains("Operation"))
                        {
                            // Every row gets the same fixed link text. For example, a list of two
                            // contracts gives two rows, each showing this text in the Operation
                            // column.
                            dr["Operation"] = "查看合同";
                        }
                        dtMebsContractDetailReport.Rows.Add(dr);                       
                    }
                }
                return dataSet;
            } 
            catch (Exception)
            {
                return dataSet;
            }
        }

        public void DataQuery()
        {
            // The request is handed to the form's dataQuery. The response arrives outside this
            // method.
            reportForm.dataQuery.MebsTradeContractQuery(SetCondition(sortColumnName, defaultSort));
        }
        //设置条件
        private TimebargainTradeContractQueryRequestVO SetCondition(string sortField, string sortDirect)
        {
            TimebargainTradeContractQueryRequestVO request = new TimebargainTradeContractQueryRequestVO()
            {
                TradeNO=TradeNO
            };

            return request;
        }

        #region 下载合同
        private void dgvMebsTradeInfoReport_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (this.dgvMebsContractDetailReport.RowCount > 0 && e.ColumnIndex == this.dgvMebsContractDetailReport.ColumnCount - 1 && e.RowIndex >= 0)
            {
                // Both the normal and the selected text colour are set, so cells in the last
                // column keep their link-like colour when their row is selected.
                e.CellStyle.SelectionForeColor = e.CellStyle.ForeColor = Color.FromArgb(8, 156, 213);
            }
        }

        private void dgvMebsTradeInfoReport_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header clicks (RowIndex -1) are ignored, and only the last column starts a download.
            if (e.RowIndex >= 0 && e.ColumnIndex == dgvMebsContractDetailReport.ColumnCount - 1)
            {

                TimebargainTradeContractFileRequestVO request = new TimebargainTradeContractFileRequestVO();

                // The contract number is read from the clicked row by column name, so the
                // ContractNumber column is located even if the user has reordered columns.
                request.ContractDetailNO = ConvertType.StrToLong(dgvMebsContractDetailReport.Rows[e.RowIndex].Cells["ContractNumber"].Value.ToString());
                request.BuyUserID = buyUserID;
                request.SellUserID = sellUserID;

                WaitCallback callback = ContractDetailsCallback;
                // The service calls ContractDetailsCallback with the response when the request
                // completes.
                service.TimebargainTradeContractFileByAsync(request, callback);
            }
        }

        private void ContractDetailsCallback(object state)
        {
            SendOrPostCallback callback = ContractDetailsResult;
            // Send runs ContractDetailsResult through the form's synchronization context and waits
            // for it to finish, so the dialogs below are shown through that context.
            reportForm.synchronizationContest.Send(callback, state);
        }

        private void ContractDetailsResult(object o)
        {
            var response = o as TimebargainTradeContractFileResponseVO;

            if (response == null)
            {
                // A null response, or any object of another type, is reported as a busy network.
                MyMessageBox.Show("网络繁忙,请稍后重试！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, ResourceFields.IconLabel);
                return;
            }

            // A RetCode of zero or more counts as success. An empty file URL, or cancelling the
            // folder dialog, ends the method without any message.
            if (response.Result.RetCode >= 0)
            {
                var url = response.Result.ContractFileUrl; //实际文件url

                if (!string.IsNullOrEmpty(url))
                {
                    if (this.folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                    {
                        filePath = this.folderBrowserDialog1.SelectedPath; //本地路径

                        // The last path segment becomes the local file name. For example,
                        // "files/2/c.pdf" gives "c.pdf".
                        string[] urlList = url.Split('/');
                        string localFile = GetLocalFilePath(filePath, urlList[urlList.Length - 1]);
                        if (localFile == null)
                        {
                            MyMessageBox.Show("下载失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information, ResourceFields.IconLabel);
                            return;
                        }
                        // The server-relative URL is appended to Config.ContractUrl. The download
                        // runs on its own thread, so this handler returns without waiting for it.
                        Thread trd = new Thread(() => DownloadFile(Config.ContractUrl + url, localFile)); //实际文件url 本地全路径

                        trd.Start();
                    }
                }
            }
            else
            {
                MyMessageBox.Show(response.Result.RetMessage.ToString(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, ResourceFields.IconLabel);
            }
        }

        private static string GetLocalFilePath(string folder, string name)
        {
            try
            {
                // GetFileName keeps only the last name segment. Empty names, ".", and ".." are
                // rejected.
                string fileName = System.IO.Path.GetFileName(name);
                if (string.IsNullOrEmpty(fileName) || fileName == "." || fileName == "..")
                {
                    return null;
                }
                // A single trailing backslash is added so that the prefix check below matches
                // whole folder names. For example, folder "D:\Docs" and name "a.pdf" give base
                // "D:\Docs\" and "D:\Docs\a.pdf", which passes the check.
                string baseDir = System.IO.Path.GetFullPath(folder).TrimEnd('\\') + "\\";
                string fullPath = System.IO.Path.GetFullPath(System.IO.Path.Combine(baseDir, fileName));
                // Any path that resolves outside the chosen folder, and any path error caught
                // below, yields null, and the caller then shows a failure message.
                return fullPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase) ? fullPath : null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        internal void DownloadFile(string StrUrl, string StrFileName)
        {
            System.IO.FileStream fs = null;
            long CurPos = 0; //当前下载文件大小

            try
            {
                System.Net.HttpWebRequest DownloadRequest = (System.Net.HttpWebRequest)System.Net.HttpWebRequest.Create(StrUrl);

                // A separate request is used only to read ContentLength; the data itself comes
                // from DownloadRequest after the range header is added.
                long SPlashLength;
                using (System.Net.WebResponse probeResponse = System.Net.HttpWebRequest.Create(StrUrl).GetResponse())
                {
                    SPlashLength = probeResponse.ContentLength;
                }

                // An existing file is treated as a partial download and is continued rather than
                // replaced.
                if (System.IO.File.Exists(StrFileName))
                {
                    fs = System.IO.File.OpenWrite(StrFileName);

                    CurPos = fs.Length;

                    // OpenWrite starts at position 0, so seeking forward by the file length from
                    // Current lands at the end. For example, 4096 existing bytes give CurPos 4096,
                    // and new data is appended after them.
                    fs.Seek(CurPos, System.IO.SeekOrigin.Current);    //移动文件流中的当前指针，断点下载
                }
                else
                {
                    fs = new System.IO.FileStream(StrFileName, System.IO.FileMode.Create);

                    CurPos = 0;
                }

                if (CurPos > 0)
                {
                    // Asks the server for the bytes starting at CurPos, matching the bytes already
                    // on disk.
                    DownloadRequest.AddRange((int)CurPos);

                }

                System.IO.Stream input = DownloadRequest.GetResponse().GetResponseStream();

                byte[] b_array = new byte[1024];

                int dSize = 0;

                // Copies the response in blocks of up to 1024 bytes until Read returns 0 at the
                // end of the stream.
                dSize = input.Read(b_array, 0, 1024);
                while (dSize > 0)
                {
                    fs.Write(b_array, 0, dSize);
           
                    dSize = input.Read(b_array, 0, 1024);
                }

                fs.Close();

                input.Close();

                // The success message is shown only after both streams are closed, through
                // OpeMainFormControl, because this code runs on the download thread.
                OpeMainFormControl(() => MyMessageBox.Show("下载成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information, ResourceFields.IconLabel));
            }
            catch (Exception ex)
            {
                // The file stream is closed here so that a failed download does not leave the file
                // open. The bytes already written stay on disk for the next attempt.
                if (fs != null)
                {
                    fs.Close();
                }
                ReportMemoryData.GetInstance().ReportLogger.Error("下载文件异常：" + ex.Message);
                OpeMainFormControl(() => MyMessageBox.Show("下载失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information, ResourceFields.IconLabel));
                return;
            }
        }

        public void OpeMainFormControl(Action action)
        {
            // Invoke runs the action on the control's thread and blocks the caller until it
            // finishes. When already on that thread, the action is run directly.
            if (this.InvokeRequired)
            {
                this.Invoke(action);
            }
            else
            {
                action();
            }
        }

        #endregion

    }
}
