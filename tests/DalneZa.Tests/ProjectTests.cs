/*
 * Tests the project form frmProject by calling its toolbar and save handlers directly. Results are
 * read from the status label of the main form and, after the UI work ends, from the database
 * tables. Dialogs the form opens modally are answered by handlers from Modal, which are cleared in
 * finally before the form is closed. Project codes carry a time-of-day stamp so that repeated runs
 * do not collide.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DalneZa;
using Xunit;

public class ProjectTests
{
    private static T Control<T>(object form, string name) { return TestApp.Field<T>(form, name); }

    private static void Press(Form form, string button)
    {
        // Raises the strip's click handler for the item looked up by its name, with the strip as
        // sender.
        var strip = Control<ToolStrip>(form, "toolStripMenu");
        TestApp.Call(form, "toolStripMenu_ItemClicked", strip, new ToolStripItemClickedEventArgs(strip.Items[button]));
    }

    /// <summary>
    /// Text of the error and description label in the main form's status strip.
    /// </summary>
    private static string Status(frmMain main) { return Control<ToolStripStatusLabel>(main, "toolStripStatusErrDesc").Text; }

    private static void Modal<T>(Action<T> handle) where T : Form
    {
        bool busy = false;
        TestApp.ModalHandlers.Add(f =>
        {
            if (!(f is T)) return false;
            // After the first form of type T has been handled, later showings are claimed but not
            // acted on again.
            if (busy) return true;
            busy = true;
            // The form is closed even when the action throws, so the modal loop always ends.
            try { handle((T)f); } finally { f.Close(); }
            return true;
        });
    }

    private static void NewProject(frmProject form, string code, string name)
    {
        Press(form, "TolBtnAdd");
        Control<TextBox>(form, "txtProjCode").Text = code;
        Control<TextBox>(form, "txtProjectName").Text = name;
        // The new project is given status 2, trade 1 and a fixed start date, which the database
        // check at the end of the test expects.
        Control<ComboBox>(form, "dtcStatusId").SelectedValue = 2;
        Control<ComboBox>(form, "dtcTradeId").SelectedValue = 1;
        var start = Control<DateTimePicker>(form, "dtpProjStart");
        start.Checked = true;
        start.Value = new DateTime(2026, 1, 5);
        TestApp.Call(form, "btnSaveItem_Click", null, EventArgs.Empty);
    }

    [Fact]
    public void Job8_AddFindEditBrowseProject_DuplicateCodeRefused()
    {
        frmMain main = TestApp.LoginAs(1);
        // The code is "A" followed by hours, minutes, seconds and hundredths; for example
        // 14:03:07.25 gives "A14030725".
        string code = "A" + DateTime.Now.ToString("HHmmssff");
        var form = TestApp.Open<frmProject>("FormProjectOpen");
        // Stays at -1 if the search handler never runs, and is asserted only after the UI call.
        int found = -1;
        try
        {
            TestApp.Ui(() =>
            {
                NewProject(form, code, "Budowa mostu");
                Assert.Equal("Deklaracja nowego projektu została zapisana", Status(main));

                // Registered before TolBtnSerch, which opens the search dialog that the handler
                // fills.
                Modal<frmProjectSerch>(f =>
                {
                    Control<TextBox>(f, "txtKeySerch").Text = code;
                    var list = Control<ListView>(f, "lstProjectSerch");
                    found = list.Items.Count;
                    list.Items[0].Selected = true;
                    TestApp.Call(f, "btnAkcept_Click", null, EventArgs.Empty);
                });
                Press(form, "TolBtnSerch");
                // Cleared so the search handler does not catch later dialogs.
                TestApp.ModalHandlers.Clear();
                Assert.Equal("Budowa mostu", Control<TextBox>(form, "txtProjectName").Text);

                Press(form, "TolBtnEdit");
                Control<TextBox>(form, "txtProjectName").Text = "Budowa mostu II";
                Control<ComboBox>(form, "dtcStatusId").SelectedValue = 1;
                TestApp.Call(form, "btnSaveItem_Click", null, EventArgs.Empty);
                Assert.Equal("Dane projektu zostały zapisane", Status(main));

                // a project of status 1 takes a new code typed in edit mode
                Press(form, "TolBtnEdit");
                // Keeps the time stamp and swaps the letter, so "A14030725" becomes "B14030725".
                code = "B" + code.Substring(1);
                // Focus moves into txtProjCode before the change and out of it afterwards, as when
                // a user types the code.
                Control<TextBox>(form, "txtProjCode").Select();
                Control<TextBox>(form, "txtProjCode").Text = code;
                Control<TextBox>(form, "txtProjectName").Select();
                TestApp.Call(form, "btnSaveItem_Click", null, EventArgs.Empty);
                Assert.Equal("Dane projektu zostały zapisane", Status(main));

                // The renamed project is last, so moving past it reports that it is the last
                // project.
                Press(form, "TolBtnLast");
                Assert.Equal(code, Control<TextBox>(form, "txtProjCode").Text);
                Press(form, "TolBtnNext");
                Assert.Equal("To jest ostatni projekt", Status(main));

                // Delete only reports that the function is switched off.
                Press(form, "TolBtnDel");
                Assert.Equal("Funkcjonalność wyłączona - wersja wdrożeniowa", Status(main));

                // Saving a new project with the code that is already in use is refused.
                NewProject(form, code, "Inny projekt");
                Assert.Equal("Projekt o numerze " + code + " już istnieje", Status(main));
            });
        }
        finally { TestApp.ModalHandlers.Clear(); TestApp.Ui(() => form.Close()); }
        Assert.Equal(1, found);
        // the edits kept the loaded start date
        Assert.Equal("Budowa mostu II|2026-01-05|1", Convert.ToString(TestApp.Scalar(
            "select concat(max(ProjName), '|', max(ProjStart), '|', count(*)) from jop_apl_opro where ProjCode = '" + code + "'")));
    }

    [Fact]
    public void Job9_AssignTwoEmployeesRemoveOneDayThenAllDaysOfOne()
    {
        frmMain main = TestApp.LoginAs(1);
        // "insert ignore" keeps existing rows with these numbers and adds them only when they are
        // missing.
        TestApp.Scalar("insert ignore into jop_apl_empl (EmplNum, EmplId, FirstName, SurName, GroupId, MasterEmplNum) values " +
            "(9911, '9911', 'Adam', 'Adamski', 3, 1), (9912, '9912', 'Zofia', 'Zawadzka', 3, 1)");
        string code = "E" + DateTime.Now.ToString("HHmmssff");
        DateTime from = DateTime.Today.AddDays(7);
        var form = TestApp.Open<frmProject>("FormProjectOpen");
        var states = new List<string>();
        try
        {
            TestApp.Ui(() =>
            {
                NewProject(form, code, "Projekt z pracownikami");
                Modal<frmProjectEmployee>(f =>
                {
                    var list = Control<ListView>(f, "lstProjectEmpl");
                    // Each list row becomes the text of column Count-2 followed by that of column
                    // Count-3, for example "9911O", and the rows are joined with commas.
                    Func<string> state = () => string.Join(",", list.Items.Cast<ListViewItem>()
                        .Select(i => i.SubItems[list.Columns.Count - 2].Text + i.SubItems[list.Columns.Count - 3].Text));
                    Control<DateTimePicker>(f, "dtpDateTo").Value = from.AddDays(10);
                    foreach (int empl in new[] { 9911, 9912 })
                    {
                        Press(f, "TolBtnAdd");
                        Control<ComboBox>(f, "dtcEmplNum").SelectedValue = empl;
                        Control<ComboBox>(f, "dtcMasterEmplNum").SelectedValue = 1;
                        // With the free-day options cleared, the range from to from+2 gives three
                        // rows for each employee, so six rows in all after both saves.
                        foreach (string chk in new[] { "chkFreeDayOnCalendar", "chkFreeSaturDay", "chkFreeSunDay" })
                            Control<CheckBox>(f, chk).Checked = false;
                        var a = Control<DateTimePicker>(f, "dtpWorkFrom");
                        a.Checked = true; a.Value = from;
                        var b = Control<DateTimePicker>(f, "dtpWorkTo");
                        b.Checked = true; b.Value = from.AddDays(2);
                        // planned hours that are not whole: a message on leaving the box, and Zapisz saves without them
                        if (empl == 9912)
                        {
                            // "7,5" is not a whole number of hours, so leaving the box sets the
                            // error status, yet the save still goes ahead.
                            Control<TextBox>(f, "txtWorkTimePlan").Text = "7,5";
                            TestApp.Call(f, "txtWorkTimePlan_Validated", null, EventArgs.Empty);
                            Assert.Equal("Błąd wartości planowanych godzin pracy, dopuszczalne wartości całkowitych godzin", Status(main));
                        }
                        TestApp.Call(f, "btnSave_Click", null, EventArgs.Empty);
                    }
                    states.Add(state());
                    list.Items[0].Selected = true;
                    // Deleting the selected first row leaves five rows; deleting all days of 9911
                    // then leaves only the three rows of 9912.
                    Press(f, "TolBtnDel");
                    states.Add(state());
                    Press(f, "TolBtnDelParam");
                    Control<ComboBox>(f, "dtcEmplNumDell").SelectedValue = 9911;
                    TestApp.Call(f, "btnSaveDell_Click", null, EventArgs.Empty);
                    states.Add(state());
                });
                // Opens the employee dialog that the handler registered above answers.
                TestApp.Call(form, "btnManageProjEmpl_Click", null, EventArgs.Empty);
            });
        }
        finally { TestApp.ModalHandlers.Clear(); TestApp.Ui(() => form.Close()); }
        Assert.Equal(new[] { "9911O,9912O,9911O,9912O,9911O,9912O", "9912O,9911O,9912O,9911O,9912O", "9912O,9912O,9912O" }, states);
        // Although the list showed one row per day, the stored assignment is expected as a single
        // 9912 row covering from to from+2.
        Assert.Equal("9912|" + from.ToString("yyyy-MM-dd") + "|" + from.AddDays(2).ToString("yyyy-MM-dd"), Convert.ToString(TestApp.Scalar(
            "select group_concat(concat(a.EmplNum, '|', a.WorkFrom, '|', a.WorkTo)) from jop_apl_opro_empl a join jop_apl_opro o on o.ProjEntry = a.ProjEntry where o.ProjCode = '" + code + "'")));
    }
}
