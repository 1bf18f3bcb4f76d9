/*
 * Holds one product's stock figures for one shift: descriptive text, a shift id, and whole-number
 * counts for opening stock, stock taken in and stock sent out, with closing stock computed when
 * read.
 */
namespace ObdaVel.Accounting.Client
{
    public class NhapXuatTheoCa
    {
        private string productCode, productName, unitName, productGroupName, productTypeName;
        private short shiftId;
        private int productId, begin, import, export;
        public string ProductCode { get => productCode; set => productCode = value; }
        public string ProductName { get => productName; set => productName = value; }
        public string UnitName { get => unitName; set => unitName = value; }
        public string ProductGroupName { get => productGroupName; set => productGroupName = value; }
        public string ProductTypeName { get => productTypeName; set => productTypeName = value; }
        public short ShiftId { get => shiftId; set => shiftId = value; }
        public int ProductId { get => productId; set => productId = value; }
        public int Begin { get => begin; set => begin = value; }
        public int Import { get => import; set => import = value; }
        public int Export { get => export; set => export = value; }
        /// <summary>
        /// Closing stock is worked out from the other counts on every read and never stored, so it
        /// is never stale. For example, Begin 10, Import 5 and Export 3 give 12. It goes negative
        /// when Export exceeds Begin plus Import.
        /// </summary>
        public int End
        {
            get { return Begin + Import - Export; }
        }
    }
}
