/*
 * Wraps an Acc_Account record for display, copying its fields into settable properties and
 * deriving read-only columns from the account code. The constructor also widens a static MaxLevel
 * shared by every instance, so after a set of accounts is built it reflects the longest code seen.
 * LoaiTK picks a fixed category label from the code's first character, and Code1 through Code6
 * each expose the code only when its length matches their slot.
 */
using System;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.Accounting.Client
{
    public class AccountItem
    {
        private short _Id;
        private string _Code;
        private string _Name;
        private string _Prefix;
        private string _Description;
        private int? _ParentId;
        private bool _Inactive;
        public AccountItem(Acc_Account acc)
        {
            // Level is code length minus 3, so a 3-character code is level 0 and a 5-character
            // code is level 2; MaxLevel only ever grows here. A null Code throws at this point.
            if (MaxLevel < acc.Code.Length - 3)
                MaxLevel = acc.Code.Length - 3;
            Id = acc.Id;
            Code = acc.Code;
            Name = acc.Name;
            Description = acc.Description;
            Inactive = acc.Inactive;
            ParentId = acc.ParentId;
            Prefix = acc.Prefix;
        }
        public short Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        public string Code
        {
            get { return _Code; }
            set { _Code = value; }
        }
        /// <summary>
        /// Chooses a label by the first character of Code, '0' through '9'; any other leading
        /// character gives an empty string, and an empty Code throws when indexed.
        /// </summary>
        public string LoaiTK
        {
            get
            {
                if (Code[0] == '1')
                    return "TÀI KHOẢN LOẠI 1 (TÀI SẢN NGẮN HẠN)";
                else if (Code[0] == '2')
                    return "TÀI KHOẢN LOẠI 2 (TÀI SẢN DÀI HẠN)";
                else if (Code[0] == '3')
                    return "TÀI KHOẢN LOẠI 3 (NỢ PHẢI TRẢ)";
                else if (Code[0] == '4')
                    return "TÀI KHOẢN LOẠI 4 (VỐN CHỦ SỞ HỮU)";
                else if (Code[0] == '5')
                    return "TÀI KHOẢN LOẠI 5 (DOANH THU)";
                else if (Code[0] == '6')
                    return "TÀI KHOẢN LOẠI 6 (CHI PHÍ)";
                else if (Code[0] == '7')
                    return "TÀI KHOẢN LOẠI 7 (THU NHẬP KHÁC)";
                else if (Code[0] == '8')
                    return "TÀI KHOẢN LOẠI 8 (CHI PHÍ KHÁC)";
                else if (Code[0] == '9')
                    return "TÀI KHOẢN LOẠI 9 (XÁC ĐỊNH KẾT QUẢ KINH DOANH)";
                else if (Code[0] == '0')
                    return "TÀI KHOẢN LOẠI 0 (TÀI KHOẢN NGOÀI BẢNG)";
                else
                    return "";
            }
        }
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        public string Prefix
        {
            get { return _Prefix; }
            set { _Prefix = value; }
        }
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
        public int? ParentId
        {
            get { return _ParentId; }
            set { _ParentId = value; }
        }
        public bool Inactive
        {
            get { return _Inactive; }
            set { _Inactive = value; }
        }
        /// <summary>
        /// Code1 to Code6 match lengths 3 to 8 in order, so each code fills at most one of them;
        /// for example Code "1111" (length 4) appears only in Code2. Codes shorter than 3 or longer
        /// than 8 appear in none.
        /// </summary>
        public string Code1
        {
            get
            {
                if (Code.Length == 3)
                    return Code;
                else
                    return String.Empty;
            }
        }
        public string Code2
        {
            get
            {
                if (Code.Length == 4)
                    return Code;
                else
                    return String.Empty;
            }
        }
        public string Code3
        {
            get
            {
                if (Code.Length == 5)
                    return Code;
                else
                    return String.Empty;
            }
        }
        public string Code4
        {
            get
            {
                if (Code.Length == 6)
                    return Code;
                else
                    return String.Empty;
            }
        }
        public string Code5
        {
            get
            {
                if (Code.Length == 7)
                    return Code;
                else
                    return String.Empty;
            }
        }
        public string Code6
        {
            get
            {
                if (Code.Length == 8)
                    return Code;
                else
                    return String.Empty;
            }
        }
        /// <summary>
        /// Shared by all instances and written only by the constructor; nothing here resets it, so
        /// it keeps the largest level of every AccountItem created so far.
        /// </summary>
        public static int MaxLevel = 0;
    }
}
