/*
 * Replaces each character found in the UnsignData table with its plain letter and copies the rest
 * unchanged, so only precomposed accented characters are changed.
 */
using System.Text;

namespace ObdaVel.Infrastructure.Library.Utilities {
    public static class StringHelper { 
        public static string ToUnsign(this string source) {
            var dictionary = UnsignData.Dictionary;
            var @out = new StringBuilder(string.Empty);
            foreach (var _char in source) {
                if(dictionary.ContainsKey(_char)) @out.Append(dictionary[_char]);
                else @out.Append(_char);
            }
            return @out.ToString();
        }
    }
}
