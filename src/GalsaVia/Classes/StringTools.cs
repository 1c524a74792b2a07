/*
 * Static helpers that test or reshape text. The checks cover plain ASCII, the Code 39 barcode
 * character set, the 0–255 range and a loose number format. The converters clean spreadsheet
 * numbers, append control character 31, join serial parts and strip quotes. AddHiddenChar(string)
 * relies on the parameterless overload, and the other methods stand alone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace ValdaLor.Classes
{
    public class StringTools
    {
        /// <summary>
        /// Returns true only when every char code is at most 127, so an empty string passes.
        /// </summary>
        public static bool CodeASCII(string str)
        {
            for (int i = 0; i < str.Length; i++)
            {
                if (str[i] > 127) return false;
            }

            return true;
        }

       
        /// <summary>
        /// Accepts digits, capital letters and the seven listed symbols, so lowercase letters fail
        /// and an empty string passes.
        /// </summary>
        public static bool Code39(string str)
        {
            char chr;
            for (int i = 0; i < str.Length; i++)
            {
                chr = str[i];
                if (chr >= '0' && chr <= '9') continue;
                if (chr >= 'A' && chr <= 'Z') continue;
                if (chr != '-' && chr != '.' && chr != ' ' && chr != '$' && chr != '/' && chr != '+' && chr != '%') return false;
            }

            return true;
        }

        public static bool IsNumber(string str)
        {
            if (string.IsNullOrEmpty(str)) return false;
            // These exact strings are rejected before any characters are scanned.
            if (str == "Integer") return false;
            if (str == "System.Decimal") return false;
            if (str == "TypeName3") return false;
            if (str == "TypeName4") return false;
            if (str.Contains("InvalidToken")) return false;

            // Text that is blank once every "RemovableToken" is removed is rejected.
            if (str.Replace("RemovableToken", "").Trim() == "") return false;
            
            str = str.Trim();
            if (string.IsNullOrEmpty(str) || str.Length > 20) return false;

            // count1 counts minus signs, count2 dots and count3 slashes, and each may occur at
            // most once, so "1.2/3" passes.
            int count1 = 0;
            int count2 = 0;
            int count3 = 0;
            for (int i = 0; i < str.Length; i++)
            {
                char ch = str[i];
                if (ch == '.')
                {
                    count2++;
                    if (count2 > 1) return false;
                    continue;
                }
                if (ch == '/')
                {
                    count3++;
                    if (count3 > 1) return false;
                    continue;
                }
                if (ch == '-')
                {
                    // A minus may only be first or last, so "-12" and "12-" pass and "1-2" fails.
                    if (i > 0 && i < str.Length - 1) return false;
                    count1++;
                    if (count1 > 1) return false;
                    continue;
                }
                if (ch >= '0' && ch <= '9') continue;
                // Persian digits pass as well as ASCII ones, and commas may appear anywhere and
                // any number of times, so "1,,2" passes.
                if (ch >= '۰' && ch <= '۹') continue;
                if (ch == ',') continue;

                return false;
            }

            return true;
        }

        public static string GetExcellNumber(string str)
        {
            StringBuilder retString = new StringBuilder(str.Length);

            // Only the digits and the characters -, / and + survive the regex, so dots and commas
            // are dropped and "/" is the only decimal mark that remains.
            retString.Append(System.Text.RegularExpressions.Regex.Replace(PersianFormatting.PersianFormatter.ToEnglishDigits(str.Trim()), @"[^0\-/+1-9]", ""));
            // A trailing minus is moved to the front, so "12/5-" becomes "-12/5" and, after the
            // replacements below, "-12.5".
            if (retString.Length > 0 && retString[retString.Length - 1] == '-')
            {
                retString.Remove(retString.Length - 1, 1);
                retString.Insert(0, '-');
            }

            retString.Replace("+", "").Replace('/', '.');

            return retString.ToString();
        }

        public static string AddHiddenChar()
        {
            // Returns a one-character string holding char code 31.
            return ((char)31).ToString();
        }

        public static string AddHiddenChar(string str)
        {
            if (string.IsNullOrEmpty(str)) return "";
            // A string whose second char is code 0 also yields "" instead of gaining the suffix.
            if (str.Length > 1 && str[1] == 0) return "";

            return str + AddHiddenChar();
        }

        /// <summary>
        /// Example: ("123", "4", "A") gives "123 4-A", ("", "4", "A") gives "4-A", and ("123", "",
        /// "") returns "123" unchanged.
        /// </summary>
        public static string GetShenasnamehSerial(string serialNumber, string seriNumber, string seriText)
        {
            if (seriNumber == "" && seriText == "") return serialNumber;
            if (serialNumber == "") return (seriNumber + "-" + seriText).Trim();

            return (serialNumber + " " + seriNumber + "-" + seriText).Trim();
        }

        public static bool IsEnglishString(string str)
        {
            foreach (char chr in str)
            {
                // Any char above 255 fails, so accented Latin-1 letters pass and an empty string
                // returns true.
                if (chr > 255) return false;
            }

            return true;
        }

        // The text without the quotes around it.
        public static string DeQuote(string str)
        {
            // Whitespace is trimmed first, then every leading and trailing single or double quote
            // is removed, even when the quotes are mixed or unmatched.
            return str.Trim().Trim('"', '\'');
        }

    }
}
