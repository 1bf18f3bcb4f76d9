/*
 * Builds, on first use, one lookup table from accented Vietnamese letters to their plain Latin
 * base letters, which StringHelper.ToUnsign reads character by character. The Dictionary property
 * creates the table and calls each Register method once to fill it. The Register methods write
 * straight into the shared private field and rely on the getter having created it first. Lowercase
 * and uppercase forms are registered separately, giving 134 entries in all, for example 'ậ' to
 * 'a', 'ờ' to 'o' and 'Đ' to 'D'.
 */
using System.Collections.Generic;

namespace ObdaVel.Infrastructure.Library.Utilities {
    public static class UnsignData {
        /// <summary>
        /// Stays null until the first read of Dictionary; the null check there alone decides
        /// whether the table gets built.
        /// </summary>
        private static Dictionary<char, char> dictionary = null;
        /// <summary>
        /// The same instance is returned on every later read, so any entry a caller adds or removes
        /// changes what every later ToUnsign call produces.
        /// </summary>
        public static  Dictionary<char, char> Dictionary {
            get {
                if(dictionary == null) {
                    // Created before the Register calls run, because each of them adds to this
                    // field directly and would throw NullReferenceException if it were null.
                    dictionary = new Dictionary<char, char>();
                    // Dictionary.Add throws ArgumentException on a repeated key, so a character
                    // may be registered only once and in only one method; a duplicate would make
                    // the first read of the property fail.
                    RegisterDictionary_a();
                    RegisterDictionary_A();
                    RegisterDictionary_e();
                    RegisterDictionary_E();
                    RegisterDictionary_i();
                    RegisterDictionary_I();
                    RegisterDictionary_o();
                    RegisterDictionary_O();
                    RegisterDictionary_y();
                    RegisterDictionary_Y();
                    RegisterDictionary_u();
                    RegisterDictionary_U();
                    // The order of these calls does not change the result, since the methods share
                    // no keys; the order only decides where a duplicate would throw.
                    RegisterDictionary_D();
                }
                return dictionary;
            }
        }

