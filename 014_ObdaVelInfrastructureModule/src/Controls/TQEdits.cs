namespace ObdaVel.Infrastructure.Module.Controls
{
    /// <summary>Ô nhập chữ chuẩn (TextEdit của DevExpress).</summary>
    public class TQTextEdit : DevExpress.XtraEditors.TextEdit
    {
    }

    /// <summary>Ô đánh dấu chuẩn (CheckEdit của DevExpress).</summary>
    public class TQCheckEdit : DevExpress.XtraEditors.CheckEdit
    {
    }

    /// <summary>Ô chọn có tìm kiếm (SearchLookUpEdit của DevExpress).</summary>
    public class TQSearchLookUpEdit : DevExpress.XtraEditors.SearchLookUpEdit
    {
        /// <summary>Nguồn dữ liệu của ô chọn (Properties.DataSource).</summary>
        public object DataSource
        {
            get { return Properties.DataSource; }
            set { Properties.DataSource = value; }
        }

        public string DisplayMember
        {
            get { return Properties.DisplayMember; }
            set { Properties.DisplayMember = value; }
        }

        public string ValueMember
        {
            get { return Properties.ValueMember; }
            set { Properties.ValueMember = value; }
        }
    }

    /// <summary>Ô nhập có nút (ButtonEdit của DevExpress), lớp cơ sở của các ô chọn riêng.</summary>
    public class TQButtonEdit : DevExpress.XtraEditors.ButtonEdit
    {
    }
}
