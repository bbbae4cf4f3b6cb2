/*
 * Shows general ledger detail for several capital pools, one drawn panel per pool, stacked
 * vertically in a scrolling panel. CreateDataStruct first turns the result into fundsPoolData,
 * keyed by a string that joins the pool number with its opening and closing balances. The
 * constructor then walks that dictionary and skips pools whose number is not in Config.fundPools.
 * It places a FundsDetailPanel for each remaining pool below the previous one and widens the form
 * to fit the widest panel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq; 
using System.Windows.Forms;
using System.Drawing; 
using OwnDrawControl.Zenvovel.Control.MyPanel;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;
using ReportSystem.Library;
using ReportSystem.Handle;
using SYSCommon.Library;
using UtilCommon;
using ZenvovelDIYForm;

namespace ReportSystem.DialogForm
{
    public class FinanceFundsDetailInfo : MyForm
    {

        #region 设计器生成
        private IContainer components;
        private MyPanel pnlContext;

        #endregion

        #region PrivateProperty
        //创建数据集合，用来存放数据源
        private System.Collections.Generic.Dictionary<string, Dictionary<string, Dictionary<string, string>>> fundsPoolData = new Dictionary<string, Dictionary<string, Dictionary<string, string>>>();
        #endregion

        public FinanceFundsDetailInfo(FundsdetailinfoReportQueryResultCollectionVO result)
        {
            InitializeComponent();
            SetColor();
            this.Icon = ResourceFields.IconLabel;
            this.Font = FormStyleConfig.QueryFont;
            DataGridViewCommon.SetScrollHStyle(pnlContext);
            DataGridViewCommon.SetScrollVStyle(pnlContext);
            // Must run before the layout loop below, which reads nothing but fundsPoolData.
            CreateDataStruct(result);
            //设置每个资金池初始加载位置
            Point loc = new Point(FormStyleConfig.controlStyleDic["FinanceFundsDetailInfo"]["Padding"].X, FormStyleConfig.controlStyleDic["FinanceFundsDetailInfo"]["Padding"].Y);
            //记录所有资金池Panel的最长宽度
            int MaxWidth = 0;
            foreach (var item in fundsPoolData)
            {
                // The part of the key before the first ';' is the pool number, used to look up the
                // pool's title in Config.fundPools.
                string fundsPoolNumber = item.Key.Split(';')[0];
                if (Config.fundPools.Keys.Contains(fundsPoolNumber))
                {
                    FundsDetailPanel fundsDetailPanel = new FundsDetailPanel();
                    fundsDetailPanel.Name = Config.fundPools[fundsPoolNumber];
                    fundsDetailPanel.TitleFont = FormStyleConfig.QueryFont;
                    // 设置标题  
                    fundsDetailPanel.TitleText = Config.fundPools[fundsPoolNumber];
                    fundsDetailPanel.Font = FormStyleConfig.QueryFont;
                    fundsDetailPanel.Location = loc;
                    fundsDetailPanel.Padding = new Padding(0, 0, 0, 10);
                    fundsDetailPanel.BorderColor = SysColors.QuoteDgvBackColor;
                    fundsDetailPanel.BorderWidth = 1;
                    fundsDetailPanel.TableTop = FormStyleConfig.controlStyleDic["FinanceFundsDetailInfo"]["TableTop"].Y;
                    fundsDetailPanel.UnitHeight = FormStyleConfig.controlStyleDic["FinanceFundsDetailInfo"]["UnitHeight"].Height;
                    this.pnlContext.Controls.Add(fundsDetailPanel);
                    // The Height and Width read below are taken after DrawReport, so the next
                    // position and the form width use the panel's size after drawing.
                    fundsDetailPanel.DrawReport(item.Key, item.Value);
                    //根据panel所含元素的长度，来判断加载位置
                    loc = new Point(FormStyleConfig.controlStyleDic["FinanceFundsDetailInfo"]["Padding"].X, loc.Y + fundsDetailPanel.Height + FormStyleConfig.controlStyleDic["FinanceFundsDetailInfo"]["Padding"].Y);
                    //计算所有Panle的最大长度
                    if (MaxWidth < (fundsDetailPanel.Width))
                    {
                        // The form width is recomputed after every shown pool from the widest
                        // panel so far plus the Padding entry's Width and X and 17 more pixels;
                        // for example, widest 600, Width 10 and X 5 give 632.
                        MaxWidth = fundsDetailPanel.Width;
                    }
                    //计算当前窗体宽度
                    this.Width = MaxWidth + FormStyleConfig.controlStyleDic["FinanceFundsDetailInfo"]["Padding"].Width + FormStyleConfig.controlStyleDic["FinanceFundsDetailInfo"]["Padding"].X + 17;
                }
            }
        }

        /// <summary>
        /// 设置颜色
        /// </summary>
        private void SetColor()
        {
            this.BackColor = SysColors.ShowDialogTopColor;
            this.ForeColor = SysColors.ForeColor;
            pnlContext.BackColor = SysColors.ShowDialogContentColor;
            TitleFontColor = SysColors.ForeColor;
        }

        /// <summary>
        /// Rebuilds fundsPoolData from result.Sys, walking it from the last pool to the first and
        /// leaving out any pool whose SysNameList is null or empty. The key joins the pool number
        /// with its opening and closing balances by ';', and the value maps each category name to
        /// item labels and their values with two decimals.
        /// </summary>
        private void CreateDataStruct(FundsdetailinfoReportQueryResultCollectionVO result)
        {
            fundsPoolData.Clear();
            for (int i = result.Sys.Count - 1; i >= 0; i--)
            {
                SFS pool = result.Sys[i];
                Dictionary<string, Dictionary<string, string>> itemName = new Dictionary<string, Dictionary<string, string>>();
                if ((pool.SysNameList != null) && (pool.SysNameList.Count > 0))
                {
                    foreach (var item in pool.SysNameList)
                    {
                        // The item's Name is translated through ResourceFields.SysNameDic into the
                        // category that groups it.
                        string first = ResourceFields.SysNameDic[item.Name];
                        if (!itemName.Keys.Contains(first))
                        {
                            itemName.Add(first, new Dictionary<string, string>());
                        }
                        string second = item.Symbol + item.GeneralLedgerName;
                        // Every occurrence of the category's first two characters is removed from
                        // the label built from Symbol and GeneralLedgerName; a category shorter
                        // than two characters makes Substring throw.
                        second = second.Replace(first.Substring(0, 2), "");
                        if (!itemName[first].Keys.Contains(second))
                        {
                            // Within one category, only the first value for a label is kept; a
                            // parsed value of 1234.5 is stored as "1234.50".
                            itemName[first].Add(second, ConvertType.StrToDouble(item.FieldValue).ToString("f2"));
                        }
                    }
                    // Two pools with the same number and balances produce the same key, and Add
                    // then throws ArgumentException out of the constructor.
                    fundsPoolData.Add(pool.CapitalPoolNumber.ToString() + ";期初余额：" + pool.InitialBalance.ToString() + ";期末余额：" + pool.EndingBalance.ToString(), itemName);
                }

            }
        }

        #region 设计器生成代码

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a bottom-docked, auto-scrolling panel holds all pool panels, and the
        /// form has no maximize or minimize box.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlContext = new OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel();
            this.SuspendLayout();
            // 
            // pnlContext
            // 
            this.pnlContext.Alpha = 255;
            this.pnlContext.AutoScroll = true;
            this.pnlContext.BorderColor = System.Drawing.Color.Empty;
            this.pnlContext.BorderWidth = 1;
            this.pnlContext.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlContext.Location = new System.Drawing.Point(1, 25);
            this.pnlContext.MouseMoveColor = System.Drawing.Color.Empty;
            this.pnlContext.Name = "pnlContext";
            this.pnlContext.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.pnlContext.Size = new System.Drawing.Size(1228, 640);
            this.pnlContext.TabIndex = 9;
            // 
            // FinanceFundsDetailInfo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1230, 666);
            this.Controls.Add(this.pnlContext);
            this.DIYMaximizeBox = false;
            this.DIYMinimizeBox = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FinanceFundsDetailInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "总账明细详细信息";
            this.Controls.SetChildIndex(this.pnlContext, 0);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