        #region Data
        /// <summary>
        /// Covers the five toned forms of a, then â and ă each bare and with their five tones: 17
        /// keys, all mapped to 'a', so the breve and circumflex are dropped along with the tone.
        /// </summary>
        private static void RegisterDictionary_a() {
            dictionary.Add('á', 'a');
            dictionary.Add('à', 'a');
            dictionary.Add('ả', 'a');
            dictionary.Add('ã', 'a');
            dictionary.Add('ạ', 'a');
            dictionary.Add('â', 'a');
            dictionary.Add('ấ', 'a');
            dictionary.Add('ầ', 'a');
            dictionary.Add('ẩ', 'a');
            dictionary.Add('ẫ', 'a');
            dictionary.Add('ậ', 'a');
            dictionary.Add('ă', 'a');
            dictionary.Add('ắ', 'a');
            dictionary.Add('ằ', 'a');
            dictionary.Add('ẳ', 'a');
            dictionary.Add('ẵ', 'a');
            dictionary.Add('ặ', 'a');
        }
        private static void RegisterDictionary_A() {
            dictionary.Add('Á', 'A');
            dictionary.Add('À', 'A');
            dictionary.Add('Ả', 'A');
            dictionary.Add('Ã', 'A');
            dictionary.Add('Ạ', 'A');
            dictionary.Add('Â', 'A');
            dictionary.Add('Ấ', 'A');
            dictionary.Add('Ầ', 'A');
            dictionary.Add('Ẩ', 'A');
            dictionary.Add('Ẫ', 'A');
            dictionary.Add('Ậ', 'A');
            dictionary.Add('Ă', 'A');
            dictionary.Add('Ắ', 'A');
            dictionary.Add('Ằ', 'A');
            dictionary.Add('Ẳ', 'A');
            dictionary.Add('Ẵ', 'A');
            dictionary.Add('Ặ', 'A');
        }
        /// <summary>
        /// Eleven keys: five toned e, then ê bare and with five tones.
        /// </summary>
        private static void RegisterDictionary_e() {
            dictionary.Add('é', 'e');
            dictionary.Add('è', 'e');
            dictionary.Add('ẻ', 'e');
            dictionary.Add('ẽ', 'e');
            dictionary.Add('ẹ', 'e');
            dictionary.Add('ê', 'e');
            dictionary.Add('ế', 'e');
            dictionary.Add('ề', 'e');
            dictionary.Add('ể', 'e');
            dictionary.Add('ễ', 'e');
            dictionary.Add('ệ', 'e');
        }
        private static void RegisterDictionary_E() {
            dictionary.Add('É', 'E');
            dictionary.Add('È', 'E');
            dictionary.Add('Ẻ', 'E');
            dictionary.Add('Ẽ', 'E');
            dictionary.Add('Ẹ', 'E');
            dictionary.Add('Ê', 'E');
            dictionary.Add('Ế', 'E');
            dictionary.Add('Ề', 'E');
            dictionary.Add('Ể', 'E');
            dictionary.Add('Ễ', 'E');
            dictionary.Add('Ệ', 'E');
        }
        /// <summary>
        /// Đ and đ are letters of their own rather than toned vowels, so they get a separate
        /// method; each maps to D or d by case.
        /// </summary>
        private static void RegisterDictionary_D() {
            dictionary.Add('đ', 'd');
            dictionary.Add('Đ', 'D');
        }
        /// <summary>
        /// i has no hat or hook forms, so only its five toned forms are listed; y below follows the
        /// same pattern.
        /// </summary>
        private static void RegisterDictionary_i() {
            dictionary.Add('í', 'i');
            dictionary.Add('ì', 'i');
            dictionary.Add('ỉ', 'i');
            dictionary.Add('ĩ', 'i');
            dictionary.Add('ị', 'i');
        }
        private static void RegisterDictionary_I() {
            dictionary.Add('Í', 'I');
            dictionary.Add('Ì', 'I');
            dictionary.Add('Ỉ', 'I');
            dictionary.Add('Ĩ', 'I');
            dictionary.Add('Ị', 'I');
        }
        /// <summary>
        /// Same 17-key layout as a, with ô and ơ in place of â and ă.
        /// </summary>
        private static void RegisterDictionary_o() {
            dictionary.Add('ó', 'o');
            dictionary.Add('ò', 'o');
            dictionary.Add('ỏ', 'o');
            dictionary.Add('õ', 'o');
            dictionary.Add('ọ', 'o');
            dictionary.Add('ô', 'o');
            dictionary.Add('ố', 'o');
            dictionary.Add('ồ', 'o');
            dictionary.Add('ổ', 'o');
            dictionary.Add('ỗ', 'o');
            dictionary.Add('ộ', 'o');
            dictionary.Add('ơ', 'o');
            dictionary.Add('ớ', 'o');
            dictionary.Add('ờ', 'o');
            dictionary.Add('ở', 'o');
            dictionary.Add('ỡ', 'o');
            dictionary.Add('ợ', 'o');
        }
        private static void RegisterDictionary_O() {
            dictionary.Add('Ó', 'O');
            dictionary.Add('Ò', 'O');
            dictionary.Add('Ỏ', 'O');
            dictionary.Add('Õ', 'O');
            dictionary.Add('Ọ', 'O');
            dictionary.Add('Ô', 'O');
            dictionary.Add('Ố', 'O');
            dictionary.Add('Ồ', 'O');
            dictionary.Add('Ổ', 'O');
            dictionary.Add('Ỗ', 'O');
            dictionary.Add('Ộ', 'O');
            dictionary.Add('Ơ', 'O');
            dictionary.Add('Ớ', 'O');
            dictionary.Add('Ờ', 'O');
            dictionary.Add('Ở', 'O');
            dictionary.Add('Ỡ', 'O');
            dictionary.Add('Ợ', 'O');
        }
        private static void RegisterDictionary_y() {
            dictionary.Add('ý', 'y');
            dictionary.Add('ỳ', 'y');
            dictionary.Add('ỷ', 'y');
            dictionary.Add('ỹ', 'y');
            dictionary.Add('ỵ', 'y');
        }
        private static void RegisterDictionary_Y() {
            dictionary.Add('Ý', 'Y');
            dictionary.Add('Ỳ', 'Y');
            dictionary.Add('Ỷ', 'Y');
            dictionary.Add('Ỹ', 'Y');
            dictionary.Add('Ỵ', 'Y');
        }
        /// <summary>
        /// Eleven keys: five toned u, then ư bare and with five tones; u has no circumflex form.
        /// </summary>
        private static void RegisterDictionary_u() {
            dictionary.Add('ú', 'u');
            dictionary.Add('ù', 'u');
            dictionary.Add('ủ', 'u');
            dictionary.Add('ũ', 'u');
            dictionary.Add('ụ', 'u');
            dictionary.Add('ư', 'u');
            dictionary.Add('ứ', 'u');
            dictionary.Add('ừ', 'u');
            dictionary.Add('ử', 'u');
            dictionary.Add('ữ', 'u');
            dictionary.Add('ự', 'u');
        }
        private static void RegisterDictionary_U() {
            dictionary.Add('Ú', 'U');
            dictionary.Add('Ù', 'U');
            dictionary.Add('Ủ', 'U');
            dictionary.Add('Ũ', 'U');
            dictionary.Add('Ụ', 'U');
            dictionary.Add('Ư', 'U');
            dictionary.Add('Ứ', 'U');
            dictionary.Add('Ừ', 'U');
            dictionary.Add('Ử', 'U');
            dictionary.Add('Ữ', 'U');
            dictionary.Add('Ự', 'U');
        }
        #endregion
    }
}
