// Replacement for outside code: the host library's grid-to-spreadsheet export (SYSCommon
// library). Writes .xls (Excel 97-2003) with NPOI's HSSFWorkbook.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace SYSCommon.Library
{
    public static class ExcelExport
    {
        private const int MaxSheetNameLength = 31;
        private const string Caption = "导出Excel";

        /// <summary>Asks for a file name and exports the grid's visible columns and rows as one sheet.</summary>
        public static void DataGridViewToExcel(DataGridView dgv)
        {
            if (dgv == null)
            {
                MessageBox.Show("没有可导出的数据。", Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Dictionary<string, DataGridView> sheets = new Dictionary<string, DataGridView>();
            sheets.Add("Sheet1", dgv);
            ExportWithDialog(sheets);
        }

        /// <summary>Asks for a file name and exports one sheet per entry; the key is the sheet name.</summary>
        public static void DataGridViewToExcels(Dictionary<string, DataGridView> dgvs)
        {
            if (dgvs == null || dgvs.Count == 0 || dgvs.Values.All(g => g == null))
            {
                MessageBox.Show("没有可导出的数据。", Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            ExportWithDialog(dgvs);
        }

        private static void ExportWithDialog(Dictionary<string, DataGridView> sheets)
        {
            try
            {
                string path;
                using (SaveFileDialog dialog = new SaveFileDialog())
                {
                    dialog.Title = Caption;
                    dialog.Filter = "Excel 97-2003 (*.xls)|*.xls";
                    dialog.DefaultExt = "xls";
                    dialog.AddExtension = true;
                    dialog.OverwritePrompt = true;
                    dialog.RestoreDirectory = true;
                    dialog.FileName = "报表" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".xls";
                    if (dialog.ShowDialog() != DialogResult.OK || string.IsNullOrEmpty(dialog.FileName))
                    {
                        return;
                    }
                    path = dialog.FileName;
                }
                Write(path, sheets);
                MessageBox.Show("导出成功：" + path, Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("导出失败：" + ex.Message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes an .xls file at path with one sheet per entry (null grids skipped). Each sheet has
        /// the visible columns in on-screen order, HeaderText as the first row, then one row per
        /// visible grid row, every cell as text (formatted value; image cells empty). Sheet names
        /// are made valid for Excel (no \ / ? * [ ] :, at most 31 characters) and unique.
        /// Throws on failure (for example when the file is open elsewhere).
        /// </summary>
        public static void Write(string path, Dictionary<string, DataGridView> sheets)
        {
            if (string.IsNullOrEmpty(path))
            {
                throw new ArgumentException("No file name given.", "path");
            }
            HSSFWorkbook workbook = new HSSFWorkbook();
            ICellStyle headerStyle = workbook.CreateCellStyle();
            IFont headerFont = workbook.CreateFont();
            headerFont.Boldweight = (short)FontBoldWeight.Bold;
            headerStyle.SetFont(headerFont);

            HashSet<string> usedNames = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            if (sheets != null)
            {
                foreach (KeyValuePair<string, DataGridView> pair in sheets)
                {
                    if (pair.Value == null)
                    {
                        continue;
                    }
                    string name = SafeSheetName(pair.Key, usedNames);
                    WriteSheet(workbook.CreateSheet(name), pair.Value, headerStyle);
                }
            }
            if (workbook.NumberOfSheets == 0)
            {
                workbook.CreateSheet("Sheet1");
            }

            string dir = Path.GetDirectoryName(Path.GetFullPath(path));
            if (!string.IsNullOrEmpty(dir))
            {
                Directory.CreateDirectory(dir);
            }
            using (FileStream stream = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                workbook.Write(stream);
            }
        }

        private static void WriteSheet(ISheet sheet, DataGridView dgv, ICellStyle headerStyle)
        {
            List<DataGridViewColumn> columns = dgv.Columns.Cast<DataGridViewColumn>()
                .Where(c => c.Visible)
                .OrderBy(c => c.DisplayIndex)
                .ToList();

            IRow header = sheet.CreateRow(0);
            for (int c = 0; c < columns.Count; c++)
            {
                ICell cell = header.CreateCell(c);
                cell.SetCellValue(columns[c].HeaderText ?? string.Empty);
                cell.CellStyle = headerStyle;
                // Column width in 1/256 of a character; about 7 pixels per character.
                int width = Math.Max(columns[c].Width, 40) * 256 / 7;
                sheet.SetColumnWidth(c, Math.Min(width, 255 * 256));
            }

            int rowNumber = 1;
            for (int r = 0; r < dgv.Rows.Count; r++)
            {
                DataGridViewRow row = dgv.Rows[r];
                if (row.IsNewRow || !row.Visible)
                {
                    continue;
                }
                IRow sheetRow = sheet.CreateRow(rowNumber++);
                for (int c = 0; c < columns.Count; c++)
                {
                    sheetRow.CreateCell(c).SetCellValue(CellText(row.Cells[columns[c].Index], columns[c]));
                }
            }
        }

        private static string CellText(DataGridViewCell cell, DataGridViewColumn column)
        {
            if (column is DataGridViewImageColumn || cell is DataGridViewImageCell)
            {
                return string.Empty;
            }
            object value = null;
            try
            {
                value = cell.FormattedValue;
            }
            catch (Exception)
            {
                value = null;
            }
            if (value == null || value is DBNull || (value is string && ((string)value).Length == 0))
            {
                value = cell.Value;
            }
            if (value == null || value is DBNull || value is Image || value is byte[])
            {
                return string.Empty;
            }
            return Convert.ToString(value);
        }

        private static string SafeSheetName(string wanted, HashSet<string> usedNames)
        {
            char[] invalid = { '\\', '/', '?', '*', '[', ']', ':' };
            string name = wanted ?? string.Empty;
            foreach (char ch in invalid)
            {
                name = name.Replace(ch, '_');
            }
            name = new string(name.Where(ch => !char.IsControl(ch)).ToArray()).Trim().Trim('\'').Trim();
            if (name.Length == 0)
            {
                name = "Sheet" + (usedNames.Count + 1);
            }
            if (name.Length > MaxSheetNameLength)
            {
                name = name.Substring(0, MaxSheetNameLength).Trim().TrimEnd('\'');
            }
            string candidate = name;
            for (int n = 2; usedNames.Contains(candidate); n++)
            {
                string suffix = "(" + n + ")";
                candidate = name.Substring(0, Math.Min(name.Length, MaxSheetNameLength - suffix.Length)) + suffix;
            }
            usedNames.Add(candidate);
            return candidate;
        }
    }
}
