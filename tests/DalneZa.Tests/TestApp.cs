using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DalneZa;

/// <summary>
/// Runs the program's forms on one UI thread against the database that db/up.sh brings up,
/// answers the modal windows a test reaches, and reaches the program's private members.
/// </summary>
public static class TestApp
{
    public const string Server = "127.0.0.1,14330";
    public static readonly string DataBase = Environment.GetEnvironmentVariable("DALNEZA_TEST_DB") ?? "DalneZaTest";
    public const string User = "dalneza";
    public const string Password = "dalneza";

    private static Form pump;
    private static frmMain main;
    private static bool dbUp;

    /// <summary>Exceptions that reached the message loop, as the program's event handlers let them.</summary>
    public static readonly List<Exception> Errors = new List<Exception>();

    /// <summary>Texts of the message boxes closed so far.</summary>
    public static readonly List<string> Messages = new List<string>();

    /// <summary>Handlers for modal windows: return true when the window was handled.</summary>
    public static readonly List<Func<Form, bool>> ModalHandlers = new List<Func<Form, bool>>();

    /// <summary>The answer given to a message box (OK for a plain one).</summary>
    public static DialogResult MessageAnswer = DialogResult.OK;

    public static string RepoRoot
    {
        get
        {
            return typeof(TestApp).Assembly.GetCustomAttributes(typeof(AssemblyMetadataAttribute), false)
                .Cast<AssemblyMetadataAttribute>().Single(a => a.Key == "RepoRoot").Value;
        }
    }

    public static void Ui(Action action) { Ui<object>(() => { action(); return null; }); }

    public static T Ui<T>(Func<T> func)
    {
        StartUi();
        return (T)pump.Invoke(func);
    }

