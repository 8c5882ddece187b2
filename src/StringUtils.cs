/*
 * Groups string helpers. The extension readers pull trimmed, parsed cells from a split table row,
 * treating missing or blank cells as empty or zero. The rest handle zero padding, joining, Chinese
 * numerals and spreadsheet-style column letters.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

/// <summary>
/// 字符串工具; 读表的方法也可以写成 csv.GetInt32(i)
/// </summary>
public static class StringUtils
{
    #region 读表
    /// <summary>第 index 格的内容; index 为 -1 或越界时为空</summary>
    public static string GetString(this string[] csv, int index)
    {
        // Trims whitespace, so " 5 " reads as "5".
        return index >= 0 && index < csv.Length ? csv[index].Trim() : "";
    }

    /// <summary>空格读作 0</summary>
    public static int GetInt32(this string[] csv, int index)
    {
        string cell = GetString(csv, index);
        // Non-numeric text throws FormatException; invariant culture keeps parsing the same on
        // every device locale.
        return cell == "" ? 0 : int.Parse(cell, CultureInfo.InvariantCulture);
    }

    /// <summary>空格读作 0</summary>
    public static float GetSingle(this string[] csv, int index)
    {
        string cell = GetString(csv, index);
        // Invariant culture means "1.5" parses with a dot as the decimal separator whatever the
        // locale.
        return cell == "" ? 0 : float.Parse(cell, CultureInfo.InvariantCulture);
    }

    /// <summary>按 separator 分开的整数列表; 空格为空列表</summary>
    public static List<int> GetInt32List(this string[] csv, int index, char separator)
    {
        List<int> list = new List<int>();
        // Empty pieces are dropped, so "3,,5" with ',' gives [3, 5].
        foreach (string item in GetString(csv, index).Split(new[] { separator }, StringSplitOptions.RemoveEmptyEntries))
            list.Add(int.Parse(item.Trim(), CultureInfo.InvariantCulture));
        return list;
    }
    #endregion

    public static string ToStr<T>(List<T> list, string separator, string begin, string end)
    {
        // Joins using each item's ToString: [1, 2, 3] with ",", "[" and "]" gives "[1,2,3]".
        return begin + string.Join(separator, list) + end;
    }

    public static string Format(string format, params object[] args)
    {
        return string.Format(format, args);
    }

    /// <summary>补 0 到 weishu 位, 如 (7, 3) 为 "007"</summary>
    public static string NumberToString(int number, int weishu)
    {
        // Longer numbers are not cut: (1234, 3) gives "1234", and -7 gives "-007".
        return number.ToString("D" + weishu);
    }

    private static readonly string[][] chineseDigits = {
        new[] { "零", "一", "二", "三", "四", "五", "六", "七", "八", "九" },
        new[] { "零", "壹", "贰", "叁", "肆", "伍", "陆", "柒", "捌", "玖" },
    };
    private static readonly string[][] chineseUnits = {
        new[] { "", "十", "百", "千" },
        new[] { "", "拾", "佰", "仟" },
    };

    /// <summary>
    /// 阿拉伯数字转中文: type 1 为小写(一百零五, 十二), type 2 为大写(壹佰零伍, 壹拾贰)
    /// </summary>
    public static string ArabicToChinese(int value, int type)
    {
        // A type other than 1 or 2 indexes past these tables and throws.
        string[] digits = chineseDigits[type - 1];
        string[] units = chineseUnits[type - 1];
        if (value == 0)
            return digits[0];

        // Widened to long before Abs so int.MinValue does not overflow.
        long number = Math.Abs((long)value);
        StringBuilder text = new StringBuilder(value < 0 ? "负" : "");
        int start = text.Length;
        // zero marks a pending 零 to write before the next nonzero digit. It is set only once
        // something has been written, so leading zeros add nothing.
        bool zero = false;
        string[] sectionUnits = { "亿", "万", "" };
        long[] sectionSizes = { 100000000, 10000, 1 };
        for (int s = 0; s < 3; s++)
        {
            // Splits into 4-digit groups for 亿, 万 and units: 100005 gives groups 0, 10 and 5, and
            // the text 一十万零五 before the final trim.
            long section = number / sectionSizes[s] % 10000;
            if (section == 0)
            {
                zero = text.Length > start;
                continue;
            }
            for (int i = 3; i >= 0; i--)
            {
                // Trace for 105: the 1 gives 一百, the 0 sets zero, and the 5 then writes 零五, giving
                // 一百零五.
                long digit = section / (long)Math.Pow(10, i) % 10;
                if (digit == 0)
                {
                    zero = zero || text.Length > start;
                    continue;
                }
                if (zero)
                    text.Append(digits[0]);
                zero = false;
                text.Append(digits[digit]).Append(units[i]);
            }
            text.Append(sectionUnits[s]);
        }
        // 小写时 10~19 读作 十, 十二
        if (type == 1 && text.ToString(start, Math.Min(2, text.Length - start)) == "一十")
            text.Remove(start, 1);
        return text.ToString();
    }

    /// <summary>
    /// 用 fillChar 把 content 补到 length 长: location 为 "end" 补在后面, 否则补在前面
    /// </summary>
    public static string FillStr(object content, int length, string fillChar, string location)
    {
        string text = content.ToString();
        // Only the first character of fillChar is used, with '0' for null or empty. (7, 3, "",
        // "start") gives "007"; longer text is left as is.
        char fill = string.IsNullOrEmpty(fillChar) ? '0' : fillChar[0];
        return location == "end" ? text.PadRight(length, fill) : text.PadLeft(length, fill);
    }

    /// <summary>序号转字母: 1 为 A, 26 为 Z, 27 为 AA</summary>
    public static string Number2Text(int index)
    {
        string text = "";
        for (; index > 0; index = (index - 1) / 26)
            text = (char)('A' + (index - 1) % 26) + text;
        return text;
    }

    public static string BytesToString(byte[] bytes)
    {
        return Encoding.UTF8.GetString(bytes);
    }

    public static void PrintBytes(string str, byte[] bytes)
    {
        // Logs the bytes as hex pairs joined by dashes, such as "0A-FF".
        Loger.Log(str + ": " + BitConverter.ToString(bytes));
    }
}
