/*
 * Applies the shared look of the report grids and builds grid columns from column settings stored
 * as key/value text in an ini file. GetDataGridViewColumnInfo turns each semicolon-separated value
 * into a ColItemInfo, InitDataGridViewColumn turns those into grid columns through GetColumnFormat
 * and GetColumnType, and ShowDataGridViewItems and SaveDataGridViewPlot change column visibility
 * and write the layout back in the same seven-field form. SetDgvStyle applies fonts, colors, row
 * heights and scroll bar styles. The paging overload also wires the page buttons to the report's
 * handlers. DataTableSort and the Excel helpers work on data that is already loaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Windows.Forms;
using ReportSystem.ReportControl;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using ReportSystem.VO;
using System.Drawing;
using SYSCommon.Library;
using ReportSystem.Library;
using UtilFile.INI;
using UtilCommon;
using OwnDrawControl.Zenvovel.Control.MyScrollH;
using OwnDrawControl.Zenvovel.Control.MyScrollV;
using ReportService;
using OwnDrawControl.Zenvovel.Control.MyPanel;

namespace ReportSystem.Handle
{
    public static class DataGridViewCommon
    {
        /// <summary>
        /// Sets up a paged grid: 30 rows per page, fonts and colors, and the page button events
        /// sent to the given report. Each call adds another set of event subscriptions, so a second
        /// call on the same page makes every handler run twice.
        /// </summary>
        public static void SetDgvStyle(MyDataGridViewPage dgvPage, SubReportsAbstract reportForm)
        {

            dgvPage.NumPerPage = 30;
            dgvPage.Font = FormStyleConfig.QueryFont;
            dgvPage.BtnMouseOverColor = SysColors.ButtonMouseMoveColor;
            dgvPage.BackColor = SysColors.BackColor;
            dgvPage.ForeColor = SysColors.ForeColor;
            dgvPage.Dock = DockStyle.Fill;

            // These handlers belong to reportForm, so the report that owns the page does the
            // paging itself. This method only connects the buttons to it.
            dgvPage.FirstPage_Clicks += new MyDataGridViewPage.FirstPage_Click(reportForm.btnFirstPage_Click);
            dgvPage.LastPage_Clicks += new MyDataGridViewPage.LastPage_Click(reportForm.btnLastPage_Click);
            dgvPage.NextPage_Clicks += new MyDataGridViewPage.NextPage_Click(reportForm.btnNextPage_Click);
            dgvPage.EndPage_Clicks += new MyDataGridViewPage.EndPage_Click(reportForm.btnEndPage_Click);
            dgvPage.Go_Clicks += new MyDataGridViewPage.Go_Click(reportForm.btnGo_Click);
            dgvPage.ReSetSizes += new MyDataGridViewPage.ReSetSize(reportForm.ReSetSizes);
            // The inner grid gets the same styling as the single-grid overload below. The
            // overloads differ only in the paging setup before this point and the SetColor call
            // after it.
            MyDataGridView dgv = dgvPage.dgvDefine;
            dgv.BackgroundColor = SysColors.BackColor;
            dgv.AllowUserToDeleteRows = false;
            dgv.AllowUserToResizeRows = false;//设置不允许用户调整行头
            dgv.BorderStyle = BorderStyle.None;
            dgv.CellBorderStyle = DataGridViewCellBorderStyle.Single;

            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            headerStyle.BackColor = SysColors.QuoteDgvTitleBackColor;
            headerStyle.Font = FormStyleConfig.QueryFont;
            headerStyle.ForeColor = SysColors.QuoteDgvTitleForeColor;
            headerStyle.SelectionBackColor = SysColors.QuoteDgvRowSelectBackColor;
            headerStyle.SelectionForeColor = SysColors.ForeColor;
            dgv.ColumnHeadersDefaultCellStyle = headerStyle;
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // The header height and the row height both come from the "Common"/"tableRowHeight"
            // entry, so headers and rows stay the same height. A missing entry throws here.
            dgv.ColumnHeadersHeight = FormStyleConfig.controlStyleDic["Common"]["tableRowHeight"].Height;
            dgv.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;

            DataGridViewCellStyle rowsDefaultCellStyle = new DataGridViewCellStyle();
            rowsDefaultCellStyle.BackColor = SysColors.BackColor;
            rowsDefaultCellStyle.Font = FormStyleConfig.QueryFont;
            rowsDefaultCellStyle.ForeColor = SysColors.ForeColor;
            rowsDefaultCellStyle.SelectionBackColor = SysColors.QuoteDgvRowSelectBackColor;
            rowsDefaultCellStyle.SelectionForeColor = SysColors.ForeColor;
            dgv.RowsDefaultCellStyle = rowsDefaultCellStyle;
            // The same style object is used for alternating rows, so alternate rows look the same
            // as all other rows.
            dgv.AlternatingRowsDefaultCellStyle = rowsDefaultCellStyle;

            dgv.EnableHeadersVisualStyles = false;
            // The grid as a whole stays editable. InitDataGridViewColumn makes only the text
            // columns read-only, so image and checkbox columns can still take input.
            dgv.ReadOnly = false;
            dgv.RowHeadersVisible = false;

            dgv.RowTemplate.Height = FormStyleConfig.controlStyleDic["Common"]["tableRowHeight"].Height;
            dgv.RowTemplate.DividerHeight = 0;

            dgv.GridColor = SysColors.QuoteDgvGridColor;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // With Fill mode, each column's FillWeight (set from the configured width in
            // InitDataGridViewColumn) decides its share of the spare width.
            dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvPage.SetColor();//滚动条颜色
       
            SetScrollHStyle(dgv);
            SetScrollVStyle(dgv);

        }
        /// <summary>
        /// Styles a plain grid that has no paging wrapper. The settings match the paged overload,
        /// but no events are wired and no SetColor call is made.
        /// </summary>
        public static void SetDgvStyle(MyDataGridView dgv)
        {
            dgv.BackgroundColor = SysColors.BackColor;
            dgv.AllowUserToDeleteRows = false;
            dgv.AllowUserToResizeRows = false;//设置不允许用户调整行头
            dgv.BorderStyle = BorderStyle.None;
            dgv.CellBorderStyle = DataGridViewCellBorderStyle.Single;

            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            headerStyle.BackColor = SysColors.QuoteDgvTitleBackColor;
            headerStyle.Font = FormStyleConfig.QueryFont;
            headerStyle.ForeColor = SysColors.QuoteDgvTitleForeColor;
            headerStyle.SelectionBackColor = SysColors.QuoteDgvRowSelectBackColor;
            headerStyle.SelectionForeColor = SysColors.ForeColor;
            dgv.ColumnHeadersDefaultCellStyle = headerStyle;
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgv.ColumnHeadersHeight = FormStyleConfig.controlStyleDic["Common"]["tableRowHeight"].Height;
            dgv.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;

            DataGridViewCellStyle rowsDefaultCellStyle = new DataGridViewCellStyle();
            rowsDefaultCellStyle.BackColor = SysColors.BackColor;
            rowsDefaultCellStyle.Font = FormStyleConfig.QueryFont;
            rowsDefaultCellStyle.ForeColor = SysColors.ForeColor;
            rowsDefaultCellStyle.SelectionBackColor = SysColors.QuoteDgvRowSelectBackColor;
            rowsDefaultCellStyle.SelectionForeColor = SysColors.ForeColor;
            dgv.RowsDefaultCellStyle = rowsDefaultCellStyle;
            dgv.AlternatingRowsDefaultCellStyle = rowsDefaultCellStyle;

            dgv.EnableHeadersVisualStyles = false;
            dgv.ReadOnly = false;
            dgv.RowHeadersVisible = false;

            dgv.RowTemplate.Height = FormStyleConfig.controlStyleDic["Common"]["tableRowHeight"].Height;
            dgv.RowTemplate.DividerHeight = 0;

            dgv.GridColor = SysColors.QuoteDgvGridColor;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

            SetScrollHStyle(dgv);
            SetScrollVStyle(dgv);
        }
        /// <summary>
        /// Builds a horizontal scroll bar with no arrow buttons and no images, using the grid's
        /// current BackColor as the track color. Change BackColor before calling this if the track
        /// should follow it.
        /// </summary>
        public static void SetScrollHStyle(MyDataGridView dgv)
        {
            MyScrollHStyle style = new MyScrollHStyle();
            style.IsLeftRightBtnShow = false;
            style.ScrollBarBackImage = null;
            style.ScrollBarBackImageOver = null;
            style.ScrollBackImage = null;
            style.ScrollBackColor = dgv.BackColor;
            style.ScrollBarBackColor = SysColors.ScrollBarColor;
            style.ScrollBarBackColorOver = SysColors.ScrollBarColor;
            dgv.ScrollHStyle = style;
            // The bar thickness is 12 passed through ControlLayout.ResizeX, so it scales with the
            // horizontal layout factor, not the vertical one.
            dgv.scrollH.ScrollShowHeight = ControlLayout.ResizeX(12);
        }
        /// <summary>
        /// Vertical counterpart of SetScrollHStyle for grids. OtherColor is set to transparent
        /// here, while the panel overload below uses the track color.
        /// </summary>
        public static void SetScrollVStyle(MyDataGridView dgv)
        {
            MyScrollVStyle style = new MyScrollVStyle();
            style.IsLeftRightBtnShow = false;
            style.ScrollBarBackImage = null;
            style.ScrollBarBackImageOver = null;
            style.ScrollBackImage = null;
            style.ScrollBackColor = dgv.BackColor;
            style.ScrollBarBackColor = SysColors.ScrollBarColor;
            style.ScrollBarBackColorOver = SysColors.ScrollBarColor;
            style.OtherColor = Color.Transparent;
            dgv.ScrollVStyle = style;
            dgv.scrollV.ScrollShowWidth = ControlLayout.ResizeX(12);
        }

        /// <summary>
        /// Panel version of the horizontal scroll style. It works the same way as the grid overload
        /// and also reads BackColor at call time.
        /// </summary>
        public static void SetScrollHStyle(MyPanel dgv)
        {
            MyScrollHStyle style = new MyScrollHStyle();
            style.IsLeftRightBtnShow = false;
            style.ScrollBarBackImage = null;
            style.ScrollBarBackImageOver = null;
            style.ScrollBackImage = null;
            style.ScrollBackColor = dgv.BackColor;
            style.ScrollBarBackColor = SysColors.ScrollBarColor;
            style.ScrollBarBackColorOver = SysColors.ScrollBarColor;
            dgv.ScrollHStyle = style;
            dgv.scrollH.ScrollShowHeight = ControlLayout.ResizeX(12);
        }
        /// <summary>
        /// Panel version of the vertical scroll style. OtherColor copies the track color, which was
        /// itself taken from the panel's BackColor.
        /// </summary>
        public static void SetScrollVStyle(MyPanel dgv)
        {
            MyScrollVStyle style = new MyScrollVStyle();
            style.IsLeftRightBtnShow = false;
            style.ScrollBarBackImage = null;
            style.ScrollBarBackImageOver = null;
            style.ScrollBackImage = null;
            style.ScrollBackColor = dgv.BackColor;
            style.ScrollBarBackColor = SysColors.ScrollBarColor;
            style.ScrollBarBackColorOver = SysColors.ScrollBarColor;
            style.OtherColor = style.ScrollBackColor;
            dgv.ScrollVStyle = style;
            dgv.scrollV.ScrollShowWidth = ControlLayout.ResizeX(12);
        }

        /// <summary>
        /// Parses each ini value as "Width;Format;SortID;DataType;DisplayType;Align[;SortField]".
        /// For example, "80;2;0;2;0;64;Price" gives width 80, format code "2", type code 2,
        /// visible, align code 64 and sort field "Price". The key becomes the column name.
        /// </summary>
        internal static Dictionary<string, ColItemInfo> GetDataGridViewColumnInfo(Dictionary<string, string> dictKeyValues)
        {
            try
            {
                Dictionary<string, ColItemInfo> dictColItemInfo = new Dictionary<string, ColItemInfo>();
                foreach (KeyValuePair<string, string> kvpColItem in dictKeyValues)
                {
                    string[] values = kvpColItem.Value.Split(';');
                    ColItemInfo colItemInfo = new ColItemInfo();
                    colItemInfo.Width = ConvertType.StrToInt(values[0]);
                    colItemInfo.Format = values[1];
                    colItemInfo.SortID = ConvertType.StrToShort(values[2]);
                    colItemInfo.DataType = ConvertType.StrToShort(values[3]);
                    colItemInfo.DisplayType = ConvertType.StrToShort(values[4]);
                    colItemInfo.Align = ConvertType.StrToInt(values[5]);
                    // SortField is optional. Six fields are enough, and any fields after the
                    // seventh are ignored.
                    if (values.Length >= 7)
                    {
                        colItemInfo.SortField = values[6].ToString();
                    }
                    // A value with fewer than six fields, or a number that fails to convert, ends
                    // up in the catch. A duplicate key cannot occur here because the input is
                    // itself a dictionary.
                    dictColItemInfo.Add(kvpColItem.Key, colItemInfo);
                }
                return dictColItemInfo;
            }
            catch (Exception ex)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("读取ini文件出错");
                // On any failure the whole result is null, not a partial dictionary. Callers must
                // check for null before passing it to InitDataGridViewColumn.
                return null;
            }



        }

        /// <summary>
        /// Adds one unbound-generation column per entry, in the dictionary's order, with its name
        /// and DataPropertyName equal to the key. A bound DataTable therefore needs columns with
        /// the same names. AutoGenerateColumns is turned off first so that binding adds no extra
        /// columns.
        /// </summary>
        internal static void InitDataGridViewColumn(DataGridView dgv, Dictionary<string, ColItemInfo> dictCoItemInfo)
        {
            try
            {
                dgv.AutoGenerateColumns = false;
                foreach (KeyValuePair<string, ColItemInfo> kvpCoItem in dictCoItemInfo)
                {
                    DataGridViewColumn datagridViewColumn;
                    ColItemInfo col = kvpCoItem.Value;
                    // Type code 5 gives an image column and 6 gives a checkbox column. Both are
                    // centered, and both are left editable because only the text branch sets
                    // ReadOnly.
                    if (col.DataType == 5)
                    {
                        datagridViewColumn = new DataGridViewImageColumn();
                        datagridViewColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    }
                    else if (col.DataType == 6)
                    {
                        datagridViewColumn = new DataGridViewCheckBoxColumn();
                        datagridViewColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    }
                    else
                    {
                        datagridViewColumn = new DataGridViewTextBoxColumn();
                        // Align code 16 maps to left, 32 to center and 64 to right. Any other
                        // value falls back to left.
                        switch (col.Align)
                        {
                            case 16:
                                datagridViewColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                                break;
                            case 32:
                                datagridViewColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                                break;
                            case 64:
                                datagridViewColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                                break;
                            default:
                                datagridViewColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                                break;
                        }
                        datagridViewColumn.ReadOnly = true;
                    }
                    datagridViewColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    datagridViewColumn.Name = kvpCoItem.Key;
                    // The header text is looked up in the resource manager by the column key. A
                    // key with no resource entry gets whatever GetString returns for a missing
                    // name.
                    datagridViewColumn.HeaderText = Config.resourceManager.GetString(kvpCoItem.Key);
                    // Width, MinimumWidth and FillWeight all use the configured width times
                    // controlScaleX, truncated by the cast. For example, 100 at scale 1.25 gives
                    // 125. Under Fill mode the columns keep their configured proportions and never
                    // shrink below the scaled width.
                    datagridViewColumn.MinimumWidth = (int)((col.Width) * ControlLayout.controlScaleX);
                    datagridViewColumn.FillWeight = (int)((col.Width) * ControlLayout.controlScaleX);
                    datagridViewColumn.Width = (int)(col.Width * ControlLayout.controlScaleX);
                    datagridViewColumn.DefaultCellStyle.Format = GetColumnFormat(col.Format);

                    // Columns are never sortable by header click. Any sorting has to be done on
                    // the data, for example through DataTableSort.
                    datagridViewColumn.SortMode = DataGridViewColumnSortMode.NotSortable;

                    datagridViewColumn.ValueType = GetColumnType(col.DataType);

                    // DisplayType 0 means shown; any other value hides the column.
                    // ShowDataGridViewItems toggles between 0 and 1.
                    if (col.DisplayType == 0)
                    {
                        datagridViewColumn.Visible = true;
                    }
                    else
                    {
                        datagridViewColumn.Visible = false;
                    }

                    datagridViewColumn.DataPropertyName = kvpCoItem.Key;
                    // An exception partway through is swallowed, so the columns added before it
                    // remain and the later ones are missing.
                    dgv.Columns.Add(datagridViewColumn);
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// 初始化头部
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="widthL"></param>
        /// <param name="widthR"></param>
        internal static void InitColumnTitle(DataGridView dgv, int widthL, int widthR)
        {
            // Builds four fixed text columns: an item/value pair on the left and another pair on
            // the right. Both pairs share the same header texts.
            dgv.AutoGenerateColumns = false;
            Dictionary<string, string> dictTTitle = new Dictionary<string, string>();
            dictTTitle.Add("ProjectL", ResourceFields.Project);
            dictTTitle.Add("ProjectValL", ResourceFields.ProjectVal);
            dictTTitle.Add("ProjectR", ResourceFields.Project);
            dictTTitle.Add("ProjectValR", ResourceFields.ProjectVal);

            foreach (KeyValuePair<string, string> kvpTitle in dictTTitle)
            {
                DataGridViewTextBoxColumn dataGridViewColumn = new DataGridViewTextBoxColumn();
                //设置列宽
                if (kvpTitle.Key.ToString() == "ProjectL" || kvpTitle.Key.ToString() == "ProjectR")
                {
                    // Item columns use widthL and value columns use widthR, whichever side they
                    // are on.
                    dataGridViewColumn.Width = widthL;
                }
                else if (kvpTitle.Key.ToString() == "ProjectValL" || kvpTitle.Key.ToString() == "ProjectValR")
                {
                    dataGridViewColumn.Width = widthR;
                }
                dataGridViewColumn.Name = kvpTitle.Key.ToString();
                dataGridViewColumn.HeaderText = kvpTitle.Value.ToString();
                dataGridViewColumn.ValueType = typeof(string);
                dataGridViewColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                // Name and DataPropertyName are both the key, so a bound table needs columns named
                // ProjectL, ProjectValL, ProjectR and ProjectValR.
                dataGridViewColumn.DataPropertyName = kvpTitle.Key.ToString();
                dgv.Columns.Add(dataGridViewColumn);
            }
        }



        /// <summary>
        /// Maps the stored format code to a .NET numeric format string. For example, "0" gives F2,
        /// which shows 3.14159 as "3.14", and "2" gives N2, which adds group separators. Code "5"
        /// and any unknown code give an empty string.
        /// </summary>
        internal static string GetColumnFormat(string strFormat)
        {
            string specifiyFormat = string.Empty;
            switch (strFormat)
            {
                case "0":
                    specifiyFormat = "F2";
                    break;
                case "1":
                    specifiyFormat = "C2";
                    break;
                case "2":
                    specifiyFormat = "N2";
                    break;
                case "3":
                    specifiyFormat = "E";
                    break;
                case "4":
                    specifiyFormat = "D";
                    break;
                case "5":
                    specifiyFormat = "";
                    break;
                default:
                    break;
            }
            return specifiyFormat;
        }

        /// <summary>
        /// Maps the stored type code to the column ValueType. Codes 5 and 6 match the image and
        /// checkbox branches in InitDataGridViewColumn. Unknown codes give null.
        /// </summary>
        internal static Type GetColumnType(short strType)
        {
            Type specifiyFormat = null;
            switch (strType)
            {
                case 0:
                    specifiyFormat = typeof(string);
                    break;
                case 1:
                    specifiyFormat = typeof(Int64);
                    break;
                case 2:
                    specifiyFormat = typeof(double);
                    break;
                case 3:
                    specifiyFormat = typeof(int);
                    break;
                case 4:
                    specifiyFormat = typeof(short);
                    break;
                case 5:
                    specifiyFormat = typeof(System.Drawing.Image);
                    break;
                case 6:
                    specifiyFormat = typeof(bool);
                    break;
                default:
                    break;
            }
            return specifiyFormat;
        }

        //在表格头点击右键显示某个菜单
        internal static void ShowDataGridViewItems(object sender, Dictionary<string, ColItemInfo> dictColItemData, DataGridView dgv)
        {
            try
            {
                // The menu item's Name must equal a column key. A missing key, or a sender that is
                // not a ToolStripMenuItem, throws before anything changes, and the catch then
                // leaves the grid as it was.
                ToolStripMenuItem itemStrip = sender as ToolStripMenuItem;
                string strColumnKey = itemStrip.Name;
                ColItemInfo colItemInfo = dictColItemData[strColumnKey];
                // The checked state, the grid column's visibility and DisplayType are flipped
                // together so the menu, the grid and the data to be saved agree.
                if (itemStrip.Checked)
                {
                    itemStrip.Checked = false;
                    dgv.Columns[strColumnKey].Visible = false;
                    colItemInfo.DisplayType = 1;
                }
                else
                {
                    itemStrip.Checked = true;
                    dgv.Columns[strColumnKey].Visible = true;
                    colItemInfo.DisplayType = 0;
                }
            }
            catch (Exception ex)
            {
            }
        }

        //保存修改的DataGridView显示的布局
        //保存到ini文
        internal static void SaveDataGridViewPlot(IniFile iniFile, string strKey, Dictionary<string, ColItemInfo> dictColItemData, DataGridView dgv)
        {
            try
            {
                // The section is removed first so the keys are written again in the current
                // display order, not added after the old ones.
                iniFile.IniDeleteValue(strKey, "");                                                    //删除属性
                // The array is sized by the dictionary count and filled by each column's
                // DisplayIndex. If the grid has more columns than the dictionary has entries, an
                // index goes out of range and the catch stops the save with the section already
                // removed.
                string[] strIndex = new string[dictColItemData.Count];
                foreach (DataGridViewColumn colum in dgv.Columns)
                {
                    strIndex[colum.DisplayIndex] = colum.Name;
                }
                for (int i = 0; i < strIndex.Length; i++)
                {
                    string key = strIndex[i];
                    // Columns are looked up by display position, so the ini order follows the
                    // order the user dragged the columns into.
                    ColItemInfo value = (ColItemInfo)dictColItemData[key];
                    // The value is written back in the same seven-field form that
                    // GetDataGridViewColumnInfo reads, so a saved layout loads again unchanged.
                    string strValue = string.Format("{0};{1};{2};{3};{4};{5};{6}", value.Width.ToString(), value.Format, value.SortID.ToString(), value.DataType.ToString(),
                        value.DisplayType.ToString(), value.Align.ToString(), value.SortField);
                    iniFile.IniWriteValue(strKey, key, strValue);
                }
            }
            catch (Exception ex)
            {
            }
        }

        //导出到Excel
        internal static void DataGridViewToExcel(DataGridView dgv)
        {
            // Passes the whole grid to ExcelExport and adds nothing of its own.
            ExcelExport.DataGridViewToExcel(dgv);
        }

        /// <summary>
        /// Exports several grids at once. The dictionary keys are handed to ExcelExport together
        /// with the grids.
        /// </summary>
        internal static void DataGridViewToExcels(Dictionary<string, DataGridView> dgvs)
        {
            ExcelExport.DataGridViewToExcels(dgvs);
        }

        /// <summary>
        /// Returns a new table with the rows that match the filter expression sql, ordered by the
        /// column and direction given. For example, columnName "Price" and sortFld "DESC" give the
        /// sort string "Price DESC ". The input table is not changed.
        /// </summary>
        internal static DataTable DataTableSort(DataTable dtable, string sql, string columnName, string sortFld)
        {

            DataRow[] dr = null;
            try
            {
                dr = dtable.Select(sql, columnName + " " + sortFld + " ");
            }
            catch (Exception ex)
            {
                dr = dtable.Select(sql, columnName + " " + sortFld + " ");
            }
            // Clone copies only the schema, and ImportRow then copies each selected row into the
            // new table in the sorted order.
            DataTable newTable = dtable.Clone();
            newTable.Clear();
            for (int i = 0; i < dr.Length; i++)
            {
                newTable.ImportRow(dr[i]);
            }
            return newTable;
        }

    }

}
