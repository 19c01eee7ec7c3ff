/*
 * Tests employee log-in three ways: through the frmLogin dialog opened from the main menu, through
 * refusals with the dialog shown non-modally, and automatically by the Windows account of the
 * workstation. The tests read and reset the static log-in state in clsPublicVariables and
 * clsPulicParam, so a test that switches user ends with TestApp.LoginAs(1) to restore the
 * administrator. Dialogs opened modally are answered by a handler placed in TestApp.ModalHandlers
 * only for the duration of one call.
 */
using System;
using System.Security.Principal;
using System.Windows.Forms;
using DalneZa;
using Xunit;

public class LoginTests
{
    /// <summary>
    /// Reads a form's private control field by name through TestApp.Field.
    /// </summary>
    private static T Control<T>(object form, string name) { return TestApp.Field<T>(form, name); }

    /// <summary>Logs out and signs in again through menu Logowanie, the dialog filled and OK pressed.</summary>
    private static void LoginWithDialog(frmMain main, string login, string password)
    {
        // Returns false for any other form so other handlers still get it, and true once the
        // log-in dialog has been filled and confirmed.
        Func<Form, bool> handler = f =>
        {
            var dialog = f as frmLogin;
            if (dialog == null) return false;
            Press(dialog, login, password);
            return true;
        };
        TestApp.ModalHandlers.Add(handler);
        try
        {
            TestApp.Ui(() =>
            {
                var item = Control<ToolStripMenuItem>(main, "mnuMainLogin");
                // When a user is already signed in the item reads "&Wyloguj", so the first click
                // logs out and the second one opens the dialog.
                if (item.Text == "&Wyloguj") TestApp.Call(main, "mnuMain_ItemClicked", null, new ToolStripItemClickedEventArgs(item));
                TestApp.Call(main, "mnuMain_ItemClicked", null, new ToolStripItemClickedEventArgs(item));
            });
        }
        finally { TestApp.ModalHandlers.Remove(handler); }
    }

    private static void Press(frmLogin dialog, string login, string password)
    {
        Control<TextBox>(dialog, "txtLogin").Text = login;
        Control<TextBox>(dialog, "txtPassword").Text = password;
        // Calls the OK handler directly instead of clicking the button.
        TestApp.Call(dialog, "btnOK_Click", null, EventArgs.Empty);
    }

    /// <summary>A refused log-in keeps the dialog open with its message (shown here without a modal loop).</summary>
    private static void Refused(string login, string password, string message)
    {
        TestApp.Messages.Clear();
        TestApp.Ui(() =>
        {
            // Cleared first so the later assertion shows that the refused attempt did not set the
            // flag.
            clsPublicVariables.gstrApplicationLog = false;
            var dialog = new frmLogin();
            dialog.Show();
            Press(dialog, login, password);
            // The dialog stays visible after a refusal instead of closing.
            Assert.True(dialog.Visible);
            dialog.Close();
            Assert.False(clsPublicVariables.gstrApplicationLog);
        });
        // Checked after the UI call returns, against the messages collected during it.
        Assert.Contains(message, TestApp.Messages);
    }

    [Fact]
    public void Job4_DialogLogsInTheSeededAdministratorWithFullRights()
    {
        frmMain main = TestApp.LoginAs(1);
        LoginWithDialog(main, "admin", "admin");
        TestApp.Ui(() =>
        {
            Assert.True(clsPublicVariables.gstrApplicationLog);
            Assert.Equal(1, clsPulicParam.gintUserSign);
            Assert.Equal("0001", clsPulicParam.gstrEmplId);
            Assert.Equal("Administrator Systemu", clsPulicParam.gstrUserFullNameApp);
            Assert.True(clsPulicParam.gblnMasterUser);
            Assert.Equal("&Wyloguj", Control<ToolStripMenuItem>(main, "mnuMainLogin").Text);
            Assert.True(Control<ToolStripMenuItem>(main, "mnuMainDictionary").Enabled);
            Assert.True(Control<ToolStripMenuItem>(main, "mnuMainEmployee").Enabled);
        });
    }

    [Fact]
    public void Job4_DialogRefusesWrongPasswordAndDisabledUserAndLimitsARightsTwoUser()
    {
        TestApp.LoginAs(1);
        // "replace into" lets the rows be written again on every run. User 901 has LoginEmpl 'N'
        // and cannot log in, while user 902 can and has RightsId 2.
        TestApp.Scalar("replace into jop_apl_empl (EmplNum, EmplId, FirstName, SurName, LoginStr, PassStr, LoginEmpl, RightsId, GroupId) values " +
            "(901, '0901', 'Jan', 'Wyłączony', 'jwylaczony', 'tajne', 'N', 2, 3), (902, '0902', 'Ewa', 'Czytelnik', 'eczyt', 'tajne', 'Y', 2, 3)");
        frmMain main = TestApp.Main;

        // A wrong password and an unknown login both give the same message, while a disabled user
        // gets a different one.
        Refused("admin", "zle", "Błędny login lub hasło");
        Refused("nieznany", "admin", "Błędny login lub hasło");
        Refused("jwylaczony", "tajne", "Użytkownik ma wyłączoną możliwość logowania");

        LoginWithDialog(main, "eczyt", "tajne");
        TestApp.Ui(() =>
        {
            Assert.Equal(902, clsPulicParam.gintUserSign);
            Assert.True(Control<ToolStripMenuItem>(main, "mnuMainEmployee").Enabled);
            // With rights 2 the employee menu stays enabled but the dictionary menu does not.
            Assert.False(Control<ToolStripMenuItem>(main, "mnuMainDictionary").Enabled);
        });
        TestApp.LoginAs(1);
    }

    [Fact]
    public void Job4_AutomaticLoginFindsTheEmployeeOfTheWorkstationUser()
    {
        TestApp.LoginAs(1);
        frmMain main = TestApp.Main;
        // Quotes in the account name are doubled to keep the SQL string literal intact.
        string user = WindowsIdentity.GetCurrent().Name;
        TestApp.Scalar("replace into jop_apl_empl (EmplNum, EmplId, FirstName, SurName, LoginStr, PassStr, LoginEmpl, LoginHost, LoginHostStr, RightsId, GroupId) " +
            "values (903, '0903', 'Adam', 'Stacja', 'astacja', 'Haslo', 'Y', 'Y', N'" + user.Replace("'", "''") + "', 2, 3)");
        TestApp.Ui(() =>
        {
            // Both values are reset so the assertions prove that LoginHostName set them.
            clsPulicParam.gintUserSign = -1;
            clsPublicVariables.gstrApplicationLog = false;
            Assert.True((bool)TestApp.Call(main, "LoginHostName", new clsMain(new clsConnect())));
            Assert.True(clsPublicVariables.gstrApplicationLog);
            Assert.Equal(903, clsPulicParam.gintUserSign);
            Assert.Equal("Adam Stacja", clsPulicParam.gstrUserFullNameApp);
            // The stored PassStr "Haslo" is expected back in lower case.
            Assert.Equal("haslo", clsPublicVariables.gstrProtectPass);
        });
        // Turning LoginHost off stops this row from matching later automatic log-ins.
        TestApp.Scalar("update jop_apl_empl set LoginHost = 'N' where EmplNum = 903");
        TestApp.LoginAs(1);
    }
}
