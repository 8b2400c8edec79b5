/*
 * These tests drive the SelDayOfWeek dialog without a user: they show it modelessly, set check
 * boxes and click buttons by control name, then check InpStr. The static validator and the
 * conversions between setting strings and three flag values are tested directly.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace DoValveUty
{
    public class SelDayOfWeekTests
    {
        /// <summary>
        /// The name lookup searches only the form's direct children, so a box inside a container
        /// would not be found.
        /// </summary>
        static CheckBox Box(Form dlg, string name)
        {
            return (CheckBox)dlg.Controls[name];
        }

        static void Click(Form dlg, string name)
        {
            ((Button)dlg.Controls[name]).PerformClick();
        }

        [Fact]
        public void OkReturnsPrefilledDaysAndTheDayTheUserChecked()
        {
            using (SelDayOfWeek dlg = new SelDayOfWeek())
            {
                dlg.SetCurrentSettingStr("Sun,Wed");
                // Show, unlike ShowDialog, returns at once, so the test can change boxes and click
                // OK itself.
                dlg.Show();
                Box(dlg, "cFriday").Checked = true;
                Click(dlg, "btnOk");
                // The prefilled days and the newly checked one come back in weekday order, joined
                // by commas.
                Assert.Equal("Sun,Wed,Fri", dlg.InpStr);
            }
        }

        [Fact]
        public void GroupsExcludeEachOther()
        {
            using (SelDayOfWeek dlg = new SelDayOfWeek())
            {
                dlg.SetShowDayOneToThree(1);
                dlg.Show();
                // Given both a weekday and an interval, the dialog keeps only the interval
                // checked.
                dlg.SetCurrentSettingStr("Mon,Day2");
                Assert.False(Box(dlg, "cMonday").Checked);
                Assert.True(Box(dlg, "cDay2Int").Checked);

                // From here, each check clears the other group: one interval clears another, Every
                // clears intervals, a weekday clears Every, and Every clears weekdays.
                Box(dlg, "cDay1Int").Checked = true;
                Assert.False(Box(dlg, "cDay2Int").Checked);

                Box(dlg, "cEveryDay").Checked = true;
                Assert.False(Box(dlg, "cDay1Int").Checked);

                Box(dlg, "cTuesday").Checked = true;
                Assert.False(Box(dlg, "cEveryDay").Checked);

                Box(dlg, "cEveryDay").Checked = true;
                Assert.False(Box(dlg, "cTuesday").Checked);
                Click(dlg, "btnOk");
                Assert.Equal("Every", dlg.InpStr);
            }
        }

        [Fact]
        public void IntervalBoxesShowOnRowOneAndComeBackThroughOk()
        {
            using (SelDayOfWeek dlg = new SelDayOfWeek())
            {
                dlg.Show();
                // The interval boxes stay hidden until row 1 is passed, and the call also works
                // after the form is shown.
                Assert.False(Box(dlg, "cDay3Int").Visible);
                dlg.SetShowDayOneToThree(1);
                Assert.True(Box(dlg, "cDay3Int").Visible);

                Box(dlg, "cDay3Int").Checked = true;
                Click(dlg, "btnOk");
                Assert.Equal("Day3", dlg.InpStr);
            }
        }

        [Fact]
        public void CancelLeavesInpStrEmpty()
        {
            using (SelDayOfWeek dlg = new SelDayOfWeek())
            {
                dlg.SetCurrentSettingStr("Sun");
                dlg.Show();
                Click(dlg, "btnCancel");
                Assert.Equal(DialogResult.Cancel, dlg.DialogResult);
                // Cancel leaves InpStr empty even though a setting was prefilled.
                Assert.Equal("", dlg.InpStr);
            }
        }

        [Theory]
        [InlineData("Every", 0, true)]
        [InlineData("Sun,Tue,Sat", 0, true)]
        [InlineData("Day2", 1, true)]
        [InlineData("Day2", 0, false)]
        [InlineData("", 1, false)]
        [InlineData("Mon,", 1, false)]
        [InlineData("Every,Mon", 1, false)]
        [InlineData("Monday", 1, false)]
        public void CheckDayOfWeekSettings(string str, int sw, bool expected)
        {
            Assert.Equal(expected, SelDayOfWeek.CheckDayOfWeekSettings(str, sw));
        }

        [Theory]
        [InlineData("Mon,Fri", 0, 34, 0, "Mon,Fri")]
        [InlineData("Every", 0, 127, 0, "Every")]
        [InlineData("Sun,Mon,Tue,Wed,Thu,Fri,Sat", 0, 127, 0, "Every")]
        [InlineData("Day3", 1, 0, 3, "Day3")]
        public void BitsBothWays(string str, int flg, int opt1, int opt2, string back)
        {
            UInt16 dayFlg, dayOpt1, dayOpt2;
            SelDayOfWeek.SetBitDayOfWeekSettings(str, out dayFlg, out dayOpt1, out dayOpt2);
            Assert.Equal(new int[] { flg, opt1, opt2 }, new int[] { dayFlg, dayOpt1, dayOpt2 });
            Assert.Equal(back, SelDayOfWeek.GetDayOfWeekStrFromBit(dayFlg, dayOpt1, dayOpt2));
        }

        [Theory]
        [InlineData(0, 0, 0)]
        [InlineData(1, 0, 4)]
        [InlineData(2, 34, 0)]
        public void BitsThatMakeNoValidStringGiveEmpty(int flg, int opt1, int opt2)
        {
            Assert.Equal("", SelDayOfWeek.GetDayOfWeekStrFromBit((UInt16)flg, (UInt16)opt1, (UInt16)opt2));
        }
    }
}
