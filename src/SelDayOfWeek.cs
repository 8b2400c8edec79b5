/*
 * A borderless dialog of check boxes for choosing one of three kinds of schedule: every day, any
 * set of weekdays, or a 1-, 2- or 3-day interval. It converts between that choice, a
 * comma-separated string of resource tokens, and three UInt16 values: a mode flag, a weekday
 * bitmask and an interval count. A caller can preload the boxes with SetCurrentSettingStr and
 * reveal the interval boxes with SetShowDayOneToThree(1), then read InpStr after the dialog
 * closes. The CheckedChanged handlers keep the three groups mutually exclusive. The static helpers
 * validate strings and convert them to and from bits, and GetDayOfWeekStrFromBit passes its own
 * output back through CheckDayOfWeekSettings.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace DoValveUty
{
    public partial class SelDayOfWeek : Form
    {
        /// <summary>
        /// The same separator splits strings in SetCurrentSettingStr, CheckDayOfWeekSettings and
        /// SetBitDayOfWeekSettings, and joins them in both string builders, so changing it changes
        /// the stored format everywhere.
        /// </summary>
        const char DayOfWeekSep = ',';

        /// <summary>
        /// Only btnOk_Click assigns this. After Cancel or Clear it keeps its previous value, which
        /// is empty unless a caller set it.
        /// </summary>
        public string InpStr { get; set; }

        public SelDayOfWeek()
        {
            InitializeComponent();
            InpStr = "";
        }

        /// <summary>
        /// Checks one box for each recognized token and silently ignores unknown ones. Nothing is
        /// unchecked first, so it adds to whatever state the boxes already have. Each assignment
        /// fires the CheckedChanged handlers, so a later token can clear an earlier one: with the
        /// every-day token followed by the Sunday token, only Sunday stays checked. Interval tokens
        /// check their boxes even while those boxes are hidden.
        /// </summary>
        public void SetCurrentSettingStr(string curStr)
        {
            // A null or empty string leaves every box as it was.
            if (String.IsNullOrEmpty(curStr)) return;
            string[] strArray = curStr.Split(DayOfWeekSep);

            for (int i = 0; i < strArray.Count(); i++)
            {
                if (strArray[i] == DoValveUty.Properties.Resources.dayOfWeekStr_Every)
                {
                    cEveryDay.Checked = true;
                }
                else if (strArray[i] == DoValveUty.Properties.Resources.dayOfWeekStr_Sun)
                {
                    cSunday.Checked = true;
                }
                else if (strArray[i] == DoValveUty.Properties.Resources.dayOfWeekStr_Mon)
                {
                    cMonday.Checked = true;
                }
                else if (strArray[i] == DoValveUty.Properties.Resources.dayOfWeekStr_Tue)
                {
                    cTuesday.Checked = true;
                }
                else if (strArray[i] == DoValveUty.Properties.Resources.dayOfWeekStr_Wed)
                {
                    cWednesday.Checked = true;
                }
                else if (strArray[i] == DoValveUty.Properties.Resources.dayOfWeekStr_Thu)
                {
                    cThursday.Checked = true;
                }
                else if (strArray[i] == DoValveUty.Properties.Resources.dayOfWeekStr_Fri)
                {
                    cFriday.Checked = true;
                }
                else if (strArray[i] == DoValveUty.Properties.Resources.dayOfWeekStr_Sat)
                {
                    cSaturday.Checked = true;
                }
                else if (strArray[i] == DoValveUty.Properties.Resources.dayOfWeekStr_Day1)
                {
                    cDay1Int.Checked = true;
                }
                else if (strArray[i] == DoValveUty.Properties.Resources.dayOfWeekStr_Day2)
                {
                    cDay2Int.Checked = true;
                }
                else if (strArray[i] == DoValveUty.Properties.Resources.dayOfWeekStr_Day3)
                {
                    cDay3Int.Checked = true;
                }
            }
        }

        /// <summary>
        /// Only row == 1 shows the three interval boxes; any other value leaves them hidden as the
        /// designer set them. Nothing here hides them again. This is the same value 1 that
        /// CheckDayOfWeekSettings takes as sw to accept interval tokens.
        /// </summary>
        public void SetShowDayOneToThree(int row) 
        {
            if (row == 1)
            {
                cDay1Int.Visible = true;
                cDay2Int.Visible = true;
                cDay3Int.Visible = true;
            }
        }
         
        /// <summary>
        /// Checking every day clears both other groups. Unchecking does nothing, so all boxes can
        /// end up clear, and GetDayOfWeekSettingsString then returns an empty string. The handlers
        /// fired by these unchecks act only when their box is checked, so they do not cascade
        /// further.
        /// </summary>
        private void cEveryDay_CheckedChanged(object sender, EventArgs e)
        {
            if (cEveryDay.Checked)
            {
                UncheckDayOfWeekBox();
                UncheckDayIntBox();
            }
        }

        /// <summary>
        /// Weekday boxes can be combined freely with one another; each one clears only the
        /// every-day box and the interval boxes.
        /// </summary>
        private void cSunday_CheckedChanged(object sender, EventArgs e)
        {
            if (cSunday.Checked) 
            {
                UncheckEverydayBox();
                UncheckDayIntBox();
            }
        }

        private void cMonday_CheckedChanged(object sender, EventArgs e)
        {
            if (cMonday.Checked) 
            {
                UncheckEverydayBox();
                UncheckDayIntBox();
            }
        }

        private void cTuesDay_CheckedChanged(object sender, EventArgs e)
        {
            if (cTuesday.Checked) 
            {
                UncheckEverydayBox();
                UncheckDayIntBox();
            }
        }

        private void cWednesDay_CheckedChanged(object sender, EventArgs e)
        {
            if (cWednesday.Checked) 
            {
                UncheckEverydayBox();
                UncheckDayIntBox();
            }
        }

        private void cThursDay_CheckedChanged(object sender, EventArgs e)
        {
            if (cThursday.Checked) 
            {
                UncheckEverydayBox();
                UncheckDayIntBox();
            }
        }

        private void cFriDay_CheckedChanged(object sender, EventArgs e)
        {
            if (cFriday.Checked) 
            {
                UncheckEverydayBox();
                UncheckDayIntBox();
            }
        }

        private void cSaturDay_CheckedChanged(object sender, EventArgs e)
        {
            if (cSaturday.Checked) 
            {
                UncheckEverydayBox();
                UncheckDayIntBox();
            }
        }

        /// <summary>
        /// Interval boxes exclude each other as well as the other two groups, so at most one
        /// interval can be checked.
        /// </summary>
        private void cDay1Int_CheckedChanged(object sender, EventArgs e)
        {
            if (cDay1Int.Checked) 
            {
                UncheckDayOfWeekBox();
                UncheckEverydayBox();
                cDay2Int.Checked = false;
                cDay3Int.Checked = false;
            }
        }

        private void cDay2Int_CheckedChanged(object sender, EventArgs e)
        {
            if (cDay2Int.Checked) 
            {
                UncheckDayOfWeekBox();
                UncheckEverydayBox();
                cDay1Int.Checked = false;
                cDay3Int.Checked = false;
            }
        }

        private void cDay3Int_CheckedChanged(object sender, EventArgs e)
        {
            if (cDay3Int.Checked) 
            {
                UncheckDayOfWeekBox();
                UncheckEverydayBox();
                cDay1Int.Checked = false;
                cDay2Int.Checked = false;
            }
        }

        /// <summary>
        /// Shared by the every-day and interval handlers to clear the whole weekday group.
        /// </summary>
        private void UncheckDayOfWeekBox()
        {
            cSunday.Checked = false;
            cMonday.Checked = false;
            cTuesday.Checked = false;
            cWednesday.Checked = false;
            cThursday.Checked = false;
            cFriday.Checked = false;
            cSaturday.Checked = false;
        }

        private void UncheckEverydayBox()
        {
            cEveryDay.Checked = false;
        }

        /// <summary>
        /// Clearing boxes that are already clear raises no events, so calling this repeatedly is
        /// harmless.
        /// </summary>
        private void UncheckDayIntBox()
        {
            cDay1Int.Checked = false;
            cDay2Int.Checked = false;
            cDay3Int.Checked = false;
        }

        /// <summary>
        /// The button's DialogResult closes the dialog with OK after this handler has stored the
        /// string.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            InpStr = GetDayOfWeekSettingsString();
        }

        /// <summary>
        /// Checks in a fixed priority: every day, then the 1-, 2- and 3-day intervals, then Sunday
        /// through Saturday. Weekdays always come out in that order, whatever order they were
        /// ticked. For example, Monday and Friday give the Monday token, a comma, the Friday token
        /// and a trailing comma, and the trailing comma is then trimmed.
        /// </summary>
        private string GetDayOfWeekSettingsString()
        {
            if (cEveryDay.Checked) return DoValveUty.Properties.Resources.dayOfWeekStr_Every;

            if (cDay1Int.Checked) return DoValveUty.Properties.Resources.dayOfWeekStr_Day1;

            if (cDay2Int.Checked) return DoValveUty.Properties.Resources.dayOfWeekStr_Day2;

            if (cDay3Int.Checked) return DoValveUty.Properties.Resources.dayOfWeekStr_Day3;

            string str = "";
            string sepChar = DayOfWeekSep.ToString();

            if (cSunday.Checked)
            {
                str += DoValveUty.Properties.Resources.dayOfWeekStr_Sun;
                str += sepChar;
            }

            if (cMonday.Checked)
            {
                str += DoValveUty.Properties.Resources.dayOfWeekStr_Mon;
                str += sepChar;
            }

            if (cTuesday.Checked)
            {
                str += DoValveUty.Properties.Resources.dayOfWeekStr_Tue;
                str += sepChar;
            }

            if (cWednesday.Checked)
            {
                str += DoValveUty.Properties.Resources.dayOfWeekStr_Wed;
                str += sepChar;
            }

            if (cThursday.Checked)
            {
                str += DoValveUty.Properties.Resources.dayOfWeekStr_Thu;
                str += sepChar;
            }

            if (cFriday.Checked)
            {
                str += DoValveUty.Properties.Resources.dayOfWeekStr_Fri;
                str += sepChar;
            }

            if (cSaturday.Checked)
            {
                str += DoValveUty.Properties.Resources.dayOfWeekStr_Sat;
                str += sepChar;
            }

            // TrimEnd removes every trailing separator. With no box checked, str stays empty.
            if (str.EndsWith(sepChar)) str = str.TrimEnd(sepChar.ToCharArray());

            return str;
        }

        /// <summary>
        /// Returns true for a lone every-day token, for a lone interval token when sw == 1, or for
        /// a list in which every token is a weekday. Duplicates pass, as in Sun,Sun. An empty
        /// token, such as one produced by a doubled comma, fails. The every-day token mixed with
        /// weekdays fails. With sw other than 1, an interval token falls through to the weekday
        /// loop and fails there.
        /// </summary>
        public static bool CheckDayOfWeekSettings(string str, int sw)
        {
            if (String.IsNullOrEmpty(str)) return false;

            string[] strArray = str.Split(DayOfWeekSep);

            // DayOfWeekの全部指定　または　1,2,3日おき
            if (strArray.Count() == 1)
            {
                // DayOfWeekの全部指定
                if (strArray[0] == DoValveUty.Properties.Resources.dayOfWeekStr_Every) return true;

                // １、２、３日おき[sw=1]
                if (sw == 1)
                {
                    if (strArray[0] == DoValveUty.Properties.Resources.dayOfWeekStr_Day1) return true;
                    if (strArray[0] == DoValveUty.Properties.Resources.dayOfWeekStr_Day2) return true;
                    if (strArray[0] == DoValveUty.Properties.Resources.dayOfWeekStr_Day3) return true;
                }
            }

            // DayOfWeekの組み合わせ指定
            int matchCnt = 0;
            // The else-if chain counts each token at most once, so matchCnt reaches the array
            // length only when no token is unrecognized.
            for (int i = 0; i < strArray.Count(); i++)
            {
                if (strArray[i] == DoValveUty.Properties.Resources.dayOfWeekStr_Sun)
                {
                    matchCnt++;
                }
                else if (strArray[i] == DoValveUty.Properties.Resources.dayOfWeekStr_Mon)
                {
                    matchCnt++;
                }
                else if (strArray[i] == DoValveUty.Properties.Resources.dayOfWeekStr_Tue)
                {
                    matchCnt++;
                }
                else if (strArray[i] == DoValveUty.Properties.Resources.dayOfWeekStr_Wed)
                {
                    matchCnt++;
                }
                else if (strArray[i] == DoValveUty.Properties.Resources.dayOfWeekStr_Thu)
                {
                    matchCnt++;
                }
                else if (strArray[i] == DoValveUty.Properties.Resources.dayOfWeekStr_Fri)
                {
                    matchCnt++;
                }
                else if (strArray[i] == DoValveUty.Properties.Resources.dayOfWeekStr_Sat)
                {
                    matchCnt++;
                }
            }

            if (matchCnt == strArray.Count()) return true;
            return false;
        }

        /// <summary>
        /// str must not be null, because Split is called without checking. Nothing is validated, so
        /// it expects a string that passed CheckDayOfWeekSettings; unrecognized tokens leave the
        /// outputs at zero. dayFlg 1 means an interval, with dayOpt2 set from 1 to 3. dayFlg 0
        /// means weekdays, with dayOpt1 as a mask from Sunday in bit 6 down to Saturday in bit 0;
        /// for example, Sun,Wed gives 64 | 8 = 72.
        /// </summary>
        public static void SetBitDayOfWeekSettings(string str, out UInt16 dayFlg, out UInt16 dayOpt1, out UInt16 dayOpt2)
        {
            // All three outputs are zeroed first because every branch below sets only some of
            // them.
            dayFlg = 0;
            dayOpt1 = 0;
            dayOpt2 = 0;

            string[] strArray = str.Split(DayOfWeekSep);

            // １、２、３日おき
            if (strArray[0] == DoValveUty.Properties.Resources.dayOfWeekStr_Day1 ||
                strArray[0] == DoValveUty.Properties.Resources.dayOfWeekStr_Day2 ||
                strArray[0] == DoValveUty.Properties.Resources.dayOfWeekStr_Day3)
            {
                // Only the first token is tested, so any tokens after an interval token are
                // ignored.
                dayFlg = 1;
                if (strArray[0] == DoValveUty.Properties.Resources.dayOfWeekStr_Day1)
                {
                    dayOpt2 = 1;
                }
                else if (strArray[0] == DoValveUty.Properties.Resources.dayOfWeekStr_Day2)
                {
                    dayOpt2 = 2;
                }
                else if (strArray[0] == DoValveUty.Properties.Resources.dayOfWeekStr_Day3)
                {
                    dayOpt2 = 3;
                }
            }
            else
            {
                // DayOfWeekの全部指定　または　DayOfWeekの組み合わせ指定 
                dayFlg = 0;

                // DayOfWeekの全部指定
                if (strArray[0] == DoValveUty.Properties.Resources.dayOfWeekStr_Every)
                {
                    // Listing all seven weekdays also reaches 127 through the loop, so both forms
                    // store the same bits and read back as the every-day token.
                    dayOpt1 = 127; // (01111111)
                    return;
                }

                // DayOfWeekの組み合わせ指定
                for (int i = 0; i < strArray.Count(); i++)
                {
                    if (strArray[i] == DoValveUty.Properties.Resources.dayOfWeekStr_Sun)
                    {
                        dayOpt1 |= 64;  //01000000
                    }
                    else if (strArray[i] == DoValveUty.Properties.Resources.dayOfWeekStr_Mon) 
                    {
                        dayOpt1 |= 32;  //00100000
                    }
                    else if (strArray[i] == DoValveUty.Properties.Resources.dayOfWeekStr_Tue)
                    {
                        dayOpt1 |= 16;  //00010000
                    }
                    else if (strArray[i] == DoValveUty.Properties.Resources.dayOfWeekStr_Wed) 
                    {
                        dayOpt1 |= 8;   //00001000
                    }
                    else if (strArray[i] == DoValveUty.Properties.Resources.dayOfWeekStr_Thu) 
                    {
                        dayOpt1 |= 4;   //00000100
                    }
                    else if (strArray[i] == DoValveUty.Properties.Resources.dayOfWeekStr_Fri) 
                    {
                        dayOpt1 |= 2;   //00000010
                    }
                    else if (strArray[i] == DoValveUty.Properties.Resources.dayOfWeekStr_Sat) 
                    {
                        dayOpt1 |= 1;   //00000001
                    }
                }
            }
        }

        /// <summary>
        /// Reverses SetBitDayOfWeekSettings. A dayFlg other than 0 or 1 leaves str empty. In the
        /// bitmask, only bits 0 to 6 are read: dayOpt1 = 129 is not 127, so it takes the loop, bit
        /// 7 is ignored, and only Saturday results.
        /// </summary>
        public static string GetDayOfWeekStrFromBit(UInt16 dayFlg, UInt16 dayOpt1, UInt16 dayOpt2)
        {
            string str = "";

            // DayOfWeekの全部指定　または　DayOfWeekの組み合わせ指定 
            if (dayFlg == 0)
            {
                // DayOfWeekの全部指定
                if (dayOpt1 == 127) // 01111111
                {
                    str = DoValveUty.Properties.Resources.dayOfWeekStr_Every;
                }
                else
                {   // DayOfWeekの組み合わせ指定
                    string[] dayOfWeekStr = new string[]{
                        DoValveUty.Properties.Resources.dayOfWeekStr_Sun,
                        DoValveUty.Properties.Resources.dayOfWeekStr_Mon,
                        DoValveUty.Properties.Resources.dayOfWeekStr_Tue,
                        DoValveUty.Properties.Resources.dayOfWeekStr_Wed,
                        DoValveUty.Properties.Resources.dayOfWeekStr_Thu,
                        DoValveUty.Properties.Resources.dayOfWeekStr_Fri,
                        DoValveUty.Properties.Resources.dayOfWeekStr_Sat
                    };

                    for (UInt16 i = 0; i < 7; i++)
                    {
                        // i = 0 (Sunday) reads bit 6 (64) and i = 6 (Saturday) reads bit 0 (1).
                        // For example, dayOpt1 = 65 gives the Sunday and Saturday strings, in that
                        // order.
                        if (((dayOpt1 >> (6 - i)) & 1) == 1)
                        {
                            str += dayOfWeekStr[i];
                            str += DayOfWeekSep;
                        }
                    }

                    // Each matched day appends a separator, so the last one is trimmed here; when
                    // no bit is set, str stays empty.
                    string sepChar = DayOfWeekSep.ToString();
                    if (str.EndsWith(sepChar)) str = str.TrimEnd(sepChar.ToCharArray());
                }
            }

            // １、２、３日おき
            if (dayFlg == 1)
            {
                // There is no default case, so a dayOpt2 outside 1 to 3 leaves str empty.
                switch (dayOpt2)
                {
                    case 1:
                        str = DoValveUty.Properties.Resources.dayOfWeekStr_Day1;
                        break;
                    case 2:
                        str = DoValveUty.Properties.Resources.dayOfWeekStr_Day2;
                        break;
                    case 3:
                        str = DoValveUty.Properties.Resources.dayOfWeekStr_Day3;
                        break;
                }
            }

            // Validates with sw = 1 so interval strings are accepted. Any empty or invalid result,
            // such as from dayFlg 0 with dayOpt1 0, comes back as an empty string.
            if (CheckDayOfWeekSettings(str, 1)) return str;

            return "";
        }
    }
}
