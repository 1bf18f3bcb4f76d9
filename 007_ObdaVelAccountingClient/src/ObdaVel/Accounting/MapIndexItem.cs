/*
 * Holds one mapping entry: a map type name, an account (id, code, name) and a tax entry (id, code,
 * name). Each property only reads or writes its own field and nothing is checked or derived.
 */
namespace ObdaVel.Accounting
{
    public class MapIndexItem
    {
        private string mapTypeName;

        private int accId;

        private string accCode;

        private string accName;

        private int taxId;

        private string taxCode;

        private string taxName;

        public string MapTypeName
        {
            get { return this.mapTypeName; }
            set { this.mapTypeName = value; }
        }

        public int AccId
        {
            get { return this.accId; }
            set { this.accId = value; }
        }

        public string AccCode
        {
            get { return this.accCode; }
            set { this.accCode = value; }
        }

        public string AccName
        {
            get { return this.accName; }
            set { this.accName = value; }
        }

        public int TaxId
        {
            get { return this.taxId; }
            set { this.taxId = value; }
        }

        public string TaxCode
        {
            get { return this.taxCode; }
            set { this.taxCode = value; }
        }

        public string TaxName
        {
            get { return this.taxName; }
            set { this.taxName = value; }
        }

        /// <summary>
        /// Strings stay null and ids stay zero until a caller assigns them.
        /// </summary>
        public MapIndexItem()
        {
        }
    }
}
