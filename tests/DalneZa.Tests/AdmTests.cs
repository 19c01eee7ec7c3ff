/*
 * Tests of the administrator window for user changes, opened through the main window's
 * FormAdmUserLogOpen. That window is shown modally, so each test registers a TestApp.ModalHandlers
 * callback that recognises it, works its private controls and handlers through TestApp.Field and
 * TestApp.Call, and closes it. The archive window it opens is answered by the same callback.
 * Results are checked against status-bar texts, database rows and the session globals. The finally
 * blocks reset the shared handler list, the message answer and the login, so the next test starts
 * as user 1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DalneZa;
using Xunit;

public class AdmTests
{
    private static T Control<T>(object form, string name) { return TestApp.Field<T>(form, name); }

    /// <summary>
    /// Each press of a button records the status text. The first change has 951 as both old and new
    /// superior, and the test expects it to be refused. The second, to 952 with a note, is expected
    /// to succeed. Yes answers its confirmation box, and OK is restored before the archive button.
    /// Choosing 953 and pressing btnShowCalendar_Click switches the session to that employee.
    /// </summary>
    private static void Act(Form f, frmMain main, List<string> messages)
    {
        var status = Control<ToolStripStatusLabel>(main, "toolStripStatusErrDesc");
        var from = Control<ComboBox>(f, "dtcMasterEmplNumFrom");
        var to = Control<ComboBox>(f, "dtcMasterEmplNumTo");
        TestApp.MessageAnswer = DialogResult.Yes;
        from.SelectedValue = 951;
        to.SelectedValue = 951;
        TestApp.Call(f, "btnChangeMasterEmpl_Click", null, EventArgs.Empty);
        messages.Add(status.Text);
        to.SelectedValue = 952;
        Control<RichTextBox>(f, "txtNote").Text = "urlop kierownika";
        TestApp.Call(f, "btnChangeMasterEmpl_Click", null, EventArgs.Empty);
        messages.Add(status.Text);
        TestApp.MessageAnswer = DialogResult.OK;
        TestApp.Call(f, "btnArch_Click", null, EventArgs.Empty);
        Control<ComboBox>(f, "dtcMasterEmplNum").SelectedValue = 953;
        TestApp.Call(f, "btnShowCalendar_Click", null, EventArgs.Empty);
        messages.Add(status.Text);
    }

    [Fact]
    public void Job15_ReplaceSuperiorShowHistoryThenActAsAnotherEmployee()
    {
        frmMain main = TestApp.LoginAs(1);
        // Insert ignore skips rows whose keys already exist, so a repeated run does not fail.
        // Employees 953 and 954 both report to 951, so one change of 951 to 952 has two
        // subordinates to move.
        TestApp.Scalar("insert ignore into jop_apl_empl (EmplNum, EmplId, FirstName, SurName, GroupId, MasterEmplNum, LoginEmpl, LoginStr) values " +
            "(951, '0951', 'Marek', 'Mazur', 2, 1, 'Y', 'mmazur'), (952, '0952', 'Ewa', 'Wrona', 2, 1, 'Y', 'ewrona'), " +
            "(953, '0953', 'Olga', 'Sowa', 3, 951, 'Y', 'osowa'), (954, '0954', 'Igor', 'Lis', 3, 951, 'Y', 'ilis')");
        var messages = new List<string>();
        var history = new List<string>();
        bool busy = false;
        TestApp.ModalHandlers.Add(f =>
        {
            if (f is frmAdmUserLogArch)
            {
                var list = Control<ListView>(f, "lstWorkPlanDayArch");
                // Of each archive row, the four columns after the first two are joined with "|".
                // The first row is expected to be the change just made: old superior, new
                // superior, 2 and the note.
                history.AddRange(list.Items.Cast<ListViewItem>().Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(2).Take(4).Select(s => s.Text))));
                f.Close();
                return true;
            }
            if (!(f is frmAdmUserLog)) return false;
            // The callback can be reached again for the same form while the queued Act is still
            // pending. Returning true without a second Act keeps the actions from running twice.
            if (busy) return true;
            busy = true;
            // run outside the timer tick that answers modals, so that the confirmation box inside gets answered
            f.BeginInvoke(new Action(() => { try { Act(f, main, messages); } catch (Exception e) { messages.Add(e.ToString()); } finally { if (f.Visible) f.Close(); } }));
            return true;
        });
        try { TestApp.Ui(() => TestApp.Call(main, "FormAdmUserLogOpen")); }
        finally { TestApp.ModalHandlers.Clear(); TestApp.MessageAnswer = DialogResult.OK; }

        Assert.Equal(new[] { "Brak poprawnie wskazanych kierowników do zamiany", "Zmiana kierownika wykonana poprawnie",
            "Przelogowanie pracownika zostało zrealizowane" }, messages);
        // Both subordinates of 951 must now name Wrona Ewa as superior, joined by group_concat in
        // the order MariaDB returns them.
        Assert.Equal("Wrona Ewa|Wrona Ewa", Convert.ToString(TestApp.Scalar(
            "select group_concat(concat(m.SurName, ' ', m.FirstName) separator '|') from jop_apl_empl e join jop_apl_empl m on m.EmplNum = e.MasterEmplNum where e.EmplNum in (953, 954)")));
        Assert.Equal("Mazur Marek|Wrona Ewa|2|urlop kierownika", history.First());
        Assert.Equal(new object[] { 953, 953, "0953", "osowa", "Olga Sowa" }, TestApp.Ui(() => new object[] { clsPulicParam.gintUserSign,
            clsPulicParam.gintEmplNum, clsPulicParam.gstrEmplId, clsPulicParam.gstrUserNameApp, clsPulicParam.gstrUserFullNameApp }));
        // The change flag is cleared and user 1 logged in again, because the session is still 953
        // after Act.
        TestApp.Ui(() => clsPublicVariables.gblnChangeAdmUser = false);
        TestApp.LoginAs(1);
    }

    [Fact]
    public void Job15_SystemUserClearsTheEnteredData()
    {
        frmMain main = TestApp.LoginAs(1);
        // A row is inserted so that the clearing has something to remove. The final count of 0
        // proves the table was emptied.
        TestApp.Scalar("insert into jop_apl_adm_user_log (EmplNumMasterFrom, EmplNumMasterTo) values (1, 2)");
        bool enabled = false;
        TestApp.ModalHandlers.Add(f =>
        {
            if (!(f is frmAdmUserLog)) return false;
            var clear = Control<CheckBox>(f, "chkClearStruct");
            enabled = clear.Enabled;
            clear.Checked = true;
            TestApp.Call(f, "btnDemoAction_Click", null, EventArgs.Empty);
            f.Close();
            return true;
        });
        // The employee number is set to 0 before the window opens, which is the system-user case
        // named by the test.
        try { TestApp.Ui(() => { clsPulicParam.gintEmplNum = 0; TestApp.Call(main, "FormAdmUserLogOpen"); }); }
        finally { TestApp.ModalHandlers.Clear(); TestApp.LoginAs(1); }
        Assert.True(enabled);
        Assert.Equal(0L, Convert.ToInt64(TestApp.Scalar("select count(*) from jop_apl_adm_user_log")));
    }
}
