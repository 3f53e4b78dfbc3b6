/*
 * Checks input text against an allowed character set by searching for any character outside that
 * set.
 */
namespace taldaLor.SFA.Utility
{
    using System.Text.RegularExpressions;

    public class RegexHelper
    {
        public static bool IsNumberOrCorrectChar(string strInputContent)
        {
            // Returns true only when every character is whitespace, an ASCII letter, a digit or
            // one of the listed accented letters. "Abc 12" passes, "a-b" fails on '-', an empty
            // string passes, and null throws.
            var regex = new Regex(@"[^\sa-zA-Z0-9ÀÁÂÃÈÉÊÌÍÒÓÔÕÙÚĂĐĨŨƠàáâãèéêìíòóôõùúăđĩũơƯĂẠẢẤẦẨẪẬẮẰẲẴẶẸẺẼỀỀỂưăạảấầẩẫậắằẳẵặẹẻẽềềểỄỆỈỊỌỎỐỒỔỖỘỚỜỞỠỢỤỦỨỪễệỉịọỏốồổỗộớờởỡợụủứừỬỮỰỲỴÝỶỸửữựỳỵỷỹ]");
            if (!regex.IsMatch(strInputContent))
            {
                //是数字或者正确的
                return true;
            }
            //不是
            return false;
        }

        public static bool IsBarcode(string strInputContent)
        {
            // Stricter than the check above: only ASCII letters and digits, so "AB12" passes and
            // "AB 12" fails on the space; an empty string passes.
            var regex = new Regex(@"[^a-zA-Z0-9]");
            if (!regex.IsMatch(strInputContent))
            {
                return true;
            }
            return false;
        }
    }
}
