using System;

namespace ObdaVel.Accounting.Shared
{
    /// <summary>
    /// Smallest product record, with identity, unit and the inactive flag. Inactive is a plain
    /// flag, so lists of active products must filter on it.
    /// </summary>
    public class Caches_ProductCompact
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
        /// Gets or sets the model.
        /// </summary>
        /// <value>The model.</value>
        public string Model { get; set; }

        /// <summary>
        /// Gets or sets the serial.
        /// </summary>
        /// <value>The serial.</value>
        public string Serial { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the name of the unit.
        /// </summary>
        /// <value>The name of the unit.</value>
        public string UnitName { get; set; }

        /// <summary>
        /// Gets or sets the unit id.
        /// </summary>
        /// <value>The unit id.</value>
        public short UnitId { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="Caches_ProductCompact"/> is inactive.
        /// </summary>
        /// <value><c>true</c> if inactive; otherwise, <c>false</c>.</value>
        public bool Inactive { get; set; }
    }

    /// <summary>
    /// Inherits every compact field, so a full record can be passed wherever a compact one is
    /// expected.
    /// </summary>
    public class Caches_ProductFull : Caches_ProductCompact
    {
        /// <summary>
        /// Gets or sets the name of the product type.
        /// </summary>
        /// <value>The name of the product type.</value>
        public string ProductTypeName { get; set; }

        /// <summary>
        /// Gets or sets the name of the product group.
        /// </summary>
        /// <value>The name of the product group.</value>
        public string ProductGroupName { get; set; }

        ///<summary>
        /// gets or sets product type id
        /// </summary>
        public short ProductTypeId { get; set; }

        /// <summary>
        /// Null means no product account is set. The code is a separate field, so whoever fills the
        /// id must fill the code to match.
        /// </summary>
        public Nullable<short> ProductAcountId { get; set; }

        public string ProductAcountCode { get; set; }

        /// <summary>
        /// Null means no cost account is set.
        /// </summary>
        public Nullable<short> CostAccountId { get; set; }

        public int ProductGroupId { get; set; }

        public bool IsStock { get; set; }

        public bool IsFireIMEI { get; set; }

        public bool IsHasPriceIMEI { get; set; }

        public bool IsAllowOrderOver { get; set; }

        /// <summary>
        /// As a byte, VAT holds whole numbers from 0 to 255 only.
        /// </summary>
        public byte VAT { get; set; }

        /// <summary>
        /// This flag has three states, and null is not the same as false, so each reader must
        /// decide what null means.
        /// </summary>
        public Nullable<bool> AllowChangeRetailPrice { get; set; }

    }

}
