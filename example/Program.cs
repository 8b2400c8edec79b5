/*
 * Opens the day-of-week dialog preloaded from the command line and prints its result and text.
 * When the user pressed OK, it checks that text, packs it into three flag values, and prints them
 * with the string rebuilt from them.
 */
using System;
using System.Windows.Forms;

namespace DoValveUty
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            string  current =   args.Length > 0 ? args[0] : "";
            // If a second argument is given and is not an integer, int.Parse throws before the
            // dialog opens.
            int     row     =   args.Length > 1 ? int.Parse(args[1]) : 0;

            using (SelDayOfWeek dlg = new SelDayOfWeek())
            {
                dlg.SetShowDayOneToThree(row);
                dlg.SetCurrentSettingStr(current);
                DialogResult result = dlg.ShowDialog();
                // These two lines print even after Cancel, so the caller always sees the result
                // and the text.
                Console.WriteLine(result);
                Console.WriteLine(dlg.InpStr);

                if (result != DialogResult.OK) return;

                if (SelDayOfWeek.CheckDayOfWeekSettings(dlg.InpStr, 1))
                {
                    UInt16 dayFlg, dayOpt1, dayOpt2;
                    SelDayOfWeek.SetBitDayOfWeekSettings(dlg.InpStr, out dayFlg, out dayOpt1, out dayOpt2);
                    Console.WriteLine("{0} {1} {2}", dayFlg, dayOpt1, dayOpt2);
                    Console.WriteLine(SelDayOfWeek.GetDayOfWeekStrFromBit(dayFlg, dayOpt1, dayOpt2));
                }
                else
                {
                    Console.WriteLine("The setting is not valid.");
                }
            }
        }
    }
}
