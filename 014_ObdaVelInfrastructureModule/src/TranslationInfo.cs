namespace ObdaVel.Infrastructure.Module
{
    /// <summary>
    /// Một cặp câu gốc / câu dịch của từ điển (màn hình Dịch thuật).
    /// </summary>
    public class TranslationInfo
    {
        public int SourceId { get; set; }
        public string Source { get; set; }
        public string Taget { get; set; }
    }
}
