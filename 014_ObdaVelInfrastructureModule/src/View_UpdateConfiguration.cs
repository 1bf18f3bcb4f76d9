using System;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;

namespace ObdaVel.Infrastructure.Module
{
    /// <summary>
    /// Sửa giá trị của một mục cấu hình; Value giữ giá trị cũ khi người dùng không lưu.
    /// </summary>
    [ToolboxItem(false)]
    [SmartPart]
    public partial class View_UpdateConfiguration : IXSATORUserControl, IView_UpdateConfiguration
    {
        #region -- Field --

        private View_UpdateConfigurationPresenter _presenter;
        private ConfigurationItem _config;

        #endregion

        [CreateNew]
        public View_UpdateConfigurationPresenter Presenter
        {
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }

        #region -- Constructor --

        public View_UpdateConfiguration()
        {
            InitializeComponent();
            CommandSave.Click += CommandSave_Click;
            // Màn hình mở không có thanh lệnh: Đồng ý hoặc Enter trong ô giá trị là lưu.
            button_OK.ActionClick = () => CommandSave.Run();
            textBox_Value.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) button_OK.Run(); };
        }

        #endregion

        #region -- Property --

        /// <summary>Mục cấu hình đang sửa.</summary>
        public ConfigurationItem Config
        {
            get { return _config; }
            set
            {
                _config = value;
                Value = value == null ? null : value.Value;
                label_Name.Text = value == null ? "" : value.Name;
                label_Description.Text = value == null ? "" : value.Descripsion;
                textBox_Value.Text = Value;
            }
        }

        /// <summary>Giá trị sau khi sửa.</summary>
        public string Value { get; set; }

        #endregion

        #region -- Event --

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
            EditMode = true;
        }

        private void CommandSave_Click(object sender, CancelEventArgs e)
        {
            Value = textBox_Value.Text;
            CloseView();
        }

        #endregion
    }
}
