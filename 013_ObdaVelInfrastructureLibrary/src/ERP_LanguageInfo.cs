namespace ObdaVel.Infrastructure.Library
{
    /// <summary>
    /// The caption of one control of one view in one language (TranslatorCaption's table).
    /// </summary>
    public class ERP_LanguageInfo
    {
        public string ViewName { get; set; }
        public string ControlName { get; set; }
        public string Caption { get; set; }
        public string Language { get; set; }
    }
}
