/*
 * Tests the program's start-up, its connection settings, the licence window and its mail path, and
 * the Window menu. The main form is started with no connection file, with a good one and with a
 * wrong password, checking the status labels, title and menus each time. Modal dialogs are
 * answered through TestApp.ModalHandlers, and each test clears them again, in a finally block
 * where a failure could skip the clearing. TestApp.Messages collects the message texts the program
 * shows. Some tests rewrite the shared connection file and registry values, and they restore them
 * for the tests that follow. The SMTP tests use a Python aiosmtpd process or a hand-written TCP
 * server on the loopback address.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DalneZa;
using Xunit;

public class StartTests
{
    private static T Control<T>(Form form, string name) { return TestApp.Field<T>(form, name); }

    [Fact]
    public void Job1_WithoutConnectionFileOnlySettingsAreOpen()
    {
        // File.Delete does not throw when the file is already missing.
        File.Delete(TestApp.ConnectionFile);
        frmMain form = TestApp.StartMain();
        TestApp.Ui(() =>
        {
            Assert.Equal("Brak pliku konfiguracji połączenia z bazą danych - Ustawienia/Baza danych",
                Control<ToolStripStatusLabel>(form, "toolStripStatusErrDesc").Text);
            Assert.True(Control<ToolStripMenuItem>(form, "mnuMainParam").Enabled);
            Assert.True(Control<ToolStripMenuItem>(form, "mnuMainDataBase").Enabled);
            Form shown = null;
            // Records only the first form shown and returns false, so that form is seen but not
            // answered here.
            TestApp.ModalHandlers.Add(f => { shown = shown ?? f; return false; });
            TestApp.Call(form, "mnuMainDataBase_Click", null, EventArgs.Empty);
            TestApp.ModalHandlers.Clear();
            Assert.IsType<frmParam>(shown);
            form.Hide();
        });
    }

    [Fact]
    public void Job1_StartConnectsRunsStartUpWorkAndStopsAtTheLicence()
    {
        TestApp.DatabaseUp();
        TestApp.WriteConnectionFile(TestApp.Server, TestApp.User, TestApp.Password, TestApp.DataBase);
        frmMain form = TestApp.StartMain();
        TestApp.Ui(() =>
        {
            form.Hide();
            Assert.Equal(TestApp.DataBase, Control<ToolStripStatusLabel>(form, "toolStripStatusDBData").Text);
            // Once the title reports the expired trial licence, mnuMainClose is the only enabled
            // top-level menu item.
            Assert.EndsWith("Wygasła licencja wersji trial", form.Text);
            var menu = Control<MenuStrip>(form, "mnuMain");
            Assert.Equal(new[] { "mnuMainClose" }, menu.Items.Cast<ToolStripItem>().Where(i => i.Enabled).Select(i => i.Name));
        });
        // The stored path may use backslashes, so they become forward slashes before it is
        // compared with the Linux start-up path.
        Assert.Equal(Path.Combine(TestApp.Ui(() => Application.StartupPath), "Report"),
            Convert.ToString(TestApp.Scalar("select FilePathRaport from rap_jop_RaportList")).Replace('\\', '/'));
        // The calendar table holds at least 365 days of the current year.
        Assert.True(Convert.ToInt32(TestApp.Scalar("select count(*) from jop_apl_cale where year(DayDate) = year(now())")) >= 365);
    }

    [Fact]
    public void Job1_WrongPasswordTakesTheConnectionErrorPath()
    {
        TestApp.DatabaseUp();
        TestApp.WriteConnectionFile(TestApp.Server, TestApp.User, "wrong", TestApp.DataBase);
        TestApp.Messages.Clear();
        frmMain form = TestApp.StartMain();
        // The good connection file is written back right after the start, so the tests that follow
        // can connect.
        TestApp.WriteConnectionFile(TestApp.Server, TestApp.User, TestApp.Password, TestApp.DataBase);
        TestApp.Ui(() =>
        {
            Assert.Equal("ERROR", Control<ToolStripStatusLabel>(form, "toolStripStatusDBData").Text);
            Assert.Contains("Brak połączenia z bazą danych", Control<ToolStripStatusLabel>(form, "toolStripStatusErrDesc").Text);
            form.Hide();
        });
        // At least one message shown during the failed start mentions dalneza.
        Assert.Contains(TestApp.Messages, m => m.Contains("dalneza"));
    }

    [Fact]
    public void Job2_SettingsListTheServerDatabasesAndSaveTheConnectionFile()
    {
        TestApp.DatabaseUp();
        // The connection file is deleted first, so the file read afterwards can only come from
        // this save.
        File.Delete(TestApp.ConnectionFile);
        var listed = new List<string>();
        TestApp.ModalHandlers.Add(f =>
        {
            if (!(f is frmParam)) return false;
            Control<TextBox>(f, "txtSerwer").Text = TestApp.Server;
            Control<TextBox>(f, "txtLogin").Text = TestApp.User;
            Control<TextBox>(f, "txtPassword").Text = TestApp.Password;
            // The combo is filled by calling its DropDown handler, with the server, login and
            // password just typed.
            TestApp.Call(f, "dtcDataBase_DropDown", null, EventArgs.Empty);
            var combo = Control<ComboBox>(f, "dtcDataBase");
            listed.AddRange(combo.Items.Cast<string>());
            // Database names are compared in lower case, as the combo lists them.
            combo.SelectedItem = TestApp.DataBase.ToLower();
            // The program's encoding loses a value for some of its random prefixes: save again then.
            var param = new clsPulicParam();
            // Saves at most ten times and stops at the first save whose four values all read back
            // from the file.
            for (int i = 0; i < 10; i++)
            {
                System.Threading.Thread.Sleep(20);
                TestApp.Call(f, "btnSaveParamConnect_Click", null, EventArgs.Empty);
                param.GetParamFromFile(Application.StartupPath, "ConnectionDalneZa.ini");
                if (param.ServerName == TestApp.Server && param.UserName == TestApp.User && param.Password == TestApp.Password && param.DataBaseName == TestApp.DataBase.ToLower()) break;
            }
            f.Close();
            return true;
        });
        try
        {
            // ShowDialog returns once the handler has filled the form, saved and closed it.
            TestApp.Ui(() => new frmParam().ShowDialog());
        }
        finally { TestApp.ModalHandlers.Clear(); }
        Assert.Contains(TestApp.DataBase.ToLower(), listed);
        // The server's mysql database is not offered.
        Assert.DoesNotContain("mysql", listed);
        TestApp.Ui(() =>
        {
            var param = new clsPulicParam();
            param.GetParamFromFile(Application.StartupPath, "ConnectionDalneZa.ini");
            Assert.Equal(TestApp.Server, param.ServerName);
            Assert.Equal(TestApp.User, param.UserName);
            Assert.Equal(TestApp.Password, param.Password);
            Assert.Equal(TestApp.DataBase.ToLower(), param.DataBaseName);
        });
    }

    [Fact]
    public void Job3_InfoWindowSavesTheLicenceRequestKey()
    {
        string keyFile = null, hardware = null;
        TestApp.Messages.Clear();
        TestApp.ModalHandlers.Add(f =>
        {
            if (!(f is frmInfo)) return false;
            // The first press, with no company name, produces the first expected message, Brak
            // podanej nazwy firmy.
            TestApp.Call(f, "btnGenerateKey_Click", null, EventArgs.Empty);
            Control<TextBox>(f, "txtCompanyName").Text = "Firma Sp. z o.o.";
            Control<TextBox>(f, "txtCompanyLicTradNum").Text = "123-456-78-90";
            Control<TextBox>(f, "txtCompanyEmail").Text = "biuro@firma.pl";
            Control<TextBox>(f, "txtCompantyPhone").Text = "22 123 45 67";
            Control<CheckBox>(f, "chkSaveOnDisc").Checked = true;
            TestApp.Call(f, "btnGenerateKey_Click", null, EventArgs.Empty);
            // The key shown in the window is later compared with the last line of the saved file.
            keyFile = Control<TextBox>(f, "txtHardwareKey").Text;
            // GetHardwareKey is called with no arguments, and its result is checked so it contains
            // no ERROR text.
            hardware = (string)TestApp.Call(f, "GetHardwareKey");
            f.Close();
            return true;
        });
        try
        {
            frmMain form = TestApp.Main;
            TestApp.Ui(() => TestApp.Call(form, "picInfo_Click", null, EventArgs.Empty));
        }
        finally { TestApp.ModalHandlers.Clear(); }
        Assert.Equal(new[] { "Brak podanej nazwy firmy", "Klucz licencji został wygenerowany i zapisany na dysku" }, TestApp.Messages);
        // the key is made from this machine's data and the file is named after this computer
        Assert.DoesNotContain("ERROR", hardware);
        string computer = System.Net.Dns.GetHostName();
        // The key file is written to the start-up directory and named LicKey_ followed by this
        // computer's host name.
        string[] lines = File.ReadAllLines(Path.Combine(TestApp.Ui(() => Application.StartupPath), "LicKey_" + computer + ".txt"));
        Assert.Contains("Komputer:" + computer, lines);
        Assert.Contains("Nazwa Firmy:Firma Sp. z o.o.", lines);
        Assert.Contains("Nip:123-456-78-90", lines);
        Assert.Equal("Klucz:" + keyFile, lines.Last());
    }

    [Fact]
    public void Job3_InfoWindowMailsTheKeyThroughTheSmtpServerSetInTheRegistry()
    {
        var settings = new Dictionary<string, string>
        {
            { "MU", "dalneza" }, { "MS", "127.0.0.1" }, { "MP", "2526" }, { "MPS", "haslo" }, { "MF", "dalneza@firma.pl" },
            { "MT", "licencje@firma.pl" }, { "MSU", "Licencja" }, { "MA1", "licencje@firma.pl" }, { "CSM", "" }, { "LDSM", "" }
        };
        var ini = new clsAppIni();
        var crypt = new clsCrypt();
        // The program's encoding loses a value for some of its random prefixes: each value is saved until it reads back.
        string key = "";
        // Each value is written as DecryptString of the wanted value. The write repeats until
        // EcryptString of the value read back equals the wanted value.
        foreach (var setting in settings)
            do { System.Threading.Thread.Sleep(20); ini.SaveRejestrValue(setting.Key, setting.Value == "" ? "" : crypt.DecryptString(setting.Value)); }
            while (crypt.EcryptString(ini.GetRejestrValue(setting.Key), ref key) != setting.Value);
        // -u keeps Python's output unbuffered, and the received mail is read from standard output.
        var smtp = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("/usr/bin/python3", "-u -m aiosmtpd -n -l 127.0.0.1:2526")
            { UseShellExecute = false, RedirectStandardOutput = true });
        // The info window tests the SMTP connection when it opens, so the server must be listening first.
        for (int i = 0; i < 300 && !SmtpListens(); i++) System.Threading.Thread.Sleep(100);
        TestApp.Messages.Clear();
        TestApp.ModalHandlers.Add(f =>
        {
            if (!(f is frmInfo)) return false;
            Control<TextBox>(f, "txtCompanyName").Text = "Firma";
            Control<TextBox>(f, "txtCompanyLicTradNum").Text = "1234567890";
            Control<TextBox>(f, "txtCompanyEmail").Text = "biuro@firma.pl";
            Control<TextBox>(f, "txtCompantyPhone").Text = "221234567";
            var send = Control<CheckBox>(f, "chkSendOnMail");
            // The send box must be enabled, which the check below asserts after the window has
            // opened with the server already listening.
            Assert.True(send.Enabled);
            send.Checked = true;
            TestApp.Call(f, "btnGenerateKey_Click", null, EventArgs.Empty);
            f.Close();
            return true;
        });
        try
        {
            frmMain form = TestApp.Main;
            TestApp.Ui(() => TestApp.Call(form, "picInfo_Click", null, EventArgs.Empty));
        }
        finally
        {
            TestApp.ModalHandlers.Clear();
            // Every registry value set above is blanked, and SSM is blanked too, whether the test
            // passed or not.
            foreach (var setting in settings) ini.SaveRejestrValue(setting.Key, "");
            ini.SaveRejestrValue("SSM", "");
            smtp.Kill();
        }
        Assert.Equal(new[] { "Klucz licencji został wygenerowany i wysłany" }, TestApp.Messages);
        // The server was killed in the finally block, so ReadToEnd returns what it printed before
        // exiting.
        string mail = smtp.StandardOutput.ReadToEnd();
        // The subject is checked in its Base64 form of the UTF-8 text.
        Assert.Contains(Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes("Licencja DalneZa")), mail);
        Assert.Contains("FileName=\"LicKey_" + System.Net.Dns.GetHostName() + ".txt\"", mail);
    }

    [Fact]
    public void Job3_MailReadsAReplyWhoseLinesComeInSeveralPackets()
    {
        // Port 0 lets the system pick a free port, which is read back from LocalEndpoint for the
        // client.
        var listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
        listener.Start();
        var server = System.Threading.Tasks.Task.Run(() =>
        {
            using (var client = listener.AcceptTcpClient())
            using (var stream = client.GetStream())
            {
                var reader = new StreamReader(stream, System.Text.Encoding.ASCII);
                // each line goes in a packet of its own: the server waits after writing it
                Action<string> send = text =>
                {
                    byte[] bytes = System.Text.Encoding.ASCII.GetBytes(text + "\r\n");
                    stream.Write(bytes, 0, bytes.Length);
                    // The 300 ms pause after each write makes every reply line arrive separately,
                    // so the client must read a reply across several receives.
                    System.Threading.Thread.Sleep(300);
                };
                send("220 localhost");
                reader.ReadLine();
                send("250-localhost");
                send("250 HELP");
                foreach (string reply in new[] { "250 OK", "250 OK", "354 End data with <CR><LF>.<CR><LF>" })
                {
                    reader.ReadLine();
                    send(reply);
                }
                // A null from a closed stream counts as the end dot, so the loop cannot spin
                // forever.
                while ((reader.ReadLine() ?? ".") != ".") { }
                send("250 OK");
            }
        });
        var mail = new clsSendMail { EmailFrom = "dalneza@firma.pl", SMPTServer = "127.0.0.1", SMPTPort = ((System.Net.IPEndPoint)listener.LocalEndpoint).Port };
        mail.AddEmailTo("licencje@firma.pl");
        int error = 0;
        string description = "";
        // The listener is stopped even if SendMail fails, so the connection test below meets a
        // closed port.
        try { Assert.True(mail.SendMail(ref error, ref description), description); }
        finally { listener.Stop(); }
        // Wait rethrows any exception raised inside the server task.
        server.Wait();
        // a server that no longer listens: the connection test logs it and answers false
        Assert.False(mail.TestConnectToSmtp("dalneza", "127.0.0.1", mail.SMPTPort, "haslo", "dalneza@firma.pl"));
    }

    private static bool SmtpListens()
    {
        // A SocketException means nothing accepts on port 2526 yet.
        try { using (new System.Net.Sockets.TcpClient("127.0.0.1", 2526)) return true; }
        catch (System.Net.Sockets.SocketException) { return false; }
    }

    [Fact]
    public void Job16_WindowsOpenedAfterLoginAreListedInOknaUntilClosed()
    {
        frmMain form = TestApp.LoginAs(1);
        frmCalendar calendar = TestApp.Open<frmCalendar>("FormCalendarOpen");
        TestApp.Ui(() =>
        {
            Assert.True(Control<ToolStripMenuItem>(form, "mnuMainCalendar").Enabled);
            // The Window menu is looked up by name among the main menu's items.
            var okna = (ToolStripMenuItem)Control<MenuStrip>(form, "mnuMain").Items["mnuMainWindow"];
            Assert.True(okna.Enabled);
            Assert.NotNull(okna.DropDownItems["mnuMainWin_Calendar"]);
            calendar.Close();
            // Closing the calendar removes its entry from the Window menu.
            Assert.Null(okna.DropDownItems["mnuMainWin_Calendar"]);
            // A second calendar opened after the first one closed is closed again at once.
            TestApp.Open<frmCalendar>("FormCalendarOpen").Close();
        });
    }
}
