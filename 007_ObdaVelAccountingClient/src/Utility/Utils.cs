using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using System.Text;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// So sánh trạng thái chứng từ trước/sau khi sửa: ToJSON ghi các cột giá trị (số, chuỗi, ngày,
    /// timestamp) của một đối tượng hoặc một danh sách; các thuộc tính liên kết (EntitySet/EntityRef)
    /// bị bỏ qua nên không lặp vòng.
    /// </summary>
    public static class Utils
    {
        public static string ToJSON(this object value)
        {
            StringBuilder sb = new StringBuilder();
            WriteJson(sb, value, true);
            return sb.ToString();
        }

        /// <summary>
        /// Chuỗi JSON (có nháy kép) của một giá trị chuỗi; null cho "null".
        /// </summary>
        public static string EncodeJson(string value)
        {
            if (value == null) return "null";
            StringBuilder sb = new StringBuilder("\"");
            foreach (char c in value)
            {
                switch (c)
                {
                    case '"': sb.Append("\\\""); break;
                    case '\\': sb.Append("\\\\"); break;
                    case '\n': sb.Append("\\n"); break;
                    case '\r': sb.Append("\\r"); break;
                    case '\t': sb.Append("\\t"); break;
                    default:
                        if (c < ' ') sb.AppendFormat("\\u{0:x4}", (int)c);
                        else sb.Append(c);
                        break;
                }
            }
            return sb.Append('"').ToString();
        }

        private static bool IsValue(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal)
                || type == typeof(DateTime) || type == typeof(Guid) || type == typeof(System.Data.Linq.Binary);
        }

        private static void WriteJson(StringBuilder sb, object value, bool expand)
        {
            if (value == null) { sb.Append("null"); return; }
            Type type = value.GetType();
            if (value is string) sb.Append(EncodeJson((string)value));
            else if (value is bool) sb.Append((bool)value ? "true" : "false");
            else if (value is DateTime) sb.Append(EncodeJson(((DateTime)value).ToString("o")));
            else if (value is System.Data.Linq.Binary) sb.Append(EncodeJson(Convert.ToBase64String(((System.Data.Linq.Binary)value).ToArray())));
            else if (type.IsEnum || value is Guid) sb.Append(EncodeJson(value.ToString()));
            else if (IsValue(type)) sb.Append(Convert.ToString(value, CultureInfo.InvariantCulture));
            else if (value is IEnumerable)
            {
                sb.Append('[');
                bool first = true;
                foreach (object item in (IEnumerable)value)
                {
                    if (!first) sb.Append(',');
                    WriteJson(sb, item, true);
                    first = false;
                }
                sb.Append(']');
            }
            else
            {
                sb.Append('{');
                bool first = true;
                foreach (var p in type.GetProperties().Where(c => c.CanRead && c.GetIndexParameters().Length == 0 && IsValue(c.PropertyType)))
                {
                    if (!first) sb.Append(',');
                    sb.Append(EncodeJson(p.Name)).Append(':');
                    WriteJson(sb, p.GetValue(value, null), false);
                    first = false;
                }
                sb.Append('}');
            }
        }
    }
}
