using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Excel = Microsoft.Office.Interop.Excel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;

namespace ObdaVel.Infrastructure.Module.Utilities
{
    /// <summary>
    /// The debugger steps over this class's members.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    public class ExcelTempate
    {
        public ExcelTempate()
        {
            // The data range starts at A1 unless a caller sets another cell.
            DataRangeFromCell = "A1";
        }
        public string CompanyName { get; set; }
        public string CompanyAddress { get; set; }
        public string CompanyTaxCode { get; set; }
        public string Title { get; set; }
        public string SubTitle { get; set; }
        public string SubTitleSecond { get; set; }
        public string Description { get; set; }
        public string FullPath { get; set; }

        public string DataRangeFromCell { get; set; }

        public int BeginRow
        {
            get
            {
                int row, col;
                // DataRangeFromCell is parsed again on every read, so changing it moves BeginRow
                // and BeginColumn at once.
                CreateExcelDoc.GetCell(DataRangeFromCell, out row, out col);
                return row;
            }
        }

        public int BeginColumn
        {
            get
            {
                int row, col;
                CreateExcelDoc.GetCell(DataRangeFromCell, out row, out col);
                return col;
            }
        }
    }

    /// <summary>
    /// Lớp thuộc tính cơ bản cho các cột dữ liệu cần xuất excel        
    ///  - Nếu DataPropertyName != null , bỏ qua việc gán giá trị cho thuộc tính Header            
    ///  - Khi viết truy vấn LinQ, sử dụng các thuộc tính Anonymous Type
    ///  - Dòng Header: Khai báo theo cú pháp da sửa          
    ///  - Thuộc tính SummaryItem chỉ dùng khi cần tính tổng dòng Header
    /// </summary>
    public class ExcelColumn
    {
        #region Members
        private int width;
        private string name;
        private string header;
        private object summaryItem;
        private System.Reflection.PropertyInfo _propertyInfo;

        //Tên thuộc tính của entity cần xuất dữ liệu
        private string dataPropertyName;
        private ColumnFormat format;

        #region ExcelColumn CustomColumn
        //Chỉ số bắt đầu của cột
        private int index;

        //Các ô cần được merge theo thứ tự tăng dần
        private string[] mergeRows;
        #endregion
        #endregion

        #region Constructors
        public ExcelColumn()
        {
            this._propertyInfo = null;
            this.Format = new ColumnFormat();


            // Gán tên ngẫu nhiên cho column
            this.Name = Guid.NewGuid().ToString();

            this.Width = 10;
            this.Index = 0;

        }
        #region CustomColumn
        public void Init(string header, string propertyName)
        {
            this.Header = header;
            this.DataPropertyName = propertyName;
        }
        #endregion
        #endregion

        #region Methods
        public PropertyInfo GetPropertyInfo(Type EntityType)
        {
            // The first non-null lookup is cached. Later calls ignore EntityType and any change to
            // DataPropertyName. A null result (empty name, null type, or no such property) is
            // retried on the next call.
            if (_propertyInfo == null)
                if (!string.IsNullOrEmpty(DataPropertyName))
                    if (EntityType != null)
                        _propertyInfo = EntityType.GetProperty(this.DataPropertyName);
            return _propertyInfo;
        }
        #endregion

        #region Properties
        public int Width
        {
            get { return this.width; }
            set { this.width = value; }
        }
        public string Name
        {
            get { return this.name; }
            private set { name = value; }
        }
        public string Header
        {
            get { return this.header; }
            set { this.header = value; }
        }
        public object SummaryItem
        {
            get { return summaryItem; }
            set { summaryItem = value; }
        }
        public string DataPropertyName
        {
            get { return this.dataPropertyName; }
            set { this.dataPropertyName = value; }
        }
        public ColumnFormat Format
        {
            get { return this.format; }
            private set { this.format = value; }
        }

        #region ExcelColumn CustomColumn
        public int Index
        {
            get { return this.index; }
            set { this.index = value; }
        }

        /// <summary>
        /// Danh sách các ô cần gộp
        /// </summary>
        public string[] MergeRows
        {
            get { return this.mergeRows; }
            private set { this.mergeRows = value; }
        }

        /// <summary>
        /// Số dòng gộp tối đa. Chỉ set một lần duy nhất.
        /// </summary>
        public int MergeRowCount
        {
            get
            {
                if (this.MergeRows != null)
                    return this.MergeRows.Length;
                return 0;

            }
            set
            {
                // Setting the count always replaces the array, dropping any header texts already
                // stored. Zero or a negative value clears it, and the count then reads 0.
                if (value > 0)
                    this.MergeRows = new string[value];
                else
                    this.MergeRows = null;
            }
        }

        /// <summary>
        /// List việc ghi đè các dòng header
        /// </summary>
        public List<string> MergeRowString
        {
            get
            {
                List<string> valueEncode = new List<string>();
                for (int i = 0; i < MergeRowCount; i++)
                {
                    // Null slots become "", so the later LastIndexOf("") finds every blank.
                    if (string.IsNullOrEmpty(MergeRows[i]))
                        valueEncode.Add("");
                    else
                        valueEncode.Add(MergeRows[i]);
                }
                // The last entry is the Header, or else DataPropertyName, or else "_". This keeps
                // it non-empty, so the fill loop below always has something to copy.
                if (string.IsNullOrEmpty(Header) && string.IsNullOrEmpty(DataPropertyName))
                    valueEncode.Add("_");
                else if (!string.IsNullOrEmpty(Header))
                    valueEncode.Add(Header);
                else if (!string.IsNullOrEmpty(DataPropertyName))
                    valueEncode.Add(DataPropertyName);

                // Each blank takes the entry after it. Going from the last blank backwards lets a
                // run of blanks all take the first filled entry below it. For example {"Group",
                // "", "Qty"} becomes {"Group", "Qty", "Qty"}. The loop always ends because the
                // last entry is never empty.
                while (valueEncode.Any(c => string.IsNullOrEmpty(c)))
                {
                    int index = valueEncode.LastIndexOf("");
                    valueEncode[index] = valueEncode[index + 1];
                }
                return valueEncode;
            }
        }
        #endregion
        #endregion
    }
}
