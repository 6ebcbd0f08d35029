/*
 * Small string helpers for splitting text on a whole separator and for checking integer input.
 */
using System;
using System.Collections.Generic;

namespace com.PelraVo.Common
{
    /// <summary>
    /// 字符串工具
    /// </summary>
    public class TString
    {
        /// <summary>
        /// 按分割符拆分
        /// </summary>
        public static List<string> Split(string text, string mark)
        {
            // The separator is matched as a whole string and empty pieces are kept, so "a,,b"
            // split on "," gives three items: a, an empty string and b.
            return new List<string>(text.Split(new string[] { mark }, StringSplitOptions.None));
        }

        /// <summary>
        /// 是否整数
        /// </summary>
        public static bool isInteger(string text)
        {
            int i;
            // Only TryParse's success is used, so text with a decimal point, or outside the Int32
            // range like "3000000000", is not an integer here.
            return int.TryParse(text, out i);
        }
    }
}
