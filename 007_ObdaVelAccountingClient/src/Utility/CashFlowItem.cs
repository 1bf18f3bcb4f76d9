/*
 * Models one row of a cash flow statement and builds the fixed, ordered list of rows for it. The
 * parameterized constructor stamps each row with an Id from a shared static counter, and
 * InitSource uses those Ids to link detail rows to their numbered group row through ParentId. Each
 * row carries a report Code, a tab-indented label, comma-separated debit and credit account lists
 * and a sign flag. Value and Last start at zero and are not filled here. Bold rows mark section
 * headers and totals.
 */
using System;
using System.Collections.Generic;

namespace ObdaVel.Accounting.Client.Utility
{
    public class CashFlowItem
    {
        /// <summary>
        /// InitSource sets this through object initializers only on section headers and total rows;
        /// every other row keeps the default false.
        /// </summary>
        public bool IsBold;
        private int _id;
        private string _name;
        private string _code;
        private string _explanation;
        private string _description;
        /// <summary>
        /// Null on headers, totals and groups 1 and 2. In InitSource, rows with accounts get true
        /// when CreditAcc is "111,112,113" and false when DebitAcc is "111,112,113". The existing
        /// "active Key is Nagitive" note below points the same way.
        /// </summary>
        private bool? _isNagitive;
        private string _debitAcc;
        private string _creditAcc;
        /// <summary>
        /// Value and Last keep the decimal default of 0 unless code outside this class assigns
        /// them.
        /// </summary>
        private Decimal _value;
        private int? _parentId;
        private Decimal _last;
        /// <summary>
        /// Leaves Id at 0 and does not advance CurrentCount, so rows built this way all share Id 0.
        /// </summary>
        public CashFlowItem()
        {
        }
        /// <summary>
        /// Id reads the counter before it is incremented, so rows get consecutive Ids in the order
        /// they are constructed. For example, the first constructed row gets 1 and the next gets 2.
        /// </summary>
        public CashFlowItem(string Name, string Code, bool? isNagitive)
        {
            this.Name = Name;
            this.Code = Code;
            this.IsNagitive = isNagitive;
            this.Id = CurrentCount;
            CurrentCount++;
        }
        public int Id
        {
            get { return this._id; }
            set { this._id = value; }
        }
        public string Name
        {
            get { return this._name; }
            set { this._name = value; }
        }
        public string Code
        {
            get { return this._code; }
            set { this._code = value; }
        }
        public string Explanation
        {
            get { return this._explanation; }
            set { this._explanation = value; }
        }
        public string Description
        {
            get { return this._description; }
            set { this._description = value; }
        }
        public Boolean? IsNagitive
        {
            get { return this._isNagitive; }
            set { this._isNagitive = value; }
        }
        public String DebitAcc
        {
            get { return this._debitAcc; }
            set { this._debitAcc = value; }
        }
        public String CreditAcc
        {
            get { return this._creditAcc; }
            set { this._creditAcc = value; }
        }
        /// <summary>
        /// Null on every row that is not a detail line under a numbered group.
        /// </summary>
        public int? ParentId
        {
            get { return this._parentId; }
            set { this._parentId = value; }
        }
        public Decimal Value
        {
            get { return this._value; }
            set { this._value = value; }
        }
        public Decimal Last
        {
            get { return this._last; }
            set { this._last = value; }
        }
        /// <summary>
        /// Static, so all instances share it, and nothing here resets it. A second InitSource call
        /// continues the numbering, so its Ids differ from the first list's. ParentId links stay
        /// consistent within each list, because they read the Ids of parents built in the same
        /// call.
        /// </summary>
        static short CurrentCount = 1;

