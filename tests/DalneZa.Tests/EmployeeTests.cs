/*
 * Tests of the employee card and the windows around it: adding and editing employees, moves to
 * another manager, extra hours settled under numbered documents, the employee list with its
 * report, and an employee's project days. Most data is set up by calling clsEmployee methods
 * through reflection in Empl. It fills unnamed arguments with defaults and hands back every
 * argument after the call, so out values such as the new number and the error text can be read.
 * AddEmployee chains the two saves the card makes. Forms are driven inside TestApp.Ui, modal ones
 * through TestApp.ModalHandlers, and grids are read by column counted from the end.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DalneZa;
using Xunit;

public class EmployeeTests
{
    private static T C<T>(object form, string name) { return TestApp.Field<T>(form, name); }
    /// <summary>
    /// The card's toolbar handler is called directly, with event args that carry the named toolbar
    /// item as the clicked one.
    /// </summary>
    private static void Tool(Form form, string handler, string item)
    {
        TestApp.Call(form, handler, null, new ToolStripItemClickedEventArgs(C<ToolStripItem>(form, item)));
    }
    private static string Status { get { return C<ToolStripStatusLabel>(TestApp.Main, "toolStripStatusErrDesc").Text; } }
    /// <summary>
    /// Today shifted by the given number of days, in the yyyy-MM-dd text the grids and SQL use:
    /// Day(1) is tomorrow and Day(-3) three days ago.
    /// </summary>
    private static string Day(int days) { return DateTime.Today.AddDays(days).ToString("yyyy-MM-dd"); }

    /// <summary>Calls a clsEmployee method by its parameter names (others: "" / -1 / 0) and returns the arguments after the call.</summary>
    private static System.Collections.Generic.Dictionary<string, object> Empl(string method, params object[] named)
    {
        var mi = typeof(clsEmployee).GetMethod(method);
        var given = new System.Collections.Generic.Dictionary<string, object>();
        // The arguments come as name/value pairs. ("intEmplNum", 5, "strDocNum", "X") gives two
        // entries, and an odd trailing name would throw on named[i + 1].
        for (int i = 0; i < named.Length; i += 2) given[(string)named[i]] = named[i + 1];
        var ps = mi.GetParameters();
        // Arguments are matched by parameter name, so a misspelt name is not reported. That
        // parameter silently gets its default instead.
        object[] args = ps.Select(p => given.ContainsKey(p.Name) ? given[p.Name] : DefaultOf(p.ParameterType)).ToArray();
        // MethodInfo.Invoke writes ref and out results back into args, which is why the dictionary
        // built next holds the values after the call.
        object result = TestApp.Ui(() => mi.Invoke(new clsEmployee(null), args));
        var back = ps.Select((p, i) => new { p.Name, V = args[i] }).ToDictionary(x => x.Name, x => x.V);
        // The return value is stored under "result". A parameter of that name would be
        // overwritten.
        back["result"] = result;
        return back;
    }
    private static object DefaultOf(Type t)
    {
        // A ref parameter is typed as T&, so it is unwrapped to T. A ref string then also starts
        // as "".
        t = t.IsByRef ? t.GetElementType() : t;
        // Any other type gets null. For a value type such as bool, Invoke passes the zero value.
        return t == typeof(string) ? "" : t == typeof(int) ? -1 : t == typeof(double) ? (object)0.0 : null;
    }

    /// <summary>Saves general and work data as the card's "Dodaj" does (SaveEmplData, then SaveEmplDataWork).</summary>
    private static System.Collections.Generic.Dictionary<string, object> AddEmployee(string first, string sur, string pesel, int group, string login)
    {
        // The parameter names are given as clsEmployee spells them, strOperaiotn included, since
        // Empl matches by exact name.
        var r = Empl("SaveEmplData", "strOperaiotn", "A", "intUserSign", 1, "strFirstName", first, "strSurName", sur, "strPersonalNum", pesel,
            "intGroupId", group, "intMasterEmplNum", 1, "strLoginEmpl", "Y", "strSuperEmpl", "N", "strLoginStr", login, "strPassStr", "haslo",
            "strLoginHost", "N", "intRightsId", 2);
        // Work data is saved only when the general save succeeded, so a refused employee leaves no
        // half-saved record. A failing work save fails the test. It passes 8 as
        // intExtraHaurOverDay, the extra-hours threshold that the test of numbered documents
        // relies on.
        if ((bool)r["result"])
            Assert.True((bool)Empl("SaveEmplDataWork", "strOperaiotn", "A", "intEmplNum", r["intEmplNumNew"], "intWorkTimePlanDay", 7,
                "intExtraHaurOverDay", 8, "strCalcHalfHour", "N", "strBlockSaturday", "Y", "strBlockSunDay", "Y", "strBlockHoliday", "Y",
                "strFreeDayOnCalendar", "N", "strWorkValidMonthPlan", "N", "strBlocWorkTime", "N", "strBlocWorkPlan", "N", "intUserSign", 1)["result"]);
        // The general save's arguments are returned, so callers read intEmplNumNew, strEmplIdNew
        // and strErrDesc from it.
        return r;
    }

    /// <summary>Opens the card from the main window's Pracownicy as the user does.</summary>
    private static frmEmployee OpenCard(frmMain main)
    {
        return TestApp.Ui(() =>
        {
            TestApp.Call(main, "mnuMainEmployee_Click", null, EventArgs.Empty);
            // The card opened last among the main window's MDI children is taken.
            return main.MdiChildren.OfType<frmEmployee>().Last();
        });
    }

    /// <summary>Types a value into a box of the card, the focus in it as the user's is.</summary>
    private static void Type(frmEmployee card, string name, string value)
    {
        // Giving the box focus first means that its leave handling runs once the test selects
        // another control, as with a user.
        C<Control>(card, name).Select();
        C<Control>(card, name).Text = value;
    }

    /// <summary>Closes the card with its toolbar's Wyjście; the program stays up.</summary>
    private static void CloseCard(frmMain main, frmEmployee card)
    {
        TestApp.Ui(() => TestApp.Click(C<ToolStripItem>(card, "TolBtnExit")));
        // The card must be disposed, the main window alive and no MDI child left.
        Assert.True(TestApp.Ui(() => card.IsDisposed && !main.IsDisposed && main.MdiChildren.Length == 0));
    }

    [Fact]
    public void Job5_CardOpensOnTheOnlyEmployeeTheUserMaySee()
    {
        var add = AddEmployee("Jan", "Jedyny", "", 3, "jjedyny");
        // The new employee is in group 3 and logs in as itself. The card must open on its own
        // record and add nothing to TestApp.Errors.
        frmMain main = TestApp.LoginAs((int)add["intEmplNumNew"]);
        int errors = TestApp.Errors.Count;
        var card = OpenCard(main);
        Assert.Equal(new[] { (string)add["strEmplIdNew"], "Jedyny" }, TestApp.Ui(() => new[] { C<Control>(card, "txtEmpId").Text, C<Control>(card, "txtSurName").Text }));
        CloseCard(main, card);
        Assert.Equal(errors, TestApp.Errors.Count);
    }

    [Fact]
    public void Job5_CardShowsAddsEditsAnEmployeeWithPictureMoveAndExtraHours()
    {
        frmMain main = TestApp.LoginAs(1);
        AddEmployee("Beata", "Druga", "", 3, "bdruga");
        // The manager is created so that the move below has someone to choose. The card lists her
        // as "Kierownik Marta", surname first.
        int manager = (int)AddEmployee("Marta", "Kierownik", "", 2, "mkier")["intEmplNumNew"];
        // The sample picture is copied to a temp file with a GUID in its name, so parallel or
        // repeated runs do not collide. Finally deletes the file.
        string picture = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "dalneza-" + Guid.NewGuid().ToString("N") + ".bmp");
        System.IO.File.Copy(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AtachmentEmpl", "EmplPicEmpty.bmp"), picture);
        int errors = TestApp.Errors.Count;
        var card = OpenCard(main);
        Func<string, string> text = name => C<Control>(card, name).Text;
        // Buttons are pressed with PerformClick and toolbar items through TestApp.Click, so one
        // helper serves both kinds of control.
        Action<string> click = name => { var item = C<System.ComponentModel.Component>(card, name); if (item is Button) ((Button)item).PerformClick(); else TestApp.Click((ToolStripItem)item); };
        string id = null;
        TestApp.ModalHandlers.Add(f =>
        {
            // Any Windows Forms dialog other than a message box is taken as the card's open-file
            // dialog. That is the only such dialog this test raises.
            if (f.GetType().Namespace != "System.Windows.Forms" || f.GetType().Name == "MessageBoxForm") return false;
            // the file dialog: the picture's name typed and Open pressed
            var dialog = C<FileDialog>(card, "OpenFileDialog");
            C<ComboBox>(dialog, "fileNameComboBox").Text = picture;
            C<Button>(dialog, "openSaveButton").PerformClick();
            return true;
        });
        Image zoomed = null;
        TestApp.ModalHandlers.Add(f =>
        {
            if (!(f is frmEmployeePic)) return false;
            zoomed = C<PictureBox>(f, "picEmpl").Image;
            f.Close();
            return true;
        });
        try
        {
            TestApp.Ui(() =>
            {
                // a code typed in the search box is looked up when the focus leaves it
                Type(card, "txtEmpId", "1");
                C<Control>(card, "txtFirstName").Select();
                // Selecting the first-name box moves focus out of the code box, and that triggers
                // the lookup of code "1".
                Assert.Equal(new[] { "0001", "Systemu" }, new[] { text("txtEmpId"), text("txtSurName") });

                click("TolBtnAdd");
                Assert.Equal("&Dodaj", text("btnSaveItem"));
                // Add shows the code the new employee will get. It is kept to find the row in the
                // database later.
                id = text("txtEmpId");
                Type(card, "txtFirstName", "Celina"); Type(card, "txtSurName", "Kartowa"); Type(card, "txtPersonalNum", "90020212345");
                C<ComboBox>(card, "dtcGroupId").SelectedValue = 3;
                Type(card, "txtNoteContact", "dzwonić po 16");
                Type(card, "txtWorkTimePlanDay", "7");
                click("btnPicEmplAdd");
                click("btnSaveItem");
                Assert.Equal("Deklaracja nowego pracownika została zapisana", Status);
                // First and then Last makes the card load the last record again instead of showing
                // what was typed. This reads back the new employee only while it is the last in
                // the card's order.
                Func<string[]> readBack = () =>
                {
                    click("TolBtnFirst");
                    Assert.Equal("0001", text("txtEmpId"));
                    click("TolBtnLast");   // read back from the database
                    return new[] { "txtEmpId", "txtFirstName", "txtSurName", "txtPersonalNum", "txtWorkTimePlanDay", "txtNoteContact" }.Select(text).ToArray();
                };
                Assert.Equal(new[] { id, "Celina", "Kartowa", "90020212345", "7", "dzwonić po 16" }, readBack());
                Assert.Equal(3, Convert.ToInt32(C<ComboBox>(card, "dtcGroupId").SelectedValue));
                // The zoom window is caught by the second handler, which keeps its picture. The
                // assertion after the block needs that picture to be set.
                click("btnPicEmplZoom");   // the picture kept beside the program
                click("TolBtnEdit");
                Assert.Equal("&Zapisz", text("btnSaveItem"));
                Type(card, "txtSurName", "Kartowa-Kos");
                click("btnSaveItem");
                Assert.Equal("Dane pracownika zostały zapisane", Status);
                Assert.Equal(new[] { id, "Celina", "Kartowa-Kos", "90020212345", "7", "dzwonić po 16" }, readBack());
            });
        }
        finally { TestApp.ModalHandlers.RemoveRange(TestApp.ModalHandlers.Count - 2, 2); System.IO.File.Delete(picture); }
        Assert.NotNull(zoomed);
        int num = Convert.ToInt32(TestApp.Scalar("select EmplNum from jop_apl_empl where EmplId = '" + id + "'"));
        // Two accepted days with 10 and 9 hours are added for the new employee, three and two days
        // back. They give the extra hours settled below.
        TestApp.Scalar("insert into jop_apl_work_plan (EmplNum, ProjEntry, DayDate, WorkTimeAkcp, WorkDayAkcp) values " +
            "(" + num + ", 1, '" + Day(-3) + "', 10, 'Y'), (" + num + ", 1, '" + Day(-2) + "', 9, 'Y')");
        TestApp.Ui(() =>
        {
            // a move to a manager for tomorrow, entered in edit mode
            click("TolBtnEdit");
            click("btnAddMove");
            var managers = C<ComboBox>(card, "dtcMasterEmplNumMove");
            managers.SelectedIndex = managers.FindStringExact("Kierownik Marta");
            foreach (string picker in new[] { "dtpMoveFrom", "dtpMoveTo" })
            {
                C<DateTimePicker>(card, picker).Value = DateTime.Today.AddDays(1);
                // Setting Checked makes each picker's date count. From and to both set to tomorrow
                // make a one-day move.
                C<DateTimePicker>(card, picker).Checked = true;
            }
            Type(card, "txtDescMove", "zastępstwo");
            click("btnAddMove");
            var moves = C<ListView>(card, "lstWorkEmployee");
            // The move grid holds the date in the third column from the end and the manager's
            // number in the second.
            Assert.Equal(new[] { Day(1) }, moves.Items.Cast<ListViewItem>().Select(i => i.SubItems[moves.Columns.Count - 3].Text));
            Assert.Equal(new[] { manager.ToString() }, moves.Items.Cast<ListViewItem>().Select(i => i.SubItems[moves.Columns.Count - 2].Text));

            // the two days of 3 and 2 extra hours are settled together on their tab
            var tabs = C<TabControl>(card, "tabEmplData");
            tabs.SelectedTab = C<TabPage>(card, "tabWorkSuperHour");
            click("btnExtraHour");
            var hours = C<ListView>(card, "lstExtraHour");
            // The settlement button is pressed once before ticking and once after. Ticking both
            // rows totals 3 + 2 = 5, and after the second press both rows read C.
            click("tlbExtraHourTakeBack");
            Assert.Equal(2, hours.Items.Count);
            foreach (ListViewItem row in hours.Items) row.Checked = true;
            Assert.Equal("5", text("txtExtraHourTakeBack"));
            click("tlbExtraHourTakeBack");
            Assert.Equal(new[] { "C", "C" }, hours.Items.Cast<ListViewItem>().Select(i => i.SubItems[hours.Columns.Count - 3].Text));

            // a settled row ticked above a ticked open one is unticked; the total keeps the open row's 2 hours
            TestApp.Scalar("insert into jop_apl_work_plan (EmplNum, ProjEntry, DayDate, WorkTimeAkcp, WorkDayAkcp) values (" + num + ", 1, '" + Day(-1) + "', 9, 'Y')");
            click("btnExtraHour");
            click("tlbExtraHourTakeBack");
            hours.Items[2].Checked = true;
            hours.Items[0].Checked = true;
            Assert.Equal("Pozycja rozliczona", Status);
            Assert.Equal(new[] { 2 }, hours.CheckedIndices.Cast<int>());
            Assert.Equal("2", text("txtExtraHourTakeBack"));
            // The pending settlement is cancelled so that the card can close without saving it.
            click("tlbExtraHourCancel");
        });
        CloseCard(main, card);
        Assert.Equal(errors, TestApp.Errors.Count);

        // the search dialog returns the code of the employee found by the key typed
        var box = new TextBox();
        TestApp.Ui(() =>
        {
            var dialog = new frmEmployeeSerch();
            dialog.SetObjectItemsForm(box);
            dialog.SetObjectMainForm(main, C<MenuStrip>(main, "mnuMain"), C<FlowLayoutPanel>(main, "PanelMenu"));
            dialog.Show();
            // The text is part of the edited surname and matches only the card's employee, so
            // exactly one row must be listed.
            C<TextBox>(dialog, "txtKeySerch").Text = "Kartowa-K";
            var list = C<ListView>(dialog, "lstEmplSerch");
            Assert.Single(list.Items);
            list.Items[0].Selected = true;
            C<Button>(dialog, "btnAkcept").PerformClick();
        });
        Assert.Equal(id, box.Text);
    }

    [Fact]
    public void Job5_CardBoxesLeftWithAWrongValueTakeTheFocusBackOnce()
    {
        frmMain main = TestApp.LoginAs(1);
        var card = OpenCard(main);
        TestApp.Ui(() =>
        {
                Type(card, "txtEmpId", "1");
            C<Control>(card, "txtFirstName").Select();
            TestApp.Click(C<ToolStripItem>(card, "TolBtnEdit"));
            var tabs = C<TabControl>(card, "tabEmplData");
            // two number boxes side by side, both wrong: leaving the first is refused once
            tabs.SelectedTab = C<TabPage>(card, "tabWorkPlan");
            // Both boxes are wrong at once, but only the box being left is checked. The refusal
            // puts focus back on the first box rather than moving on.
            Type(card, "txtExtraHaurOver", "x");
            Type(card, "txtWorkTimePlanMonth", "");
            C<Control>(card, "txtExtraHaurOver").Select();
            C<Control>(card, "txtWorkTimePlanMonth").Select();
            Assert.Equal("Błąd wartości wprowadzanej - dopuszczalne są tylko wielkości numeryczne", Status);
            Assert.Same(C<Control>(card, "txtExtraHaurOver"), card.ActiveControl);
            Type(card, "txtExtraHaurOver", "8");
            // a number in parentheses is not numeric for the card either
            Type(card, "txtWorkTimePlanMonth", "(5)");
            C<Control>(card, "txtExtraHaurOver").Select();
            Assert.Equal("Błąd wartości wprowadzanej - dopuszczalne są tylko wielkości numeryczne", Status);
            Assert.Same(C<Control>(card, "txtWorkTimePlanMonth"), card.ActiveControl);
            Type(card, "txtWorkTimePlanMonth", "160");
            // a password verification that differs is cleared and refused, the card stays in edit mode
            tabs.SelectedTab = C<TabPage>(card, "tabRightEmpl");
            Type(card, "txtPassword", "tajne");
            Type(card, "txtPasswordVer", "inne");
            // Leaving the verification box with a different password clears it and keeps focus
            // there. The button still reads &Zapisz, so the card stays in edit mode.
            C<Control>(card, "txtEmpId").Select();
            Assert.Equal("Błąd weryfikacji hasła", Status);
            Assert.Equal(new[] { "", "&Zapisz" }, new[] { C<Control>(card, "txtPasswordVer").Text, C<Control>(card, "btnSaveItem").Text });
            Assert.Same(C<Control>(card, "txtPasswordVer"), card.ActiveControl);
            C<Button>(card, "btnCancelItem").PerformClick();
        });
        CloseCard(main, card);
    }

    [Fact]
    public void Job5_SaveRefusesMissingSurnameAndTakenLogin()
    {
        TestApp.LoginAs(1);
        int before = Convert.ToInt32(TestApp.Scalar("select count(*) from jop_apl_empl"));
        // An empty surname is refused before anything is written. AddEmployee then skips the work
        // save, so the employee count stays the same.
        var r = AddEmployee("Piotr", "", "", 3, "");
        Assert.False((bool)r["result"]);
        Assert.Equal("Brak nazwiska pracownika", r["strErrDesc"]);
        // The login admin already belongs to another employee, and the error names it.
        r = AddEmployee("Piotr", "Zajęty", "", 3, "admin");
        Assert.False((bool)r["result"]);
        Assert.Equal("Login admin jest już przypisany innemu pracownikowi", r["strErrDesc"]);
        Assert.Equal(before, Convert.ToInt32(TestApp.Scalar("select count(*) from jop_apl_empl")));
    }

    /// <summary>
    /// A throwaway ListView is filled from the given SQL, and the texts of the column counted back
    /// from the last are returned. fromEnd 3 gives Columns.Count - 3.
    /// </summary>
    private static string[] Grid(string sql, int fromEnd)
    {
        return TestApp.Ui(() =>
        {
            var list = new ListView();
            new clsFormObjectFillFunction().FillListView(list, sql, true, 0);
            return list.Items.Cast<ListViewItem>().Select(i => i.SubItems[list.Columns.Count - fromEnd].Text).ToArray();
        });
    }

    [Fact]
    public void Job5_MovesAreSavedPerDayDeletedOneByOneAndRefusedForPastDays()
    {
        TestApp.LoginAs(1);
        int num = (int)AddEmployee("Marek", "Delegowany", "", 4, "mdeleg")["intEmplNumNew"];
        // The grid lists this employee's move days. The N'NULL' arguments are sent as the text
        // NULL, not as SQL nulls.
        string grid = "exec jop_apl_grd_empl_work " + num + ",N'NULL',N'NULL',1";
        Func<string, int, string, string, string> move = (op, master, from, to) =>
        {
            var r = Empl("SaveEmplMove", "strOperation", op, "intEmplNum", num, "intMasterEmplNumMove", master, "strMoveFrom", from,
                "strMoveTo", to, "strDescMove", "zastępstwo", "intUserSign", 1);
            return (bool)r["result"] ? "" : (string)r["strErrDesc"];
        };
        // A move from tomorrow to three days on is saved as one row per day: three dates, each
        // with status O and manager 1.
        Assert.Equal("", move("A", 1, Day(1), Day(3)));
        Assert.Equal(new[] { Day(1), Day(2), Day(3) }, Grid(grid, 3));
        Assert.Equal(new[] { "O", "O", "O" }, Grid(grid, 4));
        Assert.Equal(new[] { "1", "1", "1" }, Grid(grid, 2));

        // Deleting with the same from and to date removes only that day and leaves days 1 and 3.
        Assert.Equal("", move("D", 1, Day(2), Day(2)));
        Assert.Equal(new[] { Day(1), Day(3) }, Grid(grid, 3));
        // A range that starts in the past is refused with the past-days message. A manager of -1
        // means none chosen.
        Assert.Equal("Brak możliwości zmiany przypisania kierownika dla dni przeszłych", move("A", 1, Day(-2), Day(0)));
        Assert.Equal("Brak wybranego kierownika", move("A", -1, Day(4), Day(4)));
        Assert.Equal(2, Grid(grid, 3).Length);
    }

    [Fact]
    public void Job5_ExtraHoursAreSettledUnderNumberedDocuments()
    {
        TestApp.LoginAs(1);
        var add = AddEmployee("Olga", "Nadgodzinna", "", 4, "onadg");
        string id = (string)add["strEmplIdNew"];
        int num = (int)add["intEmplNumNew"];
        // Day -3 has 10 + 1 hours over two projects and day -1 has 9. With the 8-hour limit
        // AddEmployee sets, that gives 11 - 8 = 3 and 9 - 8 = 1 extra hours, 4 in all. Day -2 with
        // 8 hours has none, so the grid lists only days -3 and -1.
        TestApp.Scalar("insert into jop_apl_work_plan (EmplNum, ProjEntry, DayDate, WorkTimeAkcp, WorkDayAkcp) values " +
            "(" + num + ", 1, '" + Day(-3) + "', 10, 'Y'), (" + num + ", 2, '" + Day(-3) + "', 1, 'Y'), (" + num + ", 1, '" + Day(-2) + "', 8, 'Y'), " +
            "(" + num + ", 1, '" + Day(-1) + "', 9, 'Y')");
        string grid = "exec jop_apl_grd_empl_extra_hour " + num + ",N'NULL',N'NULL',N'N',1";
        Assert.Equal(new[] { Day(-3), Day(-1) }, Grid(grid, 2));
        Assert.Equal(4.0, (double)Empl("GetEmplGlobalDataWork", "intEmplNum", num)["dblExtraHour"]);

        string doc = TestApp.Ui(() => new clsEmployee(null).GetNewNumberDocExtraHour(num));
        // The first number is NG/, the employee's code, the year and a three-digit counter
        // starting at 001. After one saved document the next one is 002.
        Assert.Equal("NG/" + id + "/" + DateTime.Today.Year + "/001", doc);
        // the card sends the ticked days as DateTime.ToString() of the current culture, joined by commas
        string days = DateTime.Today.AddDays(-3).ToString();
        Func<string, string, string> settle = (number, list) =>
        {
            var r = Empl("SaveEmpExtraHour", "intEmplNum", num, "strDocNum", number, "strDocDate", Day(0), "strDocDesc", number,
                "strDayDateLst", list, "strExtraHourPlan", "N", "intUserSign", 1);
            return (bool)r["result"] ? "" : (string)r["strErrDesc"];
        };
        Assert.Equal("", settle(doc, days));
        // Settling day -3 marks its row C, puts the document number in the last column and leaves
        // 1 open hour. Only day -1 is listed when the grid's fourth argument is Y.
        Assert.Equal(new[] { "C", "O" }, Grid(grid, 3));
        Assert.Equal(doc, Grid(grid, 1)[0]);
        Assert.Equal(1.0, (double)Empl("GetEmplGlobalDataWork", "intEmplNum", num)["dblExtraHour"]);
        Assert.Equal(new[] { Day(-1) }, Grid("exec jop_apl_grd_empl_extra_hour " + num + ",N'NULL',N'NULL',N'Y',1", 2));

        string doc2 = TestApp.Ui(() => new clsEmployee(null).GetNewNumberDocExtraHour(num));
        Assert.Equal("NG/" + id + "/" + DateTime.Today.Year + "/002", doc2);
        // A list that includes an already settled day is refused, naming that day. Reusing a saved
        // document number is refused too.
        Assert.Equal("Godziny nadliczbowe dnia " + Day(-3) + " są już rozliczone", settle(doc2, days + "," + DateTime.Today.AddDays(-1).ToString()));
        Assert.Equal("Dokument " + doc + " już istnieje", settle(doc, DateTime.Today.AddDays(-1).ToString()));
    }

    [Fact]
    public void Job6_ListFiltersEmployeesKeepsItsParametersAndRunsItsReport()
    {
        TestApp.LoginAs(1);
        // One employee in group 1 and one in group 3. Filtering by group 1 must show only the
        // first, and neither the other nor the system user.
        AddEmployee("Lena", "Listowa", "", 1, "llist");
        AddEmployee("Karol", "Biurowy", "", 3, "kbiur");
        frmMain main = TestApp.Main;
        // opened as the card's toolbar "Kartoteka" does
        Func<frmEmployeeList> open = () => TestApp.Ui(() =>
        {
            var list = new frmEmployeeList();
            list.SetObjectMainForm(main, C<MenuStrip>(main, "mnuMain"), C<FlowLayoutPanel>(main, "PanelMenu"));
            new clsFormParam().AddMcolObjectForm(list, list.Name);
            list.MdiParent = main;
            list.Show();
            return list;
        });
        var form = open();
        TestApp.Ui(() =>
        {
            C<ComboBox>(form, "dtcGroupId").SelectedValue = 1;
            TestApp.Call(form, "btnFiltr_Click", null, EventArgs.Empty);
            var list = C<ListView>(form, "lstEmployeeList");
            var names = list.Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text).ToList();
            Assert.Contains("Listowa", names);
            Assert.DoesNotContain("Biurowy", names);
            Assert.DoesNotContain("Systemu", names);

            // Only the status text is checked, and it must not be the preview error. The report
            // run leaves its header and lines in the rpt_o_ tables.
            Tool(form, "mnuMenuItemSub_ItemClicked", "TolBtnShowOceanRap");
            Assert.NotEqual("Błąd generowania podglądu listy pracowników - Podgląd niemożliwy !!!", Status);
            form.Close();
        });
        // The field is read after the form has closed. The header row and user 1's lines in the
        // report tables must carry that run id, with Listowa as the only surname.
        int rapTimeId = C<int>(form, "mintRapTimeId");
        Assert.Equal(rapTimeId, Convert.ToInt32(TestApp.Scalar("select RapTimeId from rpt_o_nag_EmplList")));
        Assert.Equal("Listowa", Convert.ToString(TestApp.Scalar("select group_concat(SurName) from rpt_o_lin_EmplList where UserSign = 1 and RapTimeId = " + rapTimeId)));

        form = open();
        TestApp.Ui(() =>
        {
            // A fresh list window opens with group 1 still chosen, so the filter parameters
            // outlive the window. Clearing them then reports that the search help was deleted.
            Assert.Equal(1, Convert.ToInt32(C<ComboBox>(form, "dtcGroupId").SelectedValue));
            Tool(form, "mnuMenuItemSub_ItemClicked", "TolBtnClearMemo");
            Assert.Equal("Pomoc wyszukiwania została skasowana", Status);
            form.Close();
        });
    }

    [Fact]
    public void Job7_EmployeeProjectsShowTheAssignedDaysForTheChosenDates()
    {
        TestApp.LoginAs(1);
        // The project runs from thirty days back to sixty days on, so tomorrow to day five lies
        // within it.
        TestApp.Scalar("insert into jop_apl_opro (ProjCode, ProjName, ProjStart, ProjStop) values ('EP-7', 'Projekt pracownika', '" + Day(-30) + "', '" + Day(60) + "')");
        int proj = Convert.ToInt32(TestApp.Scalar("select ProjEntry from jop_apl_opro where ProjCode = 'EP-7'"));
        int num = (int)AddEmployee("Igor", "Projektowy", "", 4, "iproj")["intEmplNumNew"];
        string err = "";
        Assert.True(TestApp.Ui(() => new clsProjectEmployee(null).SaveProjectEmployee(proj, num, 1, Day(1), Day(5), "N", "N", 0, 6, -1, "N", "N", "N", "N", 1, ref err)), err);

        string[] days = null, projs = null;
        string code = null;
        bool weekend = false;
        Func<Form, bool> show = f =>
        {
            if (!(f is frmEmployeeProject)) return false;
            // Only days two and three are asked for, out of the five assigned. The grid must list
            // just those dates, all for this one project, with its code in column 1.
            var from = C<DateTimePicker>(f, "dtpDateFrom"); from.Value = DateTime.Today.AddDays(2); from.Checked = true;
            var to = C<DateTimePicker>(f, "dtpDateTo"); to.Value = DateTime.Today.AddDays(3); to.Checked = true;
            TestApp.Call(f, "btnShowProject_Click", null, EventArgs.Empty);
            var list = C<ListView>(f, "lstEmplProject");
            days = list.Items.Cast<ListViewItem>().Select(i => i.SubItems[list.Columns.Count - 4].Text).ToArray();
            projs = list.Items.Cast<ListViewItem>().Select(i => i.SubItems[list.Columns.Count - 1].Text).Distinct().ToArray();
            code = list.Items.Count > 0 ? list.Items[0].SubItems[1].Text : "";
            // calendar free days ticked and the adding cancelled: the next adding offers Saturday and Sunday again
            Tool(f, "toolStripMenu_ItemClicked", "TolBtnAdd");
            C<CheckBox>(f, "chkFreeDayOnCalendar").Checked = true;
            C<Button>(f, "btnCancelAdd").PerformClick();
            Tool(f, "toolStripMenu_ItemClicked", "TolBtnAdd");
            weekend = C<CheckBox>(f, "chkFreeSaturDay").Visible && C<CheckBox>(f, "chkFreeSunDay").Visible;
            f.Close();
            return true;
        };
        TestApp.ModalHandlers.Add(show);
        frmMain main = TestApp.Main;
        try
        {
            // opened as the card's button "Projekty" does
            TestApp.Ui(() =>
            {
                var form = new frmEmployeeProject();
                form.SetObjectMainForm(main, C<MenuStrip>(main, "mnuMain"), C<FlowLayoutPanel>(main, "PanelMenu"));
                new clsFormParam().AddMcolObjectForm(form, form.Name);
                form.SetStartFormParam(num, DateTime.Today.Year, DateTime.Today.Month);
                // The window is shown modally, and the show callback fills the captured values and
                // closes it. The assertions after the block read what the callback saw.
                form.ShowDialog();
            });
        }
        finally { TestApp.ModalHandlers.Remove(show); }
        Assert.Equal(new[] { Day(2), Day(3) }, days);
        Assert.Equal(new[] { proj.ToString() }, projs);
        Assert.Equal("EP-7", code);
        Assert.True(weekend);
    }
}
