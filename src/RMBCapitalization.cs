/*
 * Spells an amount in capital numerals. The whole yuan are read digit by digit, with a place unit
 * inside each four-digit group and a section marker after each group. Jiao and fen follow, and the
 * text ends with 整 when both are zero.
 */
using System;
using System.Text;

namespace CyreVik
{
    /// <summary>Amounts in Chinese capital numerals, as printed on delivery notes (DaXie).</summary>
    public static class RMBCapitalization
    {
        const string Digits = "零壹贰叁肆伍陆柒捌玖";
        static readonly string[] Units = { "", "拾", "佰", "仟" };
        static readonly string[] Sections = { "", "万", "亿", "万亿" };

        /// <summary>
        /// Rounded to the fen: 1234.5 -> 壹仟贰佰叁拾肆元伍角, 1001 -> 壹仟零壹元整, 10.05 -> 壹拾元零伍分,
        /// 0 -> 零元整; a negative amount starts with 负.
        /// </summary>
        public static string ConvertToChinese(double x)
        {
            // The amount is held in whole fen of its absolute value, rounded half away from zero.
            // For example, 1234.5 gives 123450 fen, yuan "1234", jiao 5 and cent 0.
            long fen = (long)Math.Round(Math.Abs(x) * 100, MidpointRounding.AwayFromZero);
            string yuan = (fen / 100).ToString();
            int jiao = (int)(fen / 10 % 10), cent = (int)(fen % 10);
            // 负 is added only when the rounded amount is nonzero, so -0.001 prints as 零元整.
            var sb = new StringBuilder(x < 0 && fen > 0 ? "负" : "");
            // A run of zero digits emits nothing at first. It leaves a single 零 before the next
            // nonzero digit, so in 1001 the two zeros become one 零: 壹仟零壹.
            bool zero = false;
            for (int i = 0; fen >= 100 && i < yuan.Length; i++)
            {
                int d = yuan[i] - '0', p = yuan.Length - 1 - i;
                if (d == 0)
                {
                    zero = true;
                }
                else
                {
                    sb.Append(zero ? "零" : "").Append(Digits[d]).Append(Units[p % 4]);
                    zero = false;
                }
                // The substring is the four-digit group ending at this digit. Its marker (万 at
                // p=4, 亿 at p=8) is added only if that group has a nonzero digit, so 100000000
                // gives 壹亿 without 万.
                if (p % 4 == 0 && p > 0 && yuan.Substring(Math.Max(0, i - 3), Math.Min(4, i + 1)).Trim('0') != "")
                {
                    sb.Append(Sections[p / 4]);
                }
            }
            if (fen >= 100)
            {
                sb.Append("元");
            }
            if (jiao == 0 && cent == 0)
            {
                return sb.Append(fen >= 100 ? "整" : "零元整").ToString();
            }
            if (jiao > 0)
            {
                sb.Append(Digits[jiao]).Append("角");
            }
            else if (fen >= 100)
            {
                sb.Append("零");
            }
            if (cent > 0)
            {
                sb.Append(Digits[cent]).Append("分");
            }
            return sb.ToString();
        }
    }
}