        /// <summary>
        /// Builds a new list on each call, already in display order. Total rows state their
        /// formulas only in their labels; nothing here sums values into them.
        /// </summary>
        public static List<CashFlowItem> InitSource()
        {
            var inititem = new List<CashFlowItem>();

            // Section headers have an empty Code and a null sign and belong to no group.
            var operatingActivities = new CashFlowItem("I. Lưu chuyển tiền tệ từ hoạt động kinh doanh", "", null) { IsBold = true };
            inititem.Add(operatingActivities);
            // Kept in a variable because its children read i1.Id. The constructor has assigned
            // that Id before any child's initializer runs, so the parent must be created first.
            var i1 = new CashFlowItem("\t1.Tiền thu từ bán hàng, cung cấp dịch vụ và doanh thu khác", "01", null);
            inititem.Add(i1);


            // On a first call with no earlier rows built through the named constructor, the header
            // gets Id 1 and i1 gets Id 2. The nine detail rows under i1 get Ids 3 through 11, each
            // with ParentId 2.
            inititem.Add(new CashFlowItem("\t\tThu tiền bán hàng hoá", "", false) { DebitAcc =  "111,112,113", CreditAcc = "5111", ParentId = i1.Id });
            inititem.Add(new CashFlowItem("\t\tThu tiền bán thành phẩm", "", false) { DebitAcc = "111,112,113", CreditAcc = "5112", ParentId = i1.Id });
            inititem.Add(new CashFlowItem("\t\tThu tiền cung cấp dịch vụ", "", false) { DebitAcc = "111,112,113", CreditAcc = "5113", ParentId = i1.Id });

            // Có 131, Nợ 1,2,3
            inititem.Add(new CashFlowItem("\t\tThu từ hoạt động kinh doanh kỳ trước", "", false) { DebitAcc = "111,112,113", CreditAcc = "131", ParentId = i1.Id });

            // có 331 + 142 + 141, nợ 1,2
            inititem.Add(new CashFlowItem("\t\tNhận lại tiền ứng trước", "", false) { DebitAcc = "111,112,113", CreditAcc = "331,142,141", ParentId = i1.Id });
            //  có 338, nợ 1,2,3
            inititem.Add(new CashFlowItem("\t\tDoanh thu nhận trước", "", false) { DebitAcc = "111,112,113", CreditAcc = "338", ParentId = i1.Id });

            // -> active Key is Nagitive 
            inititem.Add(new CashFlowItem("\t\tChiết khấu thương mại", "", true) { DebitAcc = "521", CreditAcc = "111,112,113", ParentId = i1.Id });
            inititem.Add(new CashFlowItem("\t\tHàng bán trả lại", "", true) { DebitAcc = "531", CreditAcc = "111,112,113", ParentId = i1.Id });
            inititem.Add(new CashFlowItem("\t\tGiảm giá hàng bán", "", true) { DebitAcc = "532", CreditAcc = "111,112,113", ParentId = i1.Id });
    
            // Following the same first-call count, i2 gets Id 12 and its four detail rows get Ids
            // 13 through 16.
            var i2 = new CashFlowItem("\t2.Tiền chi trả cho người cung cấp hàng hoá, dịch vụ", "02", null);
            inititem.Add(i2);
            inititem.Add(new CashFlowItem("\t\tTrả tiền mua vật tư, hàng hoá", "", true) { DebitAcc = "152,153,156", CreditAcc = "111,112,113", ParentId = i2.Id });

            inititem.Add(new CashFlowItem("\t\tChi mua chứng khoán ngắn hạn", "", true) { DebitAcc = "121", CreditAcc = "111,112,113", ParentId = i2.Id });
            inititem.Add(new CashFlowItem("\t\tChi phí bằng tiền khác", "", true) { DebitAcc = "627,642,641", CreditAcc = "111,112,113", ParentId = i2.Id });
            inititem.Add(new CashFlowItem("\t\tPhải trả của kỳ trước", "", true) { DebitAcc = "331,131", CreditAcc = "111,112,113", ParentId = i2.Id });

            // Items 3 to 5 have no detail rows. They carry their own account lists and have no
            // ParentId.
            inititem.Add(new CashFlowItem("\t3.Tiền chi trả cho người lao động","03",true){ DebitAcc = "334", CreditAcc = "111,112,113" });
            // Here the debit list has a space after the comma, so splitting on commas alone leaves
            // " 335" with a leading space.
            inititem.Add(new CashFlowItem("\t4.Tiền chi trả lãi vay","04",true){ DebitAcc = "635, 335", CreditAcc = "111,112,113" });
            inititem.Add(new CashFlowItem("\t5.Tiền chi nộp thuế TNDN", "05", true) { DebitAcc = "3334", CreditAcc = "111,112,113" });


            // Unlike i1 and i2, this group row has its sign set to true, even though every detail
            // row under it is false.
            var i3 = new CashFlowItem("\t6.Tiền thu khác từ hoạt động kinh doanh", "06", true);
            inititem.Add(i3);
           // có 711 ,138,627,642,641,635,3339,3338 ,3337 ,3335 ,3333 ,3331,334,136,336, 532,531,521,  , nợ 111,112,113
            inititem.Add(new CashFlowItem("\t\tThu về bồi thường, được phạt, tiền thưởng, các khoản tiền thu khác …", "", false) { DebitAcc = "111,112,113", CreditAcc = "711 ,138,627,642,641,635,3339,3338 ,3337 ,3335 ,3333 ,3331,334,136,336, 532,531,521", ParentId = i3.Id});
            // có 144, nợ 111,112,113
            inititem.Add(new CashFlowItem("\t\tThu hồi các khoản đi ký quỹ, ký cược", "", false) { DebitAcc = "111,112,113", CreditAcc = "144", ParentId = i3.Id });
            // có 344, nợ 111,112,113
            inititem.Add(new CashFlowItem("\t\tTiền thu do nhận ký quỹ, ký cược", "", false) { DebitAcc = "111,112,113", CreditAcc = "344", ParentId = i3.Id });
            // có 133, nợ 111,112,113
            inititem.Add(new CashFlowItem("\t\tTiền thu do được hoàn thuế", "", false) { DebitAcc = "111,112,113", CreditAcc = "133", ParentId = i3.Id });

            // Group row 7 and all five of its detail rows are flagged true.
            var i4 = new CashFlowItem("\t7.Tiền chi khác do hoạt động kinh doanh", "07", true);
            inititem.Add(i4);
            // Nợ 811,515,338,142,138,141,136,336, có(111,112,113)
            inititem.Add(new CashFlowItem("\t\tChi về bồi thường bị phạt, nội bộ, các khoản chi phí khác", "", true) { DebitAcc = "811,515,338,142,138,141,136,336", CreditAcc = "111,112,113",ParentId = i4.Id});
            inititem.Add(new CashFlowItem("\t\tTiền chi ký quỹ, ký cược", "", true) { DebitAcc = "144", CreditAcc = "111,112,113",ParentId = i4.Id});
            inititem.Add(new CashFlowItem("\t\tTiền trả các khoản nhận ký quỹ, ký cược", "", true) { DebitAcc = "344", CreditAcc = "111,112,113" ,ParentId = i4.Id});
            inititem.Add(new CashFlowItem("\t\tTiền chi từ quỹ khen thưởng, phúc lợi", "", true) { DebitAcc = "353", CreditAcc = "111,112,113" ,ParentId = i4.Id});
            // Some entries in this list have a space before the comma, such as "3338 ", so
            // splitting on commas yields codes with trailing spaces.
            inititem.Add(new CashFlowItem("\t\tTiền chi nộp các loại thuế khác", "", true) { DebitAcc = "133,3339,3338 ,3337 ,3335 ,3333 ,3331" , CreditAcc = "111,112,113",ParentId = i4.Id});
                     

            // The operating total has Code "20" and no accounts. The codes 01 to 07 named in its
            // label match the Codes of the numbered rows above.
            inititem.Add(new CashFlowItem("Lưu chuyển tiền thuần từ hoạt động kinh doanh (20 = 01+ 02+ 03+ 04+ 05+ 06+ 07)", "20", null) { IsBold = true });





            // Every row in section II is top level, with a ParentId of null. Each row pairs
            // "111,112,113" with the other account list on the opposite side.
            var investActivity = new CashFlowItem("II. Lưu chuyển tiền từ hoạt động đầu tư", "", null) { IsBold = true };
            inititem.Add(investActivity);
            inititem.Add(new CashFlowItem("\t1. Tiền chi để mua sắm, xây dựng TSCĐ và các tài sản dài hạn khác", "21", true) { DebitAcc = "211,212,213,241,228, 244,217" , CreditAcc = "111,112,113" });
            // có 211,212,213,241,244,217 , nợ 111,112,113
            inititem.Add(new CashFlowItem("\t2. Tiền thu từ thanh lý, nhượng bán TSCĐ và các tài sản dài hạn khác", "22", false) {DebitAcc= "111,112,113", CreditAcc = "211,212,213,241,244,217" });
            // nợ 128, có 111,112,113
            inititem.Add(new CashFlowItem("\t3. Tiền chi cho vay, mua  các công cụ nợ của đơn vị khác", "23", true) { DebitAcc = "128", CreditAcc="111,112,113" });
            // có 128, nợ 111,112,113
            inititem.Add(new CashFlowItem("\t4. Tiền thu hồi cho vay, bán lại các công cụ nợ của đơn vị khác", "24", false) { DebitAcc = "111,112,113", CreditAcc="128" });
            // nợ 223,222,221 , có 111,112,113
            inititem.Add(new CashFlowItem("\t5. Tiền chi đầu tư góp vốn vào đơn vị khác", "25", true) { DebitAcc = "223,222,221", CreditAcc="111,112,113" });
            // có 223,222,221 , nợ 111,112,113
            inititem.Add(new CashFlowItem("\t6. Tiền thu hồi đầu tư góp vốn vào đơn vị khác", "26", false) {DebitAcc= "111,112,113", CreditAcc="223,222,221" });
            // có 515, nợ 111,112,113
            inititem.Add(new CashFlowItem("\t7. Tiền thu lãi cho vay, cổ tức và lợi nhuận được chia", "27", false) {DebitAcc= "111,112,113", CreditAcc="515" });
            // The investing total, Code "30", names rows 21 to 27 in its label.
            inititem.Add(new CashFlowItem("Lưu chuyển tiền thuần từ hoạt động đầu tư (30 = 21+22+23+24+25+26+27)", "30", null) { IsBold = true });





            // Section III follows the same flat layout as section II, using Codes 31 to 36.
            var FinanceActivity = new CashFlowItem("III. Lưu chuyển tiền từ hoạt động tài chính", "", null) { IsBold = true };
            inititem.Add(FinanceActivity);
            // có 411, nợ 111,112,113
            inititem.Add(new CashFlowItem("\t1.Tiền thu từ phát hành cổ phiếu, nhận vốn góp của chủ sở hữu", "31", false) { DebitAcc = "111,112,113", CreditAcc = "411" });
            // nợ 411,419, có 111,112,113
            inititem.Add(new CashFlowItem("\t2. Tiền chi trả vốn góp cho các chủ sở hữu, mua lại cổ phiếu của các doanh nghiệp đã phát hành", "32", true) { DebitAcc = "411,419", CreditAcc = "111,112,113" });
            // có 311,341,342,343 , nợ 111,112,113
            inititem.Add(new CashFlowItem("\t3. Tiền vay ngắn hạn, dài hạn nhận được","33",false){ DebitAcc = "111,112,113", CreditAcc = "311,341,342,343" });
            // có 111.112.113, nợ 311,341,342,343,315
            inititem.Add(new CashFlowItem("\t4. Tiền chi trả nợ gốc vay", "34", true) { DebitAcc = "311,341,342,343,315", CreditAcc = "111,112,113" });
            // Both account lists are empty strings, so this row names no accounts.
            inititem.Add(new CashFlowItem("\t5. Tiền chi trả nợ thuê tài chính", "35", true) { DebitAcc = "", CreditAcc = ""});
            // nợ 421, có 111,112,113
            inititem.Add(new CashFlowItem("\t6. Cổ tức, lợi nhuận đã chi trả cho chũ sở hữu", "36", true) { DebitAcc = "421", CreditAcc = "111,112,113" });
            // The financing total, Code "40", names rows 31 to 36 in its label.
            inititem.Add(new CashFlowItem("Lưu chuyển tiền thuần từ hoạt động tài chính (40= 31+32+33+34+35+36 )", "40", null) { IsBold = true });


            // The closing summary rows have no accounts. Their labels give the formulas 50 =
            // 20+30+40 and 70 = 50+60+61.
            inititem.Add(new CashFlowItem("Lưu chuyển tiền thuần trong kỳ (50=20+30+40)", "50", null) { IsBold = true });
            inititem.Add(new CashFlowItem("Tiền và tương đương tiền đầu kỳ", "60", null) { IsBold = true });
            // This row, Code "61", is the only one in the summary block that is not bold.
            inititem.Add(new CashFlowItem("\tẢnh hưởng của thay đổi tỷ giá hối đoái quy đổi ngoại tệ", "61", null));
            inititem.Add(new CashFlowItem("Tiền và tương đương tiền cuối kỳ (70 = 50+60+61)", "70", null) { IsBold = true });

            // Returns the rows in creation order, which is also their display order.
            return inititem;
        }
    }
}
