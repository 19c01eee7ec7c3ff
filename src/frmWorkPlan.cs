/*
 * Shows one employee's work schedule or work-time card as a grid of project rows by day columns,
 * filled from the stored procedure jop_adn_grid_cale_work_plan. One form serves two modes:
 * SetFormType stores "WorkPlan" or "WorkTime", and that string is passed to every procedure call
 * and decides which rules apply when a day cell is clicked. The host should call
 * SetObjectMainForm, SetFormType and optionally SetStartFormParam before showing the form, because
 * Load reads the main-window references and the mode. During Load the flag mblnFormLoad mutes the
 * combo-box change handlers, so the combos can be filled and preset without side effects. Clicking
 * a day opens frmWorkPlanDay, clicking a row header opens frmProject, and the toolbar opens the
 * month, project and employee forms.
 */
#define _DLL_GENRAP


using Comarch.Genrap.Engine;              //ConnectJOP
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DalneZa
{
    public partial class frmWorkPlan : Form
    {
        /// <summary>
        /// Used as the form's Name in InitializeComponent, so it is also the key under which
        /// FormClosed removes this form from the open-forms registry.
        /// </summary>
        private const string FORM_NAME = "frmWorkPlan";
        /// <summary>
        /// -1 means no employee is chosen; ShowEmployee and ShowProjectAddToEmpl act only when this
        /// is above 0, and every procedure call in this form sends the value.
        /// </summary>
        private int mintEmplNum = -1;


        /// <summary>
        /// These references are static and filled by SetObjectMainForm, so they are shared by every
        /// instance of frmWorkPlan, and the latest call replaces them for all instances.
        /// </summary>
        private static MenuStrip oMenuStrip;
        private static frmMain ofrmMain;
        private static FlowLayoutPanel oPanelMenu;
        private static string mstrStatusForm;
        private static int mintFormNum;
        /// <summary>
        /// Backing store of MenuName; because it is static, all instances share one menu caption.
        /// </summary>
        public static string mstrMenuName;

        /// <summary>
        /// Static as well, and rebuilt with the current instance on each Load.
        /// </summary>
        private static clsWorkPlan cWorkPlan;
        private clsPublicSQL cSQL;
        private clsFormObjectFillFunction cFillFun;
        /// <summary>
        /// Holds "WorkPlan" or "WorkTime" from SetFormType and stays null if SetFormType was never
        /// called; it is passed to every procedure call and to the child forms.
        /// </summary>
        private string mstrFormType;


        /// <summary>
        /// True only during Load; the three combo SelectedValueChanged handlers return at once
        /// while it is set.
        /// </summary>
        private bool mblnFormLoad;
        /// <summary>
        /// Year and month sent to jop_apl_cmb_work_plan; both start at 0. mintYear changes in
        /// SetActualDataCommboBox and on a year change, and mintMonth changes only on a month
        /// change.
        /// </summary>
        private int mintYear;
        private int mintMonth;




        public frmWorkPlan()
        {
            InitializeComponent();
            // This caption becomes the text of the entry that Load adds to the main window's menu.
            MenuName = "Grafik"; //odpowiada tytułowi na belce
            mintFormNum = 9;

        }
        public string MenuName
        {
            get { return mstrMenuName; }
            set { mstrMenuName = value; }
        }

        /// <summary>
        /// Must run before the form is shown: Load uses the menu strip and, for a modal form, the
        /// main window's position, and every user message goes through ofrmMain.ShowMessage.
        /// </summary>
        public void SetObjectMainForm(frmMain oForm,MenuStrip oMenuStripForm,FlowLayoutPanel oFlayPanelMenu)
        {
            ofrmMain = oForm;
            oMenuStrip = oMenuStripForm;
            oPanelMenu = oFlayPanelMenu;
        
        
        }
        /// <summary>
        /// The order matters: the combos are filled and preset while mblnFormLoad is true, then the
        /// flag is cleared and the employee handler runs once to read that employee's view
        /// settings.
        /// </summary>
        private void frmWorkPlan_Load(object sender, EventArgs e)
        {

            clsFormParam oParam = new clsFormParam();
            // Adds an entry keyed "mnuMainWin_WorkPlan" under "mnuMainWindow" with image 1;
            // clicking it brings this form to the front, and FormClosed removes it again.
            ToolStripMenuItem oAddToMenu = oParam.AddDropDownItemsMenu(oMenuStrip, "mnuMainWindow",
            this.MenuName, "mnuMainWin_WorkPlan", imgList, 1);
            oAddToMenu.BackColor = this.toolStripMenu.BackColor;
            oAddToMenu.Click += new EventHandler(mnuMenuItemSub_Click);

            cWorkPlan = new clsWorkPlan(this);
            cFillFun = new clsFormObjectFillFunction();
            cSQL = new clsPublicSQL();

            // StartPosition is Manual, so these coordinates hold: a modal form is placed at 190
            // and 60 pixels from the main window's corner, and any other form goes to the fixed
            // point 180, 20.
            if (this.Modal)
            {
                this.Left = ofrmMain.Left + 190;
                this.Top = ofrmMain.Top + 60;
            }
            else
            {
                this.Left = 180;
                this.Top = 20;
            }
            // Set before the combos are filled, so that selecting values below does not run the
            // change handlers.
            this.mblnFormLoad = true;

            this.lblRowHeadName.Visible = false;
            // For a new instance mintYear and mintMonth are still 0 here, so the first lists are
            // requested with year and month 0.
            this.FillCommboBoxOnForm();
            // Selects the current year and month if the lists contain them.
            this.SetActualDataCommboBox();
            // Checking chkShowWeek also shows the previous and next buttons through
            // chkShowWeek_CheckedChanged.
            this.chkShowWeek.Checked = true;
            this.chkActualDay.Checked = true;
            this.chkDayNoAkcept.Checked = true;
            // First grid load, with direction "N" and parameter 1; ShowEmpl uses the same pair
            // after an employee search, while the previous and next buttons send 0.
            this.FillDataGrid("N", 1);


            int intEmplId=-1;
            bool blnExcitsEmpl = false;

            // When the employee combo holds exactly one row, its id is taken as the employee, and
            // the calendar is shown again at the end of Load.
            if (cFillFun.GetItemWhenOneRowsCombo(this.dtcMasterEmplNum, ref intEmplId))
            {
                this.mintEmplNum=intEmplId;
                blnExcitsEmpl = true;

            }
            // An employee preset by SetStartFormParam or found above is selected only if the combo
            // contains it. The handler called next returns at once because mblnFormLoad is still
            // true; its work is done by the call after the flag is cleared.
            if (cFillFun.IsExistsValueOnCombo(this.dtcMasterEmplNum, this.mintEmplNum.ToString()))
            {
                this.dtcMasterEmplNum.SelectedValue = this.mintEmplNum;
                this.dtcMasterEmplNum_SelectedValueChanged(null, null);
            }
            else
            {
                // With no matching employee the combo is set to the value "-1".
                this.dtcMasterEmplNum.SelectedValue = "-1";
            }

            this.SetDataOnFormType();
            
            
            // Clearing the flag first lets the handler call below read the grid's date range and
            // apply the employee's saved week and current-day settings.
            this.mblnFormLoad = false;
            this.dtcMasterEmplNum_SelectedValueChanged(null, null);
            this.SetRightsForm();


            // Only a single-row employee list triggers ShowCalendar here; a preset employee keeps
            // the grid from the "N", 1 load above.
            if (blnExcitsEmpl == true)
            {


                this.ShowCalendar();
            }






        }

        /// <summary>
        /// Must be called before Load, because FillCommboBoxOnForm and FillDataGrid send
        /// mstrFormType. Any other string is stored, but the caption, icon and button text are left
        /// as the designer set them.
        /// </summary>
        public void SetFormType(string strType)
        {
            this.mstrFormType = strType;
           if (strType == "WorkPlan")
           {
               this.Text = "Grafik pracy";
               // The icon comes from image 1 of imgList for the plan mode and image 2 for the
               // work-time mode.
               Icon = Icon.FromHandle(((Bitmap)imgList.Images[1]).GetHicon());
               this.TolMonthPlanOrWork.Text = "Grafik miesiąca";
           }
           if (strType == "WorkTime")
           {
               this.Text = "Karty pracy";
               Icon = Icon.FromHandle(((Bitmap)imgList.Images[2]).GetHicon());
               this.TolMonthPlanOrWork.Text = "Karta miesiąca";
           }
        }

        /// <summary>
        /// Only presets the employee; Load selects it if the employee combo contains that number.
        /// </summary>
        public void SetStartFormParam(int intEmplNum)
        {
            this.mintEmplNum = intEmplNum;
            
        }
        private void SetDataOnFormType()
        {
            switch (this.mstrFormType)
            {
                case "WorkPlan":
                    break;
                case "WorkTime":
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// chkWorkTimeCalcDay is hidden here, so FillDataGrid and the day form receive its Checked
        /// state, which no code in this form changes.
        /// </summary>
        private void SetRightsForm()
        {
            this.chkWorkTimeCalcDay.Visible = false;
            if (clsPulicParam.gintRightsId == 3 || clsPulicParam.gblnSuperEmpl)
            {
            }

            clsEmployee CEmpl = new clsEmployee(null);
            string strBlockEmpl="N";
            string strBlockPlan="N";


            // Fills two "Y"/"N" flags for the signed-in user; the plan flag disables the Projekty
            // button, and both flags are checked again in dtgWorkPlan_CellClick.
            CEmpl.GetBlockParam(clsPulicParam.gintUserSign, ref strBlockEmpl, ref strBlockPlan);

            if (strBlockPlan == "Y")
            {

                this.TolManageEmplProj.Enabled = false;
            
            }


        
        }
       

        /// <summary>
        /// Fills the year, month and employee combos with three calls to jop_apl_cmb_work_plan that
        /// differ only in the first argument, the name of the target combo; the other arguments are
        /// mode, employee, year, month and user sign.
        /// </summary>
        public void FillCommboBoxOnForm()
        {
         
           string strSql;

           strSql = "exec jop_apl_cmb_work_plan " + this.cSQL.TString("dtcYear") + ","
           + this.cSQL.TString(this.mstrFormType) + "," + this.mintEmplNum.ToString() + "," + this.mintYear.ToString() 
           + "," + this.mintMonth.ToString() +"," + clsPulicParam.gintUserSign.ToString();


           this.cFillFun.FillCombBoxFromSQL(this.dtcYear, strSql, -1);


           strSql = "exec jop_apl_cmb_work_plan " + this.cSQL.TString("dtcMonth") + ","
           + this.cSQL.TString(this.mstrFormType) + "," + this.mintEmplNum.ToString() + "," + this.mintYear.ToString()
           + "," + this.mintMonth.ToString () + "," + clsPulicParam.gintUserSign.ToString();
           this.cFillFun.FillCombBoxFromSQL(this.dtcMonth, strSql, -1);



           strSql = "exec jop_apl_cmb_work_plan " + this.cSQL.TString("dtcMasterEmplNum") + ","
           + this.cSQL.TString(this.mstrFormType) + "," + this.mintEmplNum.ToString() + "," + this.mintYear.ToString()
           + "," + this.mintMonth.ToString() + "," + clsPulicParam.gintUserSign.ToString();
           this.cFillFun.FillCombBoxFromSQL(this.dtcMasterEmplNum, strSql, -1);


        }

        /// <summary>
        /// Reloads only the month list, for the current mintYear; any other strItem does nothing.
        /// </summary>
        public void FillCommboBoxOnFormSimple(string strItem)
        {
            if (strItem == "dtcMonth")
            {
                string strSql = "exec jop_apl_cmb_work_plan " + this.cSQL.TString("dtcMonth") + ","
           + this.cSQL.TString(this.mstrFormType) + "," + this.mintEmplNum.ToString() + "," + this.mintYear.ToString()
           + "," + this.mintMonth.ToString() + "," + clsPulicParam.gintUserSign.ToString();
                this.cFillFun.FillCombBoxFromSQL(this.dtcMonth, strSql, -1);
            
            }
        }

        /// <summary>
        /// The year is selected before the month is checked because selecting the year stores
        /// mintYear and reloads the month list for it. If the current year is missing, the month
        /// list stays as FillCommboBoxOnForm filled it.
        /// </summary>
        private void SetActualDataCommboBox()
        {

            int intMonth = -1;
            int intYear = -1;

            intYear = System.DateTime.Now.Year;
            intMonth = System.DateTime.Now.Month;


              if (cFillFun.IsExistsValueOnCombo(this.dtcYear, intYear.ToString()))
              {
                  this.dtcYear.SelectedValue = intYear;
                  this.mintYear = intYear;
                  this.FillCommboBoxOnFormSimple("dtcMonth");
              }

              if (cFillFun.IsExistsValueOnCombo(this.dtcMonth, intMonth.ToString()))
              {
                  this.dtcMonth.SelectedValue = intMonth;

              }




        }
        //-----------------------------------------------------------------------------
        private void FillDataGrid(string strWeekNextOrPrev,int intParam)
        {


            int intYear = -1;
            int intMonth = -1;

            // These defaults are replaced at once by values read from the check boxes.
            string strCalcDayType = "Y";
            string strShowWeek = "Y";
            string strActualDay = "N";
            string strActualDayEmpl = "N";
          
            string strSql;
            string strMessage;


         
            // An empty selection converts to 0, which sends the method to the "Brak wybranego
            // zakresu" message instead of querying.
            intYear = System.Convert.ToInt32(this.dtcYear.SelectedValue);
            intMonth = System.Convert.ToInt32(this.dtcMonth.SelectedValue);
            strShowWeek = this.cSQL.TBoolToStringChar(this.chkShowWeek.Checked);
            strActualDay = this.cSQL.TBoolToStringChar(this.chkActualDay.Checked);
            strActualDayEmpl = this.cSQL.TBoolToStringChar(this.chkDayNoAkcept.Checked);
            strCalcDayType = this.cSQL.TBoolToStringChar(this.chkWorkTimeCalcDay.Checked);




            if (intYear > 0 && intMonth > 0)
            {
                // The old columns are removed so that the new result set defines the column
                // layout, which changes with the week or month view.
                this.dtgWorkPlan.Columns.Clear();
                // Arguments are positional and must stay in this order: year, month, current-day
                // flag, week flag, direction, user sign, intParam, employee, mode,
                // oldest-unconfirmed flag, worked-hours flag.
                strSql = "exec jop_adn_grid_cale_work_plan "
                + intYear.ToString() + ","
                + intMonth.ToString() + ","
                + this.cSQL.TString(strActualDay) + ","
                + this.cSQL.TString(strShowWeek) + ","
                + this.cSQL.TString(strWeekNextOrPrev) + ","
                + clsPulicParam.gintUserSign.ToString() + "," + intParam.ToString() + ","
                + this.mintEmplNum.ToString() + ","
                + this.cSQL.TString(this.mstrFormType) + ","
                + this.cSQL.TString(strActualDayEmpl) + ","
                +this.cSQL.TString(strCalcDayType);

                this.cFillFun.FillDataGridView(this.dtgWorkPlan, strSql);






                // The label is laid over the top-left corner cell of the grid: 4 pixels smaller
                // than the row-header width and the 34-pixel header height, and 2 pixels in from
                // the grid's corner. Both controls sit in frmShowDay, so they share one coordinate
                // origin.
                this.dtgWorkPlan.ColumnHeadersHeight = 34;
                  if (this.dtgWorkPlan.Rows.Count > 0)
                  {

                      this.lblRowHeadName.Visible = true;
                      this.lblRowHeadName.BackColor = this.dtgWorkPlan.RowHeadersDefaultCellStyle.BackColor;
                      this.lblRowHeadName.Width = this.dtgWorkPlan.RowHeadersWidth - 4;
                      this.lblRowHeadName.Height = this.dtgWorkPlan.ColumnHeadersHeight - 4;
                      this.lblRowHeadName.Top = this.dtgWorkPlan.Top + 2;
                      this.lblRowHeadName.Left = this.dtgWorkPlan.Left + 2;
                  }
             
            
            
                // Every row is set to 48 pixels, which replaces the 43 of the designer's row
                // template.
                for (int i = 0; i < this.dtgWorkPlan.Rows.Count; i++)
                {
                    this.dtgWorkPlan.Rows[i].Height = 48;

                }

                this.dtgWorkPlan.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                this.cFillFun.SetFocusOnCell(this.dtgWorkPlan, Color.White);
            }
               else
            {
                strMessage = "Brak wybranego zakresu";
                ofrmMain.ShowMessage(strMessage, false, 3);
            }

        }
        //-----------------------------------------------------------------------------
        //uniwersalna procedura otwarcia items menu do formy
        private void mnuMenuItemSub_Click(object sender, EventArgs e)
        {
            this.BringToFront();
        }

        //-----------------------------------------------------------------------------
        private void frmWorkPlan_FormClosed(object sender, FormClosedEventArgs e)
        {
            clsFormParam oParam = new clsFormParam();
            // Undoes Load's setup: the form is removed from the open-forms registry under its
            // Name, and its menu entry is removed.
            oParam.RemoveMcolObjectForm(this.Name);
            oParam.ClearMenuDropDownItem(oMenuStrip, "mnuMainWindow", "mnuMainWin_WorkPlan");

        }

        private void toolStripMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            clsFormParam oParam = new clsFormParam();

            // Dispatch is by the item's Name as set in the designer, so renaming a toolbar button
            // stops its case from matching.
            switch (e.ClickedItem.Name)
            {
                case "TolBtnExit":
                    this.Close();
                    break;
                case "TolBtnFirst":
                    break;
                case "TolBtnBack":
                    break;
                case "TolBtnNext":
                    break;
                case "TolBtnLast":
                    break;
                case "TolMonthPlanOrWork":
                    this.FormWorkTimeMonthOpen();
                    break;
                case "TolManageEmplProj":
                    this.ShowProjectAddToEmpl();
                    break;
                case "TolShowEmpl":
                    this.ShowEmployee();
                    break;
             
            }

        }
        
        /// <summary>
        /// Opens the employee record of the current employee as a modal dialog. A true result from
        /// CheckOpenFormNameObject lets the form open and be registered, and false is reported as
        /// an already open window.
        /// </summary>
        private void ShowEmployee()
        {
            if (this.mintEmplNum > 0)
            {
                frmEmployee ofrmEmployee = new frmEmployee();
                clsFormParam oParam = new clsFormParam();

                if (oParam.CheckOpenFormNameObject(ofrmEmployee.Name))
                {
                  
                    ofrmEmployee.SetObjectMainForm(ofrmMain, oMenuStrip, oPanelMenu);
                    oParam.AddMcolObjectForm(ofrmEmployee, ofrmEmployee.Name);

                    ofrmEmployee.SetStartFormEmpl(this.mintEmplNum);
                    ofrmEmployee.ShowDialog();
                }
                else
                {
                    ofrmMain.ShowMessage("Okno kartoteki praconika jest już otwarte", false, 3);
                }

            }
            else 
            {
                   ofrmMain.ShowMessage("Brak wybranego pracownika dla wyświetlenia jego karty", false, 3);
            }
        
        }

        /// <summary>
        /// The dialog is opened for the current calendar year and month, not for the combos. After
        /// it closes, ShowCalendar reloads the grid so new project assignments show as rows.
        /// </summary>
        private void ShowProjectAddToEmpl()
        {
            if (this.mintEmplNum > 0)
            {
                frmEmployeeProject  ofrmEmployeeProject = new frmEmployeeProject();
                clsFormParam oParam = new clsFormParam();

                if (oParam.CheckOpenFormNameObject(ofrmEmployeeProject.Name))
                {
                    int intYear=-1;
                    int intMonth=-1;

                    intYear=System.DateTime.Now.Year;
                    intMonth=System.DateTime.Now.Month;

                    ofrmEmployeeProject.SetObjectMainForm(ofrmMain, oMenuStrip, oPanelMenu);
                    oParam.AddMcolObjectForm(ofrmEmployeeProject, ofrmEmployeeProject.Name);

                    ofrmEmployeeProject.SetStartFormParam(this.mintEmplNum, intYear, intMonth);
                    ofrmEmployeeProject.ShowDialog();
                    this.ShowCalendar(); ;
                }
                else
                {
                    ofrmMain.ShowMessage("Okno zarządzania pracownikami w ramach projektu jest już aktywne", false,2);
                }
            }
            else
            {
                ofrmMain.ShowMessage("Brak wybranego pracownika dla przypisania projektu ", false, 3);
            }

        }

        /// <summary>
        /// Year comes from mintYear, month from the month combo and the employee from the employee
        /// combo rather than mintEmplNum; the month form gets the same mode as this form.
        /// </summary>
        private void FormWorkTimeMonthOpen()
        {
            frmWorkPlanMonth ofrmWorkPlanMonth = new frmWorkPlanMonth();
            clsFormParam oParam = new clsFormParam();
            int intMonth = -1;
            int intEmplNum = -1;

            if (oParam.CheckOpenFormNameObject(ofrmWorkPlanMonth.Name))
            {
                intMonth = System.Convert.ToInt32(this.dtcMonth.SelectedValue);
                intEmplNum = System.Convert.ToInt32(this.dtcMasterEmplNum.SelectedValue);

                ofrmWorkPlanMonth.SetObjectMainForm(ofrmMain, oMenuStrip, oPanelMenu);
                ofrmWorkPlanMonth.SetFormType(this.mstrFormType);
                ofrmWorkPlanMonth.SetStartFormParam(this.mintYear, intMonth, intEmplNum, clsPulicParam.gintUserSign);
                oParam.AddMcolObjectForm(ofrmWorkPlanMonth, ofrmWorkPlanMonth.Name);
                ofrmWorkPlanMonth.ShowDialog();
            }
            else {

                ofrmMain.ShowMessage("Okno prezentacji mieiąca czasu pracy jest już aktywne", false,2);
            }
                     

        }

        //---------------------------------
        //-------------------------------------
        private void dtgWorkPlan_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            string strSdate="";
            string strColumnDate = "";
            string strProjId = "";
            string strType = "";

            int intEmplId = -1;
            int intColumnIndex = -1;
            int intRowIndex = -1;
            
            string strTagCalendarDay;
            string strDisable;
            string strOnlyWorkTime;
            string strClosed;
            string strWorkTimeCalcClosed;


            clsEmployee CEmpl = new clsEmployee(null);


            string strBlockEmpl="N";
            string strBlockPlan="N";
            string strBlockEmplMessage="";
            bool blnBlock = false;


            CEmpl.GetBlockParam(clsPulicParam.gintUserSign, ref strBlockEmpl, ref strBlockPlan);

            if (this.mstrFormType == "WorkPlan")
            { 
               if (strBlockPlan == "Y")
               {     
                   strBlockEmplMessage="Planowanie godziń pracy zostało zablokowane";
                   blnBlock=true;
               }
               
            }
            if (this.mstrFormType == "WorkTime")
            {
                if (strBlockEmpl == "Y")
                {
                    strBlockEmplMessage = "Uzupełnianie godziń pracy zostało zablokowane";
                    blnBlock = true;
                }
                
             

            }



           // The block affects only day cells; the row-header branch further down runs whether or
           // not editing is blocked.
           if (blnBlock == false)
           {

            //zdarzenie jeżeli zostanie wskazany dzień dla pracy
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {


                strType = this.dtgWorkPlan.Columns[e.ColumnIndex].CellType.Name;
                intRowIndex = e.RowIndex;

                // Each day appears as an image column named with the date, followed by a text
                // column. Both clicks read the date from the image column, and intColumnIndex
                // always points at the text column; for example, a click on column 6 (image) or 7
                // (text) gives 7.
                if (strType == "DataGridViewImageCell" || strType == "DataGridViewTextBoxCell")
                {
                    if (strType == "DataGridViewImageCell")
                    {
                        strColumnDate = this.cSQL.SimpleDataStr(this.dtgWorkPlan.Columns[e.ColumnIndex].Name);
                        intColumnIndex = e.ColumnIndex + 1;
                    }

                    if (strType == "DataGridViewTextBoxCell")
                    {
                        strColumnDate = this.cSQL.SimpleDataStr(this.dtgWorkPlan.Columns[e.ColumnIndex - 1].Name);
                        intColumnIndex = e.ColumnIndex;
                    }

                      // The row header's Value holds the project id, and its Tag holds the number
                      // sent to the day form and, on a header click, to frmProject.
                      strProjId = this.dtgWorkPlan.Rows[e.RowIndex].HeaderCell.Value.ToString();
                      strTagCalendarDay=this.dtgWorkPlan.Rows[e.RowIndex].HeaderCell.Tag.ToString();
                      intEmplId = this.mintEmplNum;

                      strDisable = "N";
                      strOnlyWorkTime = "N";
                      strWorkTimeCalcClosed = "N";
                      strClosed = "N";

                      string[] achrValue;
                      // The cell Tag is a list of entries split by ';'. Entries 1, 2 and 3 each
                      // carry a value after ':' for disabled, closed and hours-closed; entry 0 is
                      // not read. For example "p0;p1:N;p2:Y;p3:Y" gives strDisable "N", strClosed
                      // "Y" and strWorkTimeCalcClosed "Y", and missing entries keep "N".
                      achrValue = this.dtgWorkPlan[e.ColumnIndex, e.RowIndex].Tag.ToString().Split(new char[] { ';' });

                      if (achrValue.Length > 1)
                      {

                          string[] ass;
                          ass = achrValue[1].Split(new char[] { ':' });
                          strDisable = ass[1];

                      }
                      if (achrValue.Length > 2)
                      {

                          string[] ass;
                          ass = achrValue[2].Split(new char[] { ':' });
                          strClosed = ass[1];

                      }
                      if (achrValue.Length > 3)
                      {

                          string[] ass;
                          ass = achrValue[3].Split(new char[] { ':' });
                          strWorkTimeCalcClosed = ass[1];

                      }


                      // A cell whose third flag is not "Y" opens nothing and shows "Pozycja poza
                      // projektowa".
                      if (strWorkTimeCalcClosed == "Y")
                      {



                          if (this.mstrFormType == "WorkPlan")
                          {

                              // In plan mode only the row-header number must be above 0; disabled
                              // or closed flags do not apply.
                              if (System.Convert.ToInt32(strTagCalendarDay) > 0)
                              {
                                  int left;
                                  int top;
                                  // The day form is placed one third of this form's width and
                                  // height in from its top-left corner.
                                  left = this.Left + (this.Width / 3);
                                  top = this.Top + (this.Height / 3);
                                  // wartrosci przekazywane do otwarcia okna 
                                  frmWorkPlanDay ofrmWorkPlanDay = new frmWorkPlanDay();
                                 ofrmWorkPlanDay.SetStartFormParam(System.Convert.ToInt32(strTagCalendarDay), intEmplId, strColumnDate, left, top);
                                  // Hands over the grid with the text-column index and row, so the
                                  // day form works on the clicked cell.
                                  ofrmWorkPlanDay.SetStartFormParamGrid(this.dtgWorkPlan, intColumnIndex, intRowIndex);
                                  ofrmWorkPlanDay.SetFormType(this.mstrFormType, "W", this.cSQL.TBoolToStringChar(this.chkWorkTimeCalcDay.Checked));
                                  ofrmWorkPlanDay.SetObjectMainForm(ofrmMain, oMenuStrip, oPanelMenu);
                                  ofrmWorkPlanDay.ShowDialog();

                              }

                          }
                          if (this.mstrFormType == "WorkTime")
                          {

                              // In work-time mode the cell must be neither disabled nor closed. If
                              // both flags are "Y", both messages are shown one after the other.
                              if (strDisable == "N" && strClosed == "N")
                              {
                                  if (System.Convert.ToInt32(strTagCalendarDay) > 0)
                                  {
                                      int left;
                                      int top;
                                      left = this.Left + (this.Width / 3);
                                      top = this.Top + (this.Height / 3);
                                      // wartrosci przekazywane do otwarcia okna 
                                      frmWorkPlanDay ofrmWorkPlanDay = new frmWorkPlanDay();
                                      ofrmWorkPlanDay.SetStartFormParam(System.Convert.ToInt32(strTagCalendarDay), intEmplId, strColumnDate, left, top);
                                      ofrmWorkPlanDay.SetStartFormParamGrid(this.dtgWorkPlan, intColumnIndex, intRowIndex);
                                      ofrmWorkPlanDay.SetFormType(this.mstrFormType, "W", this.cSQL.TBoolToStringChar(this.chkWorkTimeCalcDay.Checked));
                                      ofrmWorkPlanDay.SetObjectMainForm(ofrmMain, oMenuStrip, oPanelMenu);
                                      ofrmWorkPlanDay.ShowDialog();
                                  }
                              }
                              else {

                                  if (strClosed == "Y")
                                  {
                                      ofrmMain.ShowMessage("Pozycja zamknieta dla uzupełaniania godzin pracy", false, 2);
                                  
                                  }
                                  if (strDisable == "Y")
                                  {
                                      ofrmMain.ShowMessage("Pozycja niedostępna uzupełaniania godzin pracy", false, 2);

                                  }

                              
                              }
                          }
                      }
                      else
                      {

                          ofrmMain.ShowMessage("Pozycja poza projektowa", false, 2);
                      }
                }
            }
           }
           else 
           {
            
                ofrmMain.ShowMessage(strBlockEmplMessage, false, 3);
            
           }
           //  gdy projekt czyli gdy nie zostanie wskazany dzien dla pracy

           if (e.ColumnIndex == -1 && e.RowIndex >= 0)
            {

              strProjId = this.dtgWorkPlan.Rows[e.RowIndex].HeaderCell.Value.ToString();
              strTagCalendarDay = this.dtgWorkPlan.Rows[e.RowIndex].HeaderCell.Tag.ToString();


              if (clsPulicParam.gintRightsId == 2 || clsPulicParam.gintRightsId == 3 || clsPulicParam.gblnSuperEmpl)
              {


                this.FormProjectOpen(System.Convert.ToInt32(strTagCalendarDay));
              }
              else 
              {

                  ofrmMain.ShowMessage("Brak uprawnień dla wykonania czynności", false, 3);

                
              }
                
            }





        }
        //----------------------------------------------------------
        private void FormProjectOpen(int intProjEntry)
        {
            clsFormParam oParam = new clsFormParam();


            frmProject ofrmProject = new frmProject();

            if (oParam.CheckOpenFormNameObject(ofrmProject.Name))
            {
                ofrmProject.SetObjectMainForm(ofrmMain, oMenuStrip, oPanelMenu);
                oParam.AddMcolObjectForm(ofrmProject, ofrmProject.Name);
         
                ofrmProject.SetStartFormProject(intProjEntry);
                ofrmProject.ShowDialog();
            }
            else
            {
                ofrmMain.ShowMessage("Okno projektów jest już aktywne", false,2);
            }

        
        
        
        
        }

        /// <summary>
        /// Steps the week view back ("P") or forward ("N", below); both buttons are visible only
        /// while chkShowWeek is checked.
        /// </summary>
        private void btnPrev_Click(object sender, EventArgs e)
        {
            string strTipe = "P";
            this.FillDataGrid(strTipe, 0);
        }
        private void btnNext_Click(object sender, EventArgs e)
        {
       
            string strTipe = "N";
            this.FillDataGrid(strTipe, 0);
        }

        private void btnShowCalendar_Click(object sender, EventArgs e)
        {
            this.ShowCalendar();
        }

        /// <summary>
        /// Reloads the grid with direction "X" and then moves the year and month combos to the
        /// month of the last day shown.
        /// </summary>
        private void ShowCalendar() {

            string strTipe = "X";
            int intYear = -1; //najstarszy rok 
            int intMonth = -1; //najstarszy miesiąc
            int intYearEnd = -1; //najmłodszy rok
            int intMonthEnd = -1; //najmłodszy miesiąc

            string strCurrValColumn;
            string strCurrEndValColumn;
            string strType;

            this.FillDataGrid(strTipe, 0);
            
            
            // Runs only if the combos still hold a year and month, since FillDataGrid leaves the
            // grid as it was when they are empty.
            if (System.Convert.ToInt32(this.dtcYear.SelectedValue) > 0 && System.Convert.ToInt32(this.dtcMonth.SelectedValue) > 0)
            {

                if (this.dtgWorkPlan.ColumnCount > 0)
                {

                    
                    //ustawiam date najstarszą
                    strType = this.dtgWorkPlan.Columns[0].CellType.Name;
                    
                    if (strType == "DataGridViewImageCell")
                    {
                        strCurrValColumn = this.dtgWorkPlan.Columns[0].Name;
                        if (this.cSQL.IsDate(strCurrValColumn))
                        {
                            intYear = Convert.ToDateTime(strCurrValColumn).Year;
                            intMonth = Convert.ToDateTime(strCurrValColumn).Month;
                        }
                    }

                    //ustawiam date najmłodszą
                    strType = this.dtgWorkPlan.Columns[this.dtgWorkPlan.Columns.Count - 2].CellType.Name;

                    if (strType == "DataGridViewImageCell")
                    {
                        strCurrEndValColumn = this.dtgWorkPlan.Columns[this.dtgWorkPlan.Columns.Count - 2].Name;
                        if (this.cSQL.IsDate(strCurrEndValColumn))
                        {
                            intYearEnd = Convert.ToDateTime(strCurrEndValColumn).Year;
                            intMonthEnd= Convert.ToDateTime(strCurrEndValColumn).Month;
                        }
                    }


                    // The year is changed before the month: the year handler reloads the month
                    // list, and only then can the new month be selected. If the column name is not
                    // a date, -1 is assigned.
                    if (!(intYearEnd == System.Convert.ToInt32(this.dtcYear.SelectedValue)))
                    {

                        this.dtcYear.SelectedValue = intYearEnd;

                    } 
                    
                    if (!(intMonthEnd == System.Convert.ToInt32(this.dtcMonth.SelectedValue)))
                    {

                        this.dtcMonth.SelectedValue = intMonthEnd;

                    }



                }
            }
            


        }
        private void btnEmplSerch_Click(object sender, EventArgs e)
        {
            // "*" always opens the employee search.
            this.ShowEmpl("*");
        }
        /// <summary>
        /// The search opens only for "*" or an id ending in "*". The search form writes the chosen
        /// id into the hidden txtEmpId, which this method then looks up.
        /// </summary>
        private void ShowEmpl(string strEmplId)
        {


            if (strEmplId == "*" || this.cSQL.Right(strEmplId, 1).ToString() == "*")
            {
                clsFormParam oParam = new clsFormParam();
                frmEmployeeSerch ofrmEmployeeSerch = new frmEmployeeSerch();


                if (oParam.CheckOpenFormNameObject(ofrmEmployeeSerch.Name))
                {


                    ofrmEmployeeSerch.SetObjectItemsForm(this.txtEmpId);
                    ofrmEmployeeSerch.SetObjectMainForm(ofrmMain, oMenuStrip, oPanelMenu);
                    ofrmEmployeeSerch.SetStartParamForm(clsPulicParam.gintUserSign);
                    oParam.AddMcolObjectForm(ofrmEmployeeSerch, ofrmEmployeeSerch.Name);
                    ofrmEmployeeSerch.ShowDialog();

                    this.txtEmpId.Select();


                    clsEmployee oEmpl = new clsEmployee(null);
                    string strFoundEmplId = this.txtEmpId.Text.Trim();
                    if (oEmpl.CheckExistsEmpl(this.txtEmpId.Text))
                    {

                        int intEmplNum = 0;
                        intEmplNum = System.Convert.ToInt32(oEmpl.GetDataSimpleEmpl(strFoundEmplId, "EmplNum"));
                        // Selecting the employee runs dtcMasterEmplNum_SelectedValueChanged, which
                        // applies that employee's view settings before the grid is reloaded with
                        // "N", 1.
                        this.dtcMasterEmplNum.SelectedValue = intEmplNum;
                        this.mintEmplNum = intEmplNum;

                        this.FillDataGrid("N", 1);


                    }


                }
            }
        }

        /// <summary>
        /// Skipped during Load. The names of the first and last image columns give the date range
        /// now in the grid, and are left empty when no such column exists.
        /// GetEmplDataConfigWorkPlan may then return saved week and current-day settings for this
        /// employee.
        /// </summary>
        private void dtcMasterEmplNum_SelectedValueChanged(object sender, EventArgs e)
        {

            if (this.mblnFormLoad == false)
            {
                string strShowWeek = "Y";
                string strActualDay = "Y";
                string strFirstDate = "";
                string strEndDate = "";
                string strType="";

                
                 int intEmplNum=System.Convert.ToInt32(this.dtcMasterEmplNum.SelectedValue);
                 int intYear = System.Convert.ToInt32(this.dtcYear.SelectedValue);
                 int intMonth = System.Convert.ToInt32(this.dtcMonth.SelectedValue);


                 if (this.dtgWorkPlan.ColumnCount > 0)
                 {

                     strType = this.dtgWorkPlan.Columns[0].CellType.Name;
                     ///USTAWIAM DATĘ NAJSTARSZĄ
                     if (strType == "DataGridViewImageCell")
                     {
                         strFirstDate = this.dtgWorkPlan.Columns[0].Name;
                     }

                     ///USTAWIAM DATĘ NAJMŁODSZĄ

                     strType = this.dtgWorkPlan.Columns[this.dtgWorkPlan.Columns.Count - 2].CellType.Name;
                     if (strType == "DataGridViewImageCell")
                     {
                         strEndDate = this.dtgWorkPlan.Columns[this.dtgWorkPlan.Columns.Count - 2].Name;
                     }
                 }

                 if (cWorkPlan.GetEmplDataConfigWorkPlan(intEmplNum, intYear, intMonth, strFirstDate, strEndDate, this.mstrFormType, ref strShowWeek, ref strActualDay) == true)
                 {

                     // These only set the check boxes; the grid is not reloaded until ShowCalendar
                     // or another fill runs.
                     this.chkActualDay.Checked = this.cSQL.TBool(strActualDay);
                     this.chkShowWeek.Checked = this.cSQL.TBool(strShowWeek);


                 }

                // Stored even when no settings were found, so the next grid load and the toolbar
                // actions use this employee.
                this.mintEmplNum = intEmplNum;

            }
      }

        /// <summary>
        /// Reloads the month list for the new year and reselects the previously chosen month, if
        /// one was chosen.
        /// </summary>
        private void dtcYear_SelectedValueChanged(object sender, EventArgs e)
        {

            if (this.mblnFormLoad == false)
            {
                int intYear = System.Convert.ToInt32(this.dtcYear.SelectedValue);
                this.mintYear = intYear;
                this.FillCommboBoxOnFormSimple("dtcMonth");

                if (this.mintMonth > 0)
                {
                    this.dtcMonth.SelectedValue = this.mintMonth;
                }

            }


        }

        private void chkShowWeek_CheckedChanged(object sender, EventArgs e)
        {
            this.btnPrev.Visible = this.chkShowWeek.Checked;
            this.btnNext.Visible = this.chkShowWeek.Checked;
        }

        /// <summary>
        /// Choosing a month number other than today's clears the current-day view. For example, in
        /// month 3, picking 4 unchecks it, while picking 3 leaves it unchanged. Only the month
        /// number is compared, so month 3 of another year keeps the check.
        /// </summary>
        private void dtcMonth_SelectedValueChanged(object sender, EventArgs e)
        {

            if (this.mblnFormLoad == false)
            {
                int intMonth = System.Convert.ToInt32(this.dtcMonth.SelectedValue);
                this.mintMonth = intMonth;
                DateTime Dt = System.DateTime.Now;

                int intActualMonth = Dt.Month;


                if (intActualMonth != intMonth)
                {
                    this.chkActualDay.Checked = false;

                }


            }

        }
    }

}
