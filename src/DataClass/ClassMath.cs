/*
 * Spells a date in Chinese numerals: each year digit maps to one character of strDigits, while
 * month and day go through numberToUpper.
 */
using System;

namespace enforceLawSystem.DataClass
{
    class ClassMath
    {
        private static readonly string strDigits = "〇一二三四五六七八九";

        /// <summary>
        /// 日期转为中文大写，如2026年12月13日为“二〇二六年十二月十三日”
        /// </summary>
        public static string dateToUpper(DateTime dt)
        {
            string strYear = "";
            foreach (char c in dt.Year.ToString()) strYear += strDigits[c - '0'];
            return strYear + "年" + numberToUpper(dt.Month) + "月" + numberToUpper(dt.Day) + "日";
        }

        private static string numberToUpper(int i)
        {
            // Tens come from i / 10 and units from i % 10: 13 gives 十三, 20 gives 二十 with no unit,
            // and 10 gives 十.
            string strTens = i < 10 ? "" : (i < 20 ? "十" : strDigits[i / 10] + "十");
            return strTens + (i % 10 == 0 && i >= 10 ? "" : strDigits[i % 10].ToString());
        }
    }
}
