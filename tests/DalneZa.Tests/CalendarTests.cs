/*
 * Tests of the working-day calendar window and clsCalendar: generating a year into jop_apl_cale,
 * editing one day, generating again, and refusing edits of past days or a save without a day
 * status. Each test opens frmCalendar through TestApp.Open, sets its controls and calls its
 * private handlers inside TestApp.Ui, then checks the table with SQL through Q. List rows are
 * found by the date text in the fourth column from the end, and the form is closed in finally even
 * when an assertion fails.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DalneZa;
using Xunit;

public class CalendarTests
{
    private static T C<T>(Form form, string name) { return TestApp.Field<T>(form, name); }
    private static string Q(string sql) { return Convert.ToString(TestApp.Scalar(sql)); }

    // Easter Sundays from the published tables (an oracle independent of the generator)
    private static readonly string[] Easter = { "2025-04-20", "2026-04-05", "2027-03-28", "2028-04-16", "2029-04-01", "2030-04-21", "2031-04-13", "2032-03-28" };

    [Fact]
    public void Job11_GenerateAYearThenChangeADayAndGenerateAgain()
    {
        TestApp.LoginAs(1);
        // The year after the current one is generated. First throws when that year is not in the
        // Easter table, so the table has to reach it.
        int year = DateTime.Now.Year + 1;
        DateTime easter = DateTime.Parse(Easter.First(e => e.StartsWith(year.ToString())));
        var form = TestApp.Open<frmCalendar>("FormCalendarOpen");
        try
        {
            TestApp.Ui(() =>
            {
                TestApp.Call(form, "SetStatusForm", "Add");
                C<ComboBox>(form, "dtcYearGen").SelectedValue = year;
                C<CheckBox>(form, "chkSaturdayOff").Checked = true;
                TestApp.Call(form, "btnGenerateCalendar_Click", null, EventArgs.Empty);
            });
            string y = year.ToString();
            // MariaDB's WEEKDAY counts Monday as 0, so values 5 and 6 are Saturday and Sunday.
            // With Saturday off ticked, no such day may be a working day.
            Assert.Equal(DateTime.IsLeapYear(year) ? "366" : "365", Q("select count(*) from jop_apl_cale where year(DayDate) = " + y));
            Assert.Equal("0", Q("select count(*) from jop_apl_cale where year(DayDate) = " + y + " and weekday(DayDate) >= 5 and HoliDay <> 'Y'"));
            // Fixed holidays are checked together with days counted from Easter: +1 is Easter
            // Monday and +60 is Corpus Christi. For Easter on April 5, the latter falls on June 4.
            foreach (DateTime free in new[] { new DateTime(year, 1, 1), new DateTime(year, 5, 3), new DateTime(year, 11, 11), new DateTime(year, 12, 25),
                                              easter.AddDays(1), easter.AddDays(60) })
                Assert.Equal("Y", Q("select HoliDay from jop_apl_cale where DayDate = '" + free.ToString("yyyy-MM-dd") + "'"));
            // a working weekday after the holidays of June
            DateTime day = new DateTime(year, 6, 16);
            while (day.DayOfWeek == DayOfWeek.Saturday || day.DayOfWeek == DayOfWeek.Sunday) day = day.AddDays(1);
            // The loop moves a weekend date on to the next Monday. If June 16 is a Saturday, the
            // day tested becomes June 18.
            string date = day.ToString("yyyy-MM-dd");
            Assert.Equal("N", Q("select HoliDay from jop_apl_cale where DayDate = '" + date + "'"));

            ListViewItem row = TestApp.Ui(() =>
            {
                C<ComboBox>(form, "dtcYear").SelectedValue = year;
                C<ComboBox>(form, "dtcMonth").SelectedValue = 6;
                TestApp.Call(form, "btnShowCalendar_Click", null, EventArgs.Empty);
                var list = C<ListView>(form, "lstCalendar");
                Assert.Equal(30, list.Items.Count);
                // The row for the chosen day is selected before SetStatusForm("Edit"), because the
                // edit panel opens on the selected row.
                list.Items.Cast<ListViewItem>().First(i => i.SubItems[list.Columns.Count - 4].Text == date).Selected = true;
                TestApp.Call(form, "SetStatusForm", "Edit");
                Assert.True(C<GroupBox>(form, "frmEdit").Visible);
                // Day type 1 is saved as a free day: the assertion below expects HoliDay to turn
                // to Y and the description to show in the refreshed row.
                C<ComboBox>(form, "dtcCalendarDayId").SelectedValue = 1;
                C<TextBox>(form, "txtDescription").Text = "Dzień firmy";
                TestApp.Call(form, "btnSaveDayCalendar_Click", null, EventArgs.Empty);
                return list.Items.Cast<ListViewItem>().First(i => i.SubItems[list.Columns.Count - 4].Text == date);
            });
            Assert.Contains("Dzień firmy", row.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
            Assert.Equal("Y", Q("select HoliDay from jop_apl_cale where DayDate = '" + date + "'"));

            // the edit panel shows each day's own type: the free day, then the working day after it
            string working = Q("select date_format(min(DayDate), '%Y-%m-%d') from jop_apl_cale where DayDate > '" + date + "' and HoliDay = 'N'");
            // Each row is selected alone before the panel is opened. The edited free day must show
            // type 1 and the next working day type 2, so the expected array is {1, 2}.
            Assert.Equal(new[] { 1, 2 }, TestApp.Ui(() => new[] { date, working }.Select(d =>
            {
                var list = C<ListView>(form, "lstCalendar");
                foreach (ListViewItem i in list.Items) i.Selected = i.SubItems[list.Columns.Count - 4].Text == d;
                TestApp.Call(form, "SetStatusForm", "Edit");
                int type = Convert.ToInt32(C<ComboBox>(form, "dtcCalendarDayId").SelectedValue);
                TestApp.Call(form, "SetStatusForm", "Edit");
                return type;
            }).ToArray()));

            // generating the same year again changes nothing already set
            TestApp.Ui(() =>
            {
                // Regenerating with Saturday off now unticked must leave existing rows alone. The
                // edited description survives, and Saturdays stay free from the first run.
                TestApp.Call(form, "SetStatusForm", "Add");
                C<ComboBox>(form, "dtcYearGen").SelectedValue = year;
                C<CheckBox>(form, "chkSaturdayOff").Checked = false;
                TestApp.Call(form, "btnGenerateCalendar_Click", null, EventArgs.Empty);
            });
            Assert.Equal("Dzień firmy", Q("select Description from jop_apl_cale where DayDate = '" + date + "'"));
            Assert.Equal("0", Q("select count(*) from jop_apl_cale where year(DayDate) = " + y + " and weekday(DayDate) = 5 and HoliDay <> 'Y'"));
        }
        finally { TestApp.Ui(() => form.Close()); }
    }

    [Fact]
    public void Job11_PastDaysAndADayWithoutStatusAreRefused()
    {
        TestApp.LoginAs(1);
        // Yesterday is used, and its own year is generated first. On January 1 this is the
        // previous year, so the row to select still exists.
        DateTime past = DateTime.Now.AddDays(-1);
        string err = "";
        // The error text returned by ref is not checked; the generation is only there to create
        // the rows.
        TestApp.Ui(() => new clsCalendar().GenerateCalendar(past.Year, 1, "Y", ref err));
        var form = TestApp.Open<frmCalendar>("FormCalendarOpen");
        try
        {
            string msg = TestApp.Ui(() =>
            {
                C<ComboBox>(form, "dtcYear").SelectedValue = past.Year;
                C<ComboBox>(form, "dtcMonth").SelectedValue = past.Month;
                TestApp.Call(form, "btnShowCalendar_Click", null, EventArgs.Empty);
                var list = C<ListView>(form, "lstCalendar");
                list.Items.Cast<ListViewItem>().First(i => i.SubItems[list.Columns.Count - 4].Text == past.ToString("yyyy-MM-dd")).Selected = true;
                TestApp.Call(form, "SetStatusForm", "Edit");
                // A past day keeps the edit panel hidden, and the reason is read from the main
                // window's status bar.
                Assert.False(C<GroupBox>(form, "frmEdit").Visible);
                return TestApp.Field<ToolStripStatusLabel>(TestApp.Main, "toolStripStatusErrDesc").Text;
            });
            Assert.Equal("Pozycja wybrana do edycji jest dniem przeszłym - brak możliwości edycji", msg);
            // Tomorrow is used so that the past-day rule does not apply. The status -1 alone is
            // what gets the save refused.
            Assert.False(TestApp.Ui(() => new clsCalendar().SaveDataDay(DateTime.Now.AddDays(1).ToString("yyyy-MM-dd"), -1, "", 1, ref err)));
            Assert.Equal("Brak wybranego statusu dnia", err);
        }
        finally { TestApp.Ui(() => form.Close()); }
    }
}
