namespace ObdaVel.Infrastructure.Interface
{
    /// <summary>
    /// A simple role record. Allowed is nullable, so it can hold no decision as well as yes or no.
    /// </summary>
    public class RoleInfo
    {
        /// <summary>
        /// Tên chức năng.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Miêu tả
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Tên chức năng cha.
        /// </summary>
        public string ParentName { get; set; }

        /// <summary>
        /// Cha của nó
        /// </summary>
        public string Parent { get; set; }

        /// <summary>
        /// Có thể view không.
        /// </summary>
        public bool Show { get; set; }

        /// <summary>
        /// Chấp nhận truy cập
        /// </summary>
        public bool? Allowed { get; set; }
    }
}
