/*
 * Shows a list of work-plan rows for the user, filtered by an employee combo (dtcMasterEmplNum)
 * and a day combo (dtcDay). The combos are filled by jop_apl_cmb_rap_work_plan_no_akcept and the
 * list by jop_apl_grd_rap_plan_no_akcept. Each call passes the current employee number, the day
 * value and clsPulicParam.gintUserSign. Selecting a row stores its month, year and employee
 * number, and clicking that row's icon area opens frmWorkPlanMonth modally with those values. The
 * day value persists in the registry between sessions, the form adds itself to the main window's
 * menu on load and removes that entry on close, and preview, print and Excel export go through
 * clsGenRap.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using Microsoft.Win32;


namespace DalneZa
{
    public partial class frmRapWorkTimeNoAkcept : Form
    {

        #region ObiektyLub


        /// <summary>
        /// The designer assigns this to Name, which FormClosed passes to RemoveMcolObjectForm, so
        /// the two must stay equal.
        /// </summary>
        private const string FORM_NAME = "frmRapWorkTimeNoAkcept";
        /// <summary>
        /// These three references are static, so every instance shares them; SetObjectMainForm must
        /// run before the form loads, because Load dereferences oMenuStrip and the messages go
        /// through ofrmMain.
        /// </summary>
        private static MenuStrip oMenuStrip = null;
        private static frmMain ofrmMain = null;
        private static FlowLayoutPanel oPanelMenu = null;

        /// <summary>
        /// Sent as a parameter to both stored procedures; FillListView overwrites it with the
        /// employee combo's selection, so -1 only applies before the first list fill.
        /// </summary>
        private int mintEmplNum = -1;

        private static int mintFormNum;
        private clsAppIni cAppIni;

        public static string mstrMenuName;
        private static clsReports cReports;
        private clsPublicSQL cSQL;
        private clsFormObjectFillFunction cFillFun;

        /// <summary>
        /// True only while Load runs; btnShowCalendar_Click saves the day value to the registry
        /// only when this is false.
        /// </summary>
        private bool mblnFormLoad;   // Czy trwa ładownie formularza

        /// <summary>
        /// Set to "WorkTime" in Load and handed to frmWorkPlanMonth.SetFormType.
        /// </summary>
        private string mstrFormType;
        /// <summary>
        /// These three stay 0 until a row is selected; lstWorkPlanNoAkcept_MouseClick refuses to
        /// open the month window unless all three are positive.
        /// </summary>
        private int mintEmplNumSelect;

        private int mintYearSelect;
        private int mintMonthSelect;
        #endregion // Obiekty 

        #region ObietyWlasciwosci

        /// <summary>
        /// Backed by a static field, so a value set on one instance is seen by all; Load uses it as
        /// the text of the main-menu entry.
        /// </summary>
        public string MenuName
        {
            get { return mstrMenuName; }
            set { mstrMenuName = value; }
        }

        #endregion // ObiektyWlasciwosci


        #region KonstruktoryDestruktory

        public frmRapWorkTimeNoAkcept()
        {
            InitializeComponent();
            MenuName = "Raport-Stan uzupełnień";
            mintFormNum = 16;
        }

        #endregion // KonstruktoryDestruktory


        #region ObiektyEvent

        public void SetObjectMainForm(frmMain oForm, MenuStrip oMenuStripForm, FlowLayoutPanel oFlayPanelMenu)
        {
            ofrmMain = oForm;
            oMenuStrip = oMenuStripForm;
            oPanelMenu = oFlayPanelMenu;
        }

        /// <summary>
        /// Order matters here. dtcDay is filled first; its SelectedValue is still null at that
        /// point, and Convert.ToInt32(null) gives 0, so the day argument is 0. The saved day is
        /// then restored, both combos are refilled with that day, and the list is loaded.
        /// </summary>
        private void frmRapWorkTimeNoAkcept_Load(object sender, EventArgs e)
        {
            clsFormParam cFormParam = new clsFormParam();
            // The menu entry uses image 6 of imgList, and clicking it brings this window to the
            // front.
            ToolStripMenuItem oMenuItem = cFormParam.AddDropDownItemsMenu(oMenuStrip, "mnuMainWindow", MenuName, "mnuMainWin_RapWorkTimeNoAkcept", imgList, 6);
            oMenuItem.BackColor = toolStripMenu.BackColor;
            oMenuItem.Click += new System.EventHandler(this.mnuMenuItemSub_Click);

            cReports = new clsReports();
            cFillFun = new clsFormObjectFillFunction();
            cSQL = new clsPublicSQL();
            cAppIni = new clsAppIni();

            mstrFormType = "WorkTime";

            this.Left = 300;
            this.Top = 10;

            mblnFormLoad = true;

            FillCommboBoxOnFormSimple("dtcDay");

            // Same key that btnShowCalendar_Click writes; a missing, non-numeric or zero value
            // leaves dtcDay on its default.
            string strVal = cAppIni.GetRejestrValue("RapWorkTimeNoAkcept-Day");
            if (cSQL.IsNumeric(strVal))
            { if ((Convert.ToInt32(strVal)) != 0) { dtcDay.SelectedValue = Convert.ToInt32(strVal); } }

            FillCommboBoxOnForm();
            FillListView();

            int intEmplNumLoad = -1;
            bool blnFillList = false;
            // When the employee combo holds exactly one row, that employee is taken automatically
            // and the list must be reloaded for it.
            if (cFillFun.GetItemWhenOneRowsCombo(dtcMasterEmplNum, ref intEmplNumLoad))
            {
                mintEmplNum = intEmplNumLoad;
                blnFillList = true;
            }

            // mintEmplNum now holds either the single-row employee or the value FillListView read
            // from the combo; if the combo lacks it, the selection falls back to -1.
            if (cFillFun.IsExistsValueOnCombo(dtcMasterEmplNum, mintEmplNum.ToString()))
            {
                dtcMasterEmplNum.SelectedValue = mintEmplNum;
            }
            else
            {
                dtcMasterEmplNum.SelectedValue = "-1";
            }

            // The list was first filled before the single-row employee was known, so it is
            // refilled only in that case.
            if (blnFillList) { FillListView(); }


            mblnFormLoad = false;


            // Runs after loading so that the print toolbar state is decided last.
            SetRightsForm();
        }

        /// <summary>
        /// The print/preview/Excel toolbar is enabled only for rights id 3 or a super employee;
        /// everyone else gets it disabled.
        /// </summary>
        private void SetRightsForm()
        {
            tbtnPrintWorkPlanMonth.Enabled = false;
            if (clsPulicParam.gintRightsId == 3 || clsPulicParam.gblnSuperEmpl == true)
            { tbtnPrintWorkPlanMonth.Enabled = true; }
        }

        private void mnuMenuItemSub_Click(object sender, EventArgs e)
        {
            // Po wybraniu nazwy w menu Okno osobnego formularza jest aktywny na odzielnym oknie
            this.BringToFront();
        }

        /// <summary>
        /// Undoes what Load registered, using the same menu item name
        /// "mnuMainWin_RapWorkTimeNoAkcept".
        /// </summary>
        private void frmRapWorkTimeNoAkcept_FormClosed(object sender, FormClosedEventArgs e)
        {
            clsFormParam cFormParam = new clsFormParam();
            cFormParam.RemoveMcolObjectForm(Name);
            cFormParam.ClearMenuDropDownItem(oMenuStrip, "mnuMainWindow", "mnuMainWin_RapWorkTimeNoAkcept");
        }

        #endregion // ObiektyEvent

        #region FunkcjeIProcedury


        /// <summary>
        /// One procedure serves both combos; its first argument, the quoted combo name, picks which
        /// list is returned. The employee combo is filled first, using the dtcDay value from before
        /// dtcDay itself is reloaded.
        /// </summary>
        public void FillCommboBoxOnForm()
        {
            string strSQL;
            int intDay = Convert.ToInt32(dtcDay.SelectedValue);
            strSQL = "exec jop_apl_cmb_rap_work_plan_no_akcept " + cSQL.TString("dtcMasterEmplNum") + "," + mintEmplNum.ToString()
                     + "," + clsPulicParam.gintUserSign.ToString() + "," + intDay.ToString();
            cFillFun.FillCombBoxFromSQL(dtcMasterEmplNum, strSQL, -1);
            
            strSQL = "exec jop_apl_cmb_rap_work_plan_no_akcept " + cSQL.TString("dtcDay") + "," + mintEmplNum.ToString()
          + "," + clsPulicParam.gintUserSign.ToString() + "," + intDay.ToString();
            cFillFun.FillCombBoxFromSQL(dtcDay, strSQL, -1);
            
        }

        /// <summary>
        /// Same queries as FillCommboBoxOnForm, but only for the combo named; any other name fills
        /// nothing.
        /// </summary>
        public void FillCommboBoxOnFormSimple(string strItem)
        {
            string strSQL;
            int intDay = Convert.ToInt32(dtcDay.SelectedValue);
            if (strItem == "dtcMasterEmplNum")
            {
                strSQL = "exec jop_apl_cmb_rap_work_plan_no_akcept " + cSQL.TString("dtcMasterEmplNum") + "," + mintEmplNum.ToString()
                         + "," + clsPulicParam.gintUserSign.ToString() + "," + intDay.ToString();
                cFillFun.FillCombBoxFromSQL(dtcMasterEmplNum, strSQL, -1);
            }
            if (strItem == "dtcDay")
            { 
                strSQL = "exec jop_apl_cmb_rap_work_plan_no_akcept " + cSQL.TString("dtcDay") + "," + mintEmplNum.ToString()
              + "," + clsPulicParam.gintUserSign.ToString() + "," + intDay.ToString();
                cFillFun.FillCombBoxFromSQL(dtcDay, strSQL, -1);
            }
        }

        private void FillListView()
        {
            // A null selection converts to 0, so an empty combo queries with employee 0 and day 0.
            mintEmplNum = Convert.ToInt32(dtcMasterEmplNum.SelectedValue);
            int intDay = Convert.ToInt32(dtcDay.SelectedValue);
            lstWorkPlanNoAkcept.Items.Clear();
 
            string strSQL = "exec jop_apl_grd_rap_plan_no_akcept " + mintEmplNum.ToString() + "," + intDay.ToString() 
                             + "," + clsPulicParam.gintUserSign.ToString();
            bool blnCheck = false;
            cFillFun.FillListView(lstWorkPlanNoAkcept, strSQL, blnCheck, 0);
            // Every row gets image 5; lstWorkPlanNoAkcept_MouseClick treats a click on that image
            // as the request to open the month window.
            for (int intNum = 0; intNum < lstWorkPlanNoAkcept.Items.Count; intNum++)
            { lstWorkPlanNoAkcept.Items[intNum].ImageIndex = 5; }

        }

        private void toolStripMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            clsFormParam cFormParam = new clsFormParam();
            // Only TolBtnExit acts; the four navigation cases do nothing.
            switch (e.ClickedItem.Name)
            {
                case "TolBtnExit":
                    Close();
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

        /// <summary>
        /// Saves the chosen day, then reloads only the list; the employee combo is not refilled for
        /// the new day here.
        /// </summary>
        private void btnShowCalendar_Click(object sender, EventArgs e)
        {
            if (mblnFormLoad == false)
            { 
                int intDay = Convert.ToInt32(dtcDay.SelectedValue);
                cAppIni.SaveRejestrValue("RapWorkTimeNoAkcept-Day", intDay.ToString()); 
            }
            FillListView();
        }


        private void lstWorkPlanNoAkcept_MouseClick(object sender, MouseEventArgs e)
        {
            // Works out how wide the row-icon hit area is from the number of digits in the item
            // count. Example: 57 rows gives "57", length 2, width 14, so only clicks with 3 < X <
            // 20 count. With 10000 or more rows the width stays 0, leaving only X of 4 or 5.
            int intFirstClm = lstWorkPlanNoAkcept.Columns[0].Width;
            int intCount = lstWorkPlanNoAkcept.Items.Count;
            int intImgSize = 0;
            switch (intCount.ToString().Length)
            {
                case (1) :   //  0 - 9       
                    intImgSize = 12;
                    break;
                case (2):   // 10 - 99
                     intImgSize = 14;
                    break;
                case (3):   // 100 - 999
                    intImgSize = 20;
                    break;
                case (4):   //  1000 - 9999
                    intImgSize = 24;
                    break;
            }


            if (e.X > 3 && e.X < (intImgSize + 3 + 3))
            { 
                // These values come from lstWorkPlanNoAkcept_ItemSelectionChanged, so a click
                // before any row has been selected shows the message instead.
                if (mintMonthSelect > 0 && mintYearSelect > 0 && mintEmplNumSelect > 0)
                    { FormWorkTimeMonthOpen(); }
                else
                    { ofrmMain.ShowMessage("Brak wskazanej pozycji z parametrami", false, 3); }
               
                }
        }

        /// <summary>
        /// CheckOpenFormNameObject must return true for the window to open; otherwise the message
        /// says it is already active. The new form is registered in the form collection before the
        /// modal ShowDialog.
        /// </summary>
        private void FormWorkTimeMonthOpen()
        {
            frmWorkPlanMonth oForm = new frmWorkPlanMonth();
            clsFormParam cFormParam = new clsFormParam();
            if (cFormParam.CheckOpenFormNameObject(oForm.Name))
            {
                
                oForm.SetObjectMainForm(ofrmMain, oMenuStrip, oPanelMenu);
                oForm.SetFormType(mstrFormType);
                oForm.SetStartFormParam(mintYearSelect, mintMonthSelect, mintEmplNumSelect, clsPulicParam.gintUserSign);
                cFormParam.AddMcolObjectForm(oForm, oForm.Name);
                oForm.ShowDialog();
            }
            else
            { ofrmMain.ShowMessage("Okno prezentacji mieiąca czasu pracy jest już aktywne", false, 2); }
            
        }

        /// <summary>
        /// Reads the last column as the employee number, the second to last as the year and the
        /// third to last as the month; Convert.ToInt32 throws on non-numeric text. WinForms raises
        /// this for deselection too, with e.Item being the row that lost selection, so the values
        /// always reflect the last row whose state changed.
        /// </summary>
        private void lstWorkPlanNoAkcept_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            mintEmplNumSelect = Convert.ToInt32(e.Item.SubItems[lstWorkPlanNoAkcept.Columns.Count - 1].Text);
            mintYearSelect = Convert.ToInt32(e.Item.SubItems[lstWorkPlanNoAkcept.Columns.Count - 2].Text);
            mintMonthSelect = Convert.ToInt32(e.Item.SubItems[lstWorkPlanNoAkcept.Columns.Count - 3].Text);
            
        }

        /// <summary>
        /// "*" forces ShowEmpl to open the search dialog.
        /// </summary>
        private void btnEmplSerch_Click(object sender, EventArgs e)
        { ShowEmpl("*"); }

        /// <summary>
        /// Acts only on "*" or an id ending in "*". The search form writes the chosen id into the
        /// hidden txtEmpId. If that id exists, its EmplNum is selected in the combo; the combo is
        /// refilled first when the number is missing, with mintEmplNum already set so the query
        /// includes it. The list is not reloaded here.
        /// </summary>
        private void ShowEmpl(string strEmplId)
        {
            if (strEmplId == @"*" || cSQL.Right(strEmplId, 1).ToString() == @"*")
            {
                clsFormParam cFormParam = new clsFormParam();
                frmEmployeeSerch oForm = new frmEmployeeSerch();
                if (cFormParam.CheckOpenFormNameObject(oForm.Name))
                {
                    oForm.SetObjectItemsForm(txtEmpId);
                    oForm.SetObjectMainForm(ofrmMain, oMenuStrip, oPanelMenu);
                    cFormParam.AddMcolObjectForm(oForm, oForm.Name);
                    oForm.ShowDialog();
                    txtEmpId.Select();

                    clsEmployee cEmplyee = new clsEmployee(null);
                    string strEmplIdSerch = txtEmpId.Text.Trim();

                    if (cEmplyee.CheckExistsEmpl(txtEmpId.Text))
                    {
                        int intSerchEmplNum = Convert.ToInt32(cEmplyee.GetDataSimpleEmpl(strEmplIdSerch, "EmplNum"));
                        mintEmplNum = intSerchEmplNum;

                        if (cFillFun.IsExistsValueOnCombo(dtcMasterEmplNum, intSerchEmplNum.ToString()))
                        { dtcMasterEmplNum.SelectedValue = intSerchEmplNum;  }
                        else
                        {
                            FillCommboBoxOnFormSimple("dtcMasterEmplNum");
                            dtcMasterEmplNum.SelectedValue = intSerchEmplNum; }
                    }



                }
            }
        }

        /// <summary>
        /// Maps each button to an option string; items with other names do nothing.
        /// </summary>
        private void tbtnPrintWorkPlanMonth_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            string strRaportName = "RapWorkTimeNoAkcept";
            string strPrintOption = "Watch";
            switch (e.ClickedItem.Name)
            {
                case "btnWatchPrint":
                    strPrintOption = "Watch";
                    GenerateRaport(strRaportName, strPrintOption);
                    break;
                case "btnPrint":
                    strPrintOption = "Print";
                    GenerateRaport(strRaportName, strPrintOption);
                    break;
                case "btnExportExcel":
                    strPrintOption = "Excel";
                    GenerateRaport(strRaportName, strPrintOption);
                    break;
            }
        }
        
        /// <summary>
        /// Returns true on every path, so callers learn the outcome only from the ShowMessage
        /// calls. Generation runs only when the report definition exists and blnResultRap was set
        /// by the chosen option.
        /// </summary>
        public bool GenerateRaport(string strRaportName, string strPrintOption)
        {
            clsGenRap cGenRap = new clsGenRap();
            bool blnResult = true;
            bool blnResultRap = false;

            bool blnExport = false;
            List<string> strParam = new List<string>();

            string strPrt = "";
            string strFilName = "";
            string strSheetName = "";
            string strPath = "";
            string strFileName = "";

            switch (strPrintOption)
            {
                case "Print":
                    strPrt = "P";
                    blnResultRap = true;
                    break;
                case "Watch":
                    strPrt = "W";
                    blnResultRap = true;
                    break;
                // Excel export uses the report name with an "XLS" suffix and needs a saved path
                // whose extension is exactly "xls". Example: "C:\out\a.xls" gives file "a.xls" and
                // extension "xls", so generation runs. "A.XLS" or a cancelled dialog (empty name)
                // leaves blnResultRap false, and nothing is generated or reported.
                case "Excel":
                    strPrt = "E";
                    strRaportName += "XLS";
                    SaveFileDialog.InitialDirectory = @"C:";
                    SaveFileDialog.Title = "";
                    SaveFileDialog.Filter = "Pliki Excel ( *.xls ) |*.xls";
                    SaveFileDialog.FileName = "";
                    SaveFileDialog.ShowDialog();
                    string strPathAndName = SaveFileDialog.FileName;

                    if (strPathAndName != "")
                    {
                        int intPosSpr = strPathAndName.LastIndexOfAny(new[] { '\\', '/' });
                        string strPathE = strPathAndName.Substring(0, intPosSpr);
                        strFileName = strPathAndName.Substring(intPosSpr + 1, strPathAndName.Length - intPosSpr - 1);
                        string strExt = strFileName.Substring(strFileName.LastIndexOf(@".") + 1, strFileName.Length - strFileName.LastIndexOf(@".") - 1);
                        if (strExt == "xls") { blnResultRap = true; }
                        strFilName = strPathAndName;
                        // The extension text is passed as the sheet name, so it is always "xls"
                        // when export runs.
                        strSheetName = strExt;
                    }
                    break;
            }

            // Parameters go to the report in the order employee, day, user sign, taken from the
            // current combo selections rather than from the rows on screen.
            int intEmplNumRap = Convert.ToInt32(dtcMasterEmplNum.SelectedValue);
            int intDayRap = Convert.ToInt32(dtcDay.SelectedValue);

           
            strParam.Add(intEmplNumRap.ToString());
            strParam.Add(intDayRap.ToString());
            strParam.Add(clsPulicParam.gintUserSign.ToString());
            clsWorkPlanMonth cWorkPlanMonth = new clsWorkPlanMonth();
            if (cWorkPlanMonth.ConfirmExistsRaport(strRaportName) == true)
            {
                if (blnResultRap == true)
                {
                    if(cGenRap.GenerateRaportWithExport(strRaportName,  clsPulicParam.gintUserSign,  strParam,  strPrt,  strFilName,  strSheetName))
                    {
                        ofrmMain.ShowMessage("Generowanie zestawienia stanu uzupełnień kart pracy", false, 2);
                        if (blnExport)
                        {
                            ofrmMain.ShowMessage("Generowanie raportu stanu usupełnień zakończono [Raport zapisano: " + strPath + "\\" + strFilName, false, 2);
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
 
            return blnResult;

        }
        #endregion //FunkcjeIProcedury

    }
}
