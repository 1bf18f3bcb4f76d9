/*
 * Lets the user edit translations of interface text from Vietnamese into another language. The
 * combo box picks the target language. Choosing one, loading the control or clicking Reload all
 * call the presenter's Get_Load with source "vi", and rows arrive through Show_Data. Save sends
 * the list bound to the grid back through Get_Save, and Show_Save is the view's hook for showing a
 * message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Infrastructure.Shared;

namespace ObdaVel.Infrastructure.Module
{
    /// <summary>
    /// Dịch thuật: sửa câu dịch của từ điển giao diện.
    /// </summary>
    [SmartPart]
    public partial class View_DichThuat : IXSATORUserControl, IView_DichThuat
    {
        #region Declare

        private View_DichThuatPresenter _presenter;

        #endregion

        [CreateNew]
        public View_DichThuatPresenter Presenter
        {
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }

        #region Khởi tạo

        public View_DichThuat()
        {
            this.InitializeComponent();
            this.CommandSave.Click += new CancelEventHandler(CommandSave_Click);
            this.CommandReload.Click += new CancelEventHandler(CommandReload_Click);
            // Vietnamese is left out because it is the fixed source, and setting index 0 needs at
            // least one other language. The handler is attached after SelectedIndex is set, so the
            // constructor triggers no load before the presenter is injected.
            comboBox_Taget.Items.AddRange(Translator.AvailableLanguages.Where(c => c != Translator.Vietnamese).ToArray());
            comboBox_Taget.SelectedIndex = 0;
            comboBox_Taget.SelectedIndexChanged += (s, e) => this.LoadData();
        }

        #endregion

        #region Event

        protected override void OnLoad(EventArgs e)
        {
            this._presenter.OnViewReady();
            base.OnLoad(e);
            this.EditMode = true;
            this.LoadData();
        }

        private void CommandReload_Click(object sender, CancelEventArgs e)
        {
            this.LoadData();
        }

        private void CommandSave_Click(object sender, CancelEventArgs e)
        {
            // Edits are saved from the list currently bound to the grid. If the source is not a
            // List<TranslationInfo>, for example before any data has arrived, Save does nothing.
            var list = dradelixGridControl1.DataSource as List<TranslationInfo>;
            if (list != null)
            {
                _presenter.Get_Save(list);
            }
        }

        #endregion

        #region Hàm

        /// <summary>Từ điển dịch từ tiếng Việt sang ngôn ngữ đang chọn.</summary>
        void LoadData()
        {
            // The selected item is cast to Language for its Code, so the combo box must hold only
            // Language items.
            _presenter.Get_Load("vi", ((Language)comboBox_Taget.SelectedItem).Code);
        }

        #endregion

        #region IView_DichThuat Members

        public void Show_Data(List<TranslationInfo> sources)
        {
            dradelixGridControl1.DataSource = sources;
        }

        public void Show_Save()
        {
            MessageHelper.ShowMessage(MessageHelper.GetMess("0001"));
        }

        #endregion
    }
}
