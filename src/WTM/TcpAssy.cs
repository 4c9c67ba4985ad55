/*
 * Derives small numbers from a date and from one character of a serial string. The date methods
 * keep only the last two decimal digits of a calendar field, which for day and month is the value
 * itself. CompressSerial maps the fourth character of its input through a fixed, case-sensitive
 * table built on each call.
 */
using System;
using System.Collections.Generic;

namespace WTM
{
    /// <summary>
    /// endast ascii, teckenkänslig
    /// </summary>
    public static class TCPAssy
    {
        public class CaseSensitiveComparer : IComparer<string>
        {
            int IComparer<string>.Compare(string x, string y)
            {
                // The arguments are swapped, so the list sorts in descending ordinal order; equal
                // keys still match exactly, and case matters.
                return string.Compare(y, x, StringComparison.Ordinal);
            }
        }
        
        public static DateTime GetTCPAssyDate(DateTime activation_date)
        {
            // The digit arithmetic equals DayOfYear % 100; day 145 gives 4*10+5 = 45.
            int add_days = ((activation_date.DayOfYear / 10) % 10) * 10 + ((activation_date.DayOfYear) % 10);
            DateTime update_date = new DateTime(activation_date.Year, 1, 1);
            // Counts from 1 January of the same year, so day 145 gives 15 February, and the result
            // always falls within the year's first 100 days.
            return update_date.AddDays(add_days);
        }

        public static int GetTCPAssyCode(DateTime activation_date)
        {
            // Day runs from 1 to 31, so this returns the day itself; the 27th gives 2*10+7 = 27.
            int ItecCode = ((activation_date.Day / 10) % 10) * 10 + ((activation_date.Day) % 10);

            return ItecCode;
        }

        public static int GetTCPAssyUdCode(DateTime activation_date)
        {
            // Month is 1 to 12, so the result is 9 minus the month: March gives 6 and December
            // gives -3.
            int ItecCode = 9 - (((activation_date.Month / 10) % 10) * 10 + ((activation_date.Month) % 10));
            return ItecCode;
        }

        public static byte CompressSerial(string StringInput)
        {
            char TempChar;
            byte CompressedSerial;

            // Letters map to 1–52 with upper case first, digits 1–9 to 53–61, 0 to 62 and '-' to
            // 63.
            SortedList<string, byte> SortedCompressedSerial = new SortedList<string, byte>(new CaseSensitiveComparer());
            SortedCompressedSerial.Add("A", 1);
            SortedCompressedSerial.Add("B", 2);
            SortedCompressedSerial.Add("C", 3);
            SortedCompressedSerial.Add("D", 4);
            SortedCompressedSerial.Add("E", 5);
            SortedCompressedSerial.Add("F", 6);
            SortedCompressedSerial.Add("G", 7);
            SortedCompressedSerial.Add("H", 8);
            SortedCompressedSerial.Add("I", 9);
            SortedCompressedSerial.Add("J", 10);
            SortedCompressedSerial.Add("K", 11);
            SortedCompressedSerial.Add("L", 12);
            SortedCompressedSerial.Add("M", 13);
            SortedCompressedSerial.Add("N", 14);
            SortedCompressedSerial.Add("O", 15);
            SortedCompressedSerial.Add("P", 16);
            SortedCompressedSerial.Add("Q", 17);
            SortedCompressedSerial.Add("R", 18);
            SortedCompressedSerial.Add("S", 19);
            SortedCompressedSerial.Add("T", 20);
            SortedCompressedSerial.Add("U", 21);
            SortedCompressedSerial.Add("V", 22);
            SortedCompressedSerial.Add("W", 23);
            SortedCompressedSerial.Add("X", 24);
            SortedCompressedSerial.Add("Y", 25);
            SortedCompressedSerial.Add("Z", 26);
            SortedCompressedSerial.Add("a", 27);
            SortedCompressedSerial.Add("b", 28);
            SortedCompressedSerial.Add("c", 29);
            SortedCompressedSerial.Add("d", 30);
            SortedCompressedSerial.Add("e", 31);
            SortedCompressedSerial.Add("f", 32);
            SortedCompressedSerial.Add("g", 33);
            SortedCompressedSerial.Add("h", 34);
            SortedCompressedSerial.Add("i", 35);
            SortedCompressedSerial.Add("j", 36);
            SortedCompressedSerial.Add("k", 37);
            SortedCompressedSerial.Add("l", 38);
            SortedCompressedSerial.Add("m", 39);
            SortedCompressedSerial.Add("n", 40);
            SortedCompressedSerial.Add("o", 41);
            SortedCompressedSerial.Add("p", 42);
            SortedCompressedSerial.Add("q", 43);
            SortedCompressedSerial.Add("r", 44);
            SortedCompressedSerial.Add("s", 45);
            SortedCompressedSerial.Add("t", 46);
            SortedCompressedSerial.Add("u", 47);
            SortedCompressedSerial.Add("v", 48);
            SortedCompressedSerial.Add("w", 49);
            SortedCompressedSerial.Add("x", 50);
            SortedCompressedSerial.Add("y", 51);
            SortedCompressedSerial.Add("z", 52);
            SortedCompressedSerial.Add("1", 53);
            SortedCompressedSerial.Add("2", 54);
            SortedCompressedSerial.Add("3", 55);
            SortedCompressedSerial.Add("4", 56);
            SortedCompressedSerial.Add("5", 57);
            SortedCompressedSerial.Add("6", 58);
            SortedCompressedSerial.Add("7", 59);
            SortedCompressedSerial.Add("8", 60);
            SortedCompressedSerial.Add("9", 61);
            SortedCompressedSerial.Add("0", 62);
            SortedCompressedSerial.Add("-", 63);

            // Reads the character at index 3, so the input needs at least four characters; a
            // shorter string makes Substring throw. For "AB-x" it reads 'x', which maps to 50.
            TempChar = char.Parse(StringInput.Substring(3, 1));
            if (SortedCompressedSerial.ContainsKey(TempChar.ToString()))
            {
                CompressedSerial = Convert.ToByte(SortedCompressedSerial[TempChar.ToString()]);
            }
            else
            {
                // Any character missing from the table, such as a space, gives 31.
                CompressedSerial = 31;
            }

            return CompressedSerial;
        }
    }
}