    private static void StartUi()
    {
        if (pump != null) return;
        var ready = new ManualResetEvent(false);
        var thread = new Thread(() =>
        {
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.ThreadException += (s, e) => Errors.Add(e.Exception);
            pump = new Form();
            IntPtr handle = pump.Handle;
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) => AnswerModals();
            timer.Start();
            ready.Set();
            Application.Run();
        });
        thread.SetApartmentState(ApartmentState.STA);
        thread.IsBackground = true;
        thread.Start();
        ready.WaitOne();
    }

    private static readonly HashSet<Form> answered = new HashSet<Form>();

    /// <summary>
    /// Answers each modal window once, posted to the message loop rather than run inside the
    /// timer's tick, so that a window a handler opens in turn is answered by later ticks.
    /// </summary>
    private static void AnswerModals()
    {
        answered.RemoveWhere(f => f.IsDisposed || !f.Visible);
        foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
        {
            if (!form.Modal || !form.Visible || !answered.Add(form)) continue;
            if (form.GetType().Name == "MessageBoxForm")
            {
                Messages.Add(Field<string>(form, "msgbox_text"));
                form.DialogResult = MessageAnswer;
            }
            else
            {
                Form modal = form;
                pump.BeginInvoke(new Action(() =>
                {
                    // A handler that fails is recorded and its window closed, or disposed where it refuses to close, so that the test fails instead of waiting.
                    try { if (!ModalHandlers.ToList().Any(h => h(modal))) modal.Close(); }
                    catch (Exception e) { Errors.Add(e); modal.Close(); if (modal.Visible) modal.Dispose(); }
                }));
            }
        }
    }

    /// <summary>Starts MariaDB and the SQL Server replacement with a new database from db/.</summary>
    public static void DatabaseUp()
    {
        if (dbUp) return;
        var psi = new ProcessStartInfo("bash", "db/up.sh") { WorkingDirectory = RepoRoot, UseShellExecute = false };
        psi.EnvironmentVariables["DALNEZA_DB_RECREATE"] = "1";
        psi.EnvironmentVariables["DALNEZA_DB_NAME"] = DataBase;
        using (var p = Process.Start(psi))
        {
            p.WaitForExit();
            if (p.ExitCode != 0) throw new Exception("db/up.sh failed");
        }
        dbUp = true;
    }

    /// <summary>
    /// Writes the connection file beside the exe the way the Settings dialog does. The program's
    /// encoding loses a value for some of its random prefixes, so the file is written until it reads back.
    /// </summary>
    public static void WriteConnectionFile(string server, string user, string password, string dataBase)
    {
        var crypt = new clsCrypt();
        var param = new clsPulicParam();
        do
        {
            Thread.Sleep(20);
            var lines = new List<string>
            {
                "Server:" + crypt.DecryptString(server), "UserDB:" + crypt.DecryptString(user),
                "PassDB:" + crypt.DecryptString(password), "DataBase:" + crypt.DecryptString(dataBase)
            };
            clsPulicParam.gstrFileParamName = "ConnectionDalneZa.ini";
            clsPulicParam.gstrAppFileConnect = Application.StartupPath;
            new clsFile().SavaParamApp(clsPulicParam.gstrFileParamName, ref lines);
            param.GetParamFromFile(Application.StartupPath, clsPulicParam.gstrFileParamName);
        }
        while (param.ServerName != server || param.UserName != user || param.Password != password || param.DataBaseName != dataBase);
    }

    public static string ConnectionFile { get { return Path.Combine(Application.StartupPath, "ConnectionDalneZa.ini"); } }

    /// <summary>Starts a main window as the program does; its Load runs up to the licence check.</summary>
    public static frmMain StartMain()
    {
        // The program's folders and the files shipped in them, beside the test host that is the exe here.
        foreach (string folder in new[] { "AtachmentEmpl", "Report", "Icon" })
        {
            string shipped = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, folder);
            Directory.CreateDirectory(Path.Combine(Application.StartupPath, folder));
            if (Directory.Exists(shipped))
                foreach (string file in Directory.GetFiles(shipped))
                    File.Copy(file, Path.Combine(Application.StartupPath, folder, Path.GetFileName(file)), true);
        }
        return Ui(() => { var form = new frmMain(); form.Show(); return form; });
    }

    /// <summary>The main window connected to the database, past the licence check as the tests begin.</summary>
    public static frmMain Main
    {
        get
        {
            DatabaseUp();
            if (main == null)
            {
                WriteConnectionFile(Server, User, Password, DataBase);
                main = StartMain();
            }
            var conn = new clsConnect();
            if (conn.Connection == null || conn.Connection.State != System.Data.ConnectionState.Open)
                Ui(() => conn.ConnectToDataBase(Server, DataBase, User, Password));
            return main;
        }
    }

    /// <summary>Logs an employee in as the successful automatic log-in does, then applies the rights.</summary>
    public static frmMain LoginAs(int emplNum)
    {
        frmMain form = Main;
        Ui(() =>
        {
            string emplId = "", login = "", pass = "", first = "", sur = "", enabled = "", super = "";
            if (!new clsLogin().GetDataEmployeeLogin(emplNum, ref emplId, ref login, ref pass, ref first, ref sur, ref enabled, ref super))
                throw new Exception("no employee " + emplNum);
            clsPulicParam.gintUserSign = emplNum;
            clsPulicParam.gintEmplNum = emplNum;
            clsPulicParam.gstrEmplId = emplId;
            clsPulicParam.gstrUserNameApp = login;
            clsPulicParam.gstrUserFullNameApp = first + " " + sur;
            clsPulicParam.gblnMasterUser = super == "Y";
            clsPublicVariables.gstrProtectPass = pass.ToLower();
            clsPublicVariables.gstrApplicationLog = true;
            form.AfterLogin();
        });
        return form;
    }

    /// <summary>Runs an SQL text on the program's connection and returns the first column of the first row.</summary>
    public static object Scalar(string sql)
    {
        return Ui(() =>
        {
            using (var cmd = new System.Data.SqlClient.SqlCommand(sql, new clsConnect().Connection))
                return cmd.ExecuteScalar();
        });
    }

    public static object Call(object target, string method, params object[] args)
    {
        Type type = target as Type ?? target.GetType();
        MethodInfo mi = type.GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
            .First(m => m.Name == method && m.GetParameters().Length == args.Length);
        try { return mi.Invoke(target is Type ? null : target, args); }
        catch (TargetInvocationException e) { throw e.InnerException; }
    }

    public static T Field<T>(object target, string name)
    {
        Type type = target.GetType();
        while (type != null)
        {
            FieldInfo fi = type.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            if (fi != null) return (T)fi.GetValue(target);
            type = type.BaseType;
        }
        throw new MissingFieldException(name);
    }

    /// <summary>Clicks a toolbar item where its strip shows it: the mouse moves onto it, is pressed and let go.</summary>
    public static void Click(ToolStripItem item)
    {
        int x = item.Bounds.X + item.Bounds.Width / 2, y = item.Bounds.Y + item.Bounds.Height / 2;
        Call(item.Owner, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, x, y, 0));
        Call(item.Owner, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
        Call(item.Owner, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
    }

    /// <summary>Opens a child window through the main window's own opening method and returns it.</summary>
    public static T Open<T>(string openMethod) where T : Form
    {
        frmMain form = Main;
        return Ui(() =>
        {
            Call(form, openMethod);
            return form.MdiChildren.OfType<T>().Last();
        });
    }
}
