/*
 * Transliterates text to pinyin by replacing each character in the basic CJK range with the
 * syllable of the first _Allhz row that lists it, while copying every other character unchanged.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;

namespace taldaLor.SFA.Shared.Utility
{
    public partial class ChineseHelper
    {
        /// <summary>
        /// Each row pairs a syllable at index 0 with a string of the characters read that way at
        /// index 1.
        /// </summary>
        private static readonly string[][] _Allhz;

        public static string GetPinyin(string str)
        {
            var pystr = new StringBuilder("");
            foreach (var element in str.ToCharArray())
            {
                if (IsCharChinese(element))
                {
                    // The scan stops at the first matching row, and a CJK character found in no
                    // row is left out of the result.
                    for (var j = 0; j < _Allhz.Length; j++)
                    {
                        if (_Allhz[j][1].IndexOf(element) != -1)
                        {
                            pystr.Append(_Allhz[j][0]);
                            break;
                        }
                    }
                }
                else
                {
                    pystr.Append(element);
                }
            }
            return pystr.ToString();
        }

        public static bool IsCharChinese(char c)
        {
            // The class covers U+4E00 through U+9FA5.
            var regex = new Regex(@"[\u4e00-\u9fa5]", RegexOptions.IgnoreCase);
            if (regex.IsMatch(c.ToString()))
            {
                return true;
            }
            return false;
        }
    }
}
