using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Shared;

namespace ObdaVel.Accounting.Client.Controls
{
    /// <summary>
    /// Bảng định khoản của chứng từ (tài khoản, Nợ, Có) trên danh sách Acc_GeneralDetail;
    /// IsEditable cho phép sửa, thêm, xóa dòng.
    /// </summary>
    public partial class AccountPanel : UserControl
    {
        private BindingList<Acc_GeneralDetail> _details = new BindingList<Acc_GeneralDetail>();
        private bool _isEditable;

        public AccountPanel()
        {
            InitializeComponent();
            dataGridView_DinhKhoan.AutoGenerateColumns = false;
            dataGridView_DinhKhoan.DataSource = _details;
            IsEditable = false;
        }

        #region Properties

        [DefaultValue(false)]
        public bool IsEditable
        {
            get { return _isEditable; }
            set
            {
                _isEditable = value;
                dataGridView_DinhKhoan.ReadOnly = !value;
                dataGridView_DinhKhoan.AllowUserToAddRows = value;
                dataGridView_DinhKhoan.AllowUserToDeleteRows = value;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Hiện các dòng định khoản; danh sách tài khoản được nạp lần đầu có dữ liệu.
        /// </summary>
        public void SetDataSource(List<Acc_GeneralDetail> details)
        {
            if (column_TaiKhoan.DataSource == null)
            {
                column_TaiKhoan.DataSource = SharedData.AccountList(null);
            }
            _details = new BindingList<Acc_GeneralDetail>(details ?? new List<Acc_GeneralDetail>());
            dataGridView_DinhKhoan.DataSource = _details;
        }

        /// <summary>
        /// Các dòng định khoản hiện có (gồm dòng người dùng đã sửa, thêm).
        /// </summary>
        public List<Acc_GeneralDetail> GetDataSource()
        {
            dataGridView_DinhKhoan.EndEdit();
            return _details.ToList();
        }

        #endregion
    }
}
