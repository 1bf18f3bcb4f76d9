/*
 * Extends the partial Acc_AssetDepreciation class with a collection property mapped to its detail
 * rows.
 */
namespace ObdaVel.Accounting.Shared
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    public partial class Acc_AssetDepreciation
    {
        /// <summary>
        /// This set is built without attach or detach callbacks. Adding a detail here does not set
        /// that detail's Acc_AssetDepreciation or DepreciationId, so the detail side must be set
        /// separately.
        /// </summary>
        private EntitySet<Acc_AssetDepreciationDetail> _Acc_AssetDepreciationDetails = new EntitySet<Acc_AssetDepreciationDetail>();

        /// <summary>
        /// Các dòng khấu hao/phân bổ của phiếu (Acc_AssetDepreciationDetail.DepreciationId).
        /// </summary>
        [Association(Name = "Acc_AssetDepreciation_Acc_AssetDepreciationDetail", Storage = "_Acc_AssetDepreciationDetails", ThisKey = "Id", OtherKey = "DepreciationId")]
        public EntitySet<Acc_AssetDepreciationDetail> Acc_AssetDepreciationDetails
        {
            get { return this._Acc_AssetDepreciationDetails; }
            // Assign fills the existing set rather than replacing the field.
            set { this._Acc_AssetDepreciationDetails.Assign(value); }
        }
    }
}
