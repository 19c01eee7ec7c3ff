/*
 * Builds a project work-time report for a date range, filtered by employee, project, section and
 * position, and shows it in a list view that can also be previewed, printed or exported to Excel.
 * On load, the form registers itself in the main window menu, fills the four filter combos from
 * one stored procedure, and can preset employee and month from start parameters before running the
 * report. ShowRaport builds the report query, fills the list and colours the rows; it also stamps
 * a new report id. GenerateRaport passes that id to the report engine, so every print path calls
 * ShowRaport first to keep the list view and the printed output in step. SetObjectMainForm must be
 * called before the form loads, because Load and the search dialogs use the main-form objects it
 * stores.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;


namespace DalneZa
{
    public partial class frmRapProjectTime : Form
    {
        private const string FORM_NAME = "frmRapProjectTime";

        // Deklaracja publiczna                //
        static MenuStrip oMenuStrip;            // obiekty formy menu
        /// <summary>
        /// Static, so every instance of this form shares the main form, menu strip and menu panel
        /// set by the last SetObjectMainForm call.
        /// </summary>
        static frmMain ofrmMain;                // obiekty formy startowej
        static FlowLayoutPanel oPanelMenu;
        static int mintFormNum;               // numer porzadkowy wywolania formy
        /// <summary>
        /// Backing store for MenuName; being static, a name set on one instance is seen by all of
        /// them.
        /// </summary>
        public static string mstrMenuName;      // nazwa menu

        static clsReports cReports;


        //
        //  Deklaracja lokalna
        //
        clsPublicSQL cSQL;
        clsFormObjectFillFunction cFillFun;

        bool mblnFormLoad;
        /// <summary>
        /// Key shared by the list query and the printed report; it is reset on each ShowRaport call
        /// and sent to GenerateRaport as its last parameter.
        /// </summary>
        int mintRapTimeId = 0;


        // --- parametry startowe niezależnej formy zestawienia wg projektu ---
        // --- wywolanie dla: Rejestracji karty pracy --- 
        int mintEmplNum = 0;
        /// <summary>
        /// When employee number, year and month are all above zero, Load switches to the preset
        /// mode that selects that employee and month.
        /// </summary>
        int mintYear = 0;
        int mintMonth = 0;
        //-----------------------

        public frmRapProjectTime()
        {
            InitializeComponent();
            // The menu text becomes the caption of the entry that Load adds to the main window
            // menu.
            MenuName = "Raport-Projekt czas pracy";
            mintFormNum = 18;

        }


        //  Opis procedur, funkcji, itp.    //

        public string MenuName
        {
            get { return mstrMenuName; }
            set { mstrMenuName = value; }
        }


        /// <summary>
        /// Call before Show or ShowDialog, since Load reads oMenuStrip and, for a modal form,
        /// ofrmMain.Left and ofrmMain.Top.
        /// </summary>
        public void SetObjectMainForm(frmMain oForm, MenuStrip oMenuStripForm, FlowLayoutPanel oFlayPanelMenu)
        {
            ofrmMain = oForm;
            oMenuStrip = oMenuStripForm;
            oPanelMenu = oFlayPanelMenu;
        }
        /// <summary>
        /// Must run before the form loads; Load reads these values only once, and any value of zero
        /// leaves the default current-month report.
        /// </summary>
        public void SetStartFormParam(int intEmplNum, int intYear, int intMonth)
        {
            mintEmplNum = intEmplNum;
            mintYear = intYear;
            mintMonth = intMonth;     
        }



        private void frmRapProjectTime_Load(object sender, EventArgs e)
        {
            clsFormParam cFormParam = new clsFormParam();

            // Adds an entry named mnuMain_RapProjectTime under mnuMainWindow with image 8 of
            // imgList; FormClosed removes it again by the same name.
            ToolStripMenuItem toolMenu = cFormParam.AddDropDownItemsMenu(oMenuStrip, "mnuMainWindow",
                                                                         MenuName, "mnuMainWin_RapProjectTime",
                                                                         imgList, 8);
            toolMenu.BackColor = toolStripMenu.BackColor;

            toolMenu.Click += new EventHandler(mnuMenuItemSub_Click);


            // These helpers must be created before the date defaults and FillCommboBoxOnForm
            // below, which use cSQL and cFillFun.
            cReports = new clsReports();
            cFillFun = new clsFormObjectFillFunction();
            cSQL = new clsPublicSQL();

            //  Ustawienie lokalizacji formy   
            if (this.Modal)
            {
                // A modal form is placed relative to the main form; a modeless one goes to a fixed
                // screen position.
                this.Left = ofrmMain.Left + 150;
                this.Top = ofrmMain.Top + 70;
            }
            else
            {
                this.Left = 175;
                this.Top = 10;
            }

            //  Wywolanie formy

            mblnFormLoad = true;
            DateTime dtToday = DateTime.Today;
            // Last day of the current month: the first of the month plus one month gives the first
            // of the next month, and minus one day gives the last day, for example the 30th in a
            // 30-day month.
            dtpDateTo.Value = new DateTime(dtToday.Year, dtToday.Month, 1).AddMonths(1).AddDays(-1);
            dtpDateFrom.Value = cSQL.FirstDayOfMonthFromDateTime(DateTime.Now);

            // Hidden, so its flag is always sent unchecked unless something else sets it.
            chkWorkTimeCalcDay.Visible = false;

            FillCommboBoxOnForm();


            // --- zmiannna rodzaju wywolania niezależnej formy zestawienia wg projektu --->
            // --- wywolanie dla: Rejestracji karty pracy --- 
            if (mintEmplNum > 0 && mintYear > 0 && mintMonth > 0)
            {
                // The employee is selected only if the combo already holds that number; if not,
                // the combo keeps its default selection.
                if (cFillFun.IsExistsValueOnCombo(dtcEmplNum, mintEmplNum.ToString()))
                {
                    dtcEmplNum.SelectedValue = mintEmplNum;
                }

                // The month is zero-padded by taking the right two characters of "0" plus the
                // month, so 7 becomes "07" and 12 gives "012" and then "12", which yields a string
                // like Y-07-01 for the first of the month.
                string sDateOfMont = cSQL.SimpleDataStr(mintYear.ToString() + "-" + cSQL.Right("0" + mintMonth.ToString(), 2) + "-" + "01");
                dtpDateFrom.Value = cSQL.FirstDayOfMonthFromDateTime(Convert.ToDateTime(sDateOfMont));
                dtpDateTo.Value = cSQL.LastDayOfMonthFromDateTime(Convert.ToDateTime(sDateOfMont));

                // In preset mode the report is run with only value rows shown.
                chkShowOnlyValue.Checked = true;
            }
            // <---------- koniec

            ShowRaport();

            // The report above runs with these preset filters before the user can change anything.
            mblnFormLoad = false;
        }


        private void mnuMenuItemSub_Click(object sender, EventArgs e)
        {
            // Clicking this form's window-menu entry brings the already open form to the front.
            this.BringToFront();
        }


        private void frmRapProjectTime_FormClosed(object sender, FormClosedEventArgs e)
        {
            clsFormParam cFormParam = new clsFormParam();

            // Undoes the registration and menu entry made for this form, using the same form name
            // and menu item name as when they were added.
            cFormParam.RemoveMcolObjectForm(this.Name);
            cFormParam.ClearMenuDropDownItem(oMenuStrip, "mnuMainWindow", "mnuMainWin_RapProjectTime");
        }


        /// <summary>
        /// Each combo is filled by the same stored procedure, which takes the combo's name as a
        /// selector and the user sign as its second argument.
        /// </summary>
        public void FillCommboBoxOnForm()
        {
            // Wszsytkie kombo pokazują od razu

            String sSQL = "exec jop_apl_cmb_rap_project_time " +
                        cSQL.TString("dtcEmplNum") + "," + clsPulicParam.gintUserSign.ToString();

            cFillFun.FillCombBoxFromSQL(dtcEmplNum, sSQL, -1);

            sSQL = "exec jop_apl_cmb_rap_project_time " +
                    cSQL.TString("dtcProjEntry") + "," + clsPulicParam.gintUserSign.ToString();

            cFillFun.FillCombBoxFromSQL(dtcProjEntry, sSQL, -1);

            sSQL = "exec jop_apl_cmb_rap_project_time " +
                        cSQL.TString("dtcSectionId") + "," + clsPulicParam.gintUserSign.ToString();

            cFillFun.FillCombBoxFromSQL(dtcSectionId, sSQL, -1);

            sSQL = "exec jop_apl_cmb_rap_project_time " +
                        cSQL.TString("dtcPositionId") + "," + clsPulicParam.gintUserSign.ToString();

            cFillFun.FillCombBoxFromSQL(dtcPositionId, sSQL, -1);
        }

        /// <summary>
        /// Refills only the employee combo, so a newly found employee can be selected without
        /// reloading the other filters.
        /// </summary>
        public void FillCommboBoxOnFormSimple(string strItem)
        {
 
            if (strItem == "dtcEmplNum")
            {
                String sSQL = "exec jop_apl_cmb_rap_project_time " +
                             cSQL.TString("dtcEmplNum") + "," + clsPulicParam.gintUserSign.ToString();

                cFillFun.FillCombBoxFromSQL(dtcEmplNum, sSQL, -1);
            }
        }

      
        private void toolStripMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            clsFormParam cFormPar = new clsFormParam();

            switch (e.ClickedItem.Name)
            {
                case "TolBtnExit":               
                    // Closing raises FormClosed, which removes the menu entry and the form
                    // registration.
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
            }
        }

        private void btnEmplSerch_Click(object sender, EventArgs e)
        {
            ShowEmpl("*");
        }


        /// <summary>
        /// Opens the employee search only for "*" or text ending in "*"; any other argument does
        /// nothing.
        /// </summary>
        private void ShowEmpl(string strEmplId)
        {
            if (strEmplId == "*" || cSQL.Right(strEmplId, 1).ToString() == "*")
            {
                clsFormParam cFormParam = new clsFormParam();

                frmEmployeeSerch ofrmEmployeeSerch = new frmEmployeeSerch();

                // The search dialog opens only when CheckOpenFormNameObject reports true for its
                // name.
                if (cFormParam.
                            CheckOpenFormNameObject(ofrmEmployeeSerch.Name))
                {
                    // The search form writes the chosen employee id into the hidden txtEmpId,
                    // which is read once the dialog closes.
                    ofrmEmployeeSerch.SetObjectItemsForm(txtEmpId);
                    ofrmEmployeeSerch.SetObjectMainForm(ofrmMain, oMenuStrip, oPanelMenu);

                    cFormParam.AddMcolObjectForm(ofrmEmployeeSerch,
                                                 ofrmEmployeeSerch.Name);
                    ofrmEmployeeSerch.ShowDialog();

                    txtEmpId.Select();
                    clsEmployee cEmployee = new clsEmployee(null);
                    string str = txtEmpId.Text.Trim();
                    if (cEmployee.CheckExistsEmpl(txtEmpId.Text))
                    {
                        // The id from the search is turned into EmplNum, which is the value the
                        // employee combo is keyed on.
                        int intEmplNum = Convert.ToInt32(cEmployee.GetDataSimpleEmpl(str, "EmplNum"));

                        if (cFillFun.IsExistsValueOnCombo(dtcEmplNum, intEmplNum.ToString()))
                        {
                            dtcEmplNum.SelectedValue = intEmplNum;
                        }
                        else
                        {
                            // When the number is not yet in the list, the combo is reloaded first
                            // so that the selection can succeed.
                            FillCommboBoxOnFormSimple("dtcEmplNum");
                            dtcEmplNum.SelectedValue = intEmplNum;
                        }
                    } 
                    
                }
            }
        }

        private void btnProjSerch_Click(object sender, EventArgs e)
        {
            ShowProject("*");

                 
        }

        private void ShowProject(string strProjCode)
        {
            clsProject cProject = new clsProject(null);
            
            // Same wildcard rule as ShowEmpl: the search opens only for "*" or a trailing "*".
            if (strProjCode == "*" || cSQL.Right(strProjCode, 1).ToString() == "*")
            {
                clsFormParam cFormParam = new clsFormParam();

                frmProjectSerch ofrmProjectSerch = new frmProjectSerch();

                if (cFormParam.
                            CheckOpenFormNameObject(ofrmProjectSerch.Name))
                {
                    // The search form fills the hidden project code and entry boxes; only the
                    // entry is used afterwards.
                    ofrmProjectSerch.SetObjectItemsForm(txtProjCode, txtProjEntry);
                    ofrmProjectSerch.SetObjectMainForm(ofrmMain, oMenuStrip, oPanelMenu);

                    cFormParam.AddMcolObjectForm(ofrmProjectSerch,
                                                 ofrmProjectSerch.Name);
                    ofrmProjectSerch.ShowDialog();

                    txtProjCode.Select();
                    // A non-numeric or empty entry, for example after cancelling the search,
                    // leaves the project combo unchanged.
                    if (cSQL.IsNumeric(txtProjEntry.Text))
                    {
                        int intProjEntry = Convert.ToInt32(txtProjEntry.Text);
                        dtcProjEntry.SelectedValue = intProjEntry;
                    }                    
                }
            }
        }


        /// <summary>
        /// Dostęp do mazy Pracowników w formie grupy
        /// </summary>
        private void btnEmplGroup_Click(object sender, EventArgs e)
        {
           
            clsFormParam cFormParam = new clsFormParam();

            frmRapProjectTimeGrpEmpl ofrmRapProjectTimeGrpEmpl = new frmRapProjectTimeGrpEmpl();

            if (cFormParam.CheckOpenFormNameObject(ofrmRapProjectTimeGrpEmpl.Name))
            {
                // The group form receives the employee Grupa checkbox, whose state ShowRaport
                // sends as the employee-group flag.
                ofrmRapProjectTimeGrpEmpl.SetObjectItemsForm( chkEmplGroup);
                ofrmRapProjectTimeGrpEmpl.SetObjectMainForm(ofrmMain, oMenuStrip, oPanelMenu);

                cFormParam.AddMcolObjectForm(ofrmRapProjectTimeGrpEmpl,
                                             ofrmRapProjectTimeGrpEmpl.Name);
                ofrmRapProjectTimeGrpEmpl.ShowDialog();
            }
          
        }

        /// <summary>
        /// Dostęp do mazy Projektów w formie grupy
        /// </summary>
        private void btnProjGroup_Click(object sender, EventArgs e)
        {
           
            clsFormParam cFormParam = new clsFormParam();

            frmRapProjectTimeGrpProj ofrmRapProjectTimeGrpProj = new frmRapProjectTimeGrpProj();

            if (cFormParam.CheckOpenFormNameObject(ofrmRapProjectTimeGrpProj.Name))
            {
                // The project Grupa checkbox is passed in the same way and is read by ShowRaport
                // as the project-group flag.
                ofrmRapProjectTimeGrpProj.SetObjectItemsForm(chkProjGroup);
                ofrmRapProjectTimeGrpProj.SetObjectMainForm(ofrmMain, oMenuStrip, oPanelMenu);

                cFormParam.AddMcolObjectForm(ofrmRapProjectTimeGrpProj,
                                             ofrmRapProjectTimeGrpProj.Name);
                ofrmRapProjectTimeGrpProj.ShowDialog();
            }
               
        }


        private void btnShowCalendar_Click(object sender, EventArgs e)
        {
            ShowRaport();
        }

        /// <summary>
        /// Rebuilds the list from the current filter values; the caller must not rely on any
        /// earlier rows, since the list is cleared first.
        /// </summary>
        private void ShowRaport()
        {
            string sDateFrom = "NULL";
            string sDateTo   = "NULL";
           
            // A combo with no selected value gives null here, and Convert.ToInt32 turns null into
            // 0.
            int intEmplNum     = Convert.ToInt32(dtcEmplNum.SelectedValue);
            int intProjEntry   = Convert.ToInt32(dtcProjEntry.SelectedValue);
            int intSectionId   = Convert.ToInt32(dtcSectionId.SelectedValue);
            int intPositionId  = Convert.ToInt32(dtcPositionId.SelectedValue);

            // An unchecked date picker sends the text NULL instead of a date, so that end of the
            // range is left open.
            if (dtpDateFrom.Checked == true)
            {
                sDateFrom = cSQL.SimpleDataStr(dtpDateFrom.Value.ToString());
            }

            if (dtpDateTo.Checked == true)
            {
                sDateTo = cSQL.SimpleDataStr(dtpDateTo.Value.ToString()); 
            }

            string sEmplGroup = cSQL.TBoolToStringChar(chkEmplGroup.Checked);
            string sProjGroup = cSQL.TBoolToStringChar(chkProjGroup.Checked);
            string sWorkTimeCalcDay = cSQL.TBoolToStringChar(chkWorkTimeCalcDay.Checked);
            string sShowOnlyValue = cSQL.TBoolToStringChar(chkShowOnlyValue.Checked);

           

            // The id is the plain sum of the current year, month, day, hour, minute, second and
            // millisecond. For example, month 3, day 15, hour 10, minute 20, second 30 and
            // millisecond 500 add 578 to the year.
            mintRapTimeId = DateTime.Now.Year + DateTime.Now.Month + DateTime.Now.Day + DateTime.Now.Hour + DateTime.Now.Minute + DateTime.Now.Second + DateTime.Now.Millisecond;

            lstProjectTime.Items.Clear();

            // The parameters are positional: employee, project, section, position, date from, date
            // to, the two group flags, the work-time flag, user sign, report id and the
            // only-values flag.
            string strSql = "exec jop_apl_grd_rap_project_time "  + intEmplNum.ToString() + "," + intProjEntry.ToString() + "," + intSectionId.ToString() + "," + intPositionId.ToString()
                             + "," + cSQL.TString(sDateFrom) + "," + cSQL.TString(sDateTo) + "," + cSQL.TString(sEmplGroup) + "," + cSQL.TString(sProjGroup)
                             + "," + cSQL.TString(sWorkTimeCalcDay) + "," + clsPulicParam.gintUserSign.ToString() + "," + mintRapTimeId.ToString() + "," + cSQL.TString(sShowOnlyValue);

            bool bolEditField = false;

            cFillFun.FillListView( lstProjectTime, strSql, bolEditField, 0);

            for (int i = 0; i < lstProjectTime.Items.Count; i++)
            {
                // The last column of each row holds a numeric day type, and it must convert to an
                // integer, or this loop throws.
                int intDayType = Convert.ToInt32(lstProjectTime.Items[i].SubItems[lstProjectTime.Columns.Count - 1].Text);

                // jeżeli ProjEntry = -1   to pracownik nic ni zrobił, na LightGreen
                if (intDayType == -1)
                {
                    lstProjectTime.Items[i].BackColor = Color.LightGreen;
                }

                // jeżeli ProjEntry = -2   to pracownik miał wchodzenie/wychodzenie ozaczone jako rozpoczęcie i zakończenie pracy, ale nie wprowadził opisu do karty pracy, na Coral
                if (intDayType == -2)
                {
                    lstProjectTime.Items[i].BackColor = Color.Coral;
                }
            }
        }


        /// <summary>
        /// Every button first reruns ShowRaport, so the report uses a new id and the current
        /// filters, and then generates the report with the matching option.
        /// </summary>
        private void tbtnPrintWorkPlanMonth_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            string strRaportName = "RapProjectTime";
            string strPrintOption = "Watch";
          
            switch (e.ClickedItem.Name)
            {
                case "btnWatchPrint":
                    strPrintOption = "Watch";
                    ShowRaport();
                    GenerateRaport(strRaportName, strPrintOption);
                    break;

                case "btnPrint":
                    strPrintOption = "Print";
                    ShowRaport();
                    GenerateRaport(strRaportName, strPrintOption);
                    break;

                case "btnExportExcel":
                    strPrintOption = "Excel";
                    ShowRaport();
                    GenerateRaport(strRaportName, strPrintOption);
                    break;
            }
        }

        /// <summary>
        /// Maps the print option to a destination letter, builds the parameter list and calls the
        /// report engine only when the report definition exists and bolPrint is set. It returns
        /// true on every path, so the result does not signal failure.
        /// </summary>
        public bool GenerateRaport(string strRaportName, string strPrintOption)
        {
            String sUserHostName;
            List<string> oListProcParam;
            bool bolParRet, bolPrint;
            bool bolCommentToReport;
            string Destination, Format, FilePath, FileName, Path;
            

            clsGenRap cGenRap = new clsGenRap();
            clsWorkPlanMonth cWorkPlanMonth;

            bolParRet = true;
            bolPrint  = false;
            bolCommentToReport = false;

            oListProcParam = new List<string>();
            Destination = "";
            Format = "";
            Path = "";
            FilePath = "";
            FileName = "";

            switch (strPrintOption)
            {
                case "Print":
                    Destination = "P";
                    bolPrint = true;
                    break;

                case "Watch":
                    Destination = "W";
                    bolPrint = true;
                    break;

                case "Excel":
                    Destination = "E";
                    // Excel output uses a separate report definition whose name adds XLS, so
                    // RapProjectTime becomes RapProjectTimeXLS.
                    strRaportName = strRaportName + "XLS";
                    SaveFileDialog.InitialDirectory = "C:";
                    SaveFileDialog.Title = "";
                    SaveFileDialog.Filter = "Pliki Excel ( *.xls ) |*.xls" ;
                    SaveFileDialog.FileName = "";
                    SaveFileDialog.ShowDialog();
                     
                    String strFileNamePath = SaveFileDialog.FileName;

                    // A cancelled dialog leaves the file name empty, so bolPrint stays false and
                    // no export is generated.
                    if (strFileNamePath != "")
                    {
                        // The file name is split at the last slash or backslash, and the text
                        // after the last dot becomes the format, so D:\data\rap.xls gives format
                        // "xls" and FilePath keeps the full path. Only an exact lowercase "xls"
                        // enables the export.
                        int intindex = strFileNamePath.LastIndexOfAny(new[] { '\\', '/' });
                        string strFilePath = strFileNamePath.Substring(0, intindex);
                        FileName = strFileNamePath.Substring(intindex + 1, strFileNamePath.Length - intindex - 1);
                        string Extension = FileName.Substring(FileName.LastIndexOf(".") + 1, FileName.Length - FileName.LastIndexOf(".") - 1);
                        if (Extension == "xls")
                        {
                            bolPrint = true;
                        }
                        FilePath = strFileNamePath;
                        Format = Extension;
                    }
                    break;
            }

            sUserHostName = cGenRap.GetHostNameSQLServer();
         
            //
            //   Tworzenie listy parametrów
            //----------------------------------------
           

            oListProcParam.Add(clsPulicParam.gintUserSign.ToString());
            // The order here is user sign, SQL server host name and report id, the last being the
            // id that ShowRaport just used for the list.
            oListProcParam.Add(sUserHostName);
            oListProcParam.Add(mintRapTimeId.ToString());
            //----------------------------------------
  
        
            cWorkPlanMonth = new clsWorkPlanMonth();
            // Without a report definition for this name, none of the options is generated, and a
            // message is shown instead.
            if (cWorkPlanMonth.ConfirmExistsRaport(strRaportName))
            {
                if (bolPrint)
                {

                    if (cGenRap.GenerateRaportWithExport(strRaportName,
                                                      clsPulicParam.gintUserSign,
                                                      oListProcParam, Destination,
                                                      FilePath,
                                                      Format))
                    {
                        // Messages go through the main form, so ofrmMain must have been set by
                        // SetObjectMainForm.
                        ofrmMain.ShowMessage("Generowanie zestawienia czasu dla projektu",
                                             false, 2);
                        if(bolCommentToReport)
                        { 
                            ofrmMain.ShowMessage("Generowanie raportu czasu dla projektu zakończono [Raport zapisano: " + Path + "\\" + FilePath, 
                                false, 2);
                        }    
                       
                    }
                    else
                    {
                        ofrmMain.ShowMessage("Błąd generowania raportu karty pracy !!!", true, 2);
                    }
                }
            }
            else
            {
                ofrmMain.ShowMessage("Brak definicji raportu - Podgląd niemożliwy !!!", true, 2);
            }
            return bolParRet;
        }

    }
}
