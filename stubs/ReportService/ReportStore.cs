// Replacement for outside code: does the exchange report server's work on records kept in data files.
// Each row type's records are in ReportData/<row type>.xml beside the program, one <Row> element per
// record with one attribute per field (a child element per item of a list field).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml.Linq;

namespace ReportService
{
    /// <summary>Names the row field that a Result total sums when its name does not tell it.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class SumOfAttribute : Attribute
    {
        public SumOfAttribute(string field)
        {
            Field = field;
        }

        public string Field { get; private set; }
    }

    public static class ReportStore
    {
        private static readonly string[] PagingFields = { "StartDate", "EndDate", "PageNum", "Curpage", "SortField", "SortDirect" };
        private static readonly string[] CountFields = { "RecordCount", "TotalCount" };

        /// <summary>Answers on a worker thread, as the remote client does.</summary>
        public static void Answer<TResponse>(object condition, WaitCallback callback) where TResponse : new()
        {
            ThreadPool.QueueUserWorkItem(delegate { callback(Query<TResponse>(condition)); });
        }

        /// <summary>
        /// Builds the response for a condition: the rows in StartDate..EndDate that match every other key of
        /// the condition, ordered by SortField (SortDirect 1 descending), page Curpage of PageNum rows, with
        /// the count and every total taken over all matching rows.
        /// </summary>
        public static TResponse Query<TResponse>(object condition) where TResponse : new()
        {
            TResponse response = new TResponse();
            PropertyInfo resultProperty = typeof(TResponse).GetProperty("Result");
            PropertyInfo listHolderProperty = typeof(TResponse).GetProperty("ResultList");
            PropertyInfo listProperty = listHolderProperty == null ? null : listHolderProperty.PropertyType.GetProperties().First(p => IsList(p.PropertyType));
            // A response without a list answers from one record of its Result type, whose fields fill its Result.
            Type rowType = listProperty != null ? listProperty.PropertyType.GetGenericArguments()[0] : resultProperty.PropertyType;

            List<object> rows = Filter(Load(rowType), rowType, condition);
            Sort(rows, rowType, condition);

            object result = Activator.CreateInstance(resultProperty.PropertyType);
            FillResult(result, rows);
            resultProperty.SetValue(response, result, null);
            if (listProperty != null)
            {
                object holder = Activator.CreateInstance(listHolderProperty.PropertyType);
                IList list = (IList)Activator.CreateInstance(listProperty.PropertyType);
                foreach (object row in Page(rows, condition))
                {
                    list.Add(row);
                }
                listProperty.SetValue(holder, list, null);
                listHolderProperty.SetValue(response, holder, null);
            }
            else if (rows.Count == 0)
            {
                Set(result, "RetCode", -1);
                Set(result, "RetMessage", "未找到记录");
            }
            CopyKeys(condition, response);
            return response;
        }

        private static bool IsList(Type type)
        {
            return type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>);
        }

        private static readonly Dictionary<Type, List<object>> cache = new Dictionary<Type, List<object>>();

        private static List<object> Load(Type rowType)
        {
            lock (cache)
            {
                List<object> rows;
                if (!cache.TryGetValue(rowType, out rows))
                {
                    rows = new List<object>();
                    string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ReportData", rowType.Name + ".xml");
                    if (File.Exists(path))
                    {
                        foreach (XElement element in XDocument.Load(path).Root.Elements("Row"))
                        {
                            rows.Add(Read(element, rowType));
                        }
                    }
                    cache[rowType] = rows;
                }
                return new List<object>(rows);
            }
        }

        private static object Read(XElement element, Type type)
        {
            object row = Activator.CreateInstance(type);
            foreach (XAttribute attribute in element.Attributes())
            {
                PropertyInfo property = Find(type, attribute.Name.LocalName);
                if (property != null)
                {
                    property.SetValue(row, Convert(attribute.Value, property.PropertyType), null);
                }
            }
            foreach (IGrouping<string, XElement> group in element.Elements().GroupBy(e => e.Name.LocalName))
            {
                PropertyInfo property = Find(type, group.Key);
                if (property != null && IsList(property.PropertyType))
                {
                    IList list = (IList)Activator.CreateInstance(property.PropertyType);
                    foreach (XElement child in group)
                    {
                        list.Add(Read(child, property.PropertyType.GetGenericArguments()[0]));
                    }
                    property.SetValue(row, list, null);
                }
            }
            return row;
        }

        private static object Convert(string text, Type type)
        {
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (target.IsEnum)
            {
                return Enum.Parse(target, text);
            }
            return System.Convert.ChangeType(text, target, CultureInfo.InvariantCulture);
        }

        private static PropertyInfo Find(Type type, string name)
        {
            return type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
        }

        private static object Get(object target, string name)
        {
            PropertyInfo property = target == null ? null : Find(target.GetType(), name);
            return property == null ? null : property.GetValue(target, null);
        }

        private static void Set(object target, string name, object value)
        {
            PropertyInfo property = Find(target.GetType(), name);
            if (property != null && property.CanWrite)
            {
                property.SetValue(target, System.Convert.ChangeType(value, Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType, CultureInfo.InvariantCulture), null);
            }
        }

