/*
 * Turns decimal amounts into money wording in Vietnamese or English. ReadMoney splits a numeric
 * string at its separator and has ReadMoneyStringVN read each side in three-digit groups: GetNum3
 * cuts a group from the right, ReadNum3 words it, and a scale word is added for its position.
 * WriteMoneyVN and WriteMoneyEnglish pad the number so it carries a fraction, call ReadMoney, and
 * split its result at the comma into a main part and a coin part. The English path then translates
 * the Vietnamese words in ReadMoneyStringEnglish. Intermediate results travel through the static
 * fields, so the order of calls matters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;

namespace ObdaVel.Infrastructure.Module.Utilities
{
    public static class ReadMoneyHelper
    {
        /// <summary>
        /// Separator placed between the main and fractional readings. Check sets it to a comma
        /// whether it found a comma or a dot, and leaves the previous value when the input has
        /// neither.
        /// </summary>
        static string SpecChar;
        /// <summary>
        /// Digits after the last separator. ReadMoneyStringVN sets it through TrimX, and ReadMoney
        /// reads it right after that call to word the fraction. A later call on a string without a
        /// separator leaves it unchanged.
        /// </summary>
        static string msSub;
        /// <summary>
        /// Output of ReadMoneyStringEnglish, which returns nothing. Callers read it right after
        /// each call, before the next call overwrites it.
        /// </summary>
        public static string msAmount;
        #region ROUND NUMBER
        /// <summary>
        /// Rounds to a whole number by formatting with a grouping pattern and parsing the text back
        /// under the current culture; if parsing fails the result is 0. Example: 1234.56 formats as
        /// 1,235 where the comma groups thousands, and parses to 1235.
        /// </summary>
        public static decimal RoundNumber(decimal NumberValue)
        {
            Decimal value = 0;
            Decimal.TryParse(NumberValue.ToString("###,##0"), out value);
            return value;
        }
        #endregion

        /// <summary>
        /// Reads an amount in Vietnamese. The absolute value is rounded to a whole number, given a
        /// four-digit zero fraction, worded by ReadMoney as 'integer , fraction', and split at that
        /// comma. Example: 1234.56 rounds to 1235 and becomes 1235.0000, which reads 'Một ngàn hai
        /// trăm ba mươi lăm ,'. The fraction reads empty, so with unit 'đồng' the result is 'Một
        /// ngàn hai trăm ba mươi lăm đồng'.
        /// </summary>
        public static string WriteMoneyVN(this decimal NumberValue, [Optional]string MoneyUnit, [Optional]string CoinName)
        {
            // The sign is dropped, so negative amounts read like positive ones.
            NumberValue = Math.Abs(RoundNumber(NumberValue));
            string Temp = "";
            string strNum = NumberValue.ToString();
            // A whole value prints without a dot, so a zero fraction is appended to give ReadMoney
            // a separator to split at.
            if (strNum.IndexOf(".") <= 0)
                strNum = strNum + ".0000";
            if (strNum.IndexOf(".") > 0)
            {
                // A single fractional digit is padded to two so it reads as tenths of the coin.
                // For example, 12.5 becomes 12.50, and its fraction reads 'năm mươi' rather than
                // 'năm'.
                string left = strNum.Substring(strNum.IndexOf(".") + 1);
                if (left.Length == 1)
                {
                    left = strNum + "0";
                    strNum = left;
                }
            }
            // ReadMoney puts ' , ' between the integer and fraction readings, and the comma search
            // below splits on it.
            strNum = ReadMoney(strNum, 2) + " ";
            if (strNum.IndexOf(",") > 0)
            {
                // Ends one character before the comma to drop the space ReadMoney puts in front of
                // it.
                Temp = strNum.Substring(0, strNum.IndexOf(",") - 1).Trim();
                strNum = strNum.Substring(strNum.IndexOf(",") + 1).Trim();
                // A non-empty fraction reading is joined with 'và' and CoinName; otherwise only
                // MoneyUnit follows the integer wording.
                if (!strNum.Equals(string.Empty))
                    Temp = Temp + " " + MoneyUnit + " và " + strNum + " " + CoinName;
                else
                    Temp = Temp.Trim() + " " + MoneyUnit;
            }
            else
            {
                // Temp is still empty at this point, so this branch yields 'Không' and the unit.
                // It is reached when the reading has no comma after its first character, as for
                // zero, whose reading is just ','.
                if (Temp != "")
                    Temp = strNum.Trim() + " " + MoneyUnit;
                else
                    Temp = "Không " + MoneyUnit;
            }
            string[] strXX = Temp.Split(new string[] { " " }, StringSplitOptions.None);
            strNum = string.Empty;
            for (int i = 0; i <= strXX.Length - 1; i++)
            {
                if (!strXX[i].Equals(""))
                {
                    strNum = strNum + strXX[i] + " ";
                }
            }
            // StringX collapses the double spaces left by empty parts and trims the ends.
            string strReturn = StringX(Temp);
            return strReturn;
        }
        /// <summary>
        /// Reads an amount in English. It words the amount in Vietnamese through ReadMoney, then
        /// translates each side of the comma with ReadMoneyStringEnglish. The fraction is not
        /// rounded here. Example: 12.5 becomes 12.50 and reads 'Mười hai , năm mươi'; with units
        /// 'dollars' and 'cents' it gives 'Twelve dollars and fifty cents'.
        /// </summary>
        public static string WriteMoneyEnglish(decimal NumberValue, [Optional]string MoneyUnit, [Optional]string CoinName)
        {
            string Temp;
            string strNum = Math.Abs(NumberValue).ToString();
            if (strNum.IndexOf(".") <= 0)
                strNum = strNum + ".0000";
            // Length minus the dot's index is 2 when exactly one digit follows the dot; a zero is
            // then added so it reads as tenths.
            if (strNum.Length - strNum.IndexOf(".") == 2)
                strNum = strNum + "0";
            string strShow = ReadMoney(strNum, 2) + " ";
            if (strShow.IndexOf(",") > 0)
            {
                // The result comes back through msAmount, so it is copied into Temp before the
                // second call replaces it.
                ReadMoneyStringEnglish(strShow.Substring(0, strShow.IndexOf(",") - 1));
                Temp = msAmount.ToLower();
                ReadMoneyStringEnglish(strShow.Substring(strShow.IndexOf(",") + 1));
                Temp = Temp + " " + MoneyUnit;
                // Capitalising and the 'and' clause happen only when the fraction reads as words.
                // A zero fraction leaves Temp as the lowercased integer wording plus MoneyUnit.
                if (!msAmount.Trim().Equals(string.Empty))
                {
                    Temp = Temp.Substring(0, 1).ToUpper() + Temp.Substring(1);
                    strShow = msAmount.ToLower();
                    strShow = strShow.Substring(0, 1) + strShow.Substring(1);
                    Temp = Temp + " and " + strShow + " " + CoinName;
                }
            }
            else
            {
                // Reached when the comma is the reading's first character, as for zero.
                // ReadMoneyStringEnglish strips the zero reading ',' to an empty result, which the
                // check below replaces.
                ReadMoneyStringEnglish(strShow.Substring(0, strShow.Length - 1));
                Temp = msAmount.ToLower();
                // An empty reading means a zero amount, so it is read as "zero".
                if (Temp.Length == 0)
                    Temp = "zero";
                Temp = Temp.Substring(0, 1).ToUpper() + Temp.Substring(1);
                Temp = Temp + " " + MoneyUnit + " only";
            }
            string strReturn = StringX(Temp);
            return strReturn;
        }

        /// <summary>
        /// Words the integer part of a numeric string in Vietnamese. Groups of three digits are
        /// taken from the right, worded by ReadNum3, and put in front of the result with the scale
        /// word for their position. Example: '1000000' gives groups 000, 000 and 1; the empty
        /// groups are skipped, and the result is 'một triệu'.
        /// </summary>
        public static string ReadMoneyStringVN(string x)
        {
            string strReturn = "";
            if (Check(x))
            {
                msSub = TrimX(x);
                // When there is a separator, the fraction after the last one is kept in msSub, and
                // x keeps only the text before it: '1235.0000' becomes '1235'.
                x = Strings.Left(x, x.Length - msSub.Length - 1);
            }
            // Scale word by group index from the right: index 0 is the units group, then
            // thousands, millions and billions. cy is held at 4, so every group from the fifth on
            // takes the last label.
            string[] strMain = new string[5] { " đồng ", " ngàn ", " triệu ", " tỷ ", " ngàn " };
            // Dots left in the integer part are taken as group separators and removed.
            x = x.Replace(".", "");
            byte cy = 0;
            // GetNum3 takes up to three digits from the right and x is shortened by that many, so
            // the loop ends once all digits are consumed.
            while (Strings.Len(x) != 0)
            {
                string sTemp = GetNum3(x);
                x = Strings.Left(x, Strings.Len(x) - Strings.Len(sTemp));
                string sTemp2 = ReadNum3(sTemp);
                sTemp = sTemp2;
                // An all-zero group reads empty and gets no scale word, but cy still advances so
                // later groups keep their place.
                if (Strings.StrComp(sTemp, "", Constants.vbBinaryCompare) != 0)
                {
                    if (cy > 4)
                        cy = 4;
                    sTemp2 = sTemp2 + strMain[cy];
                    strReturn = sTemp2 + strReturn;
                }
                cy = (byte)(cy + 1);
            }
            // The units-group label is removed again, so the result carries no currency word and
            // callers add their own unit.
            string temp = Strings.Trim(strReturn).Replace("đồng","");
            string TempString = StringX(temp);
            return TempString;
        }

        /// <summary>
        /// Words 'integer separator fraction' as 'integer , fraction', reading the first SoSoLe
        /// digits of the fraction as a number of their own. The call to ReadMoneyStringVN on the
        /// whole string sets msSub, so it must run before Strings.Left(msSub, ...) is evaluated. C#
        /// evaluates the concatenation's operands left to right, which keeps that order. With
        /// SoSoLe 0 no fraction digits are read.
        /// </summary>
        public static string ReadMoney(string x, [Optional]int SoSoLe)
        {
            string strReturn = "";
            if (Check(x))
                strReturn = UpcaseFirstChar(Strings.Trim(ReadMoneyStringVN(x)) + " " + Strings.Trim(SpecChar) + " " + Strings.Trim(ReadMoneyStringVN(Strings.Left(msSub, SoSoLe))));
            else
                strReturn = UpcaseFirstChar(ReadMoneyStringVN(x));
            strReturn = strReturn + " ";
            // StringX joins words with single spaces, so an empty fraction leaves the comma as the
            // last word, e.g. 'Hai ,'.
            string TempString = StringX(strReturn);
            return TempString;
        }

        /// <summary>
        /// Translates a Vietnamese reading into English and stores it in msAmount. The first pass
        /// maps scale and digit words and keeps 'mười', 'mươi' and unknown words as they are. The
        /// second pass merges 'mười' with the next word and adds a tens word after the digit before
        /// 'mươi'. The third pass removes the digit left before that tens word.
        /// </summary>
        public static void ReadMoneyStringEnglish(string msAmountViet)
        {
            long n;
            string strs;
            // msAmount is reused as the working buffer for every pass, so its earlier value is
            // lost as soon as this method starts.
            msAmount = msAmountViet;
            string[] sXX = msAmount.Split(new string[] { " " }, StringSplitOptions.None);
            Collection obj = new Collection();
            foreach (string strValues in sXX)
            {
                // Empty tokens from repeated spaces and the word 'đồng' are skipped.
                if (!strValues.Equals("") & !strValues.ToUpper().Equals("ĐỒNG"))
                {
                    obj.Add(strValues, null, null, null);
                }
            }
            msAmount = string.Empty;
            foreach (string Values in obj)
            {
                strs = Values;
                // Tokens are compared upper-cased, so the capital letter ReadMoney puts on the
                // first word does not matter. Example: 'hai mươi mốt ngàn' becomes ' Two mươi One
                // Thousand' after this pass.
                string str = strs.ToUpper();
                if (Strings.StrComp(str, "TRĂM", Constants.vbBinaryCompare) == 0)
                    msAmount = msAmount + " Hundred";
                else
                {
                    if (Strings.StrComp(str, "NGÀN", Constants.vbBinaryCompare) == 0 || (Strings.StrComp(str, "NGHÌN", Constants.vbBinaryCompare) == 0))
                        msAmount = msAmount + " Thousand";
                    else
                    {
                        if (Strings.StrComp(str, "TRIỆU", Constants.vbBinaryCompare) == 0)
                            msAmount = msAmount + " Million";
                        else
                        {
                            if (Strings.StrComp(str, "TỶ", Constants.vbBinaryCompare) == 0)
                                msAmount = msAmount + " Billion";
                            else
                            {
                                if (Strings.StrComp(str, "MỘT", Constants.vbBinaryCompare) == 0 || (Strings.StrComp(str, "MỐT", Constants.vbBinaryCompare) == 0))
                                    msAmount = msAmount + " One";
                                else
                                {
                                    if (Strings.StrComp(str, "HAI", Constants.vbBinaryCompare) == 0)
                                        msAmount = msAmount + " Two";
                                    else
                                    {
                                        if (Strings.StrComp(str, "BA", Constants.vbBinaryCompare) == 0)
                                            msAmount = msAmount + " Three";
                                        else
                                        {
                                            if (Strings.StrComp(str, "BỐN", Constants.vbBinaryCompare) == 0)
                                                msAmount = msAmount + " Four";
                                            else
                                            {
                                                if (Strings.StrComp(str, "NĂM", Constants.vbBinaryCompare) == 0 || (Strings.StrComp(str, "LĂM", Constants.vbBinaryCompare) == 0))
                                                    msAmount = msAmount + " Five";
                                                else
                                                {
                                                    if (Strings.StrComp(str, "SÁU", Constants.vbBinaryCompare) == 0)
                                                        msAmount = msAmount + " Six";
                                                    else
                                                    {
                                                        if (Strings.StrComp(str, "BẢY", Constants.vbBinaryCompare) == 0 || (Strings.StrComp(str, "BẨY", Constants.vbBinaryCompare) == 0))
                                                            msAmount = msAmount + " Seven";
                                                        else
                                                        {
                                                            if (Strings.StrComp(str, "TÁM", Constants.vbBinaryCompare) == 0)
                                                                msAmount = msAmount + " Eight";
                                                            else
                                                            {
                                                                if (Strings.StrComp(str, "CHÍN", Constants.vbBinaryCompare) == 0)
                                                                    msAmount = msAmount + " Nine";
                                                                else
                                                                {
                                                                    // 'lẻ' and 'linh' only mark a zero tens digit and
                                                                    // have no English word, so they are dropped: 'một
                                                                    // trăm lẻ năm' becomes 'One Hundred Five'.
                                                                    if (Strings.StrComp(str, "LẺ", Constants.vbBinaryCompare) == 0 || (Strings.StrComp(str, "LINH", Constants.vbBinaryCompare) == 0))
                                                                        msAmount = msAmount + "";
                                                                    else
                                                                        msAmount = msAmount + " " + strs;
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            msAmount = msAmount.Replace("Hundred And Million", "Hundred Million");
            msAmount = msAmount.Replace("Hundred And Billion", "Hundred Billion");
            msAmount = msAmount.Replace("Hundred And Thousand", "Hundred Thousand");
            // A trailing comma is cut off. For the zero reading ',' this leaves only a space,
            // which the later passes turn into an empty result.
            if (msAmount.Length >= 1)
            {
                bool flag;
                if (msAmount.Substring(msAmount.Length - 1, 1).Equals(","))
                    flag = true;
                else
                    flag = false;
                if (flag)
                    msAmount = msAmount.Remove(msAmount.Length - 1, 1);
            }
            // The text is split again so tokens are counted without empty entries. Collection is
            // 1-based, so j starts at 1.
            sXX = msAmount.Split(new string[] { " " }, StringSplitOptions.None);
            msAmount = string.Empty;
            long j = 0;
            obj = new Collection();
            foreach (string strValues in sXX)
            {
                if (!strValues.Equals(""))
                    obj.Add(strValues, null, null, null);
            }
            // j advances inside the body by the value of n. With n 1, 'mười' and the next word
            // were consumed together and two tokens are skipped. With n 2, only 'mươi' was
            // consumed. With n 0, the token is copied unchanged and j moves by one.
            for (j = 1; j <= obj.Count; )
            {
                n = 0;
                // 'mười' joins with the following word: a scale word gives 'Ten Million', 'Ten
                // Thousand' or 'Ten Billion', and a digit from One to Nine gives Eleven to
                // Nineteen. Example: 'Mười Three Million' gives 'Thirteen', then 'Million' is
                // copied on the next step.
                if (obj[j].ToString().ToUpper().Equals("MƯỜI"))
                {
                    if (j < obj.Count)
                    {
                        string strM = obj[j + 1].ToString().ToUpper();
                        if (Strings.StrComp(strM, "MILLION", Constants.vbBinaryCompare) == 0)
                            msAmount = msAmount + " Ten Million";
                        else
                        {
                            if (Strings.StrComp(strM, "THOUSAND", Constants.vbBinaryCompare) == 0)
                                msAmount = msAmount + " Ten Thousand";
                            else
                            {
                                if (Strings.StrComp(strM, "BILLION", Constants.vbBinaryCompare) == 0)
                                    msAmount = msAmount + " Ten Billion";
                                else
                                {
                                    if (Strings.StrComp(strM, "ONE", Constants.vbBinaryCompare) == 0)
                                        msAmount = msAmount + " Eleven";
                                    else
                                    {
                                        if (Strings.StrComp(strM, "TWO", Constants.vbBinaryCompare) == 0)
                                            msAmount = msAmount + " Twelve";
                                        else
                                        {
                                            if (Strings.StrComp(strM, "THREE", Constants.vbBinaryCompare) == 0)
                                                msAmount = msAmount + " Thirteen";
                                            else
                                            {
                                                if (Strings.StrComp(strM, "FOUR", Constants.vbBinaryCompare) == 0)
                                                    msAmount = msAmount + " Fourteen";
                                                else
                                                {
                                                    if (Strings.StrComp(strM, "FIVE", Constants.vbBinaryCompare) == 0)
                                                        msAmount = msAmount + " Fifteen";
                                                    else
                                                    {
                                                        if (Strings.StrComp(strM, "SIX", Constants.vbBinaryCompare) == 0)
                                                            msAmount = msAmount + " Sixteen";
                                                        else
                                                        {
                                                            if (Strings.StrComp(strM, "SEVEN", Constants.vbBinaryCompare) == 0)
                                                                msAmount = msAmount + " Seventeen";
                                                            else
                                                            {
                                                                if (Strings.StrComp(strM, "EIGHT", Constants.vbBinaryCompare) == 0)
                                                                    msAmount = msAmount + " Eighteen";
                                                                else
                                                                {
                                                                    if (Strings.StrComp(strM, "NINE", Constants.vbBinaryCompare) == 0)
                                                                        msAmount = msAmount + " Nineteen";
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        n = 1;
                    }
                    else
                    {
                        // 'mười' as the last token stands alone as Ten, as in the reading 'Mười'
                        // of 10.
                        msAmount = msAmount + " Ten";
                        n = 1;
                    }
                }
                // The digit before 'mươi' was already copied by the default case on the previous
                // step, so the tens word is appended after it. For example, 'Five mươi' becomes
                // 'Five Fifty', and the third pass removes the leftover 'Five'.
                if (obj[j].ToString().ToUpper().Equals("MƯƠI"))
                {
                    string strMm = obj[j - 1].ToString().ToUpper();
                    if (Strings.StrComp(strMm, "TWO", Constants.vbBinaryCompare) == 0)
                        msAmount = msAmount + " Twenty";
                    else
                    {
                        if (Strings.StrComp(strMm, "THREE", Constants.vbBinaryCompare) == 0)
                            msAmount = msAmount + " Thirty";
                        else
                        {
                            if (Strings.StrComp(strMm, "FOUR", Constants.vbBinaryCompare) == 0)
                                msAmount = msAmount + " Forty";
                            else
                            {
                                if (Strings.StrComp(strMm, "FIVE", Constants.vbBinaryCompare) == 0)
                                    msAmount = msAmount + " Fifty";
                                else
                                {
                                    if (Strings.StrComp(strMm, "SIX", Constants.vbBinaryCompare) == 0)
                                        msAmount = msAmount + " Sixty";
                                    else
                                    {
                                        if (Strings.StrComp(strMm, "SEVEN", Constants.vbBinaryCompare) == 0)
                                            msAmount = msAmount + " Seventy";
                                        else
                                        {
                                            if (Strings.StrComp(strMm, "EIGHT", Constants.vbBinaryCompare) == 0)
                                                msAmount = msAmount + " Eighty";
                                            else
                                            {
                                                if (Strings.StrComp(strMm, "NINE", Constants.vbBinaryCompare) == 0)
                                                    msAmount = msAmount + " Ninety";
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    n = 2;
                }
                switch (n)
                {
                    case 1:
                        if (n > 0)
                            j = j + 2;
                        break;
                    case 2:
                        if (n > 0)
                            j = j + 1;
                        break;
                    default:
                        msAmount = msAmount + " " + obj[j];
                        j = j + 1;
                        break;
                }
            }
            // Third pass: a digit followed by its own tens word collapses into that tens word, and
            // any other token is copied. Example: 'Two Twenty One Thousand' becomes 'Twenty One
            // Thousand'.
            sXX = msAmount.Split(new string[] { " " }, StringSplitOptions.None);
            obj = new Collection();
            foreach (string strValues in sXX)
            {
                if (!strValues.Equals(""))
                    obj.Add(strValues, null, null, null);
            }

            msAmount = string.Empty;
            j = 1;
            n = 0;
            while (j <= obj.Count)
            {
                n = 0;
                // The pair check needs a next token, so the last token is always copied unchanged.
                if (j <= obj.Count - 1)
                {
                    string strMm = obj[j].ToString().ToUpper();
                    if (Strings.StrComp(strMm, "TWO", Constants.vbBinaryCompare) == 0)
                    {
                        if (obj[j + 1].ToString().ToUpper().Equals("TWENTY"))
                        {
                            msAmount = msAmount + " Twenty";
                            n = 1;
                        }
                    }
                    else
                    {
                        if (Strings.StrComp(strMm, "THREE", Constants.vbBinaryCompare) == 0)
                        {
                            if (obj[j + 1].ToString().ToUpper().Equals("THIRTY"))
                            {
                                msAmount = msAmount + " Thirty";
                                n = 1;
                            }
                        }
                        else
                        {
                            if (Strings.StrComp(strMm, "FOUR", Constants.vbBinaryCompare) == 0)
                            {
                                if (obj[j + 1].ToString().ToUpper().Equals("FORTY"))
                                {
                                    msAmount = msAmount + " Forty";
                                    n = 1;
                                }
                            }
                            else
                            {
                                if (Strings.StrComp(strMm, "FIVE", Constants.vbBinaryCompare) == 0)
                                {
                                    if (obj[j + 1].ToString().ToUpper().Equals("FIFTY"))
                                    {
                                        msAmount = msAmount + " Fifty";
                                        n = 1;
                                    }
                                }
                                else
                                {
                                    if (Strings.StrComp(strMm, "SIX", Constants.vbBinaryCompare) == 0)
                                    {
                                        if (obj[j + 1].ToString().ToUpper().Equals("SIXTY"))
                                        {
                                            msAmount = msAmount + " Sixty";
                                            n = 1;
                                        }
                                    }
                                    else
                                    {
                                        if (Strings.StrComp(strMm, "SEVEN", Constants.vbBinaryCompare) == 0)
                                        {
                                            if (obj[j + 1].ToString().ToUpper().Equals("SEVENTY"))
                                            {
                                                msAmount = msAmount + " Seventy";
                                                n = 1;
                                            }
                                        }
                                        else
                                        {
                                            if (Strings.StrComp(strMm, "EIGHT", Constants.vbBinaryCompare) == 0)
                                            {
                                                if (obj[j + 1].ToString().ToUpper().Equals("EIGHTY"))
                                                {
                                                    msAmount = msAmount + " Eighty";
                                                    n = 1;
                                                }
                                            }
                                            else
                                            {
                                                if (Strings.StrComp(strMm, "NINE", Constants.vbBinaryCompare) == 0)
                                                {
                                                    if (obj[j + 1].ToString().ToUpper().Equals("NINETY"))
                                                    {
                                                        msAmount = msAmount + " Ninety";
                                                        n = 1;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                if (n == 0)
                {
                    msAmount = msAmount + " " + obj[j];
                    j = j + 1;
                }
                else
                    j = j + 2;
            }
            msAmount = msAmount.Trim();
            if (msAmount.Length >= 3)
            {
                if (msAmount.Substring(msAmount.Length - 3).Equals("And"))
                    msAmount = msAmount.Remove(msAmount.Length - 3, 3);
                msAmount = msAmount.Trim();
            }
            if (msAmount.Length >= 1)
            {
                bool flag;
                if (msAmount.Substring(msAmount.Length - 1, 1).Equals(","))
                    flag = true;
                else
                    flag = false;
                if (flag)
                    msAmount = msAmount.Remove(msAmount.Length - 1, 1);
            }
            // StringX leaves single-spaced words, e.g. 'Twenty One Thousand' for the reading 'hai
            // mươi mốt ngàn'.
            msAmount = StringX(msAmount);
        }

        /// <summary>
        /// Splits on single spaces, drops the empty pieces that runs of spaces produce, and rejoins
        /// with one space, trimmed: ' a  b ' becomes 'a b'.
        /// </summary>
        static string StringX(string m_strChuoi)
        {
            string[] strXX = m_strChuoi.Split(new string[] { " " }, StringSplitOptions.None);
            string strShow = string.Empty;
            int k = strXX.Length - 1;
            for (int i = 0; i <= k; i++)
            {
                if (!strXX[i].Equals(""))
                {
                    strShow = strShow + strXX[i] + " ";
                }
            }
            string strReturn;
            strReturn = strShow.Trim();
            return strReturn;
        }

        /// <summary>
        /// Returns the last three characters, or the whole string when it is shorter. The leading
        /// group in ReadMoneyStringVN may therefore hold one or two digits.
        /// </summary>
        static string GetNum3(string x)
        {
            string GetNum3Return;
            if (Strings.Len(x) >= 3)
                GetNum3Return = Strings.Right(x, 3);
            else
                GetNum3Return = Strings.Right(x, Strings.Len(x));
            return GetNum3Return;
        }

        /// <summary>
        /// Words a group of one to three digits in Vietnamese, with spaces around each word that
        /// StringX later collapses. A non-zero hundreds digit adds 'X trăm', and a zero tens digit
        /// adds 'lẻ' when the units digit is non-zero. A tens digit of 1 reads 'mười', 2 to 9 read
        /// 'X mươi', and an all-zero group reads empty.
        /// </summary>
        static string ReadNum3(string x)
        {
            string strReturn = "";
            // hasZeroTen is set when the tens digit is 0, and hasZero when it is 2 to 9. Both
            // steer how units 5 and 1 are read.
            bool hasZeroTen = false;
            bool hasZero = false;
            string mainStr = x;
            string[] arrListChar = new string[10] { " không ", " một ", " hai ", " ba ", " bốn ", " năm ", " sáu ", " bảy ", " tám ", " chín " };
            if (Strings.Len(x) == 3)
            {
                if (Strings.Left(x, 1) != "0")
                    strReturn = arrListChar[int.Parse(Strings.Left(x, 1))] + "trăm";
                x = Strings.Right(x, 2);
            }
            if (Strings.Len(x) == 2)
            {
                if (Strings.Left(x, 1) == "0")
                {
                    if (Strings.Right(x, 1) != "0")
                        strReturn = strReturn + " lẻ ";
                    hasZeroTen = true;
                }
                else
                {
                    if (Strings.Left(x, 1) == "1")
                        strReturn = strReturn + " mười ";
                    else
                    {
                        strReturn = strReturn + arrListChar[int.Parse(Strings.Left(x, 1))] + " mươi ";
                        hasZero = true;
                    }
                }
                x = Strings.Right(x, 1);
            }
            if (Strings.Right(x, 1) != "0")
            {
                // Units 5 reads 'năm' when it is the whole group or follows a zero tens digit, as
                // in 105 'một trăm lẻ năm'. Otherwise it reads 'lăm', as in 15 'mười lăm' and 25
                // 'hai mươi lăm'.
                if (Strings.Left(x, 1) == "5" && hasZeroTen == false)
                {
                    if (Strings.Len(mainStr) == 1)
                        strReturn = strReturn + "năm ";
                    else
                        strReturn = strReturn + " lăm ";
                }
                else
                {
                    // Units 1 reads 'mốt' only after a 'mươi' tens word with text already written,
                    // e.g. 21 'hai mươi mốt'. In 1, 11 and 101 it reads 'một'.
                    if (Strings.Left(x, 1) == "1" && (hasZero == false || hasZeroTen == true || Strings.StrComp(strReturn, "", Constants.vbBinaryCompare) == 0) == false)
                        strReturn = strReturn + " mốt ";
                    else
                        strReturn = strReturn + arrListChar[int.Parse(Strings.Left(x, 1))] + " ";
                }
            }
            return strReturn;
        }

        /// <summary>
        /// Upper-cases the first character. For input of one character or none, everything after it
        /// is replaced by 'Không đồng', so an empty input gives 'Không đồng'. Input starting with a
        /// space, like ' , ' from a zero reading, keeps that space first and is otherwise
        /// unchanged.
        /// </summary>
        static string UpcaseFirstChar(string x)
        {
            string cUpcase = Strings.Left(x.ToUpper(), 1);
            if (Strings.Len(x) > 1)
                x = Strings.Mid(x, 2, Strings.Len(x) - 1);
            else
                x = "Không đồng";
            x = cUpcase + x;
            return x;
        }

        /// <summary>
        /// Returns true when the string contains a comma or a dot, and then sets SpecChar to ',' in
        /// either case. The readings therefore always show a comma between integer and fraction.
        /// </summary>
        static bool Check(string m_mainStr)
        {
            bool bTest = false;
            int k = m_mainStr.Length - 1;
            for (int i = 0; i <= k; i++)
            {
                if (Strings.StrComp(m_mainStr[i].ToString(), ",", Constants.vbBinaryCompare) == 0 | Strings.StrComp(m_mainStr[i].ToString(), ".", Constants.vbBinaryCompare) == 0)
                {
                    bTest = true;
                    if (Strings.StrComp(m_mainStr[i].ToString(), ",", Constants.vbBinaryCompare) == 0)
                        SpecChar = ",";
                    if (Strings.StrComp(m_mainStr[i].ToString(), ".", Constants.vbBinaryCompare) == 0)
                        SpecChar = ",";
                }
            }
            return bTest;
        }

        /// <summary>
        /// Returns the text after the last dot or comma, since each match overwrites the previous
        /// one, or an empty string when there is none. Example: '1.234,56' gives '56'.
        /// </summary>
        static string TrimX(string m_mainStr)
        {
            string strShow = "";
            int k = m_mainStr.Length - 1;
            for (int i = 0; i <= k; i++)
            {
                if (Strings.StrComp(m_mainStr[i].ToString(), ".", Constants.vbBinaryCompare) == 0 | Strings.StrComp(m_mainStr[i].ToString(), ",", Constants.vbBinaryCompare) == 0)
                {
                    strShow = Strings.Right(m_mainStr, m_mainStr.Length - 1 - i);
                }
            }
            return strShow;
        }
    }
}
