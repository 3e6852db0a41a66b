/*
 * Tests the Reports form against the local SMS server. Open signs in as demo and shows the form,
 * which must raise no message box. Search sets the two date pickers, clicks search and returns any
 * messages. The tests cover the overdraft and balance labels, the credit grid for a date range, a
 * reversed range, an empty result and paging.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace NormeLia.Tests
{
    public class ReportsTests : IClassFixture<SmsServerFixture>
    {
        static Reports Open(string password = "secret")
        {
            Program.SignIn("demo", password);
            Reports form = new Reports();
            // Show runs inside MessageBoxes so that a box raised while the form loads is recorded
            // and closed instead of blocking the test.
            Assert.Empty(FormDriver.MessageBoxes(form.Show));
            return form;
        }

        static List<string> Search(Reports form, DateTime from, DateTime to)
        {
            FormDriver.Field<DateTimePicker>(form, "ddCreditFrom").Value = from;
            FormDriver.Field<DateTimePicker>(form, "ddCreditTo").Value = to;
            return FormDriver.Click(form, "BtnSearchCredt");
        }

        static DataGridView Grid(Reports form)
        {
            return FormDriver.Field<DataGridView>(form, "dgCreditDetails");
        }

        static bool[] Buttons(Reports form)
        {
            return new[] { "firstRecordBtn", "prevBtn", "nextBtn", "lastRecordBtn" }.Select(b => FormDriver.Field<Button>(form, b).Enabled).ToArray();
        }

        [Fact]
        public void OpeningShowsTheOverdraftAndBalance()
        {
            using (Reports form = Open())
            {
                // The server's credit reply is overdraft|credit, 29.25|466.65, so the first part
                // goes to the overdraft label and the second to the balance label.
                Assert.Equal("29.25", FormDriver.Text(form, "lbloverdraftVal"));
                Assert.Equal("466.65", FormDriver.Text(form, "lblBalVal"));
            }
            using (Reports form = Open("wrong1"))
            {
                // With a wrong password the server answers 1702 instead of two amounts, and the
                // label is expected to keep its text "OD value".
                Assert.Equal("OD value", FormDriver.Text(form, "lbloverdraftVal"));
            }
        }

        [Fact]
        public void SearchListsTheRowsOfTheRange()
        {
            using (Reports form = Open())
            {
                Assert.Empty(Search(form, new DateTime(2026, 1, 1), new DateTime(2026, 2, 28)));
                DataGridView grid = Grid(form);
                // 14 history rows fall in this range; they fit on one 20-row page, so the count
                // label and the grid agree.
                Assert.Equal("14", FormDriver.Text(form, "lblCnt"));
                Assert.Equal(14, grid.Rows.Count);
                // The server sends the columns id, date, credit, username, overdraft, balance and
                // totaloverdraft; id (0) and username (3) are hidden, which leaves these five
                // headers.
                Assert.Equal(new[] { "Date", "Credit Adjusted (€)", "Overdraft Adjusted (€)", "Balance (€)", "Total Overdraft (€)" },
                    grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.HeaderText));
                Assert.False(grid.Columns[0].Visible);
                Assert.False(grid.Columns[3].Visible);
                // Cells 1, 2 and 5 are the date, the credit and the balance. The balance sums the
                // credits from the account's first row onward, not from the start of the range.
                Assert.Equal(new object[] { "2026-01-09", "-12.50", "37.50" }, new[] { 1, 2, 5 }.Select(i => grid.Rows[1].Cells[i].Value));
            }
        }

        [Fact]
        public void FromAfterToIsRefused()
        {
            using (Reports form = Open())
            {
                Assert.Equal(new[] { "Please Enter FromDate Less than ToDate" }, Search(form, new DateTime(2026, 3, 1), new DateTime(2026, 2, 1)));
            }
        }

        [Fact]
        public void ARangeWithNoRowsClearsTheGridAndTheNavigation()
        {
            using (Reports form = Open())
            {
                // This first search fills the grid, so the next one has to clear it.
                Search(form, new DateTime(2026, 1, 1), new DateTime(2026, 7, 1));
                Assert.Equal(new[] { "There are no Records to display!!!" }, Search(form, new DateTime(2025, 1, 1), new DateTime(2025, 12, 31)));
                Assert.Equal(0, Grid(form).Rows.Count);
                Assert.Equal("0", FormDriver.Text(form, "lblCnt"));
                // The flags are First, Previous, Next and Last; with no rows all four are off.
                Assert.Equal(new[] { false, false, false, false }, Buttons(form));
            }
        }

        [Fact]
        public void PagesOf20WithFirstPreviousNextAndLast()
        {
            using (Reports form = Open())
            {
                Search(form, new DateTime(2026, 1, 1), new DateTime(2026, 7, 1));
                // Each page tuple holds the row count, the first row's id, whether Previous is on
                // and whether Next is on.
                Func<object[]> page = () => new object[] { Grid(form).Rows.Count, Grid(form).Rows[0].Cells[0].Value, Buttons(form)[1], Buttons(form)[2] };
                // 45 rows give pages starting at ids 1, 21 and 41, and the last of these holds 45
                // − 40 = 5 rows.
                Assert.Equal("45", FormDriver.Text(form, "lblCnt"));
                Assert.Equal(new object[] { 20, "1", false, true }, page());
                FormDriver.Click(form, "nextBtn");
                Assert.Equal(new object[] { 20, "21", true, true }, page());
                FormDriver.Click(form, "nextBtn");
                Assert.Equal(new object[] { 5, "41", true, false }, page());
                FormDriver.Click(form, "prevBtn");
                Assert.Equal(new object[] { 20, "21", true, true }, page());
                FormDriver.Click(form, "firstRecordBtn");
                Assert.Equal(new object[] { 20, "1", false, true }, page());
                // Last shows the final 20 rows, ids 45 − 20 + 1 = 26 to 45, rather than the 5-row
                // page that Next reached, and turns Next off.
                FormDriver.Click(form, "lastRecordBtn");
                Assert.Equal(new object[] { 20, "26", true, false }, page());
            }
        }

        [Fact]
        public void AOneDayRangeRunsWhateverTheTimesOfDay()
        {
            using (Reports form = Open())
            {
                // A From at noon and a To earlier on the same day must not count as reversed: only
                // the dates are compared, and the single row of that day is listed.
                Assert.Empty(Search(form, new DateTime(2026, 1, 5, 12, 0, 0), new DateTime(2026, 1, 5, 8, 0, 0)));
                Assert.Equal("1", FormDriver.Text(form, "lblCnt"));
            }
        }

        [Fact]
        public void ResultsThatFitOnOnePageLeaveNextOff()
        {
            using (Reports form = Open())
            {
                Search(form, new DateTime(2026, 1, 1), new DateTime(2026, 2, 28));
                // With all 14 rows on one page, First and Last stay on while Previous and Next
                // stay off, and clicking First changes none of them.
                Assert.Equal(new[] { true, false, false, true }, Buttons(form));
                FormDriver.Click(form, "firstRecordBtn");
                Assert.Equal(new[] { true, false, false, true }, Buttons(form));
            }
        }
    }
}
