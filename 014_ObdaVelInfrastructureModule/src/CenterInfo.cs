/*
 * Holds one node of the branch tree, with its contact and tax details and its child nodes in
 * Items.
 */
using System.Collections.Generic;

namespace ObdaVel.Infrastructure.Module
{
    /// <summary>
    /// Một nút của cây chi nhánh (CenterHelper.GetCenterTree).
    /// </summary>
    public class CenterInfo
    {
        public int Id { get; set; }
        /// <summary>
        /// Null for a node that has no parent, such as a root of the tree.
        /// </summary>
        public int? ParentId { get; set; }
        public string ParentName { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        public string Company { get; set; }
        public string Address { get; set; }
        public string Phones { get; set; }
        public string Fax { get; set; }
        public string EMail { get; set; }
        public string TaxCode { get; set; }
        public string RepresentativeMan { get; set; }
        public int CenterType { get; set; }
        public string TypeName { get; set; }
        public int ForeignCenterId { get; set; }
        /// <summary>
        /// Read-only and filled at construction, so Items is never null; a leaf has an empty list.
        /// </summary>
        public List<CenterInfo> Items { get; } = new List<CenterInfo>();
    }
}
