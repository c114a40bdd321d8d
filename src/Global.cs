/*
 * Shows warning and yes/no message boxes, both captioned with Settings.AppName, and steps the last
 * number inside a string.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace EasySURV
{
    class Global
    {
        public static void Chyba(string Hlaska)
        {
            MessageBox.Show(Hlaska, Settings.AppName, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
        }
        public static DialogResult Otazka(string Otazka)
        {
            return MessageBox.Show(Otazka, Settings.AppName,MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Adds incl to the last run of digits in s and keeps that run's width with leading zeros.
        /// "P009" with 1 gives "P010", and "A5B7" with 2 gives "A5B9". With no digits, or a run too
        /// long for int, s comes back unchanged through the return or the catch.
        /// </summary>
        public static string PIncl(string s, int incl)
        {
            try
            {
                MatchCollection m = Regex.Matches(s, @"\d+" );
                 if(m.Count>0)
	            {
                    string number = m[m.Count-1].ToString();
                    int nr = int.Parse(number);
                    // A run whose value is zero stays zero and is not stepped.
                    if (nr < 1) nr = 0; else nr += incl;
                    // Only the last run of digits is replaced.
                    Match last = m[m.Count - 1];
                    return s.Substring(0, last.Index) + nr.ToString().PadLeft(number.Length, '0') + s.Substring(last.Index + last.Length);
	
	            }
                    return s;
            }
            catch { return s; };
           

        }
    }
}
