/*
 * Drives the work-plan windows end to end against the test database. Helpers insert an employee
 * and a project assignment by SQL, open the grid through the main window's own opening method, and
 * click today's cell while a modal handler runs the day editor. The tests then check grid cells,
 * stored values, the history list, status-bar texts, the month summary and the daily analysis.
 * Every form call goes through TestApp.Ui, and modals are answered by TestApp's timer, so handlers
 * added to ModalHandlers must be removed or cleared afterwards, as each test's finally block does.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DalneZa;
using Xunit;

public class WorkPlanTests
{
    private static T C<T>(Form form, string name) { return TestApp.Field<T>(form, name); }
    /// <summary>
    /// Convert.ToString turns a null or DBNull result into an empty string, so a missing row
    /// compares as "".
    /// </summary>
    private static string Q(string sql) { return Convert.ToString(TestApp.Scalar(sql)); }
    /// <summary>
    /// The grid names its day columns in this yyyy-MM-dd form, which is how today's column is
    /// found.
    /// </summary>
    private static string Today { get { return DateTime.Now.ToString("yyyy-MM-dd"); } }
    private static string Status() { return TestApp.Ui(() => TestApp.Field<ToolStripStatusLabel>(TestApp.Main, "toolStripStatusErrDesc").Text); }

    /// <summary>A new employee assigned to a new project from 40 days ago; returns the project entry.</summary>
    private static int Assigned(int empl, string proj)
    {
        // The employee number also serves as EmplId text and surname suffix, so 1201 gives
        // 'Test1201'.
        TestApp.Scalar("insert into jop_apl_empl (EmplNum, EmplId, FirstName, SurName) values (" + empl + ", '" + empl + "', 'Jan', 'Test" + empl + "')");
        TestApp.Scalar("insert into jop_apl_opro (ProjName) values ('" + proj + "')");
        // The new project's entry is read back as the largest ProjEntry in the table.
        int entry = Convert.ToInt32(TestApp.Scalar("select max(ProjEntry) from jop_apl_opro"));
        // Starting the assignment 40 days back covers every day of the current week and of any
        // current month.
        TestApp.Scalar("insert into jop_apl_opro_empl (ProjEntry, EmplNum, WorkFrom) values (" + entry + ", " + empl + ", '"
            + DateTime.Now.AddDays(-40).ToString("yyyy-MM-dd") + "')");
        return entry;
    }

    /// <summary>Shows the employee's current week in the grid window opened as frmMain does.</summary>
    private static void ShowWeek(frmWorkPlan form, int empl)
    {
        TestApp.Ui(() =>
        {
            // The employee is chosen by value before the show button is pressed, since the grid is
            // built for the selected employee.
            C<ComboBox>(form, "dtcMasterEmplNum").SelectedValue = empl;
            TestApp.Call(form, "btnShowCalendar_Click", null, EventArgs.Empty);
        });
    }

    /// <summary>Clicks today's hour cell of the first row, answering the day editor with the given actions; true if it opened.</summary>
    private static bool ClickToday(frmWorkPlan form, Action<frmWorkPlanDay> editor)
    {
        // Records whether a day editor opened; a second editor seen while busy is claimed without
        // running the actions again.
        bool busy = false;
        Func<Form, bool> handler = f =>
        {
            var day = f as frmWorkPlanDay;
            if (day == null) return false;
            if (busy) return true;
            busy = true;
            // run outside the timer tick that answers modals, so that modals the editor opens are answered too
            day.BeginInvoke((Action)(() => { try { editor(day); } finally { day.Close(); } }));
            return true;
        };
        TestApp.ModalHandlers.Add(handler);
        try
        {
            TestApp.Ui(() =>
            {
                var grid = C<DataGridView>(form, "dtgWorkPlan");
                // Row 0 is the only project row of the new employee; the column passed is one past
                // today's named column, the same offset TodayCell reads.
                TestApp.Call(form, "dtgWorkPlan_CellClick", grid, new DataGridViewCellEventArgs(grid.Columns[Today].Index + 1, 0));
            });
        }
        finally { TestApp.ModalHandlers.Remove(handler); }
        // False when the click opened no editor, as for the closed month in Job13.
        return busy;
    }

    private static void SaveHours(frmWorkPlanDay day, int hours, bool half = false)
    {
        TestApp.Call(day, "btnSave_Click", null, EventArgs.Empty);
        // Save is pressed before and after the hour is chosen; the hour button's handler name is
        // built from the count, so 7 calls btnHour_7_Click.
        TestApp.Call(day, "btnHour_" + hours + "_Click", null, EventArgs.Empty);
        C<CheckBox>(day, "chkHalfHour").Checked = half;
        TestApp.Call(day, "btnSave_Click", null, EventArgs.Empty);
    }

    private static string TodayCell(frmWorkPlan form)
    {
        return TestApp.Ui(() =>
        {
            var grid = C<DataGridView>(form, "dtgWorkPlan");
            return Convert.ToString(grid[grid.Columns[Today].Index + 1, 0].Value);
        });
    }

    [Fact]
    public void Job12_PlanADayFromTheWeekGridShowsInGridMonthAndHistory()
    {
        TestApp.LoginAs(1);
        Assigned(1201, "Projekt planu");
        // The employee setting CalcHalfHour = 'Y' is what the editor's visible half-hour box is
        // asserted against.
        TestApp.Scalar("insert into jop_apl_empl_conf (EmplNum, CalcHalfHour) values (1201, 'Y')");
        var form = TestApp.Open<frmWorkPlan>("FormWorkPlanOpen");
        try
        {
            ShowWeek(form, 1201);
            TestApp.Ui(() =>
            {
                var grid = C<DataGridView>(form, "dtgWorkPlan");
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("Projekt planu", grid.Rows[0].HeaderCell.Value);
                Assert.Equal(14, grid.Columns.Count);
                Assert.Contains(Today, grid.Columns.Cast<DataGridViewColumn>().Select(c => c.Name));
            });
            string[] history = null;
            string refused = null;
            // Captures each row of the history list as its subitems joined by '|', then closes the
            // window.
            TestApp.ModalHandlers.Add(f =>
            {
                if (!(f is frmWorkPlanDayArch)) return false;
                history = C<ListView>(f, "lstWorkPlanDayArch").Items.Cast<ListViewItem>()
                    .Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToArray();
                f.Close();
                return true;
            });
            ClickToday(form, day =>
            {
                Assert.True(C<CheckBox>(day, "chkHalfHour").Visible);
                SaveHours(day, 7, true);
                TestApp.Call(day, "btnArch_Click", null, EventArgs.Empty);
                // A non-numeric text is validated so the refusal appears in the main window's
                // status bar, read before the editor closes.
                C<TextBox>(day, "txtWorkHour").Text = "sześć";
                TestApp.Call(day, "txtWorkHour_Validated", null, EventArgs.Empty);
                refused = TestApp.Field<ToolStripStatusLabel>(TestApp.Main, "toolStripStatusErrDesc").Text;
            });
            TestApp.ModalHandlers.Clear();
            // half hours are written with the decimal comma
            Assert.Equal("7,5", TodayCell(form));
            // The database keeps 7.5 with a dot while the grid and history show the decimal comma.
            Assert.Equal("7.5", Q("select cast(WorkTimePlan as char) from jop_apl_work_plan where EmplNum = 1201"));
            Assert.Single(history);
            Assert.Contains("|7,5|", history[0]);
            Assert.Equal("Bład wprowadzonych danych - dopuszczalne wartości numeryczne", refused);

            string cell = null, total = null, otherTotal = null;
            // The month total is the third subitem of the list's last row.
            Func<Form, string> monthTotal = f => C<ListView>(f, "lstWorkPlan1").Items.Cast<ListViewItem>().Last().SubItems[2].Text;
            TestApp.ModalHandlers.Add(f =>
            {
                if (!(f is frmWorkPlanMonth)) return false;
                // Once the first month window was read, any later one is claimed without reading
                // again.
                if (cell != null) return true;
                var grid = C<DataGridView>(f, "dtgWorkPlan");
                cell = Convert.ToString(grid[grid.Columns[Today].Index + 1, 0].Value);
                total = monthTotal(f);
                // another employee picked through the search window brings his own month summary
                f.BeginInvoke((Action)(() =>
                {
                    // The search button opens frmEmployeeSerch, answered by the handler below; the
                    // total is read again after it returns.
                    try { TestApp.Call(f, "btnEmplSerch_Click", null, EventArgs.Empty); otherTotal = monthTotal(f); }
                    finally { f.Close(); }
                }));
                return true;
            });
            TestApp.ModalHandlers.Add(f =>
            {
                if (!(f is frmEmployeeSerch)) return false;
                // The key narrows the list and its first entry is accepted; the employee found has
                // no hours this month, hence "0,0".
                C<TextBox>(f, "txtKeySerch").Text = "Systemu";
                C<ListView>(f, "lstEmplSerch").Items[0].Selected = true;
                TestApp.Call(f, "btnAkcept_Click", null, EventArgs.Empty);
                return true;
            });
            TestApp.Ui(() => TestApp.Call(form, "FormWorkTimeMonthOpen"));
            TestApp.ModalHandlers.Clear();
            Assert.Equal("7,5", cell);
            Assert.Equal("7,5", total);
            Assert.Equal("0,0", otherTotal);
        }
        finally { TestApp.ModalHandlers.Clear(); TestApp.Ui(() => form.Close()); }
    }

    [Fact]
    public void Job13_WorkedHoursThenAcceptedMonthIsClosedAndAnalysisMarksMissingDays()
    {
        TestApp.LoginAs(1);
        int proj = Assigned(1202, "Projekt karty");
        // A planned value of 8 shows in brackets, "(8)", until worked hours replace it with the
        // bare "7".
        TestApp.Scalar("insert into jop_apl_work_plan (EmplNum, ProjEntry, DayDate, WorkTimePlan) values (1202, " + proj + ", '" + Today + "', 8)");
        var form = TestApp.Open<frmWorkPlan>("FormWorkTimeOpen");
        try
        {
            ShowWeek(form, 1202);
            Assert.Equal("(8)", TodayCell(form));
            ClickToday(form, day => SaveHours(day, 7));
            Assert.Equal("7", TodayCell(form));
            // Saving worked hours through the editor also marks the day as accepted.
            Assert.Equal("Y", Q("select WorkDayAkcp from jop_apl_work_plan where EmplNum = 1202"));

            string err = "";
            // Accepting the month's card closes it: after the grid is rebuilt, the click opens no
            // editor and a direct save is refused with the error text.
            Assert.True(TestApp.Ui(() => new clsReports().AkceptCardMonth(DateTime.Now.Year, DateTime.Now.Month, 1202, 1, ref err)));
            TestApp.Ui(() => TestApp.Call(form, "btnShowCalendar_Click", null, EventArgs.Empty));
            Assert.False(ClickToday(form, day => { }));
            Assert.Equal("Pozycja zamknieta dla uzupełaniania godzin pracy", Status());
            string c = "", b = "", e = ""; double s = 0;
            Assert.False(TestApp.Ui(() => new clsWorkPlanDay().SaveWorkPlanDay("WorkTime", proj, 1202, Today, 1, 0, 5, -1, "N", "N", "N", "N", "",
                -1, "O", "W", "", "", "N", ref c, ref b, ref s, ref e)));
            Assert.StartsWith("Karta pracy za " + DateTime.Now.ToString("yyyy-MM") + " została zatwierdzona", e);
            // The refused save leaves the worked value of 7 unchanged.
            Assert.Equal("7", Q("select WorkTimeAkcp from jop_apl_work_plan where EmplNum = 1202"));

            // the start's daily analysis: a past working day without entry is marked, one with an entry is not
            string[] past = Enumerable.Range(1, 30).Select(i => DateTime.Now.AddDays(-i).ToString("yyyy-MM-dd"))
                .Where(d => Q("select HoliDay from jop_apl_cale where DayDate = '" + d + "'") == "N").Take(2).ToArray();
            // past holds the two most recent non-holiday days of the last 30, past[0] the newer;
            // only past[1] gets an entry.
            TestApp.Scalar("insert into jop_apl_work_plan (EmplNum, ProjEntry, DayDate, WorkTimeAkcp, WorkDayAkcp) values (1202, " + proj + ", '" + past[1] + "', 8, 'Y')");
            // The analysis then writes NoEntry per employee and day, Y for past[0] without an
            // entry and N for past[1].
            Assert.True(TestApp.Ui(() => new clsMain(new clsConnect()).JobDayAnalize(0)));
            Assert.Equal("Y", Q("select NoEntry from jop_apl_work_day where EmplNum = 1202 and DayDate = '" + past[0] + "'"));
            Assert.Equal("N", Q("select NoEntry from jop_apl_work_day where EmplNum = 1202 and DayDate = '" + past[1] + "'"));
        }
        finally { TestApp.Ui(() => form.Close()); }
    }
}
