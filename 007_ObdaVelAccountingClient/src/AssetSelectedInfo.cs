/*
 * Holds one selected asset as an integer id, four strings and two decimal amounts, each in a plain
 * read-write property.
 */
namespace ObdaVel.Accounting.Client
{
    public class AssetSelectedInfo
    {
        /// <summary>
        /// Starts at 0 until set, and the setter accepts any value.
        /// </summary>
        private int assetId;

        public int AssetId
        {
            get { return this.assetId; }
            set { this.assetId = value; }
        }
        /// <summary>
        /// The string fields start as null, and each setter stores whatever it gets, null or empty
        /// included.
        /// </summary>
        private string assetCode;

        public string AssetCode
        {
            get { return this.assetCode; }
            set { this.assetCode = value; }
        }
        private string assetName;

        public string AssetName
        {
            get { return this.assetName; }
            set { this.assetName = value; }
        }
        private string unitName;

        public string UnitName
        {
            get { return this.unitName; }
            set { this.unitName = value; }
        }
        private string depreciationAccountCode;

        public string DepreciationAccountCode
        {
            get { return this.depreciationAccountCode; }
            set { this.depreciationAccountCode = value; }
        }
        /// <summary>
        /// Both decimal amounts start at 0, and the setters accept negatives.
        /// </summary>
        private decimal importPrice;

        public decimal ImportPrice
        {
            get { return this.importPrice; }
            set { this.importPrice = value; }
        }
        /// <summary>
        /// Stored on its own, as nothing here derives it from ImportPrice or limits it by it.
        /// </summary>
        private decimal depreciationAmount;

        public decimal DepreciationAmount
        {
            get { return this.depreciationAmount; }
            set { this.depreciationAmount = value; }
        }
    }
}
