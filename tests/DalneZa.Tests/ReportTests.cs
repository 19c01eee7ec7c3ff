/*
 * Seeds one employee, one project and three day entries, then drives the program's report windows
 * against them and checks both the windows' list views and the rpt_o_* tables that the reports
 * fill. EnterData saves the data only once, because the static projEntry stays set, but it logs in
 * as user 1 on every call. Each fact calls it first. The windows are reached only through TestApp:
 * Open shows a form, Field fetches a private control by name, Call invokes a private handler by
 * name, and Scalar runs SQL. Press fakes a tool strip click by passing the named button to the
 * strip's ItemClicked handler.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DalneZa;
using Xunit;

public class ReportTests
{
    const int Empl = 1401;
    static readonly DateTime Today = DateTime.Today;
    /// <summary>
    /// The first day of the previous month. AddMonths(-1) also carries a January run back into the
    /// previous year, which is why the card window's year combo is set from PrevMonth.Year and not
    /// from Today.
    /// </summary>
    static readonly DateTime PrevMonth = new DateTime(Today.Year, Today.Month, 1).AddMonths(-1);
    /// <summary>
    /// The first weekday among the first seven days of last month. Seven days always hold a
    /// weekday, so First cannot throw; if the first of the month is a Saturday, PlanDay is the
    /// third.
    /// </summary>
    static readonly DateTime PlanDay = Enumerable.Range(0, 7).Select(i => PrevMonth.AddDays(i)).First(d => d.DayOfWeek != DayOfWeek.Saturday && d.DayOfWeek != DayOfWeek.Sunday);
    /// <summary>
    /// Holds 0 until EnterData has inserted the project, so it serves as the run-once guard.
    /// </summary>
    static int projEntry;

    static T C<T>(object form, string name) { return TestApp.Field<T>(form, name); }
    /// <summary>
    /// Turns each row into the texts of its SubItems. WinForms puts the item's own text at
    /// SubItems[0], so index 0 is the first visible column.
    /// </summary>
    static string[][] Rows(Form form, string list)
    {
        return C<ListView>(form, list).Items.Cast<ListViewItem>()
            .Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()).ToArray();
    }
    /// <summary>
    /// The sender is null; only the ClickedItem in the event arguments tells the handler which
    /// button was pressed.
    /// </summary>
    static void Press(Form form, string strip, string button)
    {
        TestApp.Call(form, strip, null, new ToolStripItemClickedEventArgs(C<ToolStripItem>(form, button)));
    }
    static string Status() { return TestApp.Ui(() => C<ToolStripStatusLabel>(TestApp.Main, "toolStripStatusErrDesc").Text); }
    /// <summary>
    /// This format serves both the SQL date literals and the date cells the list views are matched
    /// against.
    /// </summary>
    static string Str(DateTime d) { return d.ToString("yyyy-MM-dd"); }

    // An employee on a project since the start of last month, one day planned last month, today planned and worked.
    static void EnterData()
    {
        TestApp.LoginAs(1);
        // Only projEntry guards the inserts, so a second call in the same process finds the rows
        // already saved and skips them.
        if (projEntry > 0) return;
        TestApp.Scalar("insert into jop_apl_empl (EmplNum, EmplId, FirstName, SurName) values (" + Empl + ", '1401', 'Ewa', 'Raportowa')");
        TestApp.Scalar("insert into jop_apl_opro (ProjCode, ProjName, StatusId) values ('R14', 'Raporty', 2)");
        // The insert gives no ProjEntry, so it is read back by project code.
        projEntry = Convert.ToInt32(TestApp.Scalar("select ProjEntry from jop_apl_opro where ProjCode = 'R14'"));
        // The assignment starts on PrevMonth, so every day of last month and of this month counts
        // for the project.
        TestApp.Scalar("insert into jop_apl_opro_empl (ProjEntry, EmplNum, WorkFrom) values (" + projEntry + ", " + Empl + ", '" + Str(PrevMonth) + "')");
        // Totals that later asserts rely on: planned 8 + 8 = 16 and worked 6, so planned plus
        // worked gives 22.
        foreach (var entry in new[] { Tuple.Create("WorkPlan", PlanDay, 8.0), Tuple.Create("WorkPlan", Today, 8.0), Tuple.Create("WorkTime", Today, 6.0) })
            TestApp.Ui(() =>
            {
                string cel = "", bitmap = "", err = ""; double sum = 0;
                // err is passed as the assertion message, so a failed save reports the program's
                // own error text.
                Assert.True(new clsWorkPlanDay().SaveWorkPlanDay(entry.Item1, projEntry, Empl, Str(entry.Item2), 1, 0, entry.Item3, -1, "N", "N", "N", "N",
                    "", -1, "O", "M", "", "", "N", ref cel, ref bitmap, ref sum, ref err), err);
            });
    }

    [Fact]
    public void Job14_ReportWindowsListWhatWasEnteredAndRunTheirReports()
    {
        EnterData();

        // work-time statement for the range, then its preview through the report engine
        var work = TestApp.Open<frmRapWorkTime>("FormRapWorkTimeOpen");
        TestApp.Ui(() =>
        {
            C<ComboBox>(work, "dtcMasterEmplNum").SelectedValue = Empl;
            // Both pickers are ticked, but only dtpDateFrom gets a value; dtpDateTo keeps its own.
            foreach (string picker in new[] { "dtpDateFrom", "dtpDateTo" }) C<DateTimePicker>(work, picker).Checked = true;
            C<DateTimePicker>(work, "dtpDateFrom").Value = PrevMonth;
            TestApp.Call(work, "btnShowCalendar_Click", null, EventArgs.Empty);
            var days = Rows(work, "lstWorkTime");
            // Column 1 holds the date, column 3 the planned hours and column 4 the worked hours.
            // PlanDay shows 8 planned and 0 worked, and today shows 8 and 6.
            Assert.Contains(days, r => r[1] == Str(PlanDay) && r[3] == "8" && r[4] == "0");
            Assert.Contains(days, r => r[1] == Str(Today) && r[3] == "8" && r[4] == "6");
            Assert.Contains(Rows(work, "lstWorkTimeDetal"), r => r[1] == Str(Today) && r[2] == "R14" && r[5] == "6");
            Press(work, "tbtnPrintWorkPlanMonth_ItemClicked", "btnWatchPrint");
        });
        Assert.Equal("Generowanie zestawienia stanu uzupełnień kart pracy", Status());
        // The statement's header row keeps the employee, the range start and the 6 worked hours.
        Assert.Equal(Empl + "|" + Str(PrevMonth) + "|6", TestApp.Scalar("select concat(EmplNum, '|', DateFrom, '|', HoursWork) from rpt_o_nag_RapWorkTime"));
        // UserSign 1 matches the login as user 1; 16 planned plus 6 worked gives 22.
        Assert.Equal(22.0, Convert.ToDouble(TestApp.Scalar("select sum(HoursPlan) + sum(HoursWork) from rpt_o_lin_RapWorkTime where UserSign = 1")));

        // completion state: last month has days with nothing entered
        var state = TestApp.Open<frmRapWorkTimeNoAkcept>("FormRapWorkPlanNoAkceptOpen");
        // Kept as a function so that the same listing can be taken again after last month's card
        // is approved.
        Func<string[][]> stateRows = () => TestApp.Ui(() =>
        {
            C<ComboBox>(state, "dtcMasterEmplNum").SelectedValue = Empl;
            TestApp.Call(state, "btnShowCalendar_Click", null, EventArgs.Empty);
            return Rows(state, "lstWorkPlanNoAkcept");
        });
        // The last three columns are read as month, year and employee number. Single requires
        // exactly one row for last month.
        var missing = stateRows().Single(r => r[r.Length - 3] == PrevMonth.Month.ToString() && r[r.Length - 2] == PrevMonth.Year.ToString());
        Assert.Equal(Empl.ToString(), missing.Last());
        Assert.True(int.Parse(missing[2]) >= 15);

        // work cards: last month's card is approved, and so leaves the completion state
        var cards = TestApp.Open<frmRapWorkPlanMonth>("FormRapWorkPlanMonthOpen");
        TestApp.Ui(() =>
        {
            // The year is taken from PrevMonth so that a January run still finds last year's card.
            C<ComboBox>(cards, "dtcYear").SelectedValue = PrevMonth.Year;
            C<ComboBox>(cards, "dtcMasterEmplNum").SelectedValue = Empl;
            TestApp.Call(cards, "btnShowCalendar_Click", null, EventArgs.Empty);
            var list = C<ListView>(cards, "lstWorkPlanMonth");
            // Column 2 holds the month as yyyy-MM, which picks the card to approve.
            list.Items.Cast<ListViewItem>().Single(i => i.SubItems[2].Text == PrevMonth.ToString("yyyy-MM")).Selected = true;
            Press(cards, "toolStripMenu_ItemClicked", "TolBtnAkcept");
            Assert.Equal("Tak", Rows(cards, "lstWorkPlanMonth").Single(r => r[2] == PrevMonth.ToString("yyyy-MM"))[6]);
            Press(cards, "tbtnPrintWorkPlanMonth_ItemClicked", "btnWatchPrint");
        });
        // min(l.Akcept) is 'Y' only if no line for that month is below 'Y', such as an 'N'.
        Assert.Equal(PrevMonth.Year + "|" + Empl + "|Y", TestApp.Scalar("select concat(n.Year, '|', n.EmplNum, '|', min(l.Akcept)) from rpt_o_nag_RapWorkTimeMonth n " +
            "join rpt_o_lin_RapWorkTimeMonth l on l.UserSign = n.UserSign and l.Month = " + PrevMonth.Month));
        Assert.DoesNotContain(stateRows(), r => r[r.Length - 3] == PrevMonth.Month.ToString());
        // a parameter definition that gives the types alone still runs the procedure
        TestApp.Scalar("update rpt_o_nag_RapWorkTimeNoAkcept set ProcParam = 'int,int,int'");
        TestApp.Ui(() => Press(state, "tbtnPrintWorkPlanMonth_ItemClicked", "btnWatchPrint"));
        // The left join keeps the header row, so the count can be checked as 0 and not just
        // missing.
        Assert.Equal(Empl + "|0", TestApp.Scalar("select concat(n.EmplNum, '|', count(l.Month)) from rpt_o_nag_RapWorkTimeNoAkcept n " +
            "left join rpt_o_lin_RapWorkTimeNoAkcept l on l.UserSign = n.UserSign and l.Month = " + PrevMonth.Month));

        // project time for the saved employee group, then its preview
        var proj = TestApp.Open<frmRapProjectTime>("FormRapProjectTimeOpen");
        // Answers the two group dialogs by ticking the row whose second-to-last column is the
        // employee or project number, then accepting. Any other form gets false.
        TestApp.ModalHandlers.Add(f =>
        {
            bool empl = f is frmRapProjectTimeGrpEmpl;
            if (!empl && !(f is frmRapProjectTimeGrpProj)) return false;
            string key = (empl ? Empl : projEntry).ToString();
            C<ListView>(f, empl ? "lstEmplSerch" : "lstProjectSerch").Items.Cast<ListViewItem>().Single(i => i.SubItems[i.SubItems.Count - 2].Text == key).Checked = true;
            TestApp.Call(f, "btnAkcept_Click", null, EventArgs.Empty);
            return true;
        });
        TestApp.Ui(() => { TestApp.Call(proj, "btnEmplGroup_Click", null, EventArgs.Empty); TestApp.Call(proj, "btnProjGroup_Click", null, EventArgs.Empty); });
        // Cleared right after both group buttons, so the handler cannot answer dialogs in later
        // steps.
        TestApp.ModalHandlers.Clear();
        string[][] rows = TestApp.Ui(() =>
        {
            Assert.True(C<CheckBox>(proj, "chkEmplGroup").Checked && C<CheckBox>(proj, "chkProjGroup").Checked);
            C<DateTimePicker>(proj, "dtpDateFrom").Checked = true;
            C<DateTimePicker>(proj, "dtpDateFrom").Value = PrevMonth;
            Press(proj, "tbtnPrintWorkPlanMonth_ItemClicked", "btnWatchPrint");
            return Rows(proj, "lstProjectTime");
        });
        // The three rows are the employee under R14, the project total and the grand total, each
        // with 16 planned and 6 worked.
        Assert.Equal(new[] { "R14|Raporty|Raportowa Ewa|16|6", "R14|Raporty|Razem|16|6", "|Razem|Razem|16|6" },
            rows.Select(r => string.Join("|", r.Take(5))));
        Assert.Equal("Generowanie zestawienia czasu dla projektu", Status());
        // Header and lines are joined on UserSign, RapTimeId and HostName together.
        Assert.Equal(3L, Convert.ToInt64(TestApp.Scalar("select count(*) from rpt_o_lin_RapProjectTime l join rpt_o_nag_RapProjectTime n " +
            "on n.UserSign = l.UserSign and n.RapTimeId = l.RapTimeId and n.HostName = l.HostName where n.HostName <> '' and n.HoursWork = 6")));
        TestApp.Ui(() => { foreach (Form f in new Form[] { work, state, cards, proj }) f.Close(); });
    }

    [Fact]
    public void Job14_ExcelExportSplitsTheChosenPathAndRunsTheXlsDefinition()
    {
        EnterData();
        // The export target lives in the temp directory, and the save dialog handler types it in.
        string file = Path.Combine(Path.GetTempPath(), "rap14.xls");
        var work = TestApp.Open<frmRapWorkTime>("FormRapWorkTimeOpen");
        clsPublicVariables.gblnFirstPrintGenRap = true;
        // The employee number left in the RapWorkTime header is zeroed before the export runs.
        TestApp.Scalar("update rpt_o_nag_RapWorkTime set EmplNum = 0");
        TestApp.ModalHandlers.Add(f =>
        {
            // The handler matches the dialog's inner form, held in the private field form, and not
            // a form type of the program.
            var dialog = C<SaveFileDialog>(work, "SaveFileDialog");
            if (f != C<Form>(dialog, "form")) return false;
            C<ComboBox>(dialog, "fileNameComboBox").Text = file;
            C<Button>(dialog, "openSaveButton").PerformClick();
            return true;
        });
        TestApp.Ui(() =>
        {
            // The status label is emptied first, so the later Status check proves that the export
            // wrote it.
            C<ToolStripStatusLabel>(TestApp.Main, "toolStripStatusErrDesc").Text = "";
            C<ComboBox>(work, "dtcMasterEmplNum").SelectedValue = Empl;
            Press(work, "tbtnPrintWorkPlanMonth_ItemClicked", "btnExportExcel");
        });
        TestApp.ModalHandlers.Clear();
        Assert.Equal("Generowanie zestawienia stanu uzupełnień kart pracy", Status());
        Assert.Equal(Empl.ToString(), Convert.ToString(TestApp.Scalar("select EmplNum from rpt_o_nag_RapWorkTimeXLS")));
        TestApp.Ui(() => work.Close());
    }
}
