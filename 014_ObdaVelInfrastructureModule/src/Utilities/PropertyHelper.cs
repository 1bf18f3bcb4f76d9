namespace ObdaVel.Infrastructure.Module.Utilities
{
    /// <summary>
    /// Đọc giá trị thuộc tính theo đường dẫn tên ("A.B.C") bằng reflection.
    /// </summary>
    public static class PropertyHelper
    {
        /// <summary>Giá trị theo đường dẫn; null khi một bước là null hoặc không có thuộc tính đó.</summary>
        public static object GetValue(object item, string path)
        {
            foreach (string name in path.Split('.'))
            {
                if (item == null) return null;
                var property = item.GetType().GetProperty(name);
                if (property == null) return null;
                item = property.GetValue(item, null);
            }
            return item;
        }
    }
}
