/*
 * Holds one row of inventory figures for a product. Each row has identifying data (ids, group,
 * type, account code, name, code, unit and sub code), paired quantity and money values, and a bool
 * flag. The pairs cover a begin stage, four import kinds, four export kinds and an end stage.
 * Every member is a private field behind a public get/set property, with no checks and no computed
 * values. Whatever code fills the object supplies every figure, and nothing here ties End to the
 * other figures.
 */
namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// No constructor is declared, so a new object gets the implicit parameterless one: strings
    /// start null, numbers zero and IsFail false. Callers reading the string properties must allow
    /// for null until they are set.
    /// </summary>
    public class InventoryAmountItem
    {
        private int productId;
        private int productGroupId;
        /// <summary>
        /// Unlike the int ids, productTypeId is a short, so values taken from an int need an
        /// explicit cast and must fit between -32768 and 32767.
        /// </summary>
        private short productTypeId;
        private string productGroupCode;
        private string productGroupName;
        private string productTypeName;
        private string productAccCode;

        private string name;
        private string code;
        private string unitName;

        private string subCode;

        /// <summary>
        /// Each count is an int paired with a decimal amount declared right after it. Counts hold
        /// whole units only, while amounts keep decimal precision, for example 3 units with an
        /// amount of 45.50.
        /// </summary>
        private int begin;
        private decimal beginAmount;

        /// <summary>
        /// The import group has four pairs: plain, Scnap, Return and Transfer. The export group
        /// below mirrors them name for name.
        /// </summary>
        private int import;
        private decimal importAmount;

        private int importScnap;
        private decimal importScnapAmount;

        private int importReturn;
        private decimal importReturnAmount;

        private int importTransfer;
        private decimal importTransferAmount;

        private int export;
        private decimal exportAmount;

        private int exportScnap;
        private decimal exportScnapAmount;

        private int exportReturn;
        private decimal exportReturnAmount;

        private int exportTransfer;
        private decimal exportTransferAmount;

        /// <summary>
        /// The end count and amount are stored, not derived. Changing Begin or any import or export
        /// figure leaves them as they were, so the code that fills the object must set them itself.
        /// </summary>
        private int end;
        private decimal endAmount;

        /// <summary>
        /// Nothing in this class assigns isFail; it is an independent flag.
        /// </summary>
        private bool isFail;

        /// <summary>
        /// Each property only passes its value through. Negative counts, zero amounts and null or
        /// empty strings are all stored exactly as given.
        /// </summary>
        public int ProductId
        {
            get { return productId; }
            set { productId = value; }
        }

        public int ProductGroupId
        {
            get { return productGroupId; }
            set { productGroupId = value; }
        }

        public short ProductTypeId
        {
            get { return productTypeId; }
            set { productTypeId = value; }
        }

        public string ProductGroupCode
        {
            get { return productGroupCode; }
            set { productGroupCode = value; }
        }

        public string ProductGroupName
        {
            get { return productGroupName; }
            set { productGroupName = value; }
        }

        public string ProductTypeName
        {
            get { return productTypeName; }
            set { productTypeName = value; }
        }

        public string ProductAccCode
        {
            get { return productAccCode; }
            set { productAccCode = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string Code
        {
            get { return code; }
            set { code = value; }
        }

        public string UnitName
        {
            get { return unitName; }
            set { unitName = value; }
        }

        public string SubCode
        {
            get { return subCode; }
            set { subCode = value; }
        }

        public int Begin
        {
            get { return begin; }
            set { begin = value; }
        }

        public decimal BeginAmount
        {
            get { return beginAmount; }
            set { beginAmount = value; }
        }

        public int Import
        {
            get { return import; }
            set { import = value; }
        }

        public decimal ImportAmount
        {
            get { return importAmount; }
            set { importAmount = value; }
        }

        public int ImportScnap
        {
            get { return importScnap; }
            set { importScnap = value; }
        }

        public decimal ImportScnapAmount
        {
            get { return importScnapAmount; }
            set { importScnapAmount = value; }
        }

        public int ImportReturn
        {
            get { return importReturn; }
            set { importReturn = value; }
        }

        public decimal ImportReturnAmount
        {
            get { return importReturnAmount; }
            set { importReturnAmount = value; }
        }

        public int ImportTransfer
        {
            get { return importTransfer; }
            set { importTransfer = value; }
        }

        public decimal ImportTransferAmount
        {
            get { return importTransferAmount; }
            set { importTransferAmount = value; }
        }

        public int Export
        {
            get { return export; }
            set { export = value; }
        }

        public decimal ExportAmount
        {
            get { return exportAmount; }
            set { exportAmount = value; }
        }

        public int ExportScnap
        {
            get { return exportScnap; }
            set { exportScnap = value; }
        }

        public decimal ExportScnapAmount
        {
            get { return exportScnapAmount; }
            set { exportScnapAmount = value; }
        }

        public int ExportReturn
        {
            get { return exportReturn; }
            set { exportReturn = value; }
        }

        public decimal ExportReturnAmount
        {
            get { return exportReturnAmount; }
            set { exportReturnAmount = value; }
        }

        public int ExportTransfer
        {
            get { return exportTransfer; }
            set { exportTransfer = value; }
        }

        public decimal ExportTransferAmount
        {
            get { return exportTransferAmount; }
            set { exportTransferAmount = value; }
        }

        public int End
        {
            get { return end; }
            set { end = value; }
        }

        public decimal EndAmount
        {
            get { return endAmount; }
            set { endAmount = value; }
        }

        /// <summary>
        /// Returns whatever was last assigned, and false on an object that has never been set.
        /// </summary>
        public bool IsFail
        {
            get { return isFail; }
            set { isFail = value; }
        }
    }
}
