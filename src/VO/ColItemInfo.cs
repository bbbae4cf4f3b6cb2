/*
 * Holds one report column's display settings: width, format string, sort state and sort field,
 * data type, chart display type and alignment. Each is a plain get/set property over a private
 * field with no validation, so any value set is stored as given.
 */
namespace ReportSystem.VO
{
    public class ColItemInfo
    {
        private int width;
        /// <summary>
        /// 列宽
        /// </summary>
        public int Width
        {
            get { return width; }
            set { width = value; }
        }

        /// <summary>
        /// The default "C2" is the standard .NET currency format with two decimals, so a column
        /// whose format is never set renders numbers as currency.
        /// </summary>
        string format = "C2";
        /// <summary>
        /// 格式化字符串
        /// </summary>
        public string Format
        {
            get { return format; }
            set { format = value; }
        }
        /// <summary>
        /// Sort state starts at 1 rather than zero; callers decide what each value means.
        /// </summary>
        short sortID = 1;

        /// <summary>
        /// 排序状态
        /// </summary>
        public short SortID
        {
            get { return sortID; }
            set { sortID = value; }
        }
        short dataType;
        /// <summary>
        /// 数据类型
        /// </summary>
        public short DataType
        {
            get { return dataType; }
            set { dataType = value; }
        }

        short displayType;
        /// <summary>
        /// 显示的图形类型
        /// </summary>
        public short DisplayType
        {
            get { return displayType; }
            set { displayType = value; }
        }
        int align = 16;

        /// <summary>
        /// 对齐方式
        /// </summary>
        public int Align
        {
            get { return align; }
            set { align = value; }
        }
        /// <summary>
        /// Stays null until assigned, so readers must handle a missing sort field.
        /// </summary>
        string sortField;

        /// <summary>
        /// 排序的字段
        /// </summary>
        public string SortField
        {
            get { return sortField; }
            set { sortField = value; }
        }



    }
}
