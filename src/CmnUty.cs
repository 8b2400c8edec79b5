/*
 * Static helpers for a Windows Forms app that share no state: path and folder handling, opening a
 * help file that sits beside the executable, pattern checks on numeric text, byte-offset search in
 * an encoded string, thread sleeping, and full-width digit conversion. ShowHelp relies on
 * GetAppPath to build its file path.
 */
using System;
using System.Text;
using DoValveUty.Properties;
using System.IO;
using System.Text.RegularExpressions;

using System.Threading;
using System.Windows.Forms;

namespace DoValveUty
{
    internal class CmnUty
    {
        //--------------------
        // Constant definition
        //--------------------
        public  const   Int64   TICKS2SEC   =   10000000;
        /// <summary>
        /// A DateTime tick is 100 ns, so one millisecond is 10,000 ticks and one second is
        /// 10,000,000.
        /// </summary>
        public  const   Int64   TICKS2MSEC  =   10000;
        //--------------------
        // Method definition
        //--------------------
        public static void ShowHelp(System.Windows.Forms.Control parent, string topic)
        {
            string  HelpCHMName = GetAppPath() + Resources.HelpChmName;
            Help.ShowHelp(parent, HelpCHMName, HelpNavigator.Topic, topic);
        }

        public static string GetAppPath()
        {
            // The trailing backslash lets callers append a file name directly, as ShowHelp does.
            return Path.GetDirectoryName(Application.ExecutablePath) + @"\";
        }

        public static void CreateFolder(string path)
        {
            Directory.CreateDirectory(path);
        }

        public static bool IsNumeric(string str)
        {
            // Accepts unsigned digit runs only: "12" passes, while "-1", "1.5" and "" fail.
            Regex   checkStr    =   new Regex(@"^[0-9]+$");
            bool    rc          =   false;
            if (checkStr.IsMatch(str))
            {
                rc  =   true;
            }
            return rc;
        }

        public static bool IsFloatingPoint(string str)
        {
            // The sign and point are optional, but at least one digit must end the string: "-.5"
            // and "3" pass, "3." fails.
            Regex   checkStr    =   new Regex(@"^[-+]?[0-9]*\.?[0-9]+$");
            bool    rc          =   false;
            if (checkStr.IsMatch(str))
            {
                rc  =   true;
            }
            return rc;
        }

        public static int GetFirstBytePos(string str, char c, int codepage)
        {
            int         rc          =   0;
            byte[]      tmp         =   new byte[1024];
            Encoding    encoding    =   System.Text.Encoding.GetEncoding(codepage);

            // The encoded string must fit the 1024-byte buffer, or GetBytes throws.
            encoding.GetBytes(str, 0, str.Length, tmp, 0);
            for (int i=0; i<tmp.Length; i++)
            {
                // Returns a byte offset, not a char index, and returns 0 both when c is absent and
                // when it is the first byte.
                if (tmp[i] == c)
                {
                    rc  =   i;
                    break;
                }
            }
            return  rc;
        }

        /// <summary>
        /// do wait
        /// </summary>
        /// <param name="mSec"></param>
        public static void DoWait(int mSec)
        {
            Thread.Sleep(mSec);
        }

        /// <summary>
        /// numeric date convert to Hankaku
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string NumericToHankaku(string str)
        {
            // Each full-width digit maps by its distance from '０': '３' minus '０' is 3, giving '3'.
            string rc   =   Regex.Replace(str, @"[０-９]", m => ((char)('0' + m.Value[0] - '０')).ToString());
            return rc;
        }
    }


}
