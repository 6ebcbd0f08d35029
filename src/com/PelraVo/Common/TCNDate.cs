using System;
using System.Globalization;

namespace com.PelraVo.Common
{
    /// <summary>
    /// 农历日期
    /// </summary>
    public class TCNDate
    {
        private static readonly string Stems = "甲乙丙丁戊己庚辛壬癸";
        private static readonly string Branches = "子丑寅卯辰巳午未申酉戌亥";
        private static readonly string[] Months = { "正", "二", "三", "四", "五", "六", "七", "八", "九", "十", "冬", "腊" };
        private static readonly string Digits = "一二三四五六七八九十";

        /// <summary>
        /// The lunar date as text, for example 乙巳年闰六月初八.
        /// </summary>
        public static string GetChineseDateTime(DateTime dt)
        {
            ChineseLunisolarCalendar cal = new ChineseLunisolarCalendar();
            int year = cal.GetYear(dt);
            int month = cal.GetMonth(dt);
            int day = cal.GetDayOfMonth(dt);
            int leap = cal.GetLeapMonth(year);
            string leapText = "";
            if (leap > 0 && month >= leap)
            {
                if (month == leap)
                {
                    leapText = "闰";
                }
                month--;
            }
            int sy = cal.GetSexagenaryYear(dt);
            string dayText;
            if (day <= 10)
            {
                dayText = "初" + Digits[day - 1];
            }
            else if (day < 20)
            {
                dayText = "十" + Digits[day - 11];
            }
            else if (day == 20)
            {
                dayText = "二十";
            }
            else if (day < 30)
            {
                dayText = "廿" + Digits[day - 21];
            }
            else
            {
                dayText = "三十";
            }
            return "" + Stems[cal.GetCelestialStem(sy) - 1] + Branches[cal.GetTerrestrialBranch(sy) - 1] + "年" + leapText + Months[month - 1] + "月" + dayText;
        }
    }
}
