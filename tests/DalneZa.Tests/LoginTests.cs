using System;
using System.Security.Principal;
using System.Windows.Forms;
using DalneZa;
using Xunit;

public class LoginTests
{
    private static T Control<T>(object form, string name) { return TestApp.Field<T>(form, name); }

    /// <summary>Logs out and signs in again through menu Logowanie, the dialog filled and OK pressed once.</summary>
    private static void LoginWithDialog(frmMain main, string login, string password)
    {
        int step = 0;
        Func<Form, bool> handler = f =>
        {
            var dialog = f as frmLogin;
            if (dialog == null) return false;
            if (step++ == 0)
            {
                Control<TextBox>(dialog, "txtLogin").Text = login;
                Control<TextBox>(dialog, "txtPassword").Text = password;
                TestApp.Call(dialog, "btnOK_Click", null, EventArgs.Empty);
            }
            else dialog.Close();
            return true;
        };
        TestApp.ModalHandlers.Add(handler);
        try
        {
            TestApp.Ui(() =>
            {
                var item = Control<ToolStripMenuItem>(main, "mnuMainLogin");
                if (item.Text == "&Wyloguj") TestApp.Call(main, "mnuMain_ItemClicked", null, new ToolStripItemClickedEventArgs(item));
                TestApp.Call(main, "mnuMain_ItemClicked", null, new ToolStripItemClickedEventArgs(item));
            });
        }
        finally { TestApp.ModalHandlers.Remove(handler); }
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
        TestApp.Scalar("replace into jop_apl_empl (EmplNum, EmplId, FirstName, SurName, LoginStr, PassStr, LoginEmpl, RightsId, GroupId) values " +
            "(901, '0901', 'Jan', 'Wyłączony', 'jwylaczony', 'tajne', 'N', 2, 3), (902, '0902', 'Ewa', 'Czytelnik', 'eczyt', 'tajne', 'Y', 2, 3)");
        frmMain main = TestApp.Main;

        TestApp.Messages.Clear();
        LoginWithDialog(main, "admin", "zle");
        Assert.Contains("Błędny login lub hasło", TestApp.Messages);
        TestApp.Ui(() =>
        {
            Assert.False(clsPublicVariables.gstrApplicationLog);
            Assert.Equal("&Logowanie", Control<ToolStripMenuItem>(main, "mnuMainLogin").Text);
            Assert.False(Control<ToolStripMenuItem>(main, "mnuMainEmployee").Enabled);
        });

        TestApp.Messages.Clear();
        LoginWithDialog(main, "jwylaczony", "tajne");
        Assert.Contains("Użytkownik ma wyłączoną możliwość logowania", TestApp.Messages);
        TestApp.Ui(() => Assert.False(clsPublicVariables.gstrApplicationLog));

        LoginWithDialog(main, "eczyt", "tajne");
        TestApp.Ui(() =>
        {
            Assert.Equal(902, clsPulicParam.gintUserSign);
            Assert.True(Control<ToolStripMenuItem>(main, "mnuMainEmployee").Enabled);
            Assert.False(Control<ToolStripMenuItem>(main, "mnuMainDictionary").Enabled);
        });
        TestApp.LoginAs(1);
    }

    [Fact]
    public void Job4_AutomaticLoginFindsTheEmployeeOfTheWorkstationUser()
    {
        TestApp.LoginAs(1);
        frmMain main = TestApp.Main;
        string user = WindowsIdentity.GetCurrent().Name;
        TestApp.Scalar("replace into jop_apl_empl (EmplNum, EmplId, FirstName, SurName, LoginStr, PassStr, LoginEmpl, LoginHost, LoginHostStr, RightsId, GroupId) " +
            "values (903, '0903', 'Adam', 'Stacja', 'astacja', 'Haslo', 'Y', 'Y', N'" + user.Replace("'", "''") + "', 2, 3)");
        TestApp.Ui(() =>
        {
            clsPulicParam.gintUserSign = -1;
            clsPublicVariables.gstrApplicationLog = false;
            Assert.True((bool)TestApp.Call(main, "LoginHostName", new clsMain(new clsConnect())));
            Assert.True(clsPublicVariables.gstrApplicationLog);
            Assert.Equal(903, clsPulicParam.gintUserSign);
            Assert.Equal("Adam Stacja", clsPulicParam.gstrUserFullNameApp);
            Assert.Equal("haslo", clsPublicVariables.gstrProtectPass);
        });
        TestApp.Scalar("update jop_apl_empl set LoginHost = 'N' where EmplNum = 903");
        TestApp.LoginAs(1);
    }
}
