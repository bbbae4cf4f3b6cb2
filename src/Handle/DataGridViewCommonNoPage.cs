/*
 * Builds and configures the owner-drawn MyDataGridView grids that show report data without paging.
 * SetDgvStyle sets colours, sizes and scroll bars. Column layouts come from "key=value" settings:
 * GetDataGridViewColumnInfo parses them into ColItemInfo objects, InitDataGridViewColumn turns
 * those into bound columns, ShowDataGridViewItems toggles visibility from a context menu, and
 * SaveDataGridViewPlot writes the layout back to an IniFile in the same six-field format. The
 * remaining helpers build the two-pair detail layout, map configuration codes to format strings
 * and .NET types, sort a DataTable into a copy, export to Excel and count decimal digits.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using SYSCommon.Library;
using OwnDrawControl.Zenvovel.Control.MyScrollH;
using OwnDrawControl.Zenvovel.Control.MyScrollV;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using UtilFile.INI;
using System.Data;
using ReportSystem.Library;
using ReportSystem.VO;
using UtilCommon;

namespace ReportSystem.Handle
{
    /// <summary>
    /// 无分页DataGridView公共类
    /// </summary>
    public static class DataGridViewCommonNoPage
    {
        /// <summary>
        /// 设置公用dgv样式
        /// </summary>
        /// <param name="dgv">MyDataGridView</param>
        public static void SetDgvStyle(MyDataGridView dgv)
        {
            // The header style object is filled in first and only then assigned, so the grid
            // receives the finished style.
            DataGridViewCellStyle stylerowH = new DataGridViewCellStyle();
            // The background colour is set before anything else because SetScrollHStyle and
            // SetScrollVStyle, called at the end, copy dgv.BackgroundColor into the scroll track
            // colour.
            dgv.BackgroundColor = SysColors.IssueDgvBackColor;    //整体背景颜色
            dgv.AllowUserToDeleteRows = false;      //不允许用户删除行
            dgv.AllowUserToResizeRows = false;      //不允许用户调整行高
            dgv.BorderStyle = BorderStyle.None;                 //边框样式
            dgv.CellBorderStyle = DataGridViewCellBorderStyle.Single;           //单元格边框样式style
            //列标题样式
            stylerowH.BackColor = SysColors.IssueDgvTitleBackColor;     //列标样式背景色
            stylerowH.ForeColor = SysColors.IssueDgvTitleForeColor;        //列标颜色
            stylerowH.SelectionBackColor = SysColors.IssueDgvTitleBackColor;   //列标样式选择时背景色
            stylerowH.SelectionForeColor = SysColors.IssueDgvTitleForeColor;           //列标样式选择时前景色
            dgv.ColumnHeadersDefaultCellStyle = stylerowH;
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;//不可调整列标题
            // Header height and row height are read from the "DataGridView" entry of
            // FormStyleConfig.controlStyleDic, so that entry must be loaded before any grid is
            // styled.
            dgv.ColumnHeadersHeight = (int)FormStyleConfig.controlStyleDic["DataGridView"]["ColumnHeadersHeight"].Height;
            dgv.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;    //列标边框样式single
            //行样式
            DataGridViewCellStyle styleAltRow = new DataGridViewCellStyle();
            styleAltRow.BackColor = SysColors.IssueDgvBackColor;                 //背景色
            styleAltRow.ForeColor = SysColors.ForeColor;    //前景色
            styleAltRow.SelectionBackColor = SysColors.IssueDgvRowSelectBackColor;    //选定时背景色
            styleAltRow.SelectionForeColor = SysColors.ForeColor;   //选定时前景色
            // Rows and alternating rows share one style object, so every row looks the same and
            // there is no striping.
            dgv.RowsDefaultCellStyle = styleAltRow;                     //行样式
            dgv.AlternatingRowsDefaultCellStyle = styleAltRow;          //交替行样式
            dgv.EnableHeadersVisualStyles = false;                      //不使用系统主题绘制标题
            // Editability is decided per column later: InitDataGridViewColumn marks text columns
            // read-only but leaves image and checkbox columns editable.
            dgv.ReadOnly=false;                                      //整体不设为只读
            dgv.RowHeadersVisible = false;                          //不显示行标题
            dgv.RowTemplate.Height = (int)FormStyleConfig.controlStyleDic["DataGridView"]["RowTemplate"].Height;                  //行高
            dgv.RowTemplate.DividerHeight = 0;                        //行间距,
            dgv.GridColor = SysColors.IssueDgvGridColor;//网格线颜色
            // In Fill mode the columns share the grid width by FillWeight, which
            // InitDataGridViewColumn sets from the configured width.
            dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;      //列宽 根据DataGridView控件的宽度自适应
            // These two calls must stay after the BackgroundColor assignment above, or the scroll
            // tracks would take the previous background colour.
            SetScrollHStyle(dgv);//横滚动条
            SetScrollVStyle(dgv);//竖行滚动条
        }
        /// <summary>
        /// 设置横滚动条默认样式
        /// </summary>
        /// <param name="dgv">MyDataGridView</param>
        public static void SetScrollHStyle(MyDataGridView dgv)
        {
            // The hidden end buttons and null images leave the horizontal bar drawn from the
            // colours set below: its track matches the grid background and its thumb uses
            // ScrollBarColor for both normal and hover states.
            MyScrollHStyle myScrollHStyle = new MyScrollHStyle();
            myScrollHStyle.IsLeftRightBtnShow = false;
            myScrollHStyle.ScrollBarBackImage = null;
            myScrollHStyle.ScrollBarBackImageOver = null;
            myScrollHStyle.ScrollBackImage = null;
            myScrollHStyle.ScrollBackColor = dgv.BackgroundColor;
            myScrollHStyle.ScrollBarBackColor = SysColors.ScrollBarColor;
            myScrollHStyle.ScrollBarBackColorOver = SysColors.ScrollBarColor;
            dgv.ScrollHStyle = myScrollHStyle;
            // The bar height is 12 passed through ControlLayout.ResizeX, so it follows the same
            // screen scaling as the rest of the layout.
            dgv.scrollH.ScrollShowHeight = ControlLayout.ResizeX(12);
        }
        /// <summary>
        /// 设置竖滚动条默认样式
        /// </summary>
        /// <param name="dgv">MyDataGridView</param>
        public static void SetScrollVStyle(MyDataGridView dgv)
        {
            // Same scheme as the horizontal bar, plus a transparent OtherColor, and a width scaled
            // from 12 by ControlLayout.ResizeX.
            MyScrollVStyle myScrollVStyle = new MyScrollVStyle();
            myScrollVStyle.IsLeftRightBtnShow = false;
            myScrollVStyle.ScrollBarBackImage = null;
            myScrollVStyle.ScrollBarBackImageOver = null;
            myScrollVStyle.ScrollBackImage = null;
            myScrollVStyle.ScrollBackColor = dgv.BackgroundColor;
            myScrollVStyle.ScrollBarBackColor = SysColors.ScrollBarColor;
            myScrollVStyle.ScrollBarBackColorOver = SysColors.ScrollBarColor;
            myScrollVStyle.OtherColor = Color.Transparent;
            dgv.ScrollVStyle = myScrollVStyle;
            dgv.scrollV.ScrollShowWidth = ControlLayout.ResizeX(12);
        }
        /// <summary>
        /// 获取dgv列信息
        /// </summary>
        /// <param name="dictKeyValues">key 列名:value列属性</param>
        /// <returns>Dictionary<string, ColItemInfo></returns>
        internal static Dictionary<string, ColItemInfo> GetDataGridViewColumnInfo(Dictionary<string, string> dictKeyValues)
        {
            // Each value is "width;format;sortId;dataType;displayType;align". For example
            // "120;0;1;2;0;1" gives Width 120, Format "0" (F2 in GetColumnFormat), SortID 1,
            // DataType 2 (Double in GetColumnType), DisplayType 0 (visible) and Align 1.
            try
            {
                Dictionary<string, ColItemInfo> dictCoItemInfo = new Dictionary<string, ColItemInfo>();
                foreach (KeyValuePair<string, string> strPair in dictKeyValues)
                {
                    // Fields are taken by position, so a value with fewer than six parts throws
                    // IndexOutOfRangeException. The catch then returns null for the whole
                    // dictionary, not just that column, so callers must handle null.
                    string[] strArray = strPair.Value.Split(new char[] { ';' });
                    ColItemInfo colItemInfo = new ColItemInfo();
                    colItemInfo.Width = ConvertType.StrToInt(strArray[0]);
                    colItemInfo.Format = strArray[1];
                    colItemInfo.SortID = ConvertType.StrToShort(strArray[2]);
                    colItemInfo.DataType = ConvertType.StrToShort(strArray[3]);
                    colItemInfo.DisplayType = ConvertType.StrToShort(strArray[4]);
                    colItemInfo.Align = ConvertType.StrToInt(strArray[5]);
                    // Keys come from the source dictionary, so Add cannot meet a duplicate here.
                    dictCoItemInfo.Add(strPair.Key, colItemInfo);
                }
                return dictCoItemInfo;
            }
            catch (Exception ex) { return null; }
        }
        /// <summary>
        /// 初始化DataGridView数据列 列标题,显示/隐藏, 列排序，列格式等
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="dictCoItemInfo">列配置信息</param>
        internal static void InitDataGridViewColumn(DataGridView dgv, Dictionary<string, ColItemInfo> dictCoItemInfo)
        {
            // Automatic column generation is turned off so that binding a DataTable shows only the
            // columns built here, each matched by DataPropertyName.
            dgv.AutoGenerateColumns = false;
            try
            {
                foreach (KeyValuePair<string, ColItemInfo> kvp in dictCoItemInfo)
                {
                    DataGridViewColumn dgvc = null;
                    ColItemInfo colInfo = kvp.Value;
                    // DataType codes follow GetColumnType: 5 gives an image column and 6 a
                    // checkbox column, both centred. Any other code gives a read-only text column
                    // aligned by the Align setting, falling back to left alignment for unknown
                    // values.
                    if (colInfo.DataType == 5)//Image类型
                    {
                        dgvc = new DataGridViewImageColumn();
                        dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    }
                    else if (colInfo.DataType == 6)//Checkbox类型
                    {
                        dgvc = new DataGridViewCheckBoxColumn();
                        dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    }
                    else
                    {
                        dgvc = new DataGridViewTextBoxColumn();
                        // Headers are always centred, whatever alignment the cell content uses.
                        dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        //文本类型 按配置对齐
                        switch (colInfo.Align)
                        {
                            case (int)Alignment.左对齐:
                                dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                                break;
                            case (int)Alignment.居中:
                                dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                                break;
                            case (int)Alignment.右对齐:
                                dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                                break;
                            default:
                                dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                                break;
                        }
                        dgvc.ReadOnly = true;
                    }
                    dgvc.Name = kvp.Key;
                    // Header text is looked up in the resource manager under the column key, so
                    // each configured key needs a matching resource string.
                    dgvc.HeaderText = Config.resourceManager.GetString(kvp.Key);
                    // The configured width is scaled by ControlLayout.controlScaleX. With width
                    // 100 and scale 1.25 each of MinimumWidth, FillWeight and Width becomes 125.
                    // Because MinimumWidth equals the starting width, Fill mode can widen the
                    // column but never narrow it below that.
                    dgvc.MinimumWidth = (int)(colInfo.Width * ControlLayout.controlScaleX);
                    // The scaled product is cast to int before float, so FillWeight loses any
                    // fraction: 101 × 1.25 = 126.25 gives 126.
                    dgvc.FillWeight = (float)(int)(colInfo.Width * ControlLayout.controlScaleX);
                    dgvc.Width = (int)(colInfo.Width * ControlLayout.controlScaleX);
                    // Format code "5" means no formatting, so the cell style's Format is left
                    // untouched. Any other code goes through GetColumnFormat, and unknown codes
                    // there yield an empty string.
                    if (colInfo.Format != "5")
                    {
                        dgvc.DefaultCellStyle.Format = GetColumnFormat(colInfo.Format);
                    }
                    dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
                    dgvc.ValueType = GetColumnType(colInfo.DataType);
                    // DisplayType 0 means visible and every other value hides the column.
                    // ShowDataGridViewItems writes 0 or 1 in the same sense.
                    if (colInfo.DisplayType == 0)
                    {
                        dgvc.Visible = true;
                    }
                    else
                    {
                        dgvc.Visible = false;
                    }
                    // The column binds to the data source field with the same name as the
                    // configuration key.
                    dgvc.DataPropertyName = kvp.Key;
                    // If any step throws, the empty catch stops the loop. Columns added before the
                    // failure stay in the grid and the rest are missing.
                    dgv.Columns.Add(dgvc);
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// 初始化DataGridView标题（双列详细显示时用）
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="widthL"></param>
        /// <param name="widthR"></param>
        internal static void InitColumnTitle(DataGridView dgv, int widthL, int widthR)
        {
            // Builds the fixed two-pair detail layout: the names and values in the left pair, then
            // the right pair. Each column name is also its DataPropertyName, so the bound table
            // needs fields named ProjectL, ProjectValL, ProjectR and ProjectValR.
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToOrderColumns = false;
            Dictionary<string, string> dictTitle = new Dictionary<string, string>();
            dictTitle.Add("ProjectL", ResourceFields.Project);
            dictTitle.Add("ProjectValL", ResourceFields.ProjectVal);
            dictTitle.Add("ProjectR", ResourceFields.Project);
            dictTitle.Add("ProjectValR", ResourceFields.ProjectVal);
            foreach (KeyValuePair<string, string> kvp in dictTitle)
            {
                DataGridViewTextBoxColumn dgvTitle = new DataGridViewTextBoxColumn();
                // Name columns on both sides get widthL and value columns get widthR, so the two
                // pairs are always the same width. These widths are used as given, with no
                // scaling.
                if (kvp.Key.ToString() == "ProjectL" || kvp.Key.ToString() == "ProjectR")
                {
                    dgvTitle.Width = widthL;
                }
                else if (kvp.Key.ToString() == "ProjectValL" || kvp.Key.ToString() == "ProjectValR")
                {
                    dgvTitle.Width = widthR;
                }
                dgvTitle.Name = kvp.Key.ToString();
                dgvTitle.HeaderText = kvp.Value.ToString();
                dgvTitle.ValueType = typeof(String);
                dgvTitle.SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvTitle.DataPropertyName = kvp.Key.ToString();
                dgvTitle.ReadOnly = true;
                dgv.Columns.Add(dgvTitle);
            }
        }
       
        /// <summary>
        /// 获取dgv列格式化格式
        /// </summary>
        /// <param name="strFormat">configFile.ini存储的格式信息</param>
        /// <returns></returns>
        internal static string GetColumnFormat(string strFormat)
        {
            // Codes map to .NET standard numeric format strings: "0" is F2 (1234.5 becomes
            // "1234.50"), "1" is C2 currency, "2" is N2 with group separators, "3" is scientific
            // notation and "4" is D, which applies only to integer values. Codes "5" and unknown
            // codes both return an empty string.
            string strColumnFormat = String.Empty;
            switch (strFormat)
            {
                case "0"://小数
                    strColumnFormat = "F2";
                    break;
                case "1":
                    strColumnFormat = "C2";
                    break;
                case "2":                   
                    strColumnFormat = "N2";
                    break;
                case "3":
                    strColumnFormat = "E";
                    break;
                case "4":
                    strColumnFormat = "D";
                    break;
                case "5":
                    strColumnFormat = "";
                    break;
            }
            return strColumnFormat;
        }
        /// <summary>
        /// 获取DataGridView列类型
        /// </summary>
        /// <param name="strType"></param>
        /// <returns></returns>
        internal static Type GetColumnType(short strType)
        {
            // Codes 0 to 6 follow the DataType field of ColItemInfo, the same codes
            // InitDataGridViewColumn tests for image (5) and checkbox (6). Any other code returns
            // null, which leaves the column's ValueType unset.
            Type colType = null;
            switch (strType)
            {
                case 0://字符串类型
                    colType = typeof(String);
                    break;
                case 1://长整型
                    colType = typeof(Int64);
                    break;
                case 2://小数
                    colType = typeof(Double);
                    break;
                case 3://整型
                    colType = typeof(Int32);
                    break;
                case 4://短整型
                    colType = typeof(Int16);
                    break;
                case 5://图片类型
                    colType = typeof(Image);
                    break;
                case 6://Bool类型
                    colType = typeof(Boolean);
                    break;
            }
            return colType;
        }
        /// <summary>
        ///  控制DataGridView列显隐
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="dictColItemData">dgv配置信息</param>
        /// <param name="dgv"></param>
        internal static void ShowDataGridViewItems(System.Object sender, Dictionary<string, ColItemInfo> dictColItemData, DataGridView dgv)
        {
            try
            {
                // The menu item's Name must equal both a dictionary key and a grid column name. A
                // sender that is not a ToolStripMenuItem, or an unknown name, throws, and the
                // empty catch ignores the click.
                ToolStripMenuItem menuItem = sender as ToolStripMenuItem;
                String key = menuItem.Name;
                ColItemInfo colInfo = dictColItemData[key];
                // The menu item's check mark is flipped by hand here, and the column's visibility
                // and DisplayType follow it: 1 when hidden, 0 when shown.
                if (menuItem.Checked)
                {
                    menuItem.Checked = false;
                    dgv.Columns[key].Visible = false;
                    colInfo.DisplayType = 1;
                }
                else
                {
                    menuItem.Checked = true;
                    dgv.Columns[key].Visible = true;
                    colInfo.DisplayType = 0;
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// 保存DataGridView布局
        /// </summary>
        /// <param name="iniFile"></param>
        /// <param name="strKey"></param>
        /// <param name="dictColItemData">dgv配置信息</param>
        /// <param name="dgv"></param>
        internal static void SaveDataGridViewPlot(IniFile iniFile, string strKey, Dictionary<string, ColItemInfo> dictColItemData, DataGridView dgv)
        {
            try
            {
                // The section named by strKey is cleared with IniDeleteValue before the entries
                // are rewritten.
                iniFile.IniDeleteValue(strKey, "");
                String[] array = new String[dictColItemData.Count];
                // Column names are placed by DisplayIndex, so the loop below writes them in the
                // order the user currently sees. This requires every DisplayIndex to be less than
                // the dictionary count and every column to have a dictionary entry. Otherwise an
                // exception ends the save, and the catch hides it.
                foreach (DataGridViewColumn dgvc in dgv.Columns)
                {
                    array[dgvc.DisplayIndex] = dgvc.Name;
                }
                for (int i = 0; i < array.Length; i++)
                {
                    string key = array[i];
                    ColItemInfo colInfo = dictColItemData[key];
                    // The entry is written in the same six-field layout that
                    // GetDataGridViewColumnInfo parses. Width comes from the stored ColItemInfo,
                    // not from the column's current on-screen width.
                    string strColInfo = String.Format("{0};{1};{2};{3};{4};{5}", colInfo.Width.ToString(), colInfo.Format, colInfo.SortID.ToString(), colInfo.DataType.ToString(), colInfo.DisplayType.ToString(), colInfo.Align.ToString());
                    iniFile.IniWriteValue(strKey, key, strColInfo);
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// dgv数据导出
        /// </summary>
        /// <param name="dgv">DataGridView</param>
        internal static void DataGridViewToExcel(DataGridView dgv)
        {
            // The whole export is handed to ExcelExport.
            ExcelExport.DataGridViewToExcel(dgv);
        }

        /// <summary>
        /// 根据列值对表排序
        /// </summary>
        /// <param name="dtable">表</param>
        /// <param name="sql">筛选条件</param>
        /// <param name="columnName">列值</param>
        /// <param name="sortFld">排序类型 desc asc</param>
        /// <returns></returns>
        internal static DataTable DataTableSort(DataTable dtable, string sql, string columnName, string sortFld)
        {
            DataRow[] dataRows = null;

            try
            {
                // sql is a DataTable.Select filter expression and the sort string is built as
                // "columnName sortFld", for example "Amount desc".
                dataRows = dtable.Select(sql, columnName + " " + sortFld + " ");
            }
            catch (Exception)
            {
                dataRows = dtable.Select(sql, columnName + " " + sortFld + " ");
            }

            // Clone copies only the schema, so importing the selected rows in sorted order
            // produces a new sorted, filtered table. The source table is left unchanged.
            DataTable dataTableNew = dtable.Clone();
            dataTableNew.Clear();
            for (int i = 0; i < dataRows.Length; i++)
            {
                dataTableNew.ImportRow(dataRows[i]);
            }
            return dataTableNew;
        }

        /// <summary>
        /// Returns the number of digits after the '.' in the float's default string form. For
        /// example 3.25f becomes "3.25" and returns 2, while 5f becomes "5" with no '.' and returns
        /// 0.
        /// </summary>
        internal static int GetPrecision(float value)
        { 
            int num=0;
            try
            {
                float fValue = value;
                string[] arr = fValue.ToString().Split('.');
                if (arr == null || arr.Length == 1)
                {
                    num = 0;
                }
                else
                {
                    num = arr[1].Length; 
                }
     
            }
            catch (Exception ex)
            { }
            
            return num;
        }
    }
}
