/*
 * Runs a dialog that lists one employee's day-by-day project assignments and lets the user add
 * assignments over a date range, edit or delete a single day, or delete a whole range for one
 * project. The caller hands over the main window objects through SetObjectMainForm and the
 * employee through SetStartFormParam before showing it. Load then adds a window-menu item, fills
 * the combo boxes and loads the list. SetStatusForm is the hub for toolbar actions: it records the
 * mode, moves the add and range-delete panels and the list, or runs the single-day edit or delete
 * at once. Changes go out through stored-procedure calls and the clsProjectEmployee and
 * clsEmployee helpers, and the list is reloaded after each change; the mblnFormLoad flag stops
 * change handlers from reacting while code sets control values.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace DalneZa
{
    public partial class frmEmployeeProject : Form
    {
        private const string FORM_NAME = "frmEmployeeProject";
        /// <summary>
        /// These fields are static, so the main window, menu strip, panel, mode, form number, menu
        /// name and project helper are shared by every instance of this form and keep their values
        /// after an instance closes.
        /// </summary>
        private static MenuStrip oMenuStrip;
        private static frmMain ofrmMain;
        private static FlowLayoutPanel oPanelMenu;
        /// <summary>
        /// Mode set by SetStatusForm ("OK", "Add", "Edit", "Del" or "DelAll"). It is also the
        /// second argument of every combo query, so the combos filled in Load are queried with
        /// "OK".
        /// </summary>
        private static String mstrStatusForm;
        private static int mintFormNum;
        public static String mstrMenuName;
        /// <summary>
        /// Created in Load; every save and delete of assignments goes through it.
        /// </summary>
        private static clsProjectEmployee cProjectEmployee;
        private clsPublicSQL cSQL;
        private clsFormObjectFillFunction cFillFun;
        private clsEmployee cEmployee;
        private int mintProjEntry;
        private string mstrProjCode;

        private int mintEmplNum;
        private int mintYear;
        private int mintMonth;
        /// <summary>
        /// The employee's default daily hours, stored by SetDataOnForm only when positive;
        /// dtcWorkDayId_SelectedValueChanged copies it back into the hours box.
        /// </summary>
        private int mintWorkTimePlanDay;
        /// <summary>
        /// Project filter used by the last list load, kept so AddProjectToEmployee can reselect it
        /// after refilling the search combo.
        /// </summary>
        private int minProjEntrySerch;
        /// <summary>
        /// True while code itself sets control values; the change handlers check it and do nothing,
        /// so filling combos or resetting pickers does not trigger refills or panel toggles.
        /// </summary>
        private bool mblnFormLoad;

        public frmEmployeeProject()
        {
            InitializeComponent();
            MenuName = "Pracownik-Projekty";
            // Handed to the project search dialog as the number of its father form.
            mintFormNum = 13;
        }

        public string MenuName
        {
            set { mstrMenuName = value; }
            get { return mstrMenuName; }
        }

        /// <summary>
        /// Must be called before the form is shown: Load positions this window from ofrmMain and
        /// adds its menu item to oMenuStrip, and every child dialog receives all three objects.
        /// </summary>
        public void SetObjectMainForm(frmMain oForm, MenuStrip oMenuStripForm, FlowLayoutPanel oFlayPanelMenu)
        {
            ofrmMain = oForm;
            oMenuStrip = oMenuStripForm;
            oPanelMenu = oFlayPanelMenu;
        }

        /// <summary>
        /// Also required before showing, since mintEmplNum is the employee for every query, list
        /// load, save and delete.
        /// </summary>
        public void SetStartFormParam(int intEmplNum, int intYear, int intMonth)
        {
            mintEmplNum = intEmplNum;
            mintYear = intYear;
            mintMonth = intMonth;
        }

        private void frmEmployeeProject_Load(object sender, EventArgs e)
        {
            clsFormParam cFormPar = new clsFormParam();

            // Dodanie informaji o oknie do menu
            ToolStripMenuItem ToolItem = cFormPar.AddDropDownItemsMenu(
                oMenuStrip, "mnuMainWindow", MenuName, "mnuMainWin_Employee_Project", imgList, 1);

            // The window-menu item takes the toolbar colour, and clicking it brings this form to
            // the front.
            ToolItem.BackColor = toolStripMenu.BackColor;
            ToolItem.Click += new System.EventHandler(mnuMenuItemSub_Click);

            cProjectEmployee = new clsProjectEmployee(null);
            cFillFun = new clsFormObjectFillFunction();
            cSQL = new clsPublicSQL();
            cEmployee = new clsEmployee(null);

            // Places the form 250 pixels right of and 80 pixels below the main window's corner.
            this.Left = ofrmMain.Left + 250;
            this.Top = ofrmMain.Top + 80;

            txtWorkTimePlan.Text = "";
            // Raised before any control is set so that no change handler runs during loading.
            mblnFormLoad = true;

            // Runs first so the mode is "OK" before the combo queries use it, and the add and
            // range-delete panels start hidden.
            SetStatusForm("OK");
            SetStartFormData(mintProjEntry);

            // The combos are filled before ShowEmployeeProject because it reads
            // dtcProjEntrySerch.SelectedValue as its project filter.
            FillCommboBoxOnForm("dtcProjEntry", "N");
            FillCommboBoxOnForm("dtcProjEntrySerch", "N");
            FillCommboBoxOnForm("dtcWorkValId", "N");
            FillCommboBoxOnForm("dtcMasterEmplNum", "N");
            FillCommboBoxOnForm("dtcWorkDayId", "N");
            FillCommboBoxOnForm("dtcProjEntryDell", "N");

            ShowEmployeeProject();
            // Called after the combos are filled so dtcWorkValId has items for the employee's
            // default value to select.
            SetDataOnForm();

            SetRightOnForm();

            // Only from here on do user changes to pickers, combos and checkboxes run their
            // handlers.
            mblnFormLoad = false;
        }

        private void mnuMenuItemSub_Click(object sender, EventArgs e)
        {
            this.BringToFront();
        }

        /// <summary>
        /// Undoes what Load registered: drops this form from the form collection by its Name and
        /// removes the window-menu item.
        /// </summary>
        private void frmEmployeeProject_FormClosed(object sender, FormClosedEventArgs e)
        {
            clsFormParam cFormPar = new clsFormParam();
            cFormPar.RemoveMcolObjectForm(this.Name);

            // Usuniecie informaji o oknie z menu
            cFormPar.ClearMenuDropDownItem(oMenuStrip, "mnuMainWindow", "mnuMainWin_Employee_Project");
        }

        /// <summary>
        /// When gintRightsId equals 2 the master, day-status lock, validation and hours fields
        /// cannot be changed and two checkboxes are hidden; other rights leave the controls as
        /// designed.
        /// </summary>
        private void SetRightOnForm()
        {
            if (clsPulicParam.gintRightsId == 2)
            {
                dtcMasterEmplNum.Enabled = false;
                chkMasterEmplNum.Enabled = false;
                chkWorkDayIdBlock.Enabled = false;
                dtcWorkValId.Enabled = false;
                txtWorkTimePlan.ReadOnly = true;
                chkMasterEmplNum.Visible = false;
                chkWorkDayIdBlock.Visible = false;
            }
        }


        /// <summary>
        /// Loads the employee's defaults into the add panel. If the helper returns false nothing on
        /// the form changes; a zero hours value leaves the hours box empty and mintWorkTimePlanDay
        /// unchanged.
        /// </summary>
        private void SetDataOnForm()
        {
            int intWorkTimePlanDay = -1;
            int intWorkValId = -1;
            String strFreeDayOnCalendar = "N";
            if (cEmployee.GetEmplGlobalDataWorkShort(mintEmplNum, ref intWorkTimePlanDay, ref intWorkValId,
                ref strFreeDayOnCalendar) == true)
            {
                txtWorkTimePlan.Text = "";

                if (intWorkTimePlanDay > 0)
                {
                    txtWorkTimePlan.Text = intWorkTimePlanDay.ToString();
                    mintWorkTimePlanDay = intWorkTimePlanDay;
                }

                dtcWorkValId.SelectedValue = intWorkValId;
                chkFreeDayOnCalendar.Checked = cSQL.TBool(strFreeDayOnCalendar);
            }
        }


        private void SetStatusForm(String strStatusForm)
        {
            mstrStatusForm = strStatusForm;
            // Read before the switch; "Edit" and "Del" act only when exactly one row is selected,
            // and the list allows a single selection.
            ListView.SelectedListViewItemCollection selCollection = lstEmplProject.SelectedItems;
            int intProjEntry;
            int intEmplNum;
            int intJourPos;
            String strJourDate;
            String strStatus;
            String strMsgErr;

            switch (strStatusForm)
            {
                case "OK":
                    frmAdd.Visible = false;
                    // The list moves up to frmAdd.Top, 81, and grows to 465, ending at 546 inside
                    // the 553-pixel client area; the ListView stays 20 pixels shorter than its
                    // group box.
                    frmList.Top = frmAdd.Top;
                    frmList.Height = 465;
                    lstEmplProject.Height = frmList.Height - 20;
                    frmDell.Visible = false;

                    TolBtnAdd.Enabled = true;
                    TolBtnEdit.Enabled = true;
                    TolBtnDel.Enabled = true;
                    TolBtnDelParam.Enabled = true;
                    break;

                case "Edit":
                    if (selCollection.Count == 1)
                    {
                        intProjEntry = -1;
                        intEmplNum = -1;
                        // Columns are counted from the end: the last holds the journal position
                        // and the fourth from the end the day's date, so with 8 columns they are
                        // indexes 7 and 4.
                        intJourPos = System.Convert.ToInt32(
                            selCollection[0].SubItems[lstEmplProject.Columns.Count - 1].Text);
                        strJourDate = cSQL.SimpleDataStr(
                            selCollection[0].SubItems[lstEmplProject.Columns.Count - 4].Text);

                        // Opens the day editor modally with project and employee arguments of -1,
                        // then reloads the list after it closes whether or not anything was saved.
                        frmWorkPlanDay ofrmEditDay = new frmWorkPlanDay();
                        ofrmEditDay.SetObjectMainForm(ofrmMain, oMenuStrip, oPanelMenu);
                        ofrmEditDay.SetStartFormParam(intJourPos, mintEmplNum, strJourDate, intProjEntry, intEmplNum);
                        ofrmEditDay.SetFormType("WorkPlan", "X", "N");
                        ofrmEditDay.ShowDialog();
                        ShowEmployeeProject();
                    }
                    else
                    {
                        ofrmMain.ShowMessage("Brak wybranego dnia do edycji projektu", false, 3);
                    }
                    break;

                case "Add":
                    frmAdd.Visible = true;
                    // The add panel sits at 81 and is 106 tall, so the list starts at 185 and, 362
                    // high, ends at 547.
                    frmList.Top = 185;
                    frmList.Height = 362;
                    lstEmplProject.Height = frmList.Height - 20;
                    // Clears first, then reloads the employee defaults; the flag is already
                    // lowered again, so setting the calendar checkbox here runs its handler and
                    // shows or hides the weekend boxes.
                    ClarDataAddOnForm();
                    SetDataOnForm();

                    TolBtnEdit.Enabled = false;
                    TolBtnDel.Enabled = false;
                    TolBtnDelParam.Enabled = false;
                    break;

                case "Del":
                    if (selCollection.Count == 1)
                    {
                        strMsgErr = "";
                        int intJourPosDel = System.Convert.ToInt32(
                            selCollection[0].SubItems[lstEmplProject.Columns.Count - 1].Text);
                        String strJourDateDel = cSQL.SimpleDataStr(
                            selCollection[0].SubItems[lstEmplProject.Columns.Count - 4].Text);
                        // Third column from the end is a marker; only rows marked "O" are deleted,
                        // any other value gets the past-day message.
                        String strIsPastDate = selCollection[0].SubItems[lstEmplProject.Columns.Count - 3].Text;

                        if (strIsPastDate == "O")
                        {
                            if (cProjectEmployee.DeleteProjectEmployee(intJourPosDel, mintEmplNum, strJourDateDel,
                                                                       clsPulicParam.gintUserSign, ref strMsgErr) == true)
                            {
                                ShowEmployeeProject();
                            }
                            else
                            {
                                ofrmMain.ShowMessage(strMsgErr, true, 3);
                            }
                        }
                        else
                        {
                            ofrmMain.ShowMessage("Brak możliwości usunięcia dnia przeszłego", false, 3);
                        }
                    }
                    else
                    {
                        ofrmMain.ShowMessage("Brak wybranego dnia do usunięcia z projektu", false, 3);
                    }
                    break;

                case "DelAll":
                    // The range-delete panel takes the add panel's slot at 81, and the list at 145
                    // with height 402 again ends at 547. The range-delete button itself stays
                    // enabled.
                    frmDell.Visible = true;
                    frmDell.Top = frmAdd.Top;
                    frmList.Top = 145;
                    frmList.Height = 402;
                    lstEmplProject.Height = frmList.Height - 20;

                    TolBtnEdit.Enabled = false;
                    TolBtnDel.Enabled = false;
                    TolBtnAdd.Enabled = false;
                    // Resetting the project here runs dtcProjEntryDell_SelectedValueChanged, which
                    // sets both range pickers to now and unticks them.
                    ClarDataDellOnForm();
                    break;
            }
        }


        /// <summary>
        /// Resets the add panel with the flag raised so its handlers stay silent.
        /// </summary>
        private void ClarDataAddOnForm()
        {
            mblnFormLoad = true;

            dtcProjEntry.SelectedValue = -1;
            dtcWorkDayId.SelectedValue = 0;
            dtcWorkValId.SelectedValue = -1;

            chkMasterEmplNum.Checked = false;
            chkUseProjData.Checked = false;
            chkInheritance.Checked = false;

            txtWorkTimePlan.Text = "";

            System.DateTime dteDate;

            // Last day of the current month: day 1 of this month, plus one month, minus one day;
            // on any day of a 30-day month this gives the 30th.
            dteDate = new System.DateTime(System.DateTime.Today.Year, System.DateTime.Today.Month, 1);
            dteDate = dteDate.AddMonths(1);
            dteDate = dteDate.AddDays(-1);

            dtpWorkFrom.Value = System.DateTime.Now;
            // Both pickers are left unticked, so a save passes NULL for the range unless the user
            // ticks them.
            dtpWorkFrom.Checked = false;

            dtpWorkTo.Value = dteDate;
            dtpWorkTo.Checked = false;

            chkFreeDayOnCalendar.Checked = false;
            chkFreeSaturDay.Checked = false;
            chkFreeSunDay.Checked = false;
            chkFreeSaturDay.Visible = true;
            chkFreeSunDay.Visible = true;

            mblnFormLoad = false;
        }


        private void ClarDataDellOnForm()
        {
            // The flag is not raised here, so the combo's change handler runs and resets the range
            // pickers.
            dtcProjEntryDell.SelectedValue = -1;
        }


        /// <summary>
        /// Reloads the list from the header filters and colours the rows.
        /// </summary>
        public void ShowEmployeeProject()
        {
            int intProjEntry = -1;
            String strDateFrom = "NULL";
            String strDateTo = "NULL";

            // An empty selection gives null, and Convert.ToInt32 turns null into 0.
            intProjEntry = System.Convert.ToInt32(dtcProjEntrySerch.SelectedValue);
            minProjEntrySerch = intProjEntry;

            // An unticked picker sends the text NULL instead of a date; the header pickers start
            // unticked, so the first load has no date bounds.
            if (dtpDateFrom.Checked == true)
            {
                strDateFrom = cSQL.SimpleDataStr(dtpDateFrom.Value.ToString());
            }

            if (dtpDateTo.Checked == true)
            {
                strDateTo = cSQL.SimpleDataStr(dtpDateTo.Value.ToString());
            }

            // The index of the first column whose header ImageIndex is 0 is sent as the first
            // argument; it stays -1 when no column matches, as before any columns exist.
            int intIndexEditField = -1;
            for (int i = 0; i < lstEmplProject.Columns.Count; i++)
            {
                if (lstEmplProject.Columns[i].ImageIndex == 0)
                {
                    intIndexEditField = i;
                    break;
                }
            }

            lstEmplProject.Items.Clear();
            // Arguments in order: column index, employee, project filter, from date, to date,
            // signed-in user.
            string strSql = "exec jop_apl_grd_employee_project_edit " + intIndexEditField + "," +
                            mintEmplNum + "," + intProjEntry + "," + cSQL.TString(strDateFrom) + "," +
                            cSQL.TString(strDateTo) + "," + clsPulicParam.gintUserSign;
            bool blnAutoColSize = true;
            cFillFun.FillListView(lstEmplProject, strSql, blnAutoColSize, 0);

            for (int i = 0; i < lstEmplProject.Items.Count; i++)
            {
                // Rows marked "C" get grey text; other rows are coloured by the value in the fifth
                // column from the end, 5 giving light blue and 6 misty rose. With 8 columns the
                // marker is index 5 and that value index 3.
                String strPastDate = lstEmplProject.Items[i].SubItems[lstEmplProject.Columns.Count - 3].Text;
                int intDayIdInColor = System.Convert.ToInt32(
                    lstEmplProject.Items[i].SubItems[lstEmplProject.Columns.Count - 5].Text);

                if (strPastDate == "C")
                {
                    lstEmplProject.Items[i].ForeColor = Color.Gray;
                }
                else
                {
                    if (intDayIdInColor == 5)
                    {
                        lstEmplProject.Items[i].BackColor = Color.LightBlue;
                    }
                    if (intDayIdInColor == 6)
                    {
                        lstEmplProject.Items[i].BackColor = Color.MistyRose;
                    }
                }
            }
        }


        /// <summary>
        /// Every combo is filled by the same procedure call, differing only in the control name
        /// sent first and the target combo; names not listed do nothing. The date bounds always
        /// come from the header pickers, and strMasterEmplNumAll is "Y" only when chkMasterEmplNum
        /// is ticked.
        /// </summary>
        public void FillCommboBoxOnForm(String strItemName, String strMasterEmplNumAll)
        {
            String strSQL = "";
            String strDateFrom = "NULL";
            String strDateTo = "NULL";

            if (dtpDateFrom.Checked == true)
            {
                strDateFrom = cSQL.SimpleDataStr(dtpDateFrom.Value.ToString());
            }
            if (dtpDateTo.Checked == true)
            {
                strDateTo = cSQL.SimpleDataStr(dtpDateTo.Value.ToString());
            }

            switch (strItemName)
            {
                case "dtcProjEntry":
                    strSQL = "exec jop_apl_cmb_employee_project " + cSQL.TString(strItemName) + "," +
                             cSQL.TString(mstrStatusForm) + "," + mintEmplNum.ToString() + "," +
                             cSQL.TString(strDateFrom) + "," +
                             cSQL.TString(strDateTo) + "," + cSQL.TString(strMasterEmplNumAll);
                    cFillFun.FillCombBoxFromSQL(dtcProjEntry, strSQL, -1);
                    break;

                case "dtcProjEntrySerch":
                    strSQL = "exec jop_apl_cmb_employee_project " + cSQL.TString(strItemName) + "," +
                             cSQL.TString(mstrStatusForm) + "," + mintEmplNum.ToString() + "," +
                             cSQL.TString(strDateFrom) + "," +
                             cSQL.TString(strDateTo) + "," + cSQL.TString(strMasterEmplNumAll);
                    cFillFun.FillCombBoxFromSQL(dtcProjEntrySerch, strSQL, -1);
                    break;

                case "dtcWorkValId":
                    strSQL = "exec jop_apl_cmb_employee_project " + cSQL.TString(strItemName) + "," +
                             cSQL.TString(mstrStatusForm) + "," + mintEmplNum.ToString() + "," +
                             cSQL.TString(strDateFrom) + "," +
                             cSQL.TString(strDateTo) + "," + cSQL.TString(strMasterEmplNumAll);
                    cFillFun.FillCombBoxFromSQL(dtcWorkValId, strSQL, -1);
                    break;

                case "dtcMasterEmplNum":
                    strSQL = "exec jop_apl_cmb_employee_project " + cSQL.TString(strItemName) + "," +
                             cSQL.TString(mstrStatusForm) + "," + mintEmplNum.ToString() + "," +
                             cSQL.TString(strDateFrom) + "," +
                             cSQL.TString(strDateTo) + "," + cSQL.TString(strMasterEmplNumAll);
                    cFillFun.FillCombBoxFromSQL(dtcMasterEmplNum, strSQL, -1);
                    break;

                case "dtcWorkDayId":
                    strSQL = "exec jop_apl_cmb_employee_project " + cSQL.TString(strItemName) + "," +
                             cSQL.TString(mstrStatusForm) + "," + mintEmplNum.ToString() +
                             "," + cSQL.TString(strDateFrom) + "," +
                             cSQL.TString(strDateTo) + "," + cSQL.TString(strMasterEmplNumAll);
                    cFillFun.FillCombBoxFromSQL(dtcWorkDayId, strSQL, -1);
                    break;

                case "dtcProjEntryDell":
                    strSQL = "exec jop_apl_cmb_employee_project " + cSQL.TString(strItemName) + "," +
                             cSQL.TString(mstrStatusForm) + "," + mintEmplNum.ToString() +
                             "," + cSQL.TString(strDateFrom) + "," +
                             cSQL.TString(strDateTo) + "," + cSQL.TString(strMasterEmplNumAll);
                    cFillFun.FillCombBoxFromSQL(dtcProjEntryDell, strSQL, -1);
                    break;

                default:
                    break;
            }
        }


        /// <summary>
        /// Shows the employee's name and sets default ranges from today to the last day of this
        /// month. It runs while the flag is raised, so the header pickers' ValueChanged handlers do
        /// not refill the search combo; only Value is set on the header pickers, not Checked.
        /// </summary>
        private void SetStartFormData(int intProjEntry)
        {
            clsEmployee cEmployee = new clsEmployee(null);

            lblEmplName.Text = cEmployee.GetEmplName(mintEmplNum);

            System.DateTime dteDate;
            dteDate = new System.DateTime(System.DateTime.Today.Year, System.DateTime.Today.Month, 1);
            dteDate = dteDate.AddMonths(1);
            dteDate = dteDate.AddDays(-1);

            dtpDateFrom.Value = System.DateTime.Today;
            dtpDateTo.Value = dteDate;

            dtpWorkFrom.Checked = true;
            dtpWorkTo.Checked = true;

            dtpWorkFrom.Value = System.DateTime.Today;
            dtpWorkTo.Value = dteDate;

            chkInheritance.Checked = false;
            chkUseProjData.Checked = false;
        }

        private void btnProjSerch_Click(object sender, EventArgs e)
        {
            ShowProject("*");
        }

        /// <summary>
        /// The search dialog opens only for "*" or a code ending in "*"; the search button always
        /// passes "*".
        /// </summary>
        private void ShowProject(String strProjCode)
        {
            clsProject cProject = new clsProject(null);

            if (strProjCode == "*" || cSQL.Right(strProjCode, 1).ToString() == "*")
            {
                clsFormParam cFormPar = new clsFormParam();
                frmProjectSerch ofrmProjectSerch = new frmProjectSerch();

                // Proceeds only when CheckOpenFormNameObject returns true; elsewhere in this form
                // the false case is reported as the window already being active.
                if (cFormPar.CheckOpenFormNameObject(ofrmProjectSerch.Name) == true)
                {
                    // The dialog writes its choice into the hidden txtProjCode and txtProjEntry
                    // boxes; after it closes, a numeric entry selects that project in
                    // dtcProjEntry.
                    ofrmProjectSerch.SetObjectItemsForm(txtProjCode, txtProjEntry);
                    ofrmProjectSerch.SetObjectMainForm(ofrmMain, oMenuStrip, oPanelMenu);
                    ofrmProjectSerch.SetFatherFormNum(mintFormNum);
                    cFormPar.AddMcolObjectForm(ofrmProjectSerch, ofrmProjectSerch.Name);
                    ofrmProjectSerch.ShowDialog();

                    txtProjCode.Select();
                    if (cSQL.IsNumeric(txtProjEntry.Text) == true)
                    {
                        int intProjEntry = System.Convert.ToInt32(txtProjEntry.Text);

                        dtcProjEntry.SelectedValue = intProjEntry;
                    }
                }
            }
        }

        /// <summary>
        /// Actions are chosen by the clicked item's Name, so each case must match a button name set
        /// in the designer.
        /// </summary>
        private void toolStripMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "TolBtnExit":
                    this.Close();
                    break;

                case "TolBtnAdd":
                    // Hides the range-delete panel so only the add panel is shown.
                    frmDell.Visible = false;
                    SetStatusForm("Add");
                    break;

                case "TolBtnEdit":
                    SetStatusForm("Edit");
                    break;

                case "TolBtnDel":
                    SetStatusForm("Del");
                    break;

                case "TolBtnDelParam":
                    // Hides the add panel so only the range-delete panel is shown.
                    frmAdd.Visible = false;
                    SetStatusForm("DelAll");
                    break;

                case "TolBtnWorkPlan":
                    FormWorkPlanOpen();
                    break;

                case "TolBtnWorkPlanMonth":
                    FormWorkTimeMonthOpen();
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Opens the schedule for this employee modally after registering it in the form
        /// collection.
        /// </summary>
        private void FormWorkPlanOpen()
        {
            clsFormParam cFormPar = new clsFormParam();
            frmWorkPlan ofrmWorkPlanMenu = new frmWorkPlan();

            if (cFormPar.CheckOpenFormNameObject(ofrmWorkPlanMenu.Name) == true)
            {
                ofrmWorkPlanMenu.SetObjectMainForm(ofrmMain, oMenuStrip, oPanelMenu);
                ofrmWorkPlanMenu.SetFormType("WorkPlan");
                ofrmWorkPlanMenu.SetStartFormParam(mintEmplNum);
                cFormPar.AddMcolObjectForm(ofrmWorkPlanMenu, ofrmWorkPlanMenu.Name);
                ofrmWorkPlanMenu.ShowDialog();
            }
            else
            {
                ofrmMain.ShowMessage("Okno grafiku jest już aktywne", false, 2);
            }
        }

        /// <summary>
        /// Opens the month view for the current year and month from the clock, this employee and
        /// the signed-in user.
        /// </summary>
        private void FormWorkTimeMonthOpen()
        {
            frmWorkPlanMonth oFrmWorkTimeMonth = new frmWorkPlanMonth();
            clsFormParam cFormPar = new clsFormParam();

            int intMonth = -1;
            int intYear = -1;
            String strFormType = "WorkPlan";

            if (cFormPar.CheckOpenFormNameObject(oFrmWorkTimeMonth.Name) == true)
            {
                intMonth = System.DateTime.Now.Month;
                intYear = System.DateTime.Now.Year;

                oFrmWorkTimeMonth.SetObjectMainForm(ofrmMain, oMenuStrip, oPanelMenu);
                oFrmWorkTimeMonth.SetFormType(strFormType);
                oFrmWorkTimeMonth.SetStartFormParam(intYear, intMonth, mintEmplNum, clsPulicParam.gintUserSign);
                cFormPar.AddMcolObjectForm(oFrmWorkTimeMonth, oFrmWorkTimeMonth.Name);
                oFrmWorkTimeMonth.ShowDialog();
            }
            else
            {
                ofrmMain.ShowMessage("Okno prezentacji mieiąca czasu pracy jest już aktywne", false, 2);
            }
        }

        private void btnCancelAdd_Click(object sender, EventArgs e)
        {
            SetStatusForm("OK");
        }


        private void btnSaveAdd_Click(object sender, EventArgs e)
        {
            AddProjectToEmployee();
        }


        /// <summary>
        /// Reads the add panel and saves it in one helper call; on failure the panel stays open and
        /// the helper's message is shown.
        /// </summary>
        private void AddProjectToEmployee()
        {
            int intProjEntry = -1;
            int intWorkValId = -1;
            int intMasterEmplNum = -1;
            int intWorkDayId = -1;
            double dblWorkTimePlan = -1;
            String strDateFrom = "NULL";
            String strDateTo = "NULL";
            String strUseProjData = "N";
            String strInheritance = "N";
            String strMsgErr = "";
            String strFreeDayOnCalendar = "N";
            String strFreeSaturDay = "N";
            String strFreeSunDay = "N";
            String strWorkDayIdBlock = "N";

            intProjEntry = System.Convert.ToInt32(dtcProjEntry.SelectedValue);

            // Unticked range pickers send NULL, as in the list load.
            if (dtpWorkFrom.Checked == true)
            {
                strDateFrom = cSQL.SimpleDataStr(dtpWorkFrom.Value.ToString());
            }
            if (dtpWorkTo.Checked == true)
            {
                strDateTo = cSQL.SimpleDataStr(dtpWorkTo.Value.ToString());
            }
            strUseProjData = cSQL.TBoolToStringChar(chkUseProjData.Checked);
            strInheritance = cSQL.TBoolToStringChar(chkInheritance.Checked);
            strFreeDayOnCalendar = cSQL.TBoolToStringChar(chkFreeDayOnCalendar.Checked);
            strFreeSaturDay = cSQL.TBoolToStringChar(chkFreeSaturDay.Checked);
            strFreeSunDay = cSQL.TBoolToStringChar(chkFreeSunDay.Checked);
            strWorkDayIdBlock = cSQL.TBoolToStringChar(chkWorkDayIdBlock.Checked);

            // Hours stay -1 when cSQL.IsNumeric rejects the text, as for the empty box left after
            // choosing day status 1 or 6.
            if (cSQL.IsNumeric(txtWorkTimePlan.Text) == true)
            {
                dblWorkTimePlan = System.Convert.ToInt32(txtWorkTimePlan.Text);
            }

            // A combo with no selection gives 0 through Convert.ToInt32.
            intWorkValId = System.Convert.ToInt32(dtcWorkValId.SelectedValue);
            intMasterEmplNum = System.Convert.ToInt32(dtcMasterEmplNum.SelectedValue);
            intWorkDayId = System.Convert.ToInt32(dtcWorkDayId.SelectedValue);

            if (cProjectEmployee.SaveProjectEmployee(intProjEntry, mintEmplNum, intMasterEmplNum,
                strDateFrom, strDateTo, strUseProjData, strInheritance, intWorkDayId,
                dblWorkTimePlan, intWorkValId, strFreeDayOnCalendar, strFreeSaturDay, strFreeSunDay,
                strWorkDayIdBlock, clsPulicParam.gintUserSign, ref strMsgErr) == true)
            {
                // After a save: reload the list, which records the current filter; refill the
                // search combo, which can now include the new project; reselect the recorded
                // filter; then return to "OK", which hides the panel.
                ShowEmployeeProject();
                FillCommboBoxOnForm("dtcProjEntrySerch", "N");
                dtcProjEntrySerch.SelectedValue = minProjEntrySerch;
                SetStatusForm("OK");
            }
            else
            {
                ofrmMain.ShowMessage(strMsgErr, true, 3);
            }
        }

        /// <summary>
        /// Switches the master list between the "Y" and "N" query variants.
        /// </summary>
        private void chkMasterEmplNum_CheckedChanged(object sender, EventArgs e)
        {
            if (mblnFormLoad == false)
            {
                if (chkMasterEmplNum.Checked == true)
                {
                    FillCommboBoxOnForm("dtcMasterEmplNum", "Y");
                }
                if (chkMasterEmplNum.Checked == false)
                {
                    FillCommboBoxOnForm("dtcMasterEmplNum", "N");
                }
            }
        }

        private void btnShowProject_Click(object sender, EventArgs e)
        {
            ShowEmployeeProject();
        }

        /// <summary>
        /// Day status 1 or 6 clears the hours; any other status restores the employee default, so a
        /// default of 8 puts "8" back, or empty when there is none.
        /// </summary>
        private void dtcWorkDayId_SelectedValueChanged(object sender, EventArgs e)
        {
            if (mblnFormLoad == false)
            {
                int intWorkDayId = System.Convert.ToInt32(dtcWorkDayId.SelectedValue);

                if (intWorkDayId == 1 || intWorkDayId == 6)
                {
                    txtWorkTimePlan.Text = "";
                }
                else
                {
                    if (mintWorkTimePlanDay > 0)
                    {
                        txtWorkTimePlan.Text = mintWorkTimePlanDay.ToString();
                    }
                    else
                    {
                        txtWorkTimePlan.Text = "";
                    }
                }
            }
        }

        /// <summary>
        /// The weekend checkboxes show only while the calendar checkbox is unticked; hiding them
        /// does not change their checked state.
        /// </summary>
        private void chkFreeDayOnCalendar_CheckedChanged(object sender, EventArgs e)
        {
            if (mblnFormLoad == false)
            {
                if (chkFreeDayOnCalendar.Checked == false)
                {
                    chkFreeSaturDay.Visible = true;
                    chkFreeSunDay.Visible = true;
                }
                else
                {
                    chkFreeSaturDay.Visible = false;
                    chkFreeSunDay.Visible = false;
                }
            }
        }

        private void btnCancelDell_Click(object sender, EventArgs e)
        {
            SetStatusForm("OK");
        }

        /// <summary>
        /// For a positive project GetDataDell returns month start and end strings, which
        /// Convert.ToDateTime turns into the picker values; zero or negative resets both to now. In
        /// both cases the pickers end unticked, so a delete sends NULL unless the user ticks them.
        /// </summary>
        private void dtcProjEntryDell_SelectedValueChanged(object sender, EventArgs e)
        {
            if (mblnFormLoad == false)
            {
                int intProjEntry = System.Convert.ToInt32(dtcProjEntryDell.SelectedValue);
                String strMonthStart = "";
                String strMonthStop = "";
                String strMasterMsgErr = "";

                if (intProjEntry > 0)
                {
                    if (cProjectEmployee.GetDataDell(intProjEntry, mintEmplNum, clsPulicParam.gintUserSign,
                                                     ref strMonthStart, ref strMonthStop,
                                                     ref strMasterMsgErr) == true)
                    {
                        dtpWorkFromDell.Value = System.Convert.ToDateTime(strMonthStart);
                        dtpWorkToDell.Value = System.Convert.ToDateTime(strMonthStop);
                        dtpWorkFromDell.Checked = false;
                        dtpWorkToDell.Checked = false;
                    }
                    else
                    {
                        ofrmMain.ShowMessage(strMasterMsgErr, true, 3);
                    }
                }
                else
                {
                    dtpWorkFromDell.Value = System.DateTime.Now;
                    dtpWorkToDell.Value = System.DateTime.Now;
                    dtpWorkFromDell.Checked = false;
                    dtpWorkToDell.Checked = false;
                }
            }
        }

        private void btnSaveDell_Click(object sender, EventArgs e)
        {
            // Only a Yes answer deletes; the first button is the default.
            DialogResult dlgAnswer = MessageBox.Show(this,
                                                     "Czy napewno chcesz usunąć wybrany zakres z grafika pracy ?",
                                                     "Operacja bezpowrotnego usunięcia",
                                                     MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                                                     MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

            if (dlgAnswer == DialogResult.Yes)
            {
                String strDateFrom = "NULL";
                String strDateTo = "NULL";
                String strMsgErr = "";
                int intProjEntry = System.Convert.ToInt32(dtcProjEntryDell.SelectedValue);

                if (dtpWorkFromDell.Checked == true)
                {
                    strDateFrom = cSQL.SimpleDataStr(dtpWorkFromDell.Value.ToString());
                }

                if (dtpWorkToDell.Checked == true)
                {
                    strDateTo = cSQL.SimpleDataStr(dtpWorkToDell.Value.ToString());
                }

                if (cProjectEmployee.DeleteAllProjectEmployee(intProjEntry, mintEmplNum,
                                                              strDateFrom, strDateTo,
                                                              clsPulicParam.gintUserSign, ref strMsgErr) == true)
                {
                    // On success the list is reloaded and the mode returns to "OK", hiding the
                    // panel; on failure the panel stays with the helper's message.
                    ShowEmployeeProject();
                    SetStatusForm("OK");
                }
                else
                {
                    ofrmMain.ShowMessage(strMsgErr, true, 3);
                }
            }
        }

        /// <summary>
        /// Changing a header date refills only the search combo; the list itself reloads when the
        /// filter button is pressed.
        /// </summary>
        private void dtpDateFrom_ValueChanged(object sender, EventArgs e)
        {
            if (mblnFormLoad == false)
            {
                FillCommboBoxOnForm("dtcProjEntrySerch", "N");
            }
        }

        private void dtpDateTo_ValueChanged(object sender, EventArgs e)
        {
            if (mblnFormLoad == false)
            {
                FillCommboBoxOnForm("dtcProjEntrySerch", "N");
            }
        }
    }
}
