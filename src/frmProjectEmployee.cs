/*
 * Shows one project's employee work days in a list and lets the user add employees for a period,
 * edit or delete a single day, or delete a range of days for one employee. The caller must call
 * SetObjectMainForm and SetStartFormParam before the form loads, because Load reads the main form,
 * the menu strip and the project entry stored by them. Load adds a window-menu entry, builds the
 * helper objects, sets the filter dates, fills every combo box through one stored procedure, then
 * loads the list. Toolbar clicks go through SetStatusForm, which stores the mode string,
 * rearranges the add, delete and list panels, or runs a single-day edit or delete. The
 * mblnFormLoad flag stops change handlers from running while code sets control values itself.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace DalneZa
{
    /// <summary>
    /// Several fields below are static, so the main-form references, the mode string, the menu name
    /// and the project-employee helper are shared by every instance of this form; opening a second
    /// instance replaces them for the first one too.
    /// </summary>
    public class frmProjectEmployee : System.Windows.Forms.Form
    {
        #region InitializeComponent

        private System.Windows.Forms.ToolStrip toolStripMenu;
        private System.Windows.Forms.ToolStripButton TolBtnExit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton TolBtnAdd;
        private System.Windows.Forms.ToolStripButton TolBtnEdit;
        private System.Windows.Forms.ToolStripButton TolBtnDel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ImageList imgList;
        private System.Windows.Forms.GroupBox frmNag;
        private System.Windows.Forms.GroupBox frmAdd;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox dtcEmplNum;
        private System.Windows.Forms.Button btnEmplSerch;
        private System.Windows.Forms.Label lblPayToDate;
        private System.Windows.Forms.Label lblDocDate;
        private System.Windows.Forms.DateTimePicker dtpWorkTo;
        private System.Windows.Forms.DateTimePicker dtpWorkFrom;
        private System.Windows.Forms.CheckBox chkUseProjData;
        private System.Windows.Forms.CheckBox chkInheritance;
        private System.Windows.Forms.GroupBox frmList;
        /// <summary>
        /// Besides the visible columns, each row carries values that the code reads by position
        /// counted from the last column, so the column order returned by the list procedure must
        /// not change.
        /// </summary>
        private ListViewEx lstProjectEmpl;
        private System.Windows.Forms.Label lblProjectName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripButton TolBtnWorkPlan;
        private System.Windows.Forms.GroupBox frmKey;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Lives in the hidden frmKey group; ShowEmpl hands it to the employee search dialog, which
        /// leaves the chosen employee id in its text.
        /// </summary>
        private System.Windows.Forms.TextBox txtEmpId;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtpDateFrom;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dtpDateTo;
        private System.Windows.Forms.Button btnShowProject;
        private System.Windows.Forms.CheckBox chkOnlyMasterEmpl;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox dtcMasterEmplNumSerch;
        private System.Windows.Forms.Button btnSaveAdd;
        private System.Windows.Forms.TextBox txtWorkTimePlan;
        private System.Windows.Forms.Label lblOperation;
        private System.Windows.Forms.ComboBox dtcWorkValId;
        private System.Windows.Forms.Label lblWorkValId;
        private System.Windows.Forms.Button btnCancelAdd;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox dtcMasterEmplNum;
        private System.Windows.Forms.CheckBox chkMasterEmplNum;
        private System.Windows.Forms.ComboBox dtcWorkDayId;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.ToolStripButton TolBtnWorkPlanMonth;
        private System.Windows.Forms.CheckBox chkFreeSunDay;
        private System.Windows.Forms.CheckBox chkFreeSaturDay;
        private System.Windows.Forms.CheckBox chkFreeDayOnCalendar;
        private System.Windows.Forms.CheckBox chkWorkDayIdBlock;
        private System.Windows.Forms.GroupBox frmDell;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox dtcEmplNumDell;
        private System.Windows.Forms.Button btnCancelDell;
        private System.Windows.Forms.Button btnSaveDell;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.DateTimePicker dtpWorkToDell;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.DateTimePicker dtpWorkFromDell;
        private System.Windows.Forms.ToolStripButton TolBtnDelParam;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Zmienne globalne

        // Formularz klasy
        private const string FORM_NAME = "frmProjectEmployee";
        /// <summary>
        /// Set by SetObjectMainForm and passed on to every child form opened from here; Load and
        /// FormClosed use oMenuStrip to add and remove this form's window-menu entry.
        /// </summary>
        private static System.Windows.Forms.MenuStrip oMenuStrip;
        private static frmMain ofrmMain;
        private static System.Windows.Forms.FlowLayoutPanel oPanelMenu;
        /// <summary>
        /// Current mode: "OK", "Add", "Edit", "Del" or "DelAll". It is sent as the second argument
        /// of every combo-box query, so the lists can differ by mode; after an Edit or Del it keeps
        /// that value until another mode is set.
        /// </summary>
        private static string mstrStatusForm;
        private static int mintFormNum;
        /// <summary>
        /// Backing store for MenuName; the constructor sets it and Load uses it as the window-menu
        /// caption.
        /// </summary>
        public static string mstrMenuName;
        // Klasy zmiennych dla formularza
        private static clsProjectEmployee cProjectEmployee;
        /// <summary>
        /// Helper for SQL text: quoting with TString, date formatting and the conversions between
        /// booleans and single-character flags.
        /// </summary>
        private clsPublicSQL cSQL;
        private clsFormObjectFillFunction cFillFun;
        private clsEmployee cEmployee;
        // Zmienne lokalne
        private int mintProjEntry;
        private string mstrProjCode;
        /// <summary>
        /// Employee picked through the search dialog; SetDataOnForm loads that employee's default
        /// hours, control value and calendar flag. It is 0 until a search succeeds.
        /// </summary>
        private int mintEmplNum;
        /// <summary>
        /// Default daily hours kept from the last SetDataOnForm that returned a positive value;
        /// dtcWorkDayId_SelectedValueChanged puts it back into the hours box.
        /// </summary>
        private int mintWorkTimePlanDay;
        /// <summary>
        /// Filter employee read by the last ShowProjectEmployee; AddEmployerToProject reselects it
        /// after refilling the filter combo.
        /// </summary>
        private int minMasterEmplNumSerch;
        /// <summary>
        /// While true, the date, checkbox and combo change handlers do nothing; set during Load and
        /// while ClarDataAddOnForm resets the add panel.
        /// </summary>
        private bool mblnFormLoad;
        #endregion

        /// <summary>
        /// Sets the menu caption before Load runs, because Load uses MenuName for the window-menu
        /// entry.
        /// </summary>
        public frmProjectEmployee()
        {
            //
            // Required for Windows Form Designer support
            InitializeComponent();            
            //
            MenuName = "Projekt-Pracownicy";
            mintFormNum = 7;
        } // Close frmProjectEmployee
        #region Public Sub and Function

        /// <summary>
        /// Because the backing field is static, setting this on one instance changes the caption
        /// every instance reads.
        /// </summary>
        public string MenuName
        {
            get
            {
                return mstrMenuName;
            }
            set
            {
                mstrMenuName = value;
            }
        } // Close MenuName

        /// <summary>
        /// Must be called before the form is shown: Load positions the form relative to oForm and
        /// adds its menu entry to oMenuStripForm, and child forms receive the same three objects.
        /// </summary>
        public void SetObjectMainForm(frmMain oForm,
                                        System.Windows.Forms.MenuStrip oMenuStripForm,
                                        System.Windows.Forms.FlowLayoutPanel oFlayPanelMenu)
        {            
            ofrmMain = oForm;
            oMenuStrip = oMenuStripForm;
            oPanelMenu = oFlayPanelMenu;
        } // Close SetObjectMainForm

        /// <summary>
        /// intProjEntry is the project key passed to every query and save call on this form; the
        /// header label is built from the code read back from the database, not from strProjCode.
        /// </summary>
        public void SetStartFormParam(int intProjEntry, string strProjCode)
        {
            mintProjEntry = intProjEntry;
            mstrProjCode = strProjCode;
        } // Close SetStartFormParam
        #endregion
    
        #region Zdarzenia do formularza
        /// <summary>
        /// Order matters: the helpers are created before SetStartFormData, which uses
        /// cProjectEmployee; the mode is set to "OK" before the combos are filled because the mode
        /// string is a query argument; and the filter dates are set before the combos and the list
        /// are loaded because both use them.
        /// </summary>
        private void frmProjectEmployee_Load(object sender, System.EventArgs e)
        {
            // Dodanie do MenuMainWindow
            clsFormParam cFormParam = new clsFormParam();
            // Adds a sub-item under "mnuMainWindow" with image 1; FormClosed removes it with the
            // same key, and clicking it brings this form to the front.
            System.Windows.Forms.ToolStripMenuItem mnuItemMain = cFormParam.AddDropDownItemsMenu(oMenuStrip,
                                                                                        "mnuMainWindow",
                                                                                        MenuName,
                                                                                        "mnuMainWin_Project_Employee",
                                                                                        imgList,
                                                                                        1);
            // Gives the menu entry the toolbar colour so it matches this form.
            mnuItemMain.BackColor = toolStripMenu.BackColor;
            mnuItemMain.Click += new System.EventHandler(this.mnuMenuItemSub_Click);

            // Passes this form to the helper and assigns the static field, so the last loaded
            // instance owns it.
            cProjectEmployee = new clsProjectEmployee(this);
            cFillFun = new clsFormObjectFillFunction();
            cSQL = new clsPublicSQL();
            cEmployee = new clsEmployee(null);

            // StartPosition is Manual, so these offsets decide where the form appears: with the
            // main form at Left 100, a modal instance opens at Left 420 and a modeless one at Left
            // 300, both 60 pixels below the main form's top.
            if (this.Modal)
            {
                this.Left = ofrmMain.Left + 320;
                this.Top = ofrmMain.Top + 60;
            }
            else
            {
                this.Left = ofrmMain.Left + 200;
                this.Top = ofrmMain.Top + 60;
            }
            // Default daily hours shown until SetDataOnForm finds an employee default.
            txtWorkTimePlan.Text = "8";
            mblnFormLoad = true;
            // Hides the add and delete panels and gives the list its full height before anything
            // is loaded.
            SetStatusForm("OK");
            SetStartFormData(mintProjEntry);
            // Each combo is filled with employee number -1; the stored procedure chooses the list
            // from the combo name.
            FillCommboBoxOnForm("dtcEmplNum", -1);
            FillCommboBoxOnForm("dtcMasterEmplNumSerch", -1);
            FillCommboBoxOnForm("dtcWorkValId", -1);
            FillCommboBoxOnForm("dtcMasterEmplNum", -1);
            FillCommboBoxOnForm("dtcWorkDayId", -1);
            FillCommboBoxOnForm("dtcEmplNumDell", -1);
            // Runs after the filter combo is filled because it reads that combo's selected value
            // as the employee filter.
            ShowProjectEmployee();
            // On first load mintEmplNum is still 0; what is returned for it depends on
            // clsEmployee.GetEmplGlobalDataWorkShort.
            SetDataOnForm();
            SetRightOnForm();
            // Change handlers work normally from here on.
            mblnFormLoad = false;
        } // Close frmProjectEmployee_Load

        private void mnuMenuItemSub_Click(System.Object sender, System.EventArgs e)
        {
            this.BringToFront();
        } // Close mnuMenuItemSub_Click

        /// <summary>
        /// Undoes what Load did: the form is removed from the shared form collection by its Name
        /// (FORM_NAME) and its window-menu entry is deleted.
        /// </summary>
        private void frmProjectEmployee_FormClosed(object sender, FormClosedEventArgs e)
        {
            clsFormParam cFormParam = new clsFormParam();
            cFormParam.RemoveMcolObjectForm(this.Name);
            cFormParam.ClearMenuDropDownItem(oMenuStrip, "mnuMainWindow", "mnuMainWin_Project_Employee");
        } // Close frmProjectEmployee_FormClosed
        #endregion
        #region Public Function and Sub

        /// <summary>
        /// For rights id 2 the manager, day-status lock, control value and hours cannot be changed,
        /// and the manager and lock checkboxes are hidden. Other rights ids leave the controls as
        /// they are.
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
        } // Close SetRightOnForm
        /// <summary>
        /// Builds "exec jop_apl_cmb_project_employee" with eight arguments in this order: combo
        /// name, mode, project entry, managers-only flag, date from, date to, employee number, user
        /// sign. Only the first argument differs between cases, so the procedure decides what each
        /// list holds. intEmplNum is -1 by default, -2 when the managers checkbox is ticked, or an
        /// employee number from a change handler. An unknown combo name matches no case and nothing
        /// is filled.
        /// </summary>
        public void FillCommboBoxOnForm(string strItemName, int intEmplNum)
        {
            string strSQL = "";
            string strOnlyMasterEmpl = "N";
            strOnlyMasterEmpl = cSQL.TBoolToStringChar(chkOnlyMasterEmpl.Checked);
            // An unticked filter date is sent as the text "NULL"; a ticked one uses
            // DateTime.ToString, whose format follows the current culture, unlike
            // ShowProjectEmployee, which formats dates with SimpleDataStr.
            string strSqlDateFrom = "NULL";
            string strSqlDateTo = "NULL";
            if (dtpDateFrom.Checked)
            {
                strSqlDateFrom = dtpDateFrom.Value.ToString();
            }
            if (dtpDateTo.Checked)
            {
                strSqlDateTo = dtpDateTo.Value.ToString();
            }
            // Each case clears and refills only its own combo, so callers refresh one list at a
            // time.
            switch (strItemName)
            {
                case "dtcEmplNum":
                    strSQL = "exec jop_apl_cmb_project_employee " + cSQL.TString(strItemName) + "," + cSQL.TString(mstrStatusForm) + "," +
                                mintProjEntry.ToString() + "," + cSQL.TString(strOnlyMasterEmpl) + "," + cSQL.TString(strSqlDateFrom) + "," +
                                cSQL.TString(strSqlDateTo) + "," + intEmplNum.ToString() + "," + clsPulicParam.gintUserSign.ToString();
                    cFillFun.FillCombBoxFromSQL(dtcEmplNum, strSQL, -1);
                    break;
                case "dtcMasterEmplNumSerch":
                    strSQL = "exec jop_apl_cmb_project_employee " + cSQL.TString(strItemName) + "," + cSQL.TString(mstrStatusForm) + "," +
                                mintProjEntry.ToString() + "," + cSQL.TString(strOnlyMasterEmpl) + "," + cSQL.TString(strSqlDateFrom) + "," +
                                cSQL.TString(strSqlDateTo) + "," + intEmplNum.ToString() + "," + clsPulicParam.gintUserSign.ToString();
                    cFillFun.FillCombBoxFromSQL(dtcMasterEmplNumSerch, strSQL, -1);
                    break;
                case "dtcWorkValId":
                    strSQL = "exec jop_apl_cmb_project_employee " + cSQL.TString(strItemName) + "," + cSQL.TString(mstrStatusForm) + "," +
                                mintProjEntry.ToString() + "," + cSQL.TString(strOnlyMasterEmpl) + "," + cSQL.TString(strSqlDateFrom) + "," +
                                cSQL.TString(strSqlDateTo) + "," + intEmplNum.ToString() + "," + clsPulicParam.gintUserSign.ToString();
                    cFillFun.FillCombBoxFromSQL(dtcWorkValId, strSQL, -1);
                    break;
                case "dtcMasterEmplNum":
                    strSQL = "exec jop_apl_cmb_project_employee " + cSQL.TString(strItemName) + "," + cSQL.TString(mstrStatusForm) + "," +
                                mintProjEntry.ToString() + "," + cSQL.TString(strOnlyMasterEmpl) + "," + cSQL.TString(strSqlDateFrom) + "," +
                                cSQL.TString(strSqlDateTo) + "," + intEmplNum.ToString() + "," + clsPulicParam.gintUserSign.ToString();
                    cFillFun.FillCombBoxFromSQL(dtcMasterEmplNum, strSQL, -1);
                    break;
                case "dtcWorkDayId":
                    strSQL = "exec jop_apl_cmb_project_employee " + cSQL.TString(strItemName) + "," + cSQL.TString(mstrStatusForm) + "," +
                                mintProjEntry.ToString() + "," + cSQL.TString(strOnlyMasterEmpl) + "," + cSQL.TString(strSqlDateFrom) + "," +
                                cSQL.TString(strSqlDateTo) + "," + intEmplNum.ToString() + "," + clsPulicParam.gintUserSign.ToString();
                    cFillFun.FillCombBoxFromSQL(dtcWorkDayId, strSQL, -1);
                    break;
                case "dtcEmplNumDell":
                    strSQL = "exec jop_apl_cmb_project_employee " + cSQL.TString(strItemName) + "," + cSQL.TString(mstrStatusForm) + "," +
                                mintProjEntry.ToString() + "," + cSQL.TString(strOnlyMasterEmpl) + "," + cSQL.TString(strSqlDateFrom) + "," +
                                cSQL.TString(strSqlDateTo) + "," + intEmplNum.ToString() + "," + clsPulicParam.gintUserSign.ToString();
                    cFillFun.FillCombBoxFromSQL(dtcEmplNumDell, strSQL, -1);
                    break;
            }
        } // Close FillCommboBoxOnForm

        /// <summary>
        /// Reads the employee filter and the filter dates, finds the sort column, reloads the list
        /// with jop_apl_grd_project_employee_edit and colours each row. The filter value is
        /// remembered in minMasterEmplNumSerch so a later save can restore it.
        /// </summary>
        public void ShowProjectEmployee()
        {
            int intMasterEmplNum = -1;

            string strSqlDateFrom = "NULL";
            string strSqlDateTo = "NULL";

            // Convert.ToInt32 turns a null SelectedValue into 0, so an empty filter combo sends 0
            // as the employee.
            intMasterEmplNum = Convert.ToInt32(dtcMasterEmplNumSerch.SelectedValue);
            minMasterEmplNumSerch = intMasterEmplNum;
            if (dtpDateFrom.Checked)
            {
                strSqlDateFrom = cSQL.SimpleDataStr(dtpDateFrom.Value.ToString());
            }
            if (dtpDateTo.Checked)
            {
                strSqlDateTo = cSQL.SimpleDataStr(dtpDateTo.Value.ToString());
            }
            // The sort column is the first header whose ImageIndex is 0; if no header has it, -1
            // is sent as the first procedure argument.
            int intSelColNum = -1;
            for (int m = 0; m < lstProjectEmpl.Columns.Count; m++)
            {
                if (lstProjectEmpl.Columns[m].ImageIndex == 0)
                {
                    intSelColNum = m;
                    break;
                }
            }
            //Zainicjowanie wyboru pozycji            
            // Wyczyszczenie ListView
            lstProjectEmpl.Items.Clear();
            // Arguments in order: sort column, project entry, filter employee, date from, date to,
            // user sign; an unticked date is sent as the text "NULL".
            string strQSL = "exec jop_apl_grd_project_employee_edit " +
                                intSelColNum.ToString() + "," +
                                mintProjEntry.ToString() + "," +
                                intMasterEmplNum.ToString() + "," +
                                cSQL.TString(strSqlDateFrom) + "," +
                                cSQL.TString(strSqlDateTo) + "," +
                                clsPulicParam.gintUserSign.ToString();

            bool blnPosImage = true;
            // The list is cleared above, so each call fully replaces the rows instead of
            // appending.
            cFillFun.FillListView(lstProjectEmpl, strQSL, blnPosImage, 0);
            // Do wizualizacji pozycji w ListView trzeba ustawić kolory, aby operatorzy nie rozpatrywali pozycji zablokowanych
            // do edycji
            for (int i = 0; i < lstProjectEmpl.Items.Count; i++)
            {
                // The fields are read from the end of the row: Count-3 is the access mode and
                // Count-5 the day status id. With 10 columns these are sub-items 7 and 5. A
                // non-numeric status text makes Convert.ToInt32 throw.
                string strProphet = lstProjectEmpl.Items[i].SubItems[lstProjectEmpl.Columns.Count - 3].Text;
                int intWorkDayId = Convert.ToInt32(lstProjectEmpl.Items[i].SubItems[lstProjectEmpl.Columns.Count - 5].Text);
                // Rows with access mode "C" are greyed and get no status colour; otherwise status
                // 5 gives a light blue and status 6 a misty rose background. The Del mode refuses
                // any row whose mode is not "O".
                if (strProphet == "C")
                {
                    lstProjectEmpl.Items[i].ForeColor = Color.Gray;
                }
                else
                {
                    if (intWorkDayId == 5)
                    {
                        lstProjectEmpl.Items[i].BackColor = Color.LightBlue;
                    }
                    if (intWorkDayId == 6)
                    {
                        lstProjectEmpl.Items[i].BackColor = Color.MistyRose;
                    }
                }
            }
        } // Close ShowProjectEmployee

        /// <summary>
        /// Fills the add panel with mintEmplNum's defaults, but only when the lookup returns true;
        /// otherwise the panel is left as it was.
        /// </summary>
        private void SetDataOnForm()
        {
            int intWorkTimePlan = -1;
            int intGlobalWorkValId = -1;
            string strFreeDayOnCalendar = "N";
            if (cEmployee.GetEmplGlobalDataWorkShort(mintEmplNum, ref intWorkTimePlan, ref intGlobalWorkValId, ref strFreeDayOnCalendar))
            {
                txtWorkTimePlan.Text = "";
                // Zero or negative hours leave the box empty, and mintWorkTimePlanDay is then not
                // updated, so it keeps the previous default.
                if (intWorkTimePlan > 0)
                {
                    txtWorkTimePlan.Text = intWorkTimePlan.ToString();
                    mintWorkTimePlanDay = intWorkTimePlan;
                }
                dtcWorkValId.SelectedValue = intGlobalWorkValId;
                chkFreeDayOnCalendar.Checked = cSQL.TBool(strFreeDayOnCalendar);
            }
        } // Close SetDataOnForm
        #endregion

        #region Private Function and Sub

        /// <summary>
        /// Writes "code-name" from the database into the header, ticks both filter dates, and sets
        /// the range from today to the last day of the current month. Setting the values raises
        /// ValueChanged, which the mblnFormLoad guard ignores during Load.
        /// </summary>
        private void SetStartFormData(int intProjEntry)
        {
            string strFrontName = "";
            string strProjCode = "";
            cProjectEmployee.GetProjectEmployeeDataNag(intProjEntry, ref strProjCode, ref strFrontName);
            lblProjectName.Text = strProjCode + "-" + strFrontName;
            dtpDateFrom.Checked = true;
            dtpDateTo.Checked = true;

            // The last day of the month is found as the first day, plus one month, minus one day.
            // On the 14th of a 30-day month this gives the 1st, then the 1st of the next month,
            // then the 30th; February ends on the 28th or 29th without special handling.
            DateTime datDateTo;
            datDateTo = DateTime.Today;
            int intToday = datDateTo.Year;
            datDateTo = DateTime.Today;
            datDateTo = new DateTime(intToday, datDateTo.Month, 1);
            datDateTo = datDateTo.AddMonths(1);
            datDateTo = datDateTo.AddDays(-1);

            dtpDateFrom.Value =  DateTime.Now.Date;
            dtpDateTo.Value = datDateTo;
            chkInheritance.Checked = false;
            chkUseProjData.Checked = false;
        } // Close SetStartFormData

        /// <summary>
        /// Items are matched by control Name, so renaming a toolbar button in the designer breaks
        /// its action here.
        /// </summary>
        private void toolStripMenu_ItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "TolBtnExit":
                    Close();
                    break;
                // The delete-range panel is hidden before switching to Add, because the Add layout
                // only moves the add panel and the list.
                case "TolBtnAdd":
                    frmDell.Visible = false;
                    SetStatusForm("Add");
                    break;
                case "TolBtnEdit":
                    SetStatusForm("Edit");
                    break;
                case "TolBtnDel":
                    SetStatusForm("Del");
                    break;
                // The add panel is hidden before DelAll shows the delete panel in its place.
                case "TolBtnDelParam":
                    frmAdd.Visible = false;
                    SetStatusForm("DelAll");
                    break;
                case "TolBtnWorkPlan":
                    FormWorkPlanOpen();
                    break;
                case "TolBtnWorkPlanMonth":
                    FormWorkTimeMonthOpen();
                    break;
            }
        } // Close toolStripMenu_ItemClicked

        /// <summary>
        /// Opens the monthly work-time view for the current month and year of the employee chosen
        /// in the filter combo, not the one on the add panel. Nothing opens when no employee is
        /// chosen (value 0 or less) or when a form with the same name is already open.
        /// </summary>
        private void FormWorkTimeMonthOpen()
        {
           
            frmWorkPlanMonth ofrmWorkPlanMonth = new frmWorkPlanMonth();
            clsFormParam cFormParam = new clsFormParam();
            int intMonth = -1;
            int intYear = -1;
            string strFormType = "WorkPlan";
            // A null selection converts to 0 and leads to the "no employee chosen" message below.
            int intEmplNum = Convert.ToInt32(dtcMasterEmplNumSerch.SelectedValue);
            if (intEmplNum > 0)
            {
                // Sprawdzenie, czy dane okno nie jest już uruchomione
                if (cFormParam.CheckOpenFormNameObject(ofrmWorkPlanMonth.Name))
                {
                    // Both month and year come from the current clock, so the view always starts
                    // at this month.
                    intMonth = DateTime.Now.Month;
                    intYear = DateTime.Now.Year;
                    ofrmWorkPlanMonth.SetObjectMainForm(ofrmMain, oMenuStrip, oPanelMenu);
                    ofrmWorkPlanMonth.SetFormType(strFormType);
                    // Ustawienie parametrów startowych dla okna
                    ofrmWorkPlanMonth.SetStartFormParam(intYear, intMonth, intEmplNum, clsPulicParam.gintUserSign);
                    // Dodanie obiektu do mcol
                    cFormParam.AddMcolObjectForm(ofrmWorkPlanMonth, ofrmWorkPlanMonth.Name);
                    // Otwarcie okna dialogowego
                    ofrmWorkPlanMonth.ShowDialog();
                }
                else
                {
                    ofrmMain.ShowMessage("Okno prezentacji mieiąca czasu pracy jest już aktywne", false, 2);
                }
            }
            else
            {
                ofrmMain.ShowMessage("Brak wybranego pracownika do podglądu grafiku karty pracy", false, 2);
            }
        } // Close FormWorkTimeMonthOpen

        /// <summary>
        /// Stores the mode, then either changes the layout (OK, Add, DelAll) or runs a single
        /// action on the selected row (Edit, Del). Edit and Del leave the layout and toolbar as
        /// they are.
        /// </summary>
        private void SetStatusForm(string strStatusForm)
        {
            mstrStatusForm = strStatusForm;
            // MultiSelect is false, so this holds at most one row.
            System.Windows.Forms.ListView.SelectedListViewItemCollection mcolSelected = lstProjectEmpl.SelectedItems;
            switch (strStatusForm)
            {
                // The list moves up to the add panel's top (100) and grows to 530 pixels, so the
                // list view gets 510. All four editing buttons are enabled again.
                case "OK":
                    frmAdd.Visible = false;
                    frmList.Top = frmAdd.Top;
                    frmList.Height = 530;
                    lstProjectEmpl.Height = frmList.Height - 20;
                    frmDell.Visible = false;
                    TolBtnAdd.Enabled = true;
                    TolBtnEdit.Enabled = true;
                    TolBtnDel.Enabled = true;
                    TolBtnDelParam.Enabled = true;
                    break;
                // Opens frmWorkPlanDay modally for the selected row, placed a third of the way
                // into this form: with Left 200 and Width 864 it opens at Left 488. The list is
                // reloaded after the dialog closes.
                case "Edit":
                    if (mcolSelected.Count == 1)
                    {
                        // The divisor 3 sets how far in from the top-left corner the day form
                        // opens.
                        int intMargin = 3;
                        int intLeft = this.Left + this.Width / intMargin;
                        int intTop = this.Top + this.Height / intMargin;
                        // Count-2 holds the employee number and Count-4 the work day of the row,
                        // as loaded by ShowProjectEmployee.
                        int intEmplNum = Convert.ToInt32(mcolSelected[0].SubItems[lstProjectEmpl.Columns.Count - 2].Text);
                        string strWorkDay = cSQL.SimpleDataStr(mcolSelected[0].SubItems[lstProjectEmpl.Columns.Count - 4].Text);
                        
                        frmWorkPlanDay ofrmWorkPlanDay = new frmWorkPlanDay();
                        ofrmWorkPlanDay.SetStartFormParam(mintProjEntry, intEmplNum, strWorkDay, intLeft, intTop);
                        ofrmWorkPlanDay.SetObjectMainForm(ofrmMain, oMenuStrip, oPanelMenu);
                        ofrmWorkPlanDay.SetFormType("WorkPlan", "X", "N");
                        // Otwarcie okna dialogowego
                        ofrmWorkPlanDay.ShowDialog();
                        // Reloads so any change made in the day dialog shows up in the list and
                        // its colours.
                        ShowProjectEmployee();
                    }
                    else
                    {
                        ofrmMain.ShowMessage("Brak wybranej pozycji dnia do edycji", false, 3);
                    }
                    break;
                // The add panel is shown and the list starts at 208 with height 422. The panel is
                // reset and then refilled with mintEmplNum's defaults. Edit, Del and delete-range
                // stay disabled until the mode returns to OK.
                case "Add":
                    frmAdd.Visible = true;
                    frmList.Top = 208;
                    frmList.Height = 422;
                    lstProjectEmpl.Height = frmList.Height - 20;
                    // ClarDataAddOnForm must run before SetDataOnForm, or the reset would wipe the
                    // defaults just loaded.
                    ClarDataAddOnForm();
                    SetDataOnForm();
                    TolBtnEdit.Enabled = false;
                    TolBtnDel.Enabled = false;
                    TolBtnDelParam.Enabled = false;
                    break;
                // Deletes only the selected row's day, and only when its access mode is "O"; the
                // day is sent as the raw cell text. On failure the message from strRowAccessMode
                // is shown and the list is left as it was.
                case "Del":
                    if (mcolSelected.Count == 1)
                    {
                        string strRowAccessMode = "";
                        int intEmplNum = Convert.ToInt32(mcolSelected[0].SubItems[lstProjectEmpl.Columns.Count - 2].Text);
                        string strCodWork = mcolSelected[0].SubItems[lstProjectEmpl.Columns.Count - 4].Text;
                        string strAccessMode = mcolSelected[0].SubItems[lstProjectEmpl.Columns.Count - 3].Text;
                        // Any mode other than "O" is refused with the past-day message and nothing
                        // is deleted.
                        if (strAccessMode == "O")
                        {
                            if (cProjectEmployee.DeleteProjectEmployee(mintProjEntry,
                                                                        intEmplNum,
                                                                        strCodWork,
                                                                        clsPulicParam.gintUserSign,
                                                                        ref strRowAccessMode))
                            {
                                ShowProjectEmployee();
                            }
                            else
                            {
                                ofrmMain.ShowMessage(strRowAccessMode, true, 3);
                            }
                        }
                        else
                        {
                            ofrmMain.ShowMessage("Brak możliwości usunięcia dnia przeszłego", false, 3);
                        }

                    }
                    else
                    {
                        ofrmMain.ShowMessage("Brak wybranej pozycji dnia do usunięcia", false, 3);
                    }
                    break;
                // The delete panel takes the add panel's place at its top, the list starts at 185
                // with height 445, and Add, Edit and Del are disabled; the delete-range button
                // stays enabled.
                case "DelAll":
                    frmDell.Visible = true;
                    frmDell.Top = frmAdd.Top;
                    frmList.Top = 185;
                    frmList.Height = 445;
                    lstProjectEmpl.Height = frmList.Height - 20;
                    TolBtnEdit.Enabled = false;
                    TolBtnDel.Enabled = false;
                    TolBtnAdd.Enabled = false;
                    ClarDataDellOnForm();
                    break;
            }
        } // Close SetStatusForm

        /// <summary>
        /// Resets the add panel to empty choices and unticked dates, with the guard on so the
        /// employee, status and manager handlers do not react to these assignments.
        /// </summary>
        private void ClarDataAddOnForm()
        {
            // The guard is set back to false at the end, so calling this during Load would end
            // Load's guard early.
            mblnFormLoad = true;
            dtcEmplNum.SelectedValue = -1;
            dtcMasterEmplNum.SelectedValue = -1;
            dtcWorkDayId.SelectedValue = 0;
            dtcWorkValId.SelectedValue = -1;
            chkMasterEmplNum.Checked = false;
            chkUseProjData.Checked = false;
            chkInheritance.Checked = false;
            txtWorkTimePlan.Text = "";

            DateTime datDateTo;
            datDateTo = DateTime.Today;
            int intToday = datDateTo.Year;
            datDateTo = DateTime.Today;
            datDateTo = new DateTime(intToday, datDateTo.Month, 1);
            datDateTo = datDateTo.AddMonths(1);
            datDateTo = datDateTo.AddDays(-1);

            // The dates get today and the end of the month, but both stay unticked, so a save
            // sends "NULL" for each unless the user ticks them.
            dtpWorkFrom.Value = DateTime.Now;
            dtpWorkFrom.Checked = false;
            dtpWorkTo.Value = datDateTo;
            dtpWorkTo.Checked = false;
            mblnFormLoad = false;
        } // Close ClarDataAddOnForm

        /// <summary>
        /// Runs with the guard off, so if the selection changes,
        /// dtcEmplNumDell_SelectedValueChanged resets the delete dates.
        /// </summary>
        private void ClarDataDellOnForm()
        {
            dtcEmplNumDell.SelectedValue = -1;
        } // Close ClarDataDellOnForm

        /// <summary>
        /// Opens the work-plan form for the filter combo's employee, under the same rules as
        /// FormWorkTimeMonthOpen: an employee must be chosen and no form with that name may already
        /// be open.
        /// </summary>
        private void FormWorkPlanOpen()
        {
            clsFormParam cFormParam = new clsFormParam();
            frmWorkPlan ofrmWorkPlan = new frmWorkPlan();
            int intEmplNum = Convert.ToInt32(dtcMasterEmplNumSerch.SelectedValue);
            if (intEmplNum > 0)
            {
                // Sprawdzenie, czy dane okno nie jest już uruchomione
                if (cFormParam.CheckOpenFormNameObject(ofrmWorkPlan.Name))
                {
                    ofrmWorkPlan.SetObjectMainForm(ofrmMain, oMenuStrip, oPanelMenu);
                    ofrmWorkPlan.SetFormType("WorkPlan");
                    ofrmWorkPlan.SetStartFormParam(intEmplNum);
                    // Dodanie obiektu do mcol
                    cFormParam.AddMcolObjectForm(ofrmWorkPlan, ofrmWorkPlan.Name);
                    // Otwarcie okna dialogowego
                    ofrmWorkPlan.ShowDialog();
                }
                else
                {
                    ofrmMain.ShowMessage("Okno grafiku jest już aktywne", false, 2);
                }
            }
            else
            {
                ofrmMain.ShowMessage("Brak wybranego pracownika do podglądu grafiku", false, 2);
            }
        } // Close FormWorkPlanOpen

        private void btnEmplSerch_Click(object sender, System.EventArgs e)
        {
            ShowEmpl("*");
        }

        /// <summary>
        /// Only "*" or text ending in "*" opens the search dialog; any other text does nothing. The
        /// dialog writes the chosen id into txtEmpId, then the id is turned into an employee number
        /// and selected on the add panel.
        /// </summary>
        private void ShowEmpl(string strEmplId)
        {
            // SerchForm Employee
            if (strEmplId == "*" || cSQL.Right(strEmplId, 1).ToString() == "*")
            {
                clsFormParam cFormParam = new clsFormParam();
                frmEmployeeSerch ofrmEmployeeSerch = new frmEmployeeSerch();
                // The dialog is built first so its Name can be checked against forms that are
                // already open.
                if (cFormParam.CheckOpenFormNameObject(ofrmEmployeeSerch.Name))
                {
                    ofrmEmployeeSerch.SetObjectItemsForm(txtEmpId);
                    ofrmEmployeeSerch.SetObjectMainForm(ofrmMain, oMenuStrip, oPanelMenu);
                    cFormParam.AddMcolObjectForm(ofrmEmployeeSerch, ofrmEmployeeSerch.Name);
                    ofrmEmployeeSerch.ShowDialog();
                    txtEmpId.Select();
                    // A new local clsEmployee is used here instead of the cEmployee field.
                    clsEmployee cEmployee = new clsEmployee(null);
                    string strEmpId = txtEmpId.Text.Trim();
                    if (cEmployee.CheckExistsEmpl(txtEmpId.Text))
                    {
                        int intEmplNum = Convert.ToInt32(cEmployee.GetDataSimpleEmpl(strEmpId, "EmplNum"));
                        // With the guard off this raises dtcEmplNum's change handler, which loads
                        // the employee's defaults and refills the manager list.
                        dtcEmplNum.SelectedValue  = intEmplNum;
                        mintEmplNum = intEmplNum;
                    }
                }
            }
        } // Close ShowEmpl
        #endregion

        /// <summary>
        /// Reloads the list with the current filters; changing the filters alone refreshes only the
        /// filter combo.
        /// </summary>
        private void btnShowProjectDay_Click(object sender, System.EventArgs e)
        {
            ShowProjectEmployee();
        }

        private void btnSave_Click(object sender, System.EventArgs e)
        {
            // Zapisanie pracownika do Projektu            
            AddEmployerToProject();
        }

        /// <summary>
        /// Collects the add panel into one SaveProjectEmployee call. Unticked dates become "NULL"
        /// and checkboxes become single-character flags. On success the list and filter combo are
        /// reloaded, the previous filter employee is reselected and the mode returns to OK; on
        /// failure the message returned in strRowAccessMode is shown and the panel stays open.
        /// </summary>
        private void AddEmployerToProject()
        {
            int intEmplNumMaster = -1;
            int intWorkValId = -1;
            int intEmplNum = -1;
            int intWorkDayId = -1;
            // -1 is sent for planned hours when the box is empty or not a whole number.
            double dblWorkTimePlan = -1;
            string strWorkFrom = "NULL";
            string strWorkTo = "NULL";
            string strUseProjData = "N";
            string strInheritance = "N";
            string strRowAccessMode = "";
            string strFreeDayOnCalendar = "N";
            string strFreeSaturDay = "N";
            string strFreeSunDay = "N";
            string strWorkDayIdBlock = "N";
            // A null selection converts to 0, which is what gets sent when no employee or manager
            // is chosen.
            intEmplNum = Convert.ToInt32(dtcEmplNum.SelectedValue);
            intEmplNumMaster = Convert.ToInt32(dtcMasterEmplNum.SelectedValue);

            // Ticked dates are formatted with SimpleData, not SimpleDataStr as in the filter and
            // delete code.
            if (dtpWorkFrom.Checked)
            {
                strWorkFrom = cSQL.SimpleData(dtpWorkFrom.Value).ToString();
            }
            if (dtpWorkTo.Checked)
            {
                strWorkTo = cSQL.SimpleData(dtpWorkTo.Value).ToString();
            }
            strUseProjData = cSQL.TBoolToStringChar(chkUseProjData.Checked);
            strInheritance = cSQL.TBoolToStringChar(chkInheritance.Checked);
            strFreeDayOnCalendar = cSQL.TBoolToStringChar(chkFreeDayOnCalendar.Checked);
            strFreeSaturDay = cSQL.TBoolToStringChar(chkFreeSaturDay.Checked);
            strFreeSunDay = cSQL.TBoolToStringChar(chkFreeSunDay.Checked);
            strWorkDayIdBlock = cSQL.TBoolToStringChar(chkWorkDayIdBlock.Checked);

            // Text such as "7" is sent as 7.0; empty or non-integer text leaves -1.
            if (cSQL.IsIntValue(txtWorkTimePlan.Text))
            {
                dblWorkTimePlan = Convert.ToDouble(txtWorkTimePlan.Text);
            }
            intWorkValId = Convert.ToInt32(dtcWorkValId.SelectedValue);
            intWorkDayId = Convert.ToInt32(dtcWorkDayId.SelectedValue);

            // All flags are sent even when their checkboxes are hidden by SetRightOnForm or
            // chkFreeDayOnCalendar.
            if (cProjectEmployee.SaveProjectEmployee(mintProjEntry,
                                                        intEmplNum,
                                                        intEmplNumMaster,
                                                        strWorkFrom,
                                                        strWorkTo,
                                                        strUseProjData,
                                                        strInheritance,
                                                        intWorkDayId,
                                                        dblWorkTimePlan,
                                                        intWorkValId,
                                                        strFreeDayOnCalendar,
                                                        strFreeSaturDay,
                                                        strFreeSunDay,
                                                        strWorkDayIdBlock,
                                                        clsPulicParam.gintUserSign,
                                                        ref strRowAccessMode))
            {
                // The list reload runs before the filter combo refill, so it still uses the old
                // filter and saves it in minMasterEmplNumSerch.
                ShowProjectEmployee();
                FillCommboBoxOnForm("dtcMasterEmplNumSerch", -1);
                // The refill may have changed the selection, so the remembered filter employee is
                // selected again.
                dtcMasterEmplNumSerch.SelectedValue = minMasterEmplNumSerch;
                SetStatusForm("OK");
            }
            else
            {
                ofrmMain.ShowMessage(strRowAccessMode, true, 3);
            }
        } // Close AddEmployerToProject

        /// <summary>
        /// Changing a filter date only refills the filter employee combo; the list is refreshed by
        /// the Filtruj button.
        /// </summary>
        private void dtpDateFrom_ValueChanged(object sender, System.EventArgs e)
        {
            if (!mblnFormLoad)
            {
                FillCommboBoxOnForm("dtcMasterEmplNumSerch", -1);
            }
        }

        private void dtpDateTo_ValueChanged(object sender, System.EventArgs e)
        {
            if (!mblnFormLoad)
            {
                FillCommboBoxOnForm("dtcMasterEmplNumSerch", -1);
            }
        }

        private void chkOnlyMasterEmpl_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!mblnFormLoad)
            {
                FillCommboBoxOnForm("dtcMasterEmplNumSerch", -1);
            }
        }

        private void btnCancelAdd_Click(object sender, System.EventArgs e)
        {

            SetStatusForm("OK");
        }

        /// <summary>
        /// Only warns and moves focus back; it does not block leaving the box. With MaxLength 2, a
        /// value like "20" is numeric but over 16 and shows the first message. Both the over-16 and
        /// the whole-number messages can appear for one value.
        /// </summary>
        private void txtWorkTimePlan_Validated(object sender, System.EventArgs e)
        {
            if (txtWorkTimePlan.Text.Length > 0)
            {
                if (!cSQL.IsNumeric(txtWorkTimePlan.Text))
                {
                    ofrmMain.ShowMessage("Błąd wartości planowanych godzin pracy, dopuszczalne wartości numeryczne", false, 3);
                    txtWorkTimePlan.Select();
                }
                else
                {
                    // Up to 16 hours per day is accepted; the save path applies its own integer
                    // check.
                    if (Convert.ToDouble(txtWorkTimePlan.Text) > 16)
                    {
                        ofrmMain.ShowMessage("Błąd wartości planowanych godzin pracy, dopuszczalne wartości nie większe niż 16 godzin", false, 3);
                        txtWorkTimePlan.Select();
                    }
                    if (!cSQL.IsIntValue(txtWorkTimePlan.Text))
                    {
                        ofrmMain.ShowMessage("Błąd wartości planowanych godzin pracy, dopuszczalne wartości całkowitych godzin", false, 3);
                        txtWorkTimePlan.Select();
                    }
                }                
            }
        }

        /// <summary>
        /// The designer wires this to dtcEmplNum, the employee combo, despite its name. It loads
        /// the chosen employee's defaults into the panel but, unlike SetDataOnForm, does not update
        /// mintWorkTimePlanDay.
        /// </summary>
        private void dtcMasterEmplNum_SelectedValueChanged(object sender, System.EventArgs e)
        {
            if (!mblnFormLoad)
            {
                int intEmplNum = Convert.ToInt32(dtcEmplNum.SelectedValue);
                int intWorkTimePlan = -1;
                int intGlobalWorkValId = -1;
                string strFreeDayOnCalendar = "N";
                if (cEmployee.GetEmplGlobalDataWorkShort(intEmplNum, ref intWorkTimePlan, ref intGlobalWorkValId, ref strFreeDayOnCalendar))
                {
                    txtWorkTimePlan.Text = "";
                    if (intWorkTimePlan > 0)
                    {
                        txtWorkTimePlan.Text = intWorkTimePlan.ToString();
                    }
                    dtcWorkValId.SelectedValue = intGlobalWorkValId;
                    chkFreeDayOnCalendar.Checked = cSQL.TBool(strFreeDayOnCalendar);
                }
                // The manager list is refilled with the chosen employee's number, so it can depend
                // on that employee.
                FillCommboBoxOnForm("dtcMasterEmplNum", intEmplNum);
            }
        }

        /// <summary>
        /// Ticked sends -2 as the employee argument when refilling the manager list; unticked sends
        /// the currently selected manager.
        /// </summary>
        private void chkMasterEmplNum_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!mblnFormLoad)
            {
                if (chkMasterEmplNum.Checked)
                {
                    FillCommboBoxOnForm("dtcMasterEmplNum", -2);
                    
                }
                if (!chkMasterEmplNum.Checked)
                {
                    FillCommboBoxOnForm("dtcMasterEmplNum", Convert.ToInt32(dtcMasterEmplNum.SelectedValue));
                }
            }
        }

        /// <summary>
        /// Status 1 or 6 clears the hours; any other status puts back the remembered default. For
        /// example, with a default of 8, status 2 gives "8" and status 6 gives an empty box.
        /// </summary>
        private void dtcWorkDayId_SelectedValueChanged(object sender, System.EventArgs e)
        {
            if (!mblnFormLoad)
            {
                int intWorkDayId = Convert.ToInt32(dtcWorkDayId.SelectedValue);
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
        /// Ticking calendar free days hides the Saturday and Sunday boxes. During Load,
        /// SetDataOnForm sets this box while the guard is on, so visibility is not updated then; in
        /// Add mode the guard is already off, so it is.
        /// </summary>
        private void chkFreeDayOnCalendar_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!mblnFormLoad)
            {
                if (!chkFreeDayOnCalendar.Checked)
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

        private void btnCancelDell_Click(object sender, System.EventArgs e)
        {
            SetStatusForm("OK");
        }

        /// <summary>
        /// Deletes the chosen employee's days in the project between the two dates; an unticked
        /// date is sent as "NULL". On success the list is reloaded and the mode returns to OK; on
        /// failure the returned message is shown.
        /// </summary>
        private void btnSaveDell_Click(object sender, System.EventArgs e)
        {
            // Usunięcie zakresu dni pracownika z Projektu   
            string strWorkFromDell = "NULL";
            string strWorkToDell = "NULL";
            string strRowAccessMode = "";
            // With no employee chosen the value converts to 0 and is sent as is.
            int intEmplNumDell = Convert.ToInt32(dtcEmplNumDell.SelectedValue);
            if (dtpWorkFromDell.Checked)
            {
                strWorkFromDell = cSQL.SimpleDataStr(dtpWorkFromDell.Value.ToString());
            }
            if (dtpWorkToDell.Checked)
            {
                strWorkToDell = cSQL.SimpleDataStr(dtpWorkToDell.Value.ToString());
            }
            // The outcome and any error text come back from DeleteAllProjectEmployee through
            // strRowAccessMode.
            if (cProjectEmployee.DeleteAllProjectEmployee(mintProjEntry,
                                                        intEmplNumDell,
                                                        strWorkFromDell,
                                                        strWorkToDell,
                                                        clsPulicParam.gintUserSign,
                                                        ref strRowAccessMode))
            {
                ShowProjectEmployee();
                SetStatusForm("OK");
            }
            else
            {
                ofrmMain.ShowMessage(strRowAccessMode, true, 3);
            }
        }

        /// <summary>
        /// For a chosen employee, loads the start and end dates from GetDataDell into the delete
        /// pickers but leaves them unticked, so nothing is limited until the user ticks a date.
        /// Choosing nothing resets both to now.
        /// </summary>
        private void dtcEmplNumDell_SelectedValueChanged(object sender, System.EventArgs e)
        {
            if (!mblnFormLoad)
            {
                int intEmplNum = Convert.ToInt32(dtcEmplNumDell.SelectedValue);
                string strInstallationDate = "";
                string strDuistmissalDate = "";
                string strRowAccessMode = "";
                if (intEmplNum > 0)
                {
                    if (cProjectEmployee.GetDataDell(mintProjEntry, intEmplNum, clsPulicParam.gintUserSign
                        , ref strInstallationDate, ref strDuistmissalDate, ref strRowAccessMode))
                    {
                        // Convert.ToDateTime throws if the returned text cannot be parsed as a
                        // date in the current culture.
                        dtpWorkFromDell.Value = Convert.ToDateTime(strInstallationDate);
                        dtpWorkToDell.Value = Convert.ToDateTime(strDuistmissalDate);
                        dtpWorkFromDell.Checked = false;
                        dtpWorkToDell.Checked = false;
                    }
                    else
                    {
                        ofrmMain.ShowMessage(strRowAccessMode, true, 3);
                    }
                }
                else
                {
                    // Reached for values of 0 or less, which includes -1 set by
                    // ClarDataDellOnForm.
                    dtpWorkFromDell.Value = DateTime.Now;
                    dtpWorkToDell.Value = DateTime.Now;
                    dtpWorkFromDell.Checked = false;
                    dtpWorkToDell.Checked = false;
                }
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Disposes the designer's component container, which holds imgList, before the base form
        /// cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Notable settings: dtcEmplNum's SelectedValueChanged is wired to
        /// dtcMasterEmplNum_SelectedValueChanged; frmKey, which holds txtEmpId, is hidden;
        /// txtWorkTimePlan allows two characters; StartPosition is Manual so Load sets the
        /// position; and the form Name is FORM_NAME, which FormClosed uses to unregister the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProjectEmployee));
            this.toolStripMenu = new System.Windows.Forms.ToolStrip();
            this.TolBtnExit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.TolBtnAdd = new System.Windows.Forms.ToolStripButton();
            this.TolBtnEdit = new System.Windows.Forms.ToolStripButton();
            this.TolBtnDel = new System.Windows.Forms.ToolStripButton();
            this.TolBtnDelParam = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.TolBtnWorkPlan = new System.Windows.Forms.ToolStripButton();
            this.TolBtnWorkPlanMonth = new System.Windows.Forms.ToolStripButton();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.frmNag = new System.Windows.Forms.GroupBox();
            this.chkOnlyMasterEmpl = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.dtcMasterEmplNumSerch = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.dtpDateTo = new System.Windows.Forms.DateTimePicker();
            this.btnShowProject = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpDateFrom = new System.Windows.Forms.DateTimePicker();
            this.lblProjectName = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.frmAdd = new System.Windows.Forms.GroupBox();
            this.chkWorkDayIdBlock = new System.Windows.Forms.CheckBox();
            this.chkFreeSunDay = new System.Windows.Forms.CheckBox();
            this.chkFreeSaturDay = new System.Windows.Forms.CheckBox();
            this.chkFreeDayOnCalendar = new System.Windows.Forms.CheckBox();
            this.dtcWorkDayId = new System.Windows.Forms.ComboBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.chkMasterEmplNum = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.dtcMasterEmplNum = new System.Windows.Forms.ComboBox();
            this.btnCancelAdd = new System.Windows.Forms.Button();
            this.dtcWorkValId = new System.Windows.Forms.ComboBox();
            this.lblWorkValId = new System.Windows.Forms.Label();
            this.txtWorkTimePlan = new System.Windows.Forms.TextBox();
            this.lblOperation = new System.Windows.Forms.Label();
            this.btnSaveAdd = new System.Windows.Forms.Button();
            this.chkInheritance = new System.Windows.Forms.CheckBox();
            this.chkUseProjData = new System.Windows.Forms.CheckBox();
            this.lblPayToDate = new System.Windows.Forms.Label();
            this.lblDocDate = new System.Windows.Forms.Label();
            this.dtpWorkTo = new System.Windows.Forms.DateTimePicker();
            this.dtpWorkFrom = new System.Windows.Forms.DateTimePicker();
            this.btnEmplSerch = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.dtcEmplNum = new System.Windows.Forms.ComboBox();
            this.frmList = new System.Windows.Forms.GroupBox();
            this.lstProjectEmpl = new ListViewEx();
            this.frmKey = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtEmpId = new System.Windows.Forms.TextBox();
            this.frmDell = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.dtcEmplNumDell = new System.Windows.Forms.ComboBox();
            this.btnCancelDell = new System.Windows.Forms.Button();
            this.btnSaveDell = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.dtpWorkToDell = new System.Windows.Forms.DateTimePicker();
            this.label12 = new System.Windows.Forms.Label();
            this.dtpWorkFromDell = new System.Windows.Forms.DateTimePicker();
            this.toolStripMenu.SuspendLayout();
            this.frmNag.SuspendLayout();
            this.frmAdd.SuspendLayout();
            this.frmList.SuspendLayout();
            this.frmKey.SuspendLayout();
            this.frmDell.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripMenu
            // 
            this.toolStripMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(226)))), ((int)(((byte)(255)))));
            this.toolStripMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TolBtnExit,
            this.toolStripSeparator1,
            this.TolBtnAdd,
            this.TolBtnEdit,
            this.TolBtnDel,
            this.TolBtnDelParam,
            this.toolStripSeparator2,
            this.TolBtnWorkPlan,
            this.TolBtnWorkPlanMonth});
            this.toolStripMenu.Location = new System.Drawing.Point(0, 0);
            this.toolStripMenu.Name = "toolStripMenu";
            this.toolStripMenu.Size = new System.Drawing.Size(858, 25);
            this.toolStripMenu.TabIndex = 7;
            this.toolStripMenu.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStripMenu_ItemClicked);
            // 
            // TolBtnExit
            // 
            this.TolBtnExit.Image = ((System.Drawing.Image)(resources.GetObject("TolBtnExit.Image")));
            this.TolBtnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TolBtnExit.Name = "TolBtnExit";
            this.TolBtnExit.Size = new System.Drawing.Size(67, 22);
            this.TolBtnExit.Text = "&Wyjście";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // TolBtnAdd
            // 
            this.TolBtnAdd.Image = ((System.Drawing.Image)(resources.GetObject("TolBtnAdd.Image")));
            this.TolBtnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TolBtnAdd.Name = "TolBtnAdd";
            this.TolBtnAdd.Size = new System.Drawing.Size(58, 22);
            this.TolBtnAdd.Text = "&Dodaj";
            // 
            // TolBtnEdit
            // 
            this.TolBtnEdit.Image = ((System.Drawing.Image)(resources.GetObject("TolBtnEdit.Image")));
            this.TolBtnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TolBtnEdit.Name = "TolBtnEdit";
            this.TolBtnEdit.Size = new System.Drawing.Size(60, 22);
            this.TolBtnEdit.Text = "&Edytuj";
            // 
            // TolBtnDel
            // 
            this.TolBtnDel.Image = ((System.Drawing.Image)(resources.GetObject("TolBtnDel.Image")));
            this.TolBtnDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TolBtnDel.Name = "TolBtnDel";
            this.TolBtnDel.Size = new System.Drawing.Size(54, 22);
            this.TolBtnDel.Text = "&Usuń";
            // 
            // TolBtnDelParam
            // 
            this.TolBtnDelParam.Image = ((System.Drawing.Image)(resources.GetObject("TolBtnDelParam.Image")));
            this.TolBtnDelParam.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TolBtnDelParam.Name = "TolBtnDelParam";
            this.TolBtnDelParam.Size = new System.Drawing.Size(89, 22);
            this.TolBtnDelParam.Text = "Usuń zakres";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // TolBtnWorkPlan
            // 
            this.TolBtnWorkPlan.Image = ((System.Drawing.Image)(resources.GetObject("TolBtnWorkPlan.Image")));
            this.TolBtnWorkPlan.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TolBtnWorkPlan.Name = "TolBtnWorkPlan";
            this.TolBtnWorkPlan.Size = new System.Drawing.Size(90, 22);
            this.TolBtnWorkPlan.Text = "Grafik pracy";
            // 
            // TolBtnWorkPlanMonth
            // 
            this.TolBtnWorkPlanMonth.Image = ((System.Drawing.Image)(resources.GetObject("TolBtnWorkPlanMonth.Image")));
            this.TolBtnWorkPlanMonth.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TolBtnWorkPlanMonth.Name = "TolBtnWorkPlanMonth";
            this.TolBtnWorkPlanMonth.Size = new System.Drawing.Size(107, 22);
            this.TolBtnWorkPlanMonth.Text = "Grafik miesiąca";
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "Lista16x16.ico");
            this.imgList.Images.SetKeyName(1, "faktury_klient.ico");
            // 
            // frmNag
            // 
            this.frmNag.Controls.Add(this.chkOnlyMasterEmpl);
            this.frmNag.Controls.Add(this.label5);
            this.frmNag.Controls.Add(this.dtcMasterEmplNumSerch);
            this.frmNag.Controls.Add(this.label4);
            this.frmNag.Controls.Add(this.dtpDateTo);
            this.frmNag.Controls.Add(this.btnShowProject);
            this.frmNag.Controls.Add(this.label2);
            this.frmNag.Controls.Add(this.dtpDateFrom);
            this.frmNag.Controls.Add(this.lblProjectName);
            this.frmNag.Controls.Add(this.label1);
            this.frmNag.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.frmNag.Location = new System.Drawing.Point(4, 23);
            this.frmNag.Name = "frmNag";
            this.frmNag.Size = new System.Drawing.Size(850, 78);
            this.frmNag.TabIndex = 8;
            this.frmNag.TabStop = false;
            // 
            // chkOnlyMasterEmpl
            // 
            this.chkOnlyMasterEmpl.AutoSize = true;
            this.chkOnlyMasterEmpl.Location = new System.Drawing.Point(725, 31);
            this.chkOnlyMasterEmpl.Name = "chkOnlyMasterEmpl";
            this.chkOnlyMasterEmpl.Size = new System.Drawing.Size(77, 17);
            this.chkOnlyMasterEmpl.TabIndex = 83;
            this.chkOnlyMasterEmpl.Text = "Kierownicy";
            this.chkOnlyMasterEmpl.UseVisualStyleBackColor = true;
            this.chkOnlyMasterEmpl.CheckedChanged += new System.EventHandler(this.chkOnlyMasterEmpl_CheckedChanged);
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Image = global::DalneZa.Properties.Resources.klient21;
            this.label5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.Location = new System.Drawing.Point(353, 31);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(74, 17);
            this.label5.TabIndex = 82;
            this.label5.Text = "Pracownik:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtcMasterEmplNumSerch
            // 
            this.dtcMasterEmplNumSerch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcMasterEmplNumSerch.FormattingEnabled = true;
            this.dtcMasterEmplNumSerch.Location = new System.Drawing.Point(429, 29);
            this.dtcMasterEmplNumSerch.Name = "dtcMasterEmplNumSerch";
            this.dtcMasterEmplNumSerch.Size = new System.Drawing.Size(290, 21);
            this.dtcMasterEmplNumSerch.TabIndex = 81;
            // 
            // label4
            // 
            this.label4.Image = global::DalneZa.Properties.Resources.APPTL1;
            this.label4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.Location = new System.Drawing.Point(180, 32);
            this.label4.Margin = new System.Windows.Forms.Padding(1);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 15);
            this.label4.TabIndex = 80;
            this.label4.Text = "Od daty:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtpDateTo
            // 
            this.dtpDateTo.Checked = false;
            this.dtpDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDateTo.Location = new System.Drawing.Point(252, 30);
            this.dtpDateTo.Margin = new System.Windows.Forms.Padding(1);
            this.dtpDateTo.Name = "dtpDateTo";
            this.dtpDateTo.ShowCheckBox = true;
            this.dtpDateTo.Size = new System.Drawing.Size(94, 20);
            this.dtpDateTo.TabIndex = 79;
            this.dtpDateTo.ValueChanged += new System.EventHandler(this.dtpDateTo_ValueChanged);
            // 
            // btnShowProject
            // 
            this.btnShowProject.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(185)))), ((int)(((byte)(205)))));
            this.btnShowProject.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnShowProject.Image = global::DalneZa.Properties.Resources.Filtr1;
            this.btnShowProject.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShowProject.Location = new System.Drawing.Point(756, 51);
            this.btnShowProject.Name = "btnShowProject";
            this.btnShowProject.Size = new System.Drawing.Size(88, 23);
            this.btnShowProject.TabIndex = 78;
            this.btnShowProject.Text = "  Filtruj";
            this.btnShowProject.UseVisualStyleBackColor = false;
            this.btnShowProject.Click += new System.EventHandler(this.btnShowProjectDay_Click);
            // 
            // label2
            // 
            this.label2.Image = global::DalneZa.Properties.Resources.APPTL1;
            this.label2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Location = new System.Drawing.Point(6, 31);
            this.label2.Margin = new System.Windows.Forms.Padding(1);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 15);
            this.label2.TabIndex = 77;
            this.label2.Text = "Od daty:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtpDateFrom
            // 
            this.dtpDateFrom.Checked = false;
            this.dtpDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDateFrom.Location = new System.Drawing.Point(78, 29);
            this.dtpDateFrom.Margin = new System.Windows.Forms.Padding(1);
            this.dtpDateFrom.Name = "dtpDateFrom";
            this.dtpDateFrom.ShowCheckBox = true;
            this.dtpDateFrom.Size = new System.Drawing.Size(94, 20);
            this.dtpDateFrom.TabIndex = 76;
            this.dtpDateFrom.ValueChanged += new System.EventHandler(this.dtpDateFrom_ValueChanged);
            // 
            // lblProjectName
            // 
            this.lblProjectName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblProjectName.Location = new System.Drawing.Point(70, 12);
            this.lblProjectName.Name = "lblProjectName";
            this.lblProjectName.Size = new System.Drawing.Size(404, 13);
            this.lblProjectName.TabIndex = 4;
            this.lblProjectName.Text = "Nazwa projektu:";
            // 
            // label1
            // 
            this.label1.Image = global::DalneZa.Properties.Resources.faktury5;
            this.label1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Location = new System.Drawing.Point(5, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 15);
            this.label1.TabIndex = 3;
            this.label1.Text = "Projekt:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmAdd
            // 
            this.frmAdd.Controls.Add(this.chkWorkDayIdBlock);
            this.frmAdd.Controls.Add(this.chkFreeSunDay);
            this.frmAdd.Controls.Add(this.chkFreeSaturDay);
            this.frmAdd.Controls.Add(this.chkFreeDayOnCalendar);
            this.frmAdd.Controls.Add(this.dtcWorkDayId);
            this.frmAdd.Controls.Add(this.lblStatus);
            this.frmAdd.Controls.Add(this.chkMasterEmplNum);
            this.frmAdd.Controls.Add(this.label6);
            this.frmAdd.Controls.Add(this.dtcMasterEmplNum);
            this.frmAdd.Controls.Add(this.btnCancelAdd);
            this.frmAdd.Controls.Add(this.dtcWorkValId);
            this.frmAdd.Controls.Add(this.lblWorkValId);
            this.frmAdd.Controls.Add(this.txtWorkTimePlan);
            this.frmAdd.Controls.Add(this.lblOperation);
            this.frmAdd.Controls.Add(this.btnSaveAdd);
            this.frmAdd.Controls.Add(this.chkInheritance);
            this.frmAdd.Controls.Add(this.chkUseProjData);
            this.frmAdd.Controls.Add(this.lblPayToDate);
            this.frmAdd.Controls.Add(this.lblDocDate);
            this.frmAdd.Controls.Add(this.dtpWorkTo);
            this.frmAdd.Controls.Add(this.dtpWorkFrom);
            this.frmAdd.Controls.Add(this.btnEmplSerch);
            this.frmAdd.Controls.Add(this.label7);
            this.frmAdd.Controls.Add(this.dtcEmplNum);
            this.frmAdd.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.frmAdd.Location = new System.Drawing.Point(4, 100);
            this.frmAdd.Name = "frmAdd";
            this.frmAdd.Size = new System.Drawing.Size(850, 110);
            this.frmAdd.TabIndex = 9;
            this.frmAdd.TabStop = false;
            // 
            // chkWorkDayIdBlock
            // 
            this.chkWorkDayIdBlock.Location = new System.Drawing.Point(493, 70);
            this.chkWorkDayIdBlock.Name = "chkWorkDayIdBlock";
            this.chkWorkDayIdBlock.Size = new System.Drawing.Size(134, 17);
            this.chkWorkDayIdBlock.TabIndex = 131;
            this.chkWorkDayIdBlock.Text = "Blokada statusu dnia";
            this.chkWorkDayIdBlock.UseVisualStyleBackColor = true;
            // 
            // chkFreeSunDay
            // 
            this.chkFreeSunDay.Location = new System.Drawing.Point(722, 53);
            this.chkFreeSunDay.Name = "chkFreeSunDay";
            this.chkFreeSunDay.Size = new System.Drawing.Size(101, 17);
            this.chkFreeSunDay.TabIndex = 130;
            this.chkFreeSunDay.Text = "Wolna niedziela";
            this.chkFreeSunDay.UseVisualStyleBackColor = true;
            // 
            // chkFreeSaturDay
            // 
            this.chkFreeSaturDay.Location = new System.Drawing.Point(633, 53);
            this.chkFreeSaturDay.Name = "chkFreeSaturDay";
            this.chkFreeSaturDay.Size = new System.Drawing.Size(99, 17);
            this.chkFreeSaturDay.TabIndex = 129;
            this.chkFreeSaturDay.Text = "Wolna sobota";
            this.chkFreeSaturDay.UseVisualStyleBackColor = true;
            // 
            // chkFreeDayOnCalendar
            // 
            this.chkFreeDayOnCalendar.Location = new System.Drawing.Point(493, 53);
            this.chkFreeDayOnCalendar.Name = "chkFreeDayOnCalendar";
            this.chkFreeDayOnCalendar.Size = new System.Drawing.Size(134, 17);
            this.chkFreeDayOnCalendar.TabIndex = 128;
            this.chkFreeDayOnCalendar.Text = "Wolne z kalendarza ";
            this.chkFreeDayOnCalendar.UseVisualStyleBackColor = true;
            this.chkFreeDayOnCalendar.CheckedChanged += new System.EventHandler(this.chkFreeDayOnCalendar_CheckedChanged);
            // 
            // dtcWorkDayId
            // 
            this.dtcWorkDayId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcWorkDayId.FormattingEnabled = true;
            this.dtcWorkDayId.Location = new System.Drawing.Point(84, 59);
            this.dtcWorkDayId.Name = "dtcWorkDayId";
            this.dtcWorkDayId.Size = new System.Drawing.Size(135, 21);
            this.dtcWorkDayId.TabIndex = 117;
            this.dtcWorkDayId.SelectedValueChanged += new System.EventHandler(this.dtcWorkDayId_SelectedValueChanged);
            // 
            // lblStatus
            // 
            this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.Image = global::DalneZa.Properties.Resources.flag_white;
            this.lblStatus.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblStatus.Location = new System.Drawing.Point(5, 60);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(59, 17);
            this.lblStatus.TabIndex = 116;
            this.lblStatus.Text = "Status: ";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkMasterEmplNum
            // 
            this.chkMasterEmplNum.AutoSize = true;
            this.chkMasterEmplNum.Location = new System.Drawing.Point(387, 39);
            this.chkMasterEmplNum.Name = "chkMasterEmplNum";
            this.chkMasterEmplNum.Size = new System.Drawing.Size(77, 17);
            this.chkMasterEmplNum.TabIndex = 115;
            this.chkMasterEmplNum.Text = "Kierownicy";
            this.chkMasterEmplNum.UseVisualStyleBackColor = true;
            this.chkMasterEmplNum.CheckedChanged += new System.EventHandler(this.chkMasterEmplNum_CheckedChanged);
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Image = global::DalneZa.Properties.Resources.klient_relation;
            this.label6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label6.Location = new System.Drawing.Point(7, 37);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(74, 17);
            this.label6.TabIndex = 114;
            this.label6.Text = "Kierownik:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtcMasterEmplNum
            // 
            this.dtcMasterEmplNum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcMasterEmplNum.FormattingEnabled = true;
            this.dtcMasterEmplNum.Location = new System.Drawing.Point(84, 35);
            this.dtcMasterEmplNum.Name = "dtcMasterEmplNum";
            this.dtcMasterEmplNum.Size = new System.Drawing.Size(290, 21);
            this.dtcMasterEmplNum.TabIndex = 113;
            // 
            // btnCancelAdd
            // 
            this.btnCancelAdd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(185)))), ((int)(((byte)(205)))));
            this.btnCancelAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelAdd.Location = new System.Drawing.Point(767, 81);
            this.btnCancelAdd.Name = "btnCancelAdd";
            this.btnCancelAdd.Size = new System.Drawing.Size(75, 23);
            this.btnCancelAdd.TabIndex = 112;
            this.btnCancelAdd.Text = "Anuluj";
            this.btnCancelAdd.UseVisualStyleBackColor = false;
            this.btnCancelAdd.Click += new System.EventHandler(this.btnCancelAdd_Click);
            // 
            // dtcWorkValId
            // 
            this.dtcWorkValId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcWorkValId.FormattingEnabled = true;
            this.dtcWorkValId.Location = new System.Drawing.Point(83, 84);
            this.dtcWorkValId.Name = "dtcWorkValId";
            this.dtcWorkValId.Size = new System.Drawing.Size(112, 21);
            this.dtcWorkValId.TabIndex = 111;
            // 
            // lblWorkValId
            // 
            this.lblWorkValId.Image = global::DalneZa.Properties.Resources.flag_red;
            this.lblWorkValId.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblWorkValId.Location = new System.Drawing.Point(5, 86);
            this.lblWorkValId.Name = "lblWorkValId";
            this.lblWorkValId.Size = new System.Drawing.Size(66, 14);
            this.lblWorkValId.TabIndex = 110;
            this.lblWorkValId.Text = "Kontrola:";
            this.lblWorkValId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtWorkTimePlan
            // 
            this.txtWorkTimePlan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtWorkTimePlan.Location = new System.Drawing.Point(349, 59);
            this.txtWorkTimePlan.MaxLength = 2;
            this.txtWorkTimePlan.Name = "txtWorkTimePlan";
            this.txtWorkTimePlan.Size = new System.Drawing.Size(26, 22);
            this.txtWorkTimePlan.TabIndex = 109;
            this.txtWorkTimePlan.Text = "8";
            this.txtWorkTimePlan.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtWorkTimePlan.Validated += new System.EventHandler(this.txtWorkTimePlan_Validated);
            // 
            // lblOperation
            // 
            this.lblOperation.Location = new System.Drawing.Point(249, 63);
            this.lblOperation.Name = "lblOperation";
            this.lblOperation.Size = new System.Drawing.Size(104, 14);
            this.lblOperation.TabIndex = 108;
            this.lblOperation.Text = "Dzień godzin pracy:";
            // 
            // btnSaveAdd
            // 
            this.btnSaveAdd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(185)))), ((int)(((byte)(205)))));
            this.btnSaveAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveAdd.Location = new System.Drawing.Point(689, 82);
            this.btnSaveAdd.Name = "btnSaveAdd";
            this.btnSaveAdd.Size = new System.Drawing.Size(75, 23);
            this.btnSaveAdd.TabIndex = 106;
            this.btnSaveAdd.Text = "Zatwierdź";
            this.btnSaveAdd.UseVisualStyleBackColor = false;
            this.btnSaveAdd.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // chkInheritance
            // 
            this.chkInheritance.Location = new System.Drawing.Point(633, 36);
            this.chkInheritance.Name = "chkInheritance";
            this.chkInheritance.Size = new System.Drawing.Size(152, 17);
            this.chkInheritance.TabIndex = 69;
            this.chkInheritance.Text = "Dziedziczenie kierownicze";
            this.chkInheritance.UseVisualStyleBackColor = true;
            // 
            // chkUseProjData
            // 
            this.chkUseProjData.Location = new System.Drawing.Point(493, 36);
            this.chkUseProjData.Name = "chkUseProjData";
            this.chkUseProjData.Size = new System.Drawing.Size(134, 17);
            this.chkUseProjData.TabIndex = 68;
            this.chkUseProjData.Text = "Okres trwania projektu";
            this.chkUseProjData.UseVisualStyleBackColor = true;
            // 
            // lblPayToDate
            // 
            this.lblPayToDate.Image = global::DalneZa.Properties.Resources.APPTL;
            this.lblPayToDate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPayToDate.Location = new System.Drawing.Point(594, 15);
            this.lblPayToDate.Margin = new System.Windows.Forms.Padding(1);
            this.lblPayToDate.Name = "lblPayToDate";
            this.lblPayToDate.Size = new System.Drawing.Size(68, 15);
            this.lblPayToDate.TabIndex = 67;
            this.lblPayToDate.Text = "Do daty:";
            this.lblPayToDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDocDate
            // 
            this.lblDocDate.Image = global::DalneZa.Properties.Resources.APPTL1;
            this.lblDocDate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDocDate.Location = new System.Drawing.Point(420, 16);
            this.lblDocDate.Margin = new System.Windows.Forms.Padding(1);
            this.lblDocDate.Name = "lblDocDate";
            this.lblDocDate.Size = new System.Drawing.Size(69, 15);
            this.lblDocDate.TabIndex = 66;
            this.lblDocDate.Text = "Od daty:";
            this.lblDocDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtpWorkTo
            // 
            this.dtpWorkTo.Checked = false;
            this.dtpWorkTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpWorkTo.Location = new System.Drawing.Point(665, 13);
            this.dtpWorkTo.Margin = new System.Windows.Forms.Padding(1);
            this.dtpWorkTo.Name = "dtpWorkTo";
            this.dtpWorkTo.ShowCheckBox = true;
            this.dtpWorkTo.Size = new System.Drawing.Size(94, 20);
            this.dtpWorkTo.TabIndex = 65;
            // 
            // dtpWorkFrom
            // 
            this.dtpWorkFrom.Checked = false;
            this.dtpWorkFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpWorkFrom.Location = new System.Drawing.Point(491, 13);
            this.dtpWorkFrom.Margin = new System.Windows.Forms.Padding(1);
            this.dtpWorkFrom.Name = "dtpWorkFrom";
            this.dtpWorkFrom.ShowCheckBox = true;
            this.dtpWorkFrom.Size = new System.Drawing.Size(94, 20);
            this.dtpWorkFrom.TabIndex = 64;
            // 
            // btnEmplSerch
            // 
            this.btnEmplSerch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(185)))), ((int)(((byte)(205)))));
            this.btnEmplSerch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEmplSerch.Image = global::DalneZa.Properties.Resources.klient_przegladaj2;
            this.btnEmplSerch.Location = new System.Drawing.Point(380, 10);
            this.btnEmplSerch.Name = "btnEmplSerch";
            this.btnEmplSerch.Size = new System.Drawing.Size(29, 24);
            this.btnEmplSerch.TabIndex = 63;
            this.btnEmplSerch.UseVisualStyleBackColor = false;
            this.btnEmplSerch.Click += new System.EventHandler(this.btnEmplSerch_Click);
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Image = global::DalneZa.Properties.Resources.klient21;
            this.label7.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label7.Location = new System.Drawing.Point(7, 13);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(74, 17);
            this.label7.TabIndex = 56;
            this.label7.Text = "Pracownik:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtcEmplNum
            // 
            this.dtcEmplNum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcEmplNum.FormattingEnabled = true;
            this.dtcEmplNum.Location = new System.Drawing.Point(84, 11);
            this.dtcEmplNum.Name = "dtcEmplNum";
            this.dtcEmplNum.Size = new System.Drawing.Size(290, 21);
            this.dtcEmplNum.TabIndex = 55;
            this.dtcEmplNum.SelectedValueChanged += new System.EventHandler(this.dtcMasterEmplNum_SelectedValueChanged);
            // 
            // frmList
            // 
            this.frmList.Controls.Add(this.lstProjectEmpl);
            this.frmList.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.frmList.Location = new System.Drawing.Point(4, 276);
            this.frmList.Name = "frmList";
            this.frmList.Size = new System.Drawing.Size(850, 355);
            this.frmList.TabIndex = 10;
            this.frmList.TabStop = false;
            // 
            // lstProjectEmpl
            // 
            this.lstProjectEmpl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.lstProjectEmpl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lstProjectEmpl.FullRowSelect = true;
            this.lstProjectEmpl.GridLines = true;
            this.lstProjectEmpl.Location = new System.Drawing.Point(6, 13);
            this.lstProjectEmpl.Margin = new System.Windows.Forms.Padding(1);
            this.lstProjectEmpl.MultiSelect = false;
            this.lstProjectEmpl.Name = "lstProjectEmpl";
            this.lstProjectEmpl.Size = new System.Drawing.Size(837, 336);
            this.lstProjectEmpl.TabIndex = 77;
            this.lstProjectEmpl.UseCompatibleStateImageBehavior = false;
            this.lstProjectEmpl.View = System.Windows.Forms.View.Details;
            // 
            // frmKey
            // 
            this.frmKey.Controls.Add(this.label3);
            this.frmKey.Controls.Add(this.txtEmpId);
            this.frmKey.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.frmKey.Location = new System.Drawing.Point(654, -4);
            this.frmKey.Name = "frmKey";
            this.frmKey.Size = new System.Drawing.Size(200, 32);
            this.frmKey.TabIndex = 81;
            this.frmKey.TabStop = false;
            this.frmKey.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(4, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(37, 13);
            this.label3.TabIndex = 80;
            this.label3.Text = "EmpId";
            // 
            // txtEmpId
            // 
            this.txtEmpId.Location = new System.Drawing.Point(44, 9);
            this.txtEmpId.Name = "txtEmpId";
            this.txtEmpId.Size = new System.Drawing.Size(53, 20);
            this.txtEmpId.TabIndex = 79;
            // 
            // frmDell
            // 
            this.frmDell.Controls.Add(this.label8);
            this.frmDell.Controls.Add(this.dtcEmplNumDell);
            this.frmDell.Controls.Add(this.btnCancelDell);
            this.frmDell.Controls.Add(this.btnSaveDell);
            this.frmDell.Controls.Add(this.label11);
            this.frmDell.Controls.Add(this.dtpWorkToDell);
            this.frmDell.Controls.Add(this.label12);
            this.frmDell.Controls.Add(this.dtpWorkFromDell);
            this.frmDell.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.frmDell.Location = new System.Drawing.Point(4, 210);
            this.frmDell.Name = "frmDell";
            this.frmDell.Size = new System.Drawing.Size(850, 67);
            this.frmDell.TabIndex = 112;
            this.frmDell.TabStop = false;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Image = global::DalneZa.Properties.Resources.klient21;
            this.label8.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label8.Location = new System.Drawing.Point(9, 14);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(74, 17);
            this.label8.TabIndex = 123;
            this.label8.Text = "Pracownik:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtcEmplNumDell
            // 
            this.dtcEmplNumDell.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcEmplNumDell.FormattingEnabled = true;
            this.dtcEmplNumDell.Location = new System.Drawing.Point(85, 12);
            this.dtcEmplNumDell.Name = "dtcEmplNumDell";
            this.dtcEmplNumDell.Size = new System.Drawing.Size(290, 21);
            this.dtcEmplNumDell.TabIndex = 122;
            this.dtcEmplNumDell.SelectedValueChanged += new System.EventHandler(this.dtcEmplNumDell_SelectedValueChanged);
            // 
            // btnCancelDell
            // 
            this.btnCancelDell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(185)))), ((int)(((byte)(205)))));
            this.btnCancelDell.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelDell.Location = new System.Drawing.Point(770, 38);
            this.btnCancelDell.Name = "btnCancelDell";
            this.btnCancelDell.Size = new System.Drawing.Size(75, 23);
            this.btnCancelDell.TabIndex = 121;
            this.btnCancelDell.Text = "Anuluj";
            this.btnCancelDell.UseVisualStyleBackColor = false;
            this.btnCancelDell.Click += new System.EventHandler(this.btnCancelDell_Click);
            // 
            // btnSaveDell
            // 
            this.btnSaveDell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(185)))), ((int)(((byte)(205)))));
            this.btnSaveDell.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveDell.Location = new System.Drawing.Point(690, 38);
            this.btnSaveDell.Name = "btnSaveDell";
            this.btnSaveDell.Size = new System.Drawing.Size(75, 23);
            this.btnSaveDell.TabIndex = 120;
            this.btnSaveDell.Text = "Zatwierdź";
            this.btnSaveDell.UseVisualStyleBackColor = false;
            this.btnSaveDell.Click += new System.EventHandler(this.btnSaveDell_Click);
            // 
            // label11
            // 
            this.label11.Image = global::DalneZa.Properties.Resources.APPTL1;
            this.label11.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label11.Location = new System.Drawing.Point(558, 16);
            this.label11.Margin = new System.Windows.Forms.Padding(1);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(68, 15);
            this.label11.TabIndex = 119;
            this.label11.Text = "Od daty:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtpWorkToDell
            // 
            this.dtpWorkToDell.Checked = false;
            this.dtpWorkToDell.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpWorkToDell.Location = new System.Drawing.Point(630, 14);
            this.dtpWorkToDell.Margin = new System.Windows.Forms.Padding(1);
            this.dtpWorkToDell.Name = "dtpWorkToDell";
            this.dtpWorkToDell.ShowCheckBox = true;
            this.dtpWorkToDell.Size = new System.Drawing.Size(94, 20);
            this.dtpWorkToDell.TabIndex = 118;
            // 
            // label12
            // 
            this.label12.Image = global::DalneZa.Properties.Resources.APPTL1;
            this.label12.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label12.Location = new System.Drawing.Point(384, 15);
            this.label12.Margin = new System.Windows.Forms.Padding(1);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(68, 15);
            this.label12.TabIndex = 117;
            this.label12.Text = "Od daty:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtpWorkFromDell
            // 
            this.dtpWorkFromDell.Checked = false;
            this.dtpWorkFromDell.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpWorkFromDell.Location = new System.Drawing.Point(456, 13);
            this.dtpWorkFromDell.Margin = new System.Windows.Forms.Padding(1);
            this.dtpWorkFromDell.Name = "dtpWorkFromDell";
            this.dtpWorkFromDell.ShowCheckBox = true;
            this.dtpWorkFromDell.Size = new System.Drawing.Size(94, 20);
            this.dtpWorkFromDell.TabIndex = 116;
            // 
            // frmProjectEmployee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(226)))), ((int)(((byte)(255)))));
            this.CausesValidation = false;
            this.ClientSize = new System.Drawing.Size(858, 636);
            this.Controls.Add(this.frmDell);
            this.Controls.Add(this.frmKey);
            this.Controls.Add(this.frmNag);
            this.Controls.Add(this.frmAdd);
            this.Controls.Add(this.frmList);
            this.Controls.Add(this.toolStripMenu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = FORM_NAME;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Projekt-Pracownicy";
            this.Load += new System.EventHandler(this.frmProjectEmployee_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmProjectEmployee_FormClosed);
            this.toolStripMenu.ResumeLayout(false);
            this.toolStripMenu.PerformLayout();
            this.frmNag.ResumeLayout(false);
            this.frmNag.PerformLayout();
            this.frmAdd.ResumeLayout(false);
            this.frmAdd.PerformLayout();
            this.frmList.ResumeLayout(false);
            this.frmKey.ResumeLayout(false);
            this.frmKey.PerformLayout();
            this.frmDell.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    } // Close Form
} // Close Namespace
