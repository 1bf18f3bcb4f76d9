namespace ObdaVel.Infrastructure.Library
{
    /// <summary>
    /// Thông tin một chuỗi cần dịch
    /// </summary>
    public class ERPTranslateInfo
    {
        /// <summary>
        /// Language code of the text being translated, matching Language.Code.
        /// </summary>
        public string SourceCode;
        /// <summary>
        /// Language code to translate into.
        /// </summary>
        public string TagetCode;
        /// <summary>
        /// Text as shown in the source language, after the characters in removeChars were stripped.
        /// </summary>
        public string SourceValue;
        /// <summary>
        /// Translated text; holds a copy of SourceValue until a translation is given.
        /// </summary>
        public string TagetValue;
    }
}
