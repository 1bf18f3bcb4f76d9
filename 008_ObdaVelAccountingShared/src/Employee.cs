using System.Data.Linq;


namespace ObdaVel.Accounting.Shared
{
    /// <summary>
    /// Inactive is a flag rather than a removal, so callers that need only active staff must filter
    /// on it.
    /// </summary>
    public class Employee
    {
        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        /// <value>The id.</value>
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the code.
        /// </summary>
        /// <value>The code.</value>
        public string Code { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the name of the department.
        /// </summary>
        /// <value>The name of the department.</value>
        public string DepartmentName { get; set; }


        /// <summary>
        /// Gets or sets the branch id.
        /// </summary>
        /// <value>The branch id.</value>
        public int BranchId { get; set; }

        /// <summary>
        /// Gets or sets the center branch id.
        /// </summary>
        /// <value>The center branch id.</value>
        public int CenterBranchId { get; set; }
       

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="Employee"/> is inactive.
        /// </summary>
        /// <value><c>true</c> if inactive; otherwise, <c>false</c>.</value>
        public bool Inactive { get; set; }

        /// <summary>
        /// This uses the LINQ to SQL Binary type, which holds row-version values. When it feeds a
        /// concurrency check, pass it back exactly as read.
        /// </summary>
        public Binary Timestamp { get; set; }
    }
}
