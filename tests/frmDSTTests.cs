/*
 * Drives the DST Dates dialog through its private handlers and checks the rule labels, the date
 * grid and the group title against dates computed here. A test either writes a table with SendDST
 * or leaves a new frm488's clock as it is. WithDialog then opens the dialog through the main
 * form's button handler and runs the check from a one-shot Application.Idle handler while that
 * call is still running. It closes the dialog there and rethrows any failure once the call
 * returns.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using HD_488;

namespace Tests
{
    public class frmDSTTests
    {
        /// <summary>
        /// The Sunday of the given week (5 = last) of a month, for 16 years from the given one.
        /// </summary>
        static DateTime[] Sundays(int year, int month, int week)
        {
            DateTime[] dates = new DateTime[16];
            for (int i = 0; i < 16; i++)
            {
                DateTime first = new DateTime(year + i, month, 1);
                // (7 - DayOfWeek) % 7 is the number of days from the 1st to the first Sunday. For
                // example, March 2026 starts on a Sunday, so week 2 gives 0 + 7 days, which is
                // March 8.
                dates[i] = first.AddDays((7 - (int)first.DayOfWeek) % 7 + 7 * (week - 1));
                // Week 5 can run into the next month, and then the Sunday a week earlier is the
                // last one. For example, October 2026 gives 3 + 28 days, which is November 1, so
                // the date becomes October 25.
                if (dates[i].Month != month) dates[i] = dates[i].AddDays(-7);
            }
            return dates;
        }

        /// <summary>
        /// Opens the DST Dates dialog as the main form's button does, runs the test on it, then closes it with its Close button.
        /// </summary>
        static void WithDialog(frm488 main, Action<frmDST> test)
        {
            Exception failure = null;
            EventHandler idle = null;
            idle = delegate
            {
                // Idle fires again and again, so the handler detaches first to run only once.
                Application.Idle -= idle;
                frmDST dialog = Application.OpenForms.OfType<frmDST>().Single();
                // The failure is kept so the dialog is still closed and the click call can return.
                try { test(dialog); }
                catch (Exception ex) { failure = ex; }
                Reflect.Call(dialog, "btnClose_Click", dialog, EventArgs.Empty);
            };
            Application.Idle += idle;
            Reflect.Call(main, "btnDST_Click", main, EventArgs.Empty);
            if (failure != null)
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failure).Throw();
        }

        /// <summary>
        /// Writes the table to a new program's clock, then opens the dialog on it.
        /// </summary>
        static void WithClock(DateTime[] spring, DateTime[] fall, Action<frmDST> test)
        {
            frm488 main = new frm488();
            main.SendDST(spring, fall, 2, 2);
            WithDialog(main, test);
        }

        static string Labels(frmDST dialog, params string[] names)
        {
            return string.Join(" ", names.Select(n => Reflect.Get<LinkLabel>(dialog, n).Text));
        }

        static string[] Rows(frmDST dialog)
        {
            return Reflect.Get<DataGridView>(dialog, "dgDates").Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells[0].Value + " " + r.Cells[1].Value + " " + r.Cells[2].Value).ToArray();
        }

        static string[] Expected(DateTime[] spring, DateTime[] fall, int fallOffset)
        {
            // Rows are numbered from 1. With fallOffset 1, each spring date pairs with the next
            // year's fall date, which leaves 15 rows.
            return Enumerable.Range(0, 16 - fallOffset)
                .Select(i => (i + 1) + " " + spring[i].ToShortDateString() + " " + fall[i + fallOffset].ToShortDateString()).ToArray();
        }

        [Fact]
        public void View_ShowsRuleAndDatesInClock()
        {
            DateTime[] spring = Sundays(2026, 3, 2), fall = Sundays(2026, 11, 1);
            WithClock(spring, fall, dialog =>
            {
                Assert.Equal("2nd Sun. Mar. 2:00 AM", Labels(dialog, "lblSpringWOM", "lblSpringDOW", "lblSpringMonth", "lblSpringTime"));
                Assert.Equal("1st Sun. Nov. 2:00 AM", Labels(dialog, "lblFallWOM", "lblFallDOW", "lblFallMonth", "lblFallTime"));
                Assert.Equal(Expected(spring, fall, 0), Rows(dialog));
                Assert.Equal("Dates in Clock:", Reflect.Get<GroupBox>(dialog, "gbDates").Text);
            });
        }

        [Fact]
        public void Edit_RecomputesDatesFromThisYear_ClickOutsideHidesList()
        {
            WithClock(Sundays(2026, 3, 2), Sundays(2026, 11, 1), dialog =>
            {
                Reflect.Call(dialog, "lblSpringWOM_LinkClicked", dialog, null);
                ListBox list = Reflect.Get<ListBox>(dialog, "lstSpringWOM");
                Assert.True(list.Visible);
                list.SelectedIndex = 4;
                Assert.False(list.Visible);
                Assert.Equal("Last", Labels(dialog, "lblSpringWOM"));
                // Editing a rule rebuilds the dates from the current year, not from the year of
                // the table in the clock.
                int year = DateTime.Now.Year;
                Assert.Equal(Expected(Sundays(year, 3, 5), Sundays(year, 11, 1), 0), Rows(dialog));
                Assert.Equal("Dates to be sent to Clock:", Reflect.Get<GroupBox>(dialog, "gbDates").Text);

                Reflect.Call(dialog, "lblFallDOW_LinkClicked", dialog, null);
                Assert.True(Reflect.Get<ListBox>(dialog, "lstFallDOW").Visible);
                // A click on the form at (2, 2), away from the open list, must hide it.
                Reflect.Call(dialog, "frmDST_MouseClick", dialog, new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0));
                Assert.False(Reflect.Get<ListBox>(dialog, "lstFallDOW").Visible);
            });
        }

        [Fact]
        public void Send_WritesShownDatesToClock_ReopenedDialogShowsThem()
        {
            // No table is sent first, so the dialog opens on the new clock's own contents.
            frm488 main = new frm488();
            string[] sent = null;
            WithDialog(main, dialog =>
            {
                Reflect.Get<ListBox>(dialog, "lstSpringMonth").SelectedIndex = 2;
                Reflect.Get<ListBox>(dialog, "lstFallMonth").SelectedIndex = 9;
                Reflect.Get<ListBox>(dialog, "lstFallTime").SelectedIndex = 3;
                sent = Rows(dialog);
                Reflect.Call(dialog, "btnSendDST_Click", dialog, EventArgs.Empty);
                Assert.Equal("Dates in Clock:", Reflect.Get<GroupBox>(dialog, "gbDates").Text);
                // This is changed after sending and never sent, so the reopened dialog must still
                // show the sent rows.
                Reflect.Get<ListBox>(dialog, "lstSpringMonth").SelectedIndex = 4;
            });
            WithDialog(main, dialog =>
            {
                Assert.Equal(sent, Rows(dialog));
                // Month indexes 2 and 9 read Mar. and Oct., and fall time index 3 reads 3:00 AM.
                // The untouched spring time reads 12:00 AM.
                Assert.Equal("Mar. 12:00 AM Oct. 3:00 AM", Labels(dialog, "lblSpringMonth", "lblSpringTime", "lblFallMonth", "lblFallTime"));
            });
        }

        [Fact]
        public void RuleBranches_LastAgainst4th_SouthernPairsNextYearsFall()
        {
            DateTime[] spring = Sundays(2026, 10, 5), fall = Sundays(2026, 4, 4);
            WithClock(spring, fall, dialog =>
            {
                // In 2026, October 25 is both the 4th and the last Sunday, and so is April 26. The
                // two rules can only be told apart by other years in the table.
                Assert.Equal("Last 4th", Labels(dialog, "lblSpringWOM", "lblFallWOM"));
                // Spring in October comes before fall in April, so each spring date pairs with the
                // following year's fall date.
                Assert.Equal(Expected(spring, fall, 1), Rows(dialog));
            });
        }
    }
}