        private static PropertyInfo DateField(Type rowType)
        {
            return Find(rowType, "TradeDate") ?? Find(rowType, "TradeDay")
                ?? rowType.GetProperties().FirstOrDefault(p => p.Name.EndsWith("Date", StringComparison.OrdinalIgnoreCase) || p.Name.EndsWith("Day", StringComparison.OrdinalIgnoreCase));
        }

        private static List<object> Filter(List<object> rows, Type rowType, object condition)
        {
            string start = Get(condition, "StartDate") as string;
            string end = Get(condition, "EndDate") as string;
            PropertyInfo dateField = DateField(rowType);
            if (dateField != null && !string.IsNullOrEmpty(start) && !string.IsNullOrEmpty(end))
            {
                rows = rows.Where(r =>
                {
                    string day = Text(dateField.GetValue(r, null));
                    day = day.Length > 10 ? day.Substring(0, 10) : day;
                    return string.CompareOrdinal(day, start) >= 0 && string.CompareOrdinal(day, end) <= 0;
                }).ToList();
            }
            foreach (PropertyInfo key in condition.GetType().GetProperties())
            {
                string value = Text(key.GetValue(condition, null));
                PropertyInfo field = Find(rowType, key.Name);
                if (PagingFields.Contains(key.Name) || field == null || value.Length == 0)
                {
                    continue;
                }
                rows = rows.Where(r => Text(field.GetValue(r, null)) == value).ToList();
            }
            return rows;
        }

        private static string Text(object value)
        {
            return value == null ? string.Empty : System.Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        private static void Sort(List<object> rows, Type rowType, object condition)
        {
            string sortField = Get(condition, "SortField") as string;
            PropertyInfo field = string.IsNullOrEmpty(sortField) ? null : Find(rowType, sortField.Trim());
            if (field == null)
            {
                return;
            }
            bool descending = Text(Get(condition, "SortDirect")) == "1";
            List<object> sorted = (descending
                ? rows.OrderByDescending(r => field.GetValue(r, null))
                : rows.OrderBy(r => field.GetValue(r, null))).ToList();
            rows.Clear();
            rows.AddRange(sorted);
        }

        private static IEnumerable<object> Page(List<object> rows, object condition)
        {
            int size = (int)System.Convert.ToInt64(Get(condition, "PageNum") ?? 0);
            int page = (int)System.Convert.ToInt64(Get(condition, "Curpage") ?? 0);
            if (size <= 0 || page <= 0)
            {
                return rows;
            }
            return rows.Skip((page - 1) * size).Take(size);
        }

        private static bool IsNumber(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type == typeof(int) || type == typeof(long) || type == typeof(short) || type == typeof(double) || type == typeof(decimal) || type == typeof(float);
        }

        /// <summary>RetCode 0, the count of matching rows, and each total summed over them.</summary>
        private static void FillResult(object result, List<object> rows)
        {
            Type resultType = result.GetType();
            Set(result, "RetCode", 0);
            Set(result, "RetMessage", string.Empty);
            foreach (string count in CountFields)
            {
                Set(result, count, rows.Count);
            }
            if (rows.Count == 0)
            {
                return;
            }
            Type rowType = rows[0].GetType();
            foreach (PropertyInfo property in resultType.GetProperties().Where(p => p.CanWrite && p.DeclaringType == resultType))
            {
                if (CountFields.Contains(property.Name))
                {
                    continue;
                }
                PropertyInfo field = SummedField(property, rowType);
                if (field != null && IsNumber(property.PropertyType))
                {
                    double sum = rows.Sum(r => System.Convert.ToDouble(field.GetValue(r, null) ?? 0, CultureInfo.InvariantCulture));
                    Set(result, property.Name, sum);
                }
                else if (field != null && rowType != resultType)
                {
                    property.SetValue(result, field.GetValue(rows[0], null), null);
                }
                else if (rowType == resultType)
                {
                    property.SetValue(result, property.GetValue(rows[0], null), null);
                }
            }
        }

        private static PropertyInfo SummedField(PropertyInfo total, Type rowType)
        {
            SumOfAttribute sumOf = (SumOfAttribute)Attribute.GetCustomAttribute(total, typeof(SumOfAttribute));
            if (sumOf != null)
            {
                return Find(rowType, sumOf.Field);
            }
            foreach (string prefix in new[] { "All", "Total" })
            {
                if (total.Name.StartsWith(prefix, StringComparison.Ordinal) && Find(rowType, total.Name.Substring(prefix.Length)) != null)
                {
                    return Find(rowType, total.Name.Substring(prefix.Length));
                }
            }
            return Find(rowType, total.Name);
        }

        /// <summary>A response field named as a condition key (such as a fund pool) carries that key back.</summary>
        private static void CopyKeys(object condition, object response)
        {
            foreach (PropertyInfo property in response.GetType().GetProperties().Where(p => p.PropertyType == typeof(string) && p.CanWrite))
            {
                object value = Get(condition, property.Name);
                if (value != null)
                {
                    property.SetValue(response, Text(value), null);
                }
            }
        }
    }
}
