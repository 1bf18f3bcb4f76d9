using System;
using System.Windows.Forms;

namespace ObdaVel.Infrastructure.Module.Controls
{
    /// <summary>
    /// Ô chọn ngày của các màn hình báo cáo, mặc định dạng dd/MM/yyyy.
    /// </summary>
    public class HDateTimePicker : DateTimePicker
    {
        public HDateTimePicker()
        {
            this.Format = DateTimePickerFormat.Custom;
            this.CustomFormat = "dd/MM/yyyy";
        }

        private string _format;

        /// <summary>
        /// null để ô trống (không lọc theo ngày); gán hay chọn một ngày thì ô hiện lại ngày.
        /// </summary>
        public new DateTime? Value
        {
            get { return _format == null ? base.Value : (DateTime?)null; }
            set
            {
                if (value.HasValue)
                {
                    ShowDate();
                    base.Value = value.Value;
                }
                else if (_format == null)
                {
                    _format = CustomFormat;
                    base.CustomFormat = " ";
                }
            }
        }

        private void ShowDate()
        {
            if (_format == null)
                return;
            base.CustomFormat = _format;
            _format = null;
        }

        protected override void OnValueChanged(EventArgs e)
        {
            ShowDate();
            base.OnValueChanged(e);
        }
    }
}
