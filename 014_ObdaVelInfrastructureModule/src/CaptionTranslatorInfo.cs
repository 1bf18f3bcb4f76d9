/*
 * Holds one caption record: the view and control it belongs to, plus three caption strings kept
 * under VI, EN and CN, each behind a plain get/set property.
 */
namespace ObdaVel.Infrastructure.Module
{
    public class CaptionTranslatorInfo
    {
        /// <summary>
        /// Every field stays null until set, and no property checks or trims its value.
        /// </summary>
        private string _viewName;
        private string _controlname;
        private string _VI;
        private string _EN;
        private string _CN;

        public string ViewName
        {
            get { return _viewName; }
            set { _viewName = value; }
        }
        public string ControlName
        {
            get { return _controlname; }
            set { _controlname = value; }
        }
        public string CaptionVI
        {
            get { return _VI; }
            set { _VI = value; }
        }
        public string CaptionEN
        {
            get { return _EN; }
            set { _EN = value; }
        }

        public string CaptionCN
        {
            get { return _CN; }
            set { _CN = value; }
        }
    }
}
