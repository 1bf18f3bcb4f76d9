/*
 * Builds the rows of a balance sheet report, with an assets side, a liabilities-and-equity side
 * and off-balance items, from one account term's ledger balances up to a chosen month. Each row
 * either reads ledger accounts whose codes start with given prefixes through a BalanceCalculator,
 * or adds up other rows listed by row code in CodeChilds. Build runs in a fixed order: it
 * calculates the leaf rows, applies a few cross-row adjustments, sums the header rows bottom-up,
 * then appends the grand totals. The shared BalanceTagetList field tells GetSum which list to
 * search while each side is summed, and at the end it holds every row.
 */
using System.Linq;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using System.Data.Linq;
using System.Data.Linq.SqlClient;
using System.Data;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.UIElements;
using DevExpress.XtraEditors;
using ObdaVel.Accounting.Client.Utility;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.Accounting.Client.Utility
{
    /// <summary>
    /// Build changes row values in place and adds header sums on top of what they already hold, so
    /// each instance should be built only once: a second Build would double the header totals and
    /// append the grand-total rows again.
    /// </summary>
    public class BalanceSheet
    {
        #region Field
        /// <summary>
        /// Selects the ledger rows in InitLedger and is passed to Movement and PriceManager when
        /// AutoCal632 is on.
        /// </summary>
        short TermId;
        DateTime BeginDate;
        DateTime EndDate;
        public string Name = "";
        /// <summary>
        /// While Build runs, this points at the list being calculated or summed, so GetSum can find
        /// child rows by code; after Build it holds the asset rows, then the source rows, then the
        /// off-balance rows, each side ending with its grand total.
        /// </summary>
        public List<BalanceTaget> BalanceTagetList = null;
        int CenterId;
        /// <summary>
        /// Asset-side rows in display order; a header row must come before its child headers so the
        /// reverse pass in SumItem reaches children first.
        /// </summary>
        List<BalanceTaget> TaiSan_List = null;
        /// <summary>
        /// Liabilities and owner's equity rows, in the same header-before-children order as
        /// TaiSan_List.
        /// </summary>
        List<BalanceTaget> NguonVon_List = null;
        /// <summary>
        /// Off-balance rows; they are only calculated, never summed.
        /// </summary>
        List<BalanceTaget> NgoaiBang_List = null;
        /// <summary>
        /// Grand-total rows kept out of their lists until Build has summed the headers, then
        /// appended at the end.
        /// </summary>
        BalanceTaget tongcong_nguonvuon = null;
        BalanceTaget tongcong_taisan = null;
        /// <summary>
        /// Last month whose ledger summaries are included; it also sets EndDate in InitLedger. Both
        /// constructors replace the default of 12.
        /// </summary>
        int Month = 12;
        /// <summary>
        /// When true, Build also moves cost-of-goods figures out of inventory row 141 and into
        /// retained-profit row 420.
        /// </summary>
        bool AutoCal632 = false;
        /// <summary>
        /// Every row in this list is counted by GetBalanceWithSubAcc, which applies no term filter
        /// of its own.
        /// </summary>
        List<Acc_Ledger> LedgerList = null;
        #endregion
        #region Constructor
        /// <summary>
        /// Month is set before InitLedger because InitLedger uses it to build EndDate; this
        /// constructor needs database access.
        /// </summary>
        public BalanceSheet(short TermId, int month, bool AutoCal632)
        {
            this.TermId = TermId;
            this.Month = month;
            this.AutoCal632 = AutoCal632;
            InitLedger();
            InitTaget();
        }

        /// <summary>
        /// Skips the database load: the caller's ledger rows are used as given, so their
        /// Acc_Account and Acc_LedgerSummaries must still be readable, and AutoCal632 is forced
        /// off.
        /// </summary>
        public BalanceSheet(short termId, int Month, List<Acc_Ledger> LedgerList)
        {
            TermId = termId;
            this.Month = Month;
            this.AutoCal632 = false;
            this.LedgerList = LedgerList;
            InitTaget();
        }
        #endregion
        #region Method
        /// <summary>
        /// Loads the term's ledger rows, then reads the term record to set CenterId and the date
        /// range, timing the work to the debug output.
        /// </summary>
        private void InitLedger()
        {
            TimeSpan t1 = new TimeSpan(DateTime.Now.Ticks);
            using (ERPSystemDataContext context = ERPSystemHelper.CreateInstance())
            {
                DataLoadOptions ops = new DataLoadOptions();
                // Eager loading matters here: GetBalanceWithSubAcc reads Acc_Account and
                // Acc_LedgerSummaries after this context is disposed, and LINQ to SQL cannot
                // lazy-load through a disposed context.
                ops.LoadWith<Acc_Ledger>(c => c.Acc_LedgerSummaries);
                ops.LoadWith<Acc_Ledger>(c => c.Acc_Account);
                context.LoadOptions = ops;
                LedgerList = context.Acc_Ledgers.Where(c => c.TermId == TermId).ToList();

                // First throws InvalidOperationException if no term has this Id.
                ERP_AccountTerm term = context.ERP_AccountTerms.First(c => c.Id == TermId);
                CenterId = term.CenterId;
                int year = term.BeginDate.Year;
                // Last day of Month in the year the term begins, for example Month 4 gives day 30;
                // a Month outside 1 to 12 makes DaysInMonth throw.
                EndDate = new DateTime(year, Month, DateTime.DaysInMonth(year, Month));
                // The day before the term's first day.
                BeginDate = term.BeginDate.AddDays(-1);
            }
            TimeSpan t2 = new TimeSpan(DateTime.Now.Ticks);
            Debug.WriteLine(string.Format("BalanceSheet.InitLedger: {0}", t2.Subtract(t1).TotalSeconds));
        }

        /// <summary>
        /// Defines the row layout. Codes in CodeChilds are row codes, not account codes;
        /// BalanceCalculator takes a debit-side flag (true means the debit balance is read) and the
        /// account code prefixes to read. Rows with neither a calculator nor CodeChilds are never
        /// computed here and keep their initial values.
        /// </summary>
        private void InitTaget()
        {
            // Row 270 adds header rows 100 and 200; it is summed in Build after SumItem has
            // finished them.
            tongcong_taisan = new BalanceTaget("", 270, "TỔNG CỘNG TÀI SẢN", true) { CodeChilds = new List<int>() { 100, 200 }, Description = "100 + 200 " };
            // IsNegative rows are subtracted from their parent in GetSum, for example 221 = 222 −
            // 223. IsDetail rows have a negative net clamped to zero, so a receivable or payable
            // account can feed one row on each side, such as 131 under asset row 131 and liability
            // row 313.
            TaiSan_List = new List<BalanceTaget>()
            { 
             new BalanceTaget("A", 100, "TÀI SẢN NGẮN HẠN", true){CodeChilds= new List<int>(){110,120,130,140,150},Description ="110 + 120 + 130 + 140 + 150"}
            ,new BalanceTaget("I", 110, "Tiền và các khoản tương đương tiền", "(V.01)", true) {CodeChilds= new List<int>(){111,112}, Description="111 + 112" },
             new BalanceTaget("1", 111, "Tiền") {Calculator= new BalanceCalculator(true,111,112,113),Description="N: 111,112,113" },
             new BalanceTaget("2", 112, "Các khoản tương đương tiền"){Description="(Không tính) N: 121"},
             new BalanceTaget("II", 120, "Các khoản đầu tư tài chính ngắn hạn", "V.02", true) {CodeChilds= new List<int>(){121,129}, Description="121 + 129"},
             new BalanceTaget("1", 121, "Đầu tư ngắn hạn") {Calculator= new BalanceCalculator(true,121,128),Description="N: 121,128" },
             new BalanceTaget("2", 129, "Dự phòng giảm giá đầu tư ngắn hạn (*)") {Calculator= new BalanceCalculator(false, 129),IsNegative = true,Description="C: 129" },
              new BalanceTaget("III", 130, "Các khoản phải thu ngắn hạn", true) {CodeChilds= new List<int>(){131,132,134,135,139}, Description="131 + 132 + 134 + 135 + 139"},
              new BalanceTaget("1", 131, "Phải thu khách hàng") {Calculator= new BalanceCalculator(true,131),IsDetail = true,Description="N 131" },
              new BalanceTaget("2", 132, "Trả trước cho người bán") {Calculator= new BalanceCalculator(true,331),IsDetail = true,Description="N 331" },
              new BalanceTaget("3", 133, "Phải thu nội bộ ngắn hạn"){Description="Không tính (N: 136)"},
              new BalanceTaget("4", 134, "Phải thu theo tiến độ kế hoạch hợp đồng xây dựng") {Calculator= new BalanceCalculator(true,337),Description ="N: 337" },
              new BalanceTaget("5", 135, "Các khoản phải thu khác", "V.03", false) {Calculator= new BalanceCalculator(true,138),Description ="N: 138" },
              new BalanceTaget("6", 139, "Dự phòng phải thu khó đòi") {Calculator= new BalanceCalculator(false,139),IsDetail = true,IsNegative = true,Description ="C: 139"},
              new BalanceTaget("IV", 140, "Hàng tồn kho", true) {CodeChilds= new List<int>(){141,149}, Description="140 = 141 + 149"},
              new BalanceTaget("1", 141, "Hàng tồn kho") {Calculator= new BalanceCalculator(true,151,152,153,154,155,156,157,158),Description = "N: 151,152,153,154,155,156,157,158" },
              new BalanceTaget("2", 149, "Dự phòng giảm giá hàng tồn kho")  {Calculator= new BalanceCalculator(false, 159),IsNegative = true,Description ="C: 159"},
              new BalanceTaget("V", 150, "Tài sản ngắn hạn khác", true) {CodeChilds= new List<int>(){151,152,154,158}, Description="151 + 152 + 154 + 158"},
              new BalanceTaget("1", 151, "Chi phí phải trả ngắn hạn") {Calculator= new BalanceCalculator(true,142),Description = "N: 142" },
              new BalanceTaget("2", 152, "Thuế GTGT được khấu trừ")  {Calculator= new BalanceCalculator(true,133),Description ="N: 133"},
              new BalanceTaget("3", 154, "Thuế và các khoản phải thu nhà nước") {Calculator= new BalanceCalculator(true,333),IsDetail = true,Description ="N: 333"},
              new BalanceTaget("4", 158, "Tài sản ngắn hạn khác") {Calculator= new BalanceCalculator(true,141,144),Description ="N: 141,144" },
              
              new BalanceTaget("B", 200, "TÀI SẢN DÀI HẠN", true) {CodeChilds= new List<int>(){210,220,240,250,260}, Description="210 + 220 + 240 + 250 + 260"},
              new BalanceTaget("I", 210, "Các khoản phải thu dài hạn", true) {CodeChilds= new List<int>(){211,212,213,218,219}, Description="211 + 212 + 213 + 218 + 219" },
              new BalanceTaget("1", 211, "Phải thu dài hạn của khách hàng"){Description="Không tính" },
              new BalanceTaget("2", 212, "Vốn kinh doanh ở đơn vị trực thuộc") {Calculator= new BalanceCalculator(true,136),Description ="N 136" },
              new BalanceTaget("3", 213, "Phải thu nội bộ"){Description="Không tính" },
              new BalanceTaget("4", 218, "Phải thu dài hạn khác"){Description="Không tính" },
              new BalanceTaget("5", 219, "Dự phòng phải thu dài hạn khó đòi"){Description="Không tính" },

              new BalanceTaget("II", 220, "Tài sản cố định", true) {CodeChilds= new List<int>(){221,224,227,230}, Description="221 + 224 + 227 + 230"},
              new BalanceTaget("1", 221, "Tài sản cố định hữu hình", true) {CodeChilds= new List<int>(){222, 223}, Description="222 + 223"},
              new BalanceTaget("1.1", 222, "Nguyên giá") {Calculator= new BalanceCalculator(true,211),Description ="N: 211" },
              new BalanceTaget("1.2", 223, "Giá trị hao mòn lũy kế") {Calculator= new BalanceCalculator(false,2141),IsNegative = true,Description ="C: 2141"},
              new BalanceTaget("2", 224, "Tài sản cố định thuê tài chính", true) {CodeChilds= new List<int>(){225, 226}, Description="225 + 226"},
              new BalanceTaget("2.1", 225, "Nguyên giá") {Calculator= new BalanceCalculator(true,212),Description ="N: 212" },
              new BalanceTaget("2.2", 226, "Giá trị hao mòn lũy kế") {Calculator= new BalanceCalculator(false,2142),IsNegative = true,Description ="C: 2142"},
              new BalanceTaget("3", 227, "Tài sản cố định vô hình", true) {CodeChilds= new List<int>(){228, 229}, Description="228 + 229"},
              new BalanceTaget("3.1", 228, "Nguyên giá") {Calculator= new BalanceCalculator(true,213),Description ="N: 213" },
              new BalanceTaget("3.2", 229, "Giá trị hao mòn lũy kế") {Calculator= new BalanceCalculator(false,2143),IsNegative = true,Description ="C: 2143"},
              new BalanceTaget("4", 230, "Chi phí xây dựng cơ bản dở dang") {Calculator= new BalanceCalculator(true,241),Description ="N: 241" },

              new BalanceTaget("II", 240, "Bất động sản đầu tư", true) {CodeChilds= new List<int>(){241,242}, Description="241 + 242"},
              new BalanceTaget("1", 241, "Nguyên giá") {Calculator= new BalanceCalculator(true,217),Description ="N: 217" },
              new BalanceTaget("2", 242, "Giá trị hao mòn lũy kế") {Calculator= new BalanceCalculator(false,2147),IsNegative = true,Description ="C: 2147"},

              new BalanceTaget("III", 250, "Các khoản đầu tư tài chính dài hạn", true) {CodeChilds= new List<int>(){251,252, 258, 259}, Description="251 + 252 + 258 + 259"},
              new BalanceTaget("1", 251, "Đầu tư vào công ty con") {Calculator= new BalanceCalculator(true,221),Description ="N: 221" },
              new BalanceTaget("2", 252, "Đầu tư vào công ty liên kết, liên doanh") {Calculator= new BalanceCalculator(true,222,223),Description ="N: 222,223" },
              new BalanceTaget("3", 258, "Đầu tư dài hạn khác") {Calculator= new BalanceCalculator(true,228),Description ="N: 228" },
              new BalanceTaget("4", 259, "Dự phòng giảm giá đầu tư tài chính dài hạn") {Calculator= new BalanceCalculator(false,229),IsNegative = true,Description ="C: 229"},

              new BalanceTaget("V", 260, "Tài sản dài hạn khác", true) {CodeChilds= new List<int>(){261,262,268}, Description="261 + 262 + 268"},
              new BalanceTaget("1", 261, "Chi phí trả trước dài hạn") {Calculator= new BalanceCalculator(true,242),Description ="N: 242" },
              new BalanceTaget("2", 262, "Tài sản thuế thu nhập hoãn lại") {Calculator= new BalanceCalculator(true,243),Description ="N: 243" },
              new BalanceTaget("3", 268, "Tài sản dài hạn khác") {Calculator= new BalanceCalculator(true,244),Description ="N: 244" }
            };

            // Row 440 adds header rows 300 and 400 once NguonVon_List has been summed.
            tongcong_nguonvuon = new BalanceTaget("", 440, "TỔNG CỘNG NGUỒN VỐN (440=300+400)", true) { CodeChilds = new List<int>() { 300, 400 }, Description = "300 + 400" };
            // Rows 415, 416 and 420 are Indeterminate, so they keep a signed credit-minus-debit
            // value. Row 414 reads a debit balance and is marked IsNegative, so it is subtracted
            // from header 410.
            NguonVon_List = new List<BalanceTaget>() { 
            new BalanceTaget("A", 300, "NỢ PHẢI TRẢ (300=310+330)", true){CodeChilds= new List<int>(){310,330},Description ="310 + 330" }
            ,new BalanceTaget("I", 310, "Nợ ngắn hạn", true) {CodeChilds= new List<int>(){311,312,313,314,315,316,317,318,319,320,323}, Description="311 + 312 + 313 + 314 + 315 + 316 + 317 + 318 + 319 + 320 + 323" },
             new BalanceTaget("1", 311, "Vay và nợ ngắn hạn") {Calculator= new BalanceCalculator(false,311,315),Description ="C: 311, 315" },
              new BalanceTaget("2", 312, "Phải trả cho người bán") {Calculator= new BalanceCalculator(false,331),IsDetail = true,Description = "C 331" },
              new BalanceTaget("3", 313, "Người mua trả tiền trước") {Calculator= new BalanceCalculator(false,131),IsDetail = true,Description = "C 131" },
              new BalanceTaget("4", 314, "Thuế và các khoản phải nộp Nhà nước") {Calculator= new BalanceCalculator(false,333),IsDetail = true, Description ="C: 333" },
              new BalanceTaget("5", 315, "Phải trả người lao động") {Calculator= new BalanceCalculator(false,334),Description ="C: 334" },
              new BalanceTaget("6", 316, "Chi phí phải trả") {Calculator= new BalanceCalculator(false,335),Description ="C: 335" },
              new BalanceTaget("7", 317, "Phải trả nội bộ") {Calculator= new BalanceCalculator(false,336),Description ="C: 336" },
              new BalanceTaget("8", 318, "Phải trả theo tiến độ kế hoạch hợp đồng xây dựng") {Calculator= new BalanceCalculator(false,337),Description ="C: 337" },
              new BalanceTaget("9", 319, "Các khoản phải trả, phải nộp ngắn hạn khác") {Calculator= new BalanceCalculator(false,338),Description ="C: 338" },
              new BalanceTaget("10", 320, "Dự phòng phải trả ngắn hạn") {Calculator= new BalanceCalculator(false,352),IsDetail = true,Description ="C: 352" },
              new BalanceTaget("11", 323, "Quỹ khen thưởng, phúc lợi") {Calculator= new BalanceCalculator(false,353),Description ="C: 353" },
              
              new BalanceTaget("II", 330, "Nợ dài hạn", true){CodeChilds= new List<int>(){331,332,333,334,335,336,337,338,339}, Description="331 + 332 + 333 + 334 + 335 + 336 + 337 + 338 + 339"},
              new BalanceTaget("1", 331, "Phải trả dài hạn người bán"){Description = "Không tính"},
              new BalanceTaget("2", 332, "Phải trả dài hạn nội bộ"){Description = "Không tính"},
              new BalanceTaget("3", 333, "Phải trả dài hạn khác") {Calculator= new BalanceCalculator(false,344),Description ="C: 344" },
              new BalanceTaget("4", 334, "Vay và nợ dài hạn") {Calculator= new BalanceCalculator(false,341,342,3431,3433),Description ="C: 341,342,3431,3433" },
              new BalanceTaget("5", 335, "Thuế thu nhập hoãn lại phải trả") {Calculator= new BalanceCalculator(false,347),Description ="C: 347" },
              new BalanceTaget("6", 336, "Dự phòng trợ cấp mất việc làm") {Calculator= new BalanceCalculator(false,351),Description ="C: 351" },
              new BalanceTaget("7", 337, "Dự phòng phải trả ngắn hạn"){Description = "Không tính (C: 352)"},
              new BalanceTaget("8", 338, "Doanh thu chưa thực hiện"){Description = "Không tính (C: 3387)"},
              new BalanceTaget("9", 339, "Quỹ phát triển khoa học và công nghệ") {Calculator= new BalanceCalculator(false,356),Description ="C: 356"},

              new BalanceTaget("B", 400, "VỐN CHỦ SỞ HỮU", true){CodeChilds= new List<int>(){410,430},Description ="410 + 430" }
              ,new BalanceTaget("I", 410, "Vốn chủ sở hữu", true) {CodeChilds= new List<int>(){411,412,413,414,415,416,417,418,419,420,421,422}, Description="411 + 412 + 413 + 414 + 415 + 416 + 417 + 418 + 419 + 420 + 421 + 422" },

              new BalanceTaget("1", 411, "Vốn đầu tư của chủ sở hữu") {Calculator= new BalanceCalculator(false,4111),Description ="C: 4111" },
              new BalanceTaget("2", 412, "Thặng dư vốn cổ phần") {Calculator= new BalanceCalculator(false,4112),Description ="C: 4112" },
              new BalanceTaget("3", 413, "Vốn khác của chủ sở hữu") {Calculator= new BalanceCalculator(false,4118),Description ="C: 4118" },
              new BalanceTaget("4", 414, "Cổ phiếu quỹ") {Calculator= new BalanceCalculator(true,419),IsNegative = true, Description ="N: 419"},
              new BalanceTaget("5", 415, "Chênh lệch đánh giá lại tài sản") {Calculator= new BalanceCalculator(false,412),Indeterminate=true,Description ="C: 412" },
              new BalanceTaget("6", 416, "Chênh lệch tỷ giá hối đoái") {Calculator= new BalanceCalculator(false,413),Indeterminate=true,Description = "C: 413"},
              new BalanceTaget("7", 417, "Qũy đầu tư và phát triển") {Calculator= new BalanceCalculator(false,414),Description ="C: 414" },
              new BalanceTaget("8", 418, "Quỹ dự phòng tài chính") {Calculator= new BalanceCalculator(false,415),Description ="C: 415" },
              new BalanceTaget("9", 419, "Quỹ khác thuộc vốn chủ sở hữu") {Calculator= new BalanceCalculator(false,418),Description ="C: 418" },
              new BalanceTaget("10", 420, "Lợi nhuận sau thuế chưa phân phối") {Calculator= new BalanceCalculator(false,421),Indeterminate=true,Description ="C: 421" },
              new BalanceTaget("11", 421, "Nguồn vốn đầu tư xây dựng cơ bản") {Calculator= new BalanceCalculator(false,441),Description ="C: 441" },
              new BalanceTaget("12", 422, "Quỹ hỗ trợ sắp xếp doanh nghiệp") {Calculator= new BalanceCalculator(false,417),Description ="C: 417" },

              new BalanceTaget("II", 430, "Nguồn kinh phí và quỹ khác", true) {CodeChilds= new List<int>(){432,433}, Description="432 + 433" },

              new BalanceTaget("1", 432, "Nguồn kinh phí") {Calculator= new BalanceCalculator(false,461),Description ="C: 461" },
              new BalanceTaget("2", 433, "Nguồn kinh phí") {Calculator= new BalanceCalculator(false,466),Description ="C: 466" },
            };

            // Every row here has code 0, so none can be found by code; the header has empty
            // CodeChilds and is never summed, and only the leaf rows get values.
            NgoaiBang_List = new List<BalanceTaget>() { 
            new BalanceTaget("", 0, "CÁC CHỈ TIÊU NGOÀI BẢNG",true){CodeChilds= new List<int>()},
             new BalanceTaget("1", 0, "Tài sản thuê ngoài") {Calculator= new BalanceCalculator(true,1),Description ="N: 001" },
              new BalanceTaget("2", 0, "Vật tư, hàng hóa nhận giữ hộ, nhận gia công") {Calculator= new BalanceCalculator(true,2),Description ="N: 002" },
              new BalanceTaget("3", 0, "Hàng hóa nhận bán hộ, nhận ký gửi, ký cược") {Calculator= new BalanceCalculator(true,3),Description ="N: 003" },
              new BalanceTaget("4", 0, "Nợ khó đòi đã xử lý") {Calculator= new BalanceCalculator(true,4),Description ="N: 004" },
              new BalanceTaget("5", 0, "Ngoại tệ các loại") {Calculator= new BalanceCalculator(true,7),Description ="N: 007" },
              new BalanceTaget("6", 0, "Dự toán chi sự nghiệp, dự án") {Calculator= new BalanceCalculator(true,8),Description ="N: 008" },
            };
        }

        /// <summary>
        /// Adds each child's Current and Last into the header's existing values with +=, or
        /// subtracts them when the child is IsNegative; the header must start from its initial
        /// values and children must already be final.
        /// </summary>
        private BalanceTaget GetSum(BalanceTaget balanceTaget)
        {
            if (balanceTaget.CodeChilds != null)
                foreach (var code in balanceTaget.CodeChilds)
                {
                    // First throws if a listed child code is not in BalanceTagetList, so
                    // BalanceTagetList must point at the right side's list before this is called.
                    var childTaget = BalanceTagetList.First(c => c.Code == code);
                    // Example: 222 = 1000 and 223 = 300 (read as a positive credit balance) give
                    // 221 = 1000 − 300 = 700.
                    if (childTaget.IsNegative)
                    {
                        balanceTaget.Current -= childTaget.Current;
                        balanceTaget.Last -= childTaget.Last;
                    }
                    else
                    {
                        balanceTaget.Current += childTaget.Current;
                        balanceTaget.Last += childTaget.Last;
                    }
                }
            return balanceTaget;
        }

        /// <summary>
        /// Adds up GetBalanceWithSubAcc over each account prefix of the row's calculator and stores
        /// the totals in Last and Current. The Calculated flag stops a second call from reading the
        /// ledger again.
        /// </summary>
        private BalanceTaget Calculate(BalanceTaget item)
        {
            if (!item.Calculated && item.Calculator != null && item.Calculator.AccCodeList != null && item.Calculator.AccCodeList.Count > 0)
            {
                decimal current = 0, last = 0, c, l;
                foreach (var accCode in item.Calculator.AccCodeList)
                {
                    // IsDetail and Indeterminate apply to each prefix separately, so clamping
                    // happens per prefix before the results are added.
                    GetBalanceWithSubAcc(accCode, item.Calculator.IsDebit, item.IsDetail, item.Indeterminate, out c, out l);
                    last += l;
                    current += c;
                }
                item.Last = last;
                item.Current = current;

                item.Calculated = true;
            }
            // Also marks rows without account codes as calculated, leaving their values unchanged.
            item.Calculated = true;
            return item;
        }

        /// <summary>
        /// Nets the balances of all ledger rows whose account code starts with parentCode, for
        /// example "211" takes in 2111 and 2112, giving the starting balance in last and that
        /// balance moved through Month in current.
        /// </summary>
        private void GetBalanceWithSubAcc(string parentCode, bool IsDebit, bool IsDetail, bool Indeterminate, out decimal current, out decimal last)
        {
            current = 0;
            last = 0;
            // A prefix with no matching accounts gives an empty list, and both outputs stay 0.
            var accList = LedgerList.Where(c => c.Acc_Account.Code.StartsWith(parentCode)).ToList();
            if (accList != null)
            {
                // Debit and credit turnover summed over every summary month up to and including
                // Month.
                var du_tro = accList.Sum(s => s.Acc_LedgerSummaries.Where(c => c.Month <= Month).Sum(c => c.DebitInMonth));
                var du_ket = accList.Sum(s => s.Acc_LedgerSummaries.Where(c => c.Month <= Month).Sum(c => c.CreditInMonth));
                // Indeterminate is checked first and ignores IsDebit: the result stays signed as
                // credit minus debit, so a debit-heavy account shows as negative.
                if (Indeterminate)
                {
                    last = accList.Sum(s => s.CreditBalance) - accList.Sum(s => s.DebitBalance);
                    current = last + du_ket - du_tro;
                }
                else
                {
                    if (IsDebit)
                    {
                        // Example: DebitBalance 500, CreditBalance 0, debits 200 and credits 50
                        // through Month give last = 500 and current = 500 + 200 − 50 = 650.
                        last = accList.Sum(s => s.DebitBalance) - accList.Sum(s => s.CreditBalance);
                        current = last + du_tro - du_ket;
                    }
                    else
                    {
                        last = accList.Sum(s => s.CreditBalance) - accList.Sum(s => s.DebitBalance);
                        current = last + du_ket - du_tro;
                    }
                }
                // Clamps the net of the whole prefix group, not of each account within it.
                if (IsDetail)
                {
                    if (last < 0) last = 0;
                    if (current < 0) current = 0;
                }
            }
        }

        /// <summary>
        /// Walks the header rows from last to first, so nested headers such as 221 and 220 are
        /// totalled before their parent 200 reads them.
        /// </summary>
        private void SumItem(List<BalanceTaget> list)
        {
            BalanceTagetList = list;
            var items = BalanceTagetList.Where(c => c.IsHeader).ToList();
            for (int j = items.Count - 1; j >= 0; j--)
                items[j] = GetSum(items[j]);
        }

        /// <summary>
        /// Only rows with a calculator are passed on; setting BalanceTagetList here has no effect
        /// on Calculate itself.
        /// </summary>
        private void CalculateItem(List<BalanceTaget> list)
        {
            BalanceTagetList = list;
            var items = BalanceTagetList.Where(c => c.Calculator != null).ToList();
            var count = items.Count;
            for (int k = 0; k < count; k++)
                items[k] = Calculate(items[k]);
        }
        #endregion

        /// <summary>
        /// The steps are ordered: the adjustments change leaf values only after calculation has set
        /// them and before SumItem folds them into the headers; changing that order would leave the
        /// adjustments out of the totals or have them overwritten.
        /// </summary>
        public void Build()
        {
            TimeSpan t1 = new TimeSpan(DateTime.Now.Ticks);
            CalculateItem(TaiSan_List);
            // Row 121 is reduced by row 112 and clamped at zero; for example 500 − 120 gives 380,
            // and 100 − 120 gives 0.
            var l = TaiSan_List.First(c => c.Code == 121);

            var l2 = TaiSan_List.First(c => c.Code == 112);
            l.Current -= l2.Current;
            l.Last -= l2.Last;
            if (l.Current <= 0) l.Current = 0;
            if (l.Last <= 0) l.Last = 0;
            l.Description = string.Format("{0}. Trừ chỉ tiêu 112", l.Description);


            CalculateItem(NguonVon_List);
            // Row 334 is reduced by the debit-side net of accounts 3432 with no clamp; for example
            // 1000 − 100 gives 900, and a larger 3432 balance can make it negative.
            var item = NguonVon_List.First(c => c.Code == 334);
            decimal last, current;
            GetBalanceWithSubAcc("3432", true, false, false, out current, out last);
            item.Last -= last;
            item.Current -= current;
            item.Description = string.Format("{0}. Trừ chỉ tiêu 334", item.Description);

            // Only Current is adjusted in this block; Last keeps its ledger value.
            if (AutoCal632)
            {
                Movement mvm = new Movement(TermId, null, Month);
                mvm.Build();
                // Takes the last movement entry, or null when there is none.
                var mvmInfo = mvm.MovementResult.LastOrDefault();
                decimal gia_von, gia_von_da_chuyen;
                gia_von = 0;
                gia_von_da_chuyen = 0;
                // Cost figures come from PriceManager only when CostMethodId is 1; otherwise both
                // stay 0 and nothing below changes inventory.
                if (mvm.CostMethodId == 1)
                {
                    gia_von = PriceManager.TongGiaVon(TermId, (byte)Month);
                    gia_von_da_chuyen = PriceManager.GiaVonDaChuyen(TermId, Month);
                }

                // Once any cost has been transferred, both figures are zeroed, so the subtraction
                // below becomes 0 − 0.
                if (gia_von_da_chuyen > 0)
                {
                    gia_von_da_chuyen = 0;
                    gia_von = 0;
                }

                var tongTonKho = TaiSan_List.First(c => c.Code == 141);
                // Inventory row 141 drops by the cost of goods; because gia_von_da_chuyen is
                // always 0 by now, this equals gia_von.
                tongTonKho.Current -= gia_von - gia_von_da_chuyen;

                if (mvmInfo != null)
                {
                    var ketQuaKinhDoanh = NguonVon_List.First(c => c.Code == 420);
                    // The last movement's value is added when it credits an account starting with
                    // 421 and subtracted when it debits one; any other movement leaves row 420
                    // unchanged apart from the cost deduction below.
                    if (mvmInfo.CreditCode.StartsWith("421")) ketQuaKinhDoanh.Current += mvmInfo.Value;
                    else if (mvmInfo.DebitCode.StartsWith("421")) ketQuaKinhDoanh.Current -= mvmInfo.Value;
                    ketQuaKinhDoanh.Current -= gia_von - gia_von_da_chuyen;
                }
            }

            // BalanceTagetList must be TaiSan_List when GetSum totals row 270, so the grand total
            // follows SumItem on the same list.
            SumItem(TaiSan_List);
            tongcong_taisan = GetSum(tongcong_taisan);
            // Added after summing so the header pass in SumItem never processes the total row.
            TaiSan_List.Add(tongcong_taisan);

            // Same sequence for the sources side: sum headers, total row 440 from 300 and 400,
            // then append it.
            SumItem(NguonVon_List);
            tongcong_nguonvuon = GetSum(tongcong_nguonvuon);
            NguonVon_List.Add(tongcong_nguonvuon);

            // Off-balance rows are only calculated; their header keeps its initial values.
            CalculateItem(NgoaiBang_List);

            // Replaces the working reference with one combined list in display order for the
            // caller.
            BalanceTagetList = new List<BalanceTaget>();
            BalanceTagetList.AddRange(TaiSan_List);
            BalanceTagetList.AddRange(NguonVon_List);
            BalanceTagetList.AddRange(NgoaiBang_List);
            TimeSpan t2 = new TimeSpan(DateTime.Now.Ticks);
            Debug.WriteLine(string.Format("BalanceSheet.Build: {0}", t2.Subtract(t1).TotalSeconds));
        }
    }
}
