/*
 * Shows one employee's work time for a date range in two list views and produces a report of it as
 * a preview, a printout or an Excel file. SetObjectMainForm must run before the form loads,
 * because Load and FormClosed use the main form and menu strip it stores in static fields. Load
 * adds a menu entry, sets the range to the current month, fills the employee combo, applies any
 * values from SetStartFormParam and fills both lists. FillListView runs one stored procedure
 * twice, once per list, and colours rows by their last two columns. GenerateRaport reads the same
 * filters again and sends them to the report engine.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;

using System.Data.SqlTypes;

using System.Data.SqlClient;
using Comarch.Genrap.Engine;

namespace DalneZa
{
    /// <summary>
    /// Fixed-size dialog; the employee combo and the two date pickers are the filters that both
    /// FillListView and GenerateRaport read.
    /// </summary>
    public class frmRapWorkTime : System.Windows.Forms.Form
    {
        private const string FORM_NAME = "frmRapWorkTime";

        #region "Zmienne globalne"
        /// <summary>
        /// These fields are static, so every instance of the form shares them. SetObjectMainForm
        /// sets the main-form references, and Load and FormClosed read them.
        /// </summary>
        private static MenuStrip oMenuStrip;
        private static frmMain ofrmMain;
        private static FlowLayoutPanel oPanelMenu;
        private static int mintFormNum;
        public static string mstrMenuName;
        private static clsReports cReports;
        /// <summary>
        /// Set up in Load, so any fill or report call made before Load would find these helpers
        /// null.
        /// </summary>
        private clsPublicSQL cSQL;
        #endregion

        #region "Auto-generated form fields"
        private ToolStrip toolStripMenu;
        private ToolStripButton TolBtnExit;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton TolBtnFirst;
        private ToolStripButton TolBtnBack;
        private ToolStripButton TolBtnNext;
        private ToolStripButton TolBtnLast;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStrip tbtnPrintWorkPlanMonth;
        private ToolStripButton btnWatchPrint;
        private ToolStripButton btnPrint;
        private GroupBox frmKey;
        private Label label2;
        private TextBox txtEmpId;
        private GroupBox frmParam;
        private CheckBox chkWorkTimeCalcDay;
        private Button btnShowCalendar;
        private Button btnEmplSerch;
        private Label label7;
        private ComboBox dtcMasterEmplNum;
        private ListView lstWorkTime;
        private DateTimePicker dtpDateTo;
        private Label label10;
        private Label label9;
        private DateTimePicker dtpDateFrom;
        private ImageList imgList;
        private ToolStripButton btnExportExcel;
        private ListView lstWorkTimeDetal;
        private SaveFileDialog SaveFileDialog;
        #endregion

        private clsFormObjectFillFunction cFillFun;
        /// <summary>
        /// True only while Load is filling the controls.
        /// </summary>
        private bool mblnFormLoad = false;
        private string mstrFormType;
        /// <summary>
        /// The current employee number. -1 marks that none is chosen yet; it is also sent to the
        /// combo procedure and selected as "-1" in Load when it is not in the list.
        /// </summary>
        private int mintEmplNum = -1;

        /// <summary>
        /// These keep their last value when a picker is unchecked, so FillListView then reuses the
        /// previous bound, or "" before any bound was set.
        /// </summary>
        private string mstrDataFrom = "";
        private string mstrDataTo = "";

        private int mintEmplNumSelect = 0;
        private int mintYearSelect = 0;
        private int mintMonthSelect = 0;

        /// <summary>
        /// Start values for the report. 0 means not given, and Load uses them only when all three
        /// are greater than zero.
        /// </summary>
        private int mintEmplNumRap = 0;
        private int mintYearRap = 0;
        private int mintMonthRap = 0;


        //***********************************************************
        #region "Methods"
        public frmRapWorkTime()
        {
            InitializeComponent();
            MenuName = "Raport-Czas pracy";
            // Static, so the last constructed instance sets it for all of them.
            mintFormNum = 17;
        }

        /// <summary>
        /// Backed by the static mstrMenuName, so all instances share this text. Load uses it as the
        /// caption of the menu entry it adds.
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
        }

        /// <summary>
        /// Call this before showing the form. Load reads ofrmMain when the form is modal and always
        /// reads oMenuStrip.
        /// </summary>
        public void SetObjectMainForm(frmMain oForm, MenuStrip oMenuStripForm, FlowLayoutPanel oFlayPanelMenu)
        {
            ofrmMain = oForm;
            oMenuStrip = oMenuStripForm;
            oPanelMenu = oFlayPanelMenu;
        }

        /// <summary>
        /// Call this before showing the form. Load then selects this employee and sets the dates to
        /// the first and last day of this month.
        /// </summary>
        public void SetStartFormParam(int intEmplNum, int intYear, int intMonth)
        {
            mintEmplNumRap = intEmplNum;
            mintYearRap = intYear;
            mintMonthRap = intMonth;
        }

        private void frmRapWorkTime_Load(object sender, EventArgs e)
        {
            clsFormParam cFormParm = new clsFormParam();
            ToolStripMenuItem objMenuItemSub;

            //Menu Główne
            objMenuItemSub = cFormParm.AddDropDownItemsMenu(oMenuStrip, "mnuMainWindow", this.MenuName, "mnuMainWin_RapWorkTime", imgList, 7);
            // The entry is added under "mnuMainWindow" with the key "mnuMainWin_RapWorkTime".
            // FormClosed removes it by the same key, so the two must match. Clicking the entry
            // brings this form to the front.
            objMenuItemSub.BackColor = toolStripMenu.BackColor;
            objMenuItemSub.Click += new EventHandler(this.mnuMenuItemSub_Click);

            // These helpers must exist before FillCommboBoxOnForm and FillListView run below.
            cReports = new clsReports();
            cFillFun = new clsFormObjectFillFunction();
            cSQL = new clsPublicSQL();
            
            mstrFormType = "WorkTime";
            //Ustalenie miejsca otwarcia okna fomularza
            if (this.Modal)
            {
                // A modal form opens offset from the main window, which needs ofrmMain to have
                // been set.
                this.Left = ofrmMain.Left + 150;
                this.Top = ofrmMain.Top + 60;
            }
            else
            {
                this.Left = 175;
                this.Top = 10;
            }

            mblnFormLoad = true;

            // Finds the last day of the current month: the 1st of this month, plus one month,
            // minus one day. For example, in a leap-year February the 1st of March less one day
            // gives the 29th.
            dtpDateTo.Value = new System.DateTime(System.DateTime.Today.Year, System.DateTime.Today.Month, 1).AddMonths(1).AddDays(-1);

            System.DateTime vDate = cSQL.FirstDayOfMonthFromDateTime(DateTime.Now);
            dtpDateFrom.Value = vDate;

            // The combo is filled before the start values are applied, because
            // IsExistsValueOnCombo checks its items.
            FillCommboBoxOnForm();
             
            // The employee is selected only if the combo has that value, but the month range is
            // applied either way.
            if(mintEmplNumRap>0 && mintYearRap>0 && mintMonthRap>0) 
            {
                if (cFillFun.IsExistsValueOnCombo(dtcMasterEmplNum, mintEmplNumRap.ToString()))
                {
                    dtcMasterEmplNum.SelectedValue = mintEmplNumRap;
                }

                // Builds a year-month-01 string. Right keeps the last two characters of "0"+month,
                // so month 7 becomes "07" and month 12 becomes "12", for example "2023-07-01".
                string strData = cSQL.SimpleDataStr(mintYearRap.ToString() + "-" + cSQL.Right("0" + mintMonthRap.ToString(), 2) + "-01");
                dtpDateFrom.Value = cSQL.FirstDayOfMonthFromDateTime(Convert.ToDateTime(strData));
                dtpDateTo.Value = cSQL.LastDayOfMonthFromDateTime(Convert.ToDateTime(strData));
            }

            // Fills both lists with whatever the combo and pickers now hold.
            FillListView();            

            mblnFormLoad = false;

            //Gdy w slawce pracowników jest jeden wiersz to ten pracownik jest wybierany i wypełniany jest grid 
            int intEmplNum = -1;
            bool blnItem = false;

            // When the combo has exactly one row, that employee becomes current and the lists are
            // filled again below.
            if (cFillFun.GetItemWhenOneRowsCombo(dtcMasterEmplNum, ref intEmplNum) == true)
            {
                mintEmplNum = intEmplNum;
                blnItem = true;
            }

            // Otherwise the earlier choice is kept if it is still in the combo, and the "-1" entry
            // is chosen if it is not.
            if (cFillFun.IsExistsValueOnCombo(dtcMasterEmplNum, mintEmplNum.ToString()))
            {
                dtcMasterEmplNum.SelectedValue = mintEmplNum;
            }
            else
            {
                dtcMasterEmplNum.SelectedValue = "-1";
            }

            if (blnItem == true)
            {
                FillListView();
            }

            //Nadanie uprawnień na obsługę formularza
            SetRightsForm();
        }

        /// <summary>
        /// The report toolbar is disabled and the hours checkbox hidden unless the user's rights id
        /// equals rigD or gblnSuperEmpl is set.
        /// </summary>
        private void SetRightsForm()
        {
            tbtnPrintWorkPlanMonth.Enabled = false;
            chkWorkTimeCalcDay.Visible = false;

            if (clsPulicParam.gintRightsId == (int)clsDctRights.Rig.rigD ||  clsPulicParam.gblnSuperEmpl == true)
            {
                tbtnPrintWorkPlanMonth.Enabled = true;
                chkWorkTimeCalcDay.Visible = true;
            }
        }

        private void mnuMenuItemSub_Click(object sender, EventArgs e)
        {
            this.BringToFront();
        }

        /// <summary>
        /// Undoes what Load registered: the form-collection entry under this.Name and the menu
        /// entry under its key.
        /// </summary>
        private void frmRapWorkTime_FormClosed(object sender, FormClosedEventArgs e)
        {
            clsFormParam cFormParm = new clsFormParam();

            cFormParm.RemoveMcolObjectForm(this.Name);

            cFormParm.ClearMenuDropDownItem(oMenuStrip, "mnuMainWindow", "mnuMainWin_RapWorkTime");
        }

        /// <summary>
        /// The procedure gets the combo name, the current employee (-1 on first load) and the user
        /// sign. The -1 is passed straight to FillCombBoxFromSQL.
        /// </summary>
        public void FillCommboBoxOnForm()
        {
            string strSQL = "exec jop_apl_cmb_rap_work_time " + cSQL.TString("dtcMasterEmplNum") + "," + mintEmplNum.ToString() + "," + clsPulicParam.gintUserSign.ToString();

            cFillFun.FillCombBoxFromSQL(dtcMasterEmplNum, strSQL, -1);
        }

        /// <summary>
        /// Does nothing unless the name is "dtcMasterEmplNum".
        /// </summary>
        public void FillCommboBoxOnFormSimple(string strItem)
        {
            if (strItem == "dtcMasterEmplNum")
            {
                string strSQL = "exec jop_apl_cmb_rap_work_time " + cSQL.TString("dtcMasterEmplNum") + "," + mintEmplNum.ToString() + "," + clsPulicParam.gintUserSign.ToString();

                cFillFun.FillCombBoxFromSQL(dtcMasterEmplNum, strSQL, -1);
            }
        }

        /// <summary>
        /// Both lists come from the same procedure and differ only in the list-name argument. Each
        /// result's last column holds a day-type code and the one before it holds an integer id,
        /// and both are used for row colours.
        /// </summary>
        private void FillListView()
        {
            // Convert.ToInt32 gives 0 for a null SelectedValue.
            mintEmplNum = System.Convert.ToInt32(dtcMasterEmplNum.SelectedValue);

            if (dtpDateFrom.Checked == true)
            {
                mstrDataFrom = (cSQL.SimpleDataStr(dtpDateFrom.Value.ToString()));
            }

            if (dtpDateTo.Checked == true)
            {
                mstrDataTo = (cSQL.SimpleDataStr(dtpDateTo.Value.ToString()));
            }

            // Sends the checkbox state as a character produced by the helper. The checkbox is only
            // visible to users allowed by SetRightsForm.
            string strWorkTimeCalcDay = cSQL.TBoolToStringChar(chkWorkTimeCalcDay.Checked);
            
            lstWorkTime.Items.Clear();

            // The argument order is employee, date from, date to, user sign, list name and the
            // hours flag.
            string strSQL = "exec jop_apl_grid_rap_work_time " + mintEmplNum.ToString() + "," + cSQL.TString(mstrDataFrom) + "," + cSQL.TString(mstrDataTo) + "," + clsPulicParam.gintUserSign.ToString() + "," + cSQL.TString("lstWorkTime") + "," + cSQL.TString(strWorkTimeCalcDay);

            bool blnCalcWidth = false;
            cFillFun.FillListView(lstWorkTime, strSQL, blnCalcWidth, 0);

            // Rows whose code is "C" get grey text and no background colour. Otherwise id 5 gives
            // light blue, 6 gives misty rose and -1 gives light green, and any other id stays
            // uncoloured. The id column must hold an integer, or Convert.ToInt32 throws.
            for (int i = 0; i < lstWorkTime.Items.Count; i++)
            {
                string strDayType = "";
                int intDayTypeId = 0;

                strDayType = lstWorkTime.Items[i].SubItems[lstWorkTime.Columns.Count - 1].Text;
                intDayTypeId = System.Convert.ToInt32(lstWorkTime.Items[i].SubItems[lstWorkTime.Columns.Count - 2].Text);

                if (strDayType == "C")
                {
                    lstWorkTime.Items[i].ForeColor = Color.Gray;
                }
                else
                {
                    if (intDayTypeId == 5)
                    {
                        lstWorkTime.Items[i].BackColor = System.Drawing.Color.LightBlue;
                    }

                    if (intDayTypeId == 6)
                    {
                        lstWorkTime.Items[i].BackColor = System.Drawing.Color.MistyRose;
                    }

                    if (intDayTypeId == -1)
                    {
                        lstWorkTime.Items[i].BackColor = System.Drawing.Color.LightGreen;
                    }
                }
            }

            // The detail list uses the same arguments as above with its own list name and the same
            // colour rules.
            lstWorkTimeDetal.Items.Clear();
            strSQL = "exec jop_apl_grid_rap_work_time " + mintEmplNum.ToString() + "," + cSQL.TString(mstrDataFrom) + "," + cSQL.TString(mstrDataTo) + "," + clsPulicParam.gintUserSign.ToString() + "," + cSQL.TString("lstWorkTimeDetal") + ","  + cSQL.TString(strWorkTimeCalcDay);


            blnCalcWidth = false;
            cFillFun.FillListView(lstWorkTimeDetal, strSQL, blnCalcWidth, 0);

            for (int i = 0; i < lstWorkTimeDetal.Items.Count; i++)
            {
                string strDayType = "";
                int intDayTypeId = 0;

                strDayType = lstWorkTimeDetal.Items[i].SubItems[lstWorkTimeDetal.Columns.Count-1].Text;
                intDayTypeId = System.Convert.ToInt32(lstWorkTimeDetal.Items[i].SubItems[lstWorkTimeDetal.Columns.Count - 2].Text);

                if (strDayType == "C")
                {
                    lstWorkTimeDetal.Items[i].ForeColor = Color.Gray;
                }
                else
                {
                    if (intDayTypeId == 5)
                    {
                        lstWorkTimeDetal.Items[i].BackColor = System.Drawing.Color.LightBlue;
                    }

                    if (intDayTypeId == 6)
                    {
                        lstWorkTimeDetal.Items[i].BackColor = System.Drawing.Color.MistyRose;
                    }

                    if (intDayTypeId == -1)
                    {
                        lstWorkTimeDetal.Items[i].BackColor = System.Drawing.Color.LightGreen;
                    }
                }

            }
            
        }

        private void btnEmplSerch_Click(object sender, EventArgs e)
        {
            ShowEmpl("*");
        }

        /// <summary>
        /// Acts only on "*" or text ending in "*". The search dialog runs modally and writes the
        /// chosen id into the hidden txtEmpId. Choosing an employee only changes the combo; the
        /// lists are refilled by btnShowCalendar.
        /// </summary>
        private void ShowEmpl(string strEmplId)
        {
            if (strEmplId == "*" || this.cSQL.Right(strEmplId, 1).ToString() == "*")
            {
                clsFormParam cFormClass = new clsFormParam();
                frmEmployeeSerch frmEmpSerch = new frmEmployeeSerch();

                // The dialog opens only when CheckOpenFormNameObject returns true.
                if (cFormClass.CheckOpenFormNameObject(frmEmpSerch.Name) == true)
                {
                    frmEmpSerch.SetObjectItemsForm(txtEmpId);
                    frmEmpSerch.SetObjectMainForm(ofrmMain, oMenuStrip, oPanelMenu);
                    cFormClass.AddMcolObjectForm(frmEmpSerch, frmEmpSerch.Name);
                    frmEmpSerch.ShowDialog();

                    txtEmpId.Select();

                    clsEmployee cEmpl = new clsEmployee(null);
                    string strEmpId = txtEmpId.Text.Trim();

                    if (cEmpl.CheckExistsEmpl(txtEmpId.Text) == true)
                    {
                        // Turns the typed id into the employee number that the combo uses as its
                        // value.
                        int EmpId = Convert.ToInt32(cEmpl.GetDataSimpleEmpl(strEmpId, "EmplNum"));
                        mintEmplNum = EmpId;

                        if (cFillFun.IsExistsValueOnCombo(dtcMasterEmplNum, EmpId.ToString()))
                        {
                            dtcMasterEmplNum.SelectedValue = EmpId;
                        }
                        else
                        {
                            // The refill sends the new mintEmplNum to the procedure, so the combo
                            // list can then include this employee.
                            this.FillCommboBoxOnFormSimple("dtcMasterEmplNum");
                            dtcMasterEmplNum.SelectedValue = EmpId;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// The "Zawierdź" button: refills both lists with the current filters.
        /// </summary>
        private void btnShowCalendar_Click(object sender, EventArgs e)
        {
            FillListView();
        }

        /// <summary>
        /// Maps the clicked button to an output mode. Clicks on other items do nothing.
        /// </summary>
        private void tbtnPrintWorkPlanMonth_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            string strRaportName = "RapWorkTime";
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
        /// Returns true on every path; success or failure is shown only through
        /// ofrmMain.ShowMessage. Print and preview pass empty file arguments.
        /// </summary>
        public Boolean GenerateRaport(string strRaportName, string strPrintOption)
        {
            clsGenRap cGenReport = new clsGenRap();


            bool blnRetStatus = true;
            bool blnConverZes = false;

            bool blnConvertOut = false;
            List<string> vecRapPar = new List<string>();
            string strPrintDestType = "";
            string strPlikDocelowy = "";
            string strFileType = "";
            string strOutDir = "";
            string strPlikWynikowy = "";

            //Parametry raportu
            int intEmplNum;
            // Unlike FillListView, an unchecked picker sends the literal "NULL" instead of a
            // previous value.
            string strDataFrom = "NULL";
            string strDataTo = "NULL";


            // Print and preview always enable generation. Excel enables it only when a file with
            // the "xls" extension is chosen.
            switch (strPrintOption)
            {
                
                case "Print":
                    strPrintDestType = "P";
                    blnConverZes = true;
                    
                    break;
                case "Watch":
                    strPrintDestType = "W";
                    blnConverZes = true;
                    break;
                case "Excel":
                    strPrintDestType = "E";
                    // Excel uses a separate report definition, for example "RapWorkTimeXLS", and
                    // ConfirmExistsRaport checks that name.
                    strRaportName = strRaportName + "XLS";


                    //Export
                    //Okno zapisu pliku zródłowego //Folder zródłowy danych
                    SaveFileDialog.InitialDirectory = @"C:";
                    SaveFileDialog.Title = "";
                    SaveFileDialog.Filter = "Pliki Excel ( *.xls ) |*.xls";
                    SaveFileDialog.FileName = "";
                    // The dialog result is ignored. FileName was just cleared, so a cancelled
                    // dialog leaves "" and skips the block below.
                    SaveFileDialog.ShowDialog();

                    string strsFileName = SaveFileDialog.FileName;

                    if (strsFileName != "")
                    {

                        // Splits the chosen path. For example, "C:\dir\out.xls" gives a separator
                        // position of 6, the folder "C:\dir", the name "out.xls" and the extension
                        // "xls". A name with no dot yields the whole name as its extension.
                        int intPosFileCat = strsFileName.LastIndexOfAny(new[] { '\\', '/' });
                        string strFileCat = strsFileName.Substring(0, intPosFileCat);

                        //Nazwa i rozszerzenie pliku
                        string strFileNameTemp = strsFileName.Substring(intPosFileCat + 1, strsFileName.Length - intPosFileCat - 1);
                        strPlikWynikowy = strFileNameTemp;

                        string strPosFileTypeTemp = strFileNameTemp.Substring(strFileNameTemp.LastIndexOf(".") + 1, strFileNameTemp.Length - strFileNameTemp.LastIndexOf(".") - 1);
                        // The match is case-sensitive. For any other extension nothing is
                        // generated and no message is shown.
                        if (strPosFileTypeTemp == "xls")
                        {
                            blnConverZes = true;
                        }

                        strPlikDocelowy = strsFileName;
                        strFileType = strPosFileTypeTemp;
                    }
                    break;
            }

            intEmplNum = System.Convert.ToInt32(dtcMasterEmplNum.SelectedValue);

            if (dtpDateFrom.Checked == true)
            {
                strDataFrom = cSQL.SimpleDataStr(dtpDateFrom.Value.ToString());
            }

            if (dtpDateTo.Checked == true)
            {
                strDataTo = cSQL.SimpleDataStr(dtpDateTo.Value.ToString());
            }

            // The report parameters in order: employee, date from, date to, user sign.
            vecRapPar.Add(intEmplNum.ToString());
            vecRapPar.Add(strDataFrom);
            vecRapPar.Add(strDataTo);
            vecRapPar.Add(clsPulicParam.gintUserSign.ToString());

            clsWorkPlanMonth cWorkPlan = new clsWorkPlanMonth();

            // When the definition is missing, the user is told that a preview is impossible.
            if (cWorkPlan.ConfirmExistsRaport(strRaportName) == true)
            {
                if (blnConverZes==true)
                {

                    // The destination code (P, W or E), the target path and the extension are
                    // passed to the engine. The path and extension are empty unless exporting.
                    if (cGenReport.GenerateRaportWithExport(strRaportName, clsPulicParam.gintUserSign, vecRapPar, strPrintDestType, strPlikDocelowy, strFileType) == true)
                    {
                        ofrmMain.ShowMessage("Generowanie zestawienia stanu uzupełnień kart pracy", false, 2);

                        if (blnConvertOut == true)
                        {
                            ofrmMain.ShowMessage("Generowanie raportu stanu usupełnień zakończono [Raport zapisano: " + strOutDir + @"\" + strPlikDocelowy, false, 2);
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

            return blnRetStatus;
        }

        /// <summary>
        /// Only Exit acts; the navigation buttons have empty cases.
        /// </summary>
        private void toolStripMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            clsFormParam cFormParm = new clsFormParam();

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
            }
        }



        #endregion
        //***********************************************************

        #region "Auto-generated Windows Form Designer generated code"

        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Owns imgList, which is created with this container, and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRapWorkTime));
            this.toolStripMenu = new System.Windows.Forms.ToolStrip();
            this.TolBtnExit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.TolBtnFirst = new System.Windows.Forms.ToolStripButton();
            this.TolBtnBack = new System.Windows.Forms.ToolStripButton();
            this.TolBtnNext = new System.Windows.Forms.ToolStripButton();
            this.TolBtnLast = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnPrintWorkPlanMonth = new System.Windows.Forms.ToolStrip();
            this.btnWatchPrint = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.btnExportExcel = new System.Windows.Forms.ToolStripButton();
            this.frmKey = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtEmpId = new System.Windows.Forms.TextBox();
            this.frmParam = new System.Windows.Forms.GroupBox();
            this.dtpDateTo = new System.Windows.Forms.DateTimePicker();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.dtpDateFrom = new System.Windows.Forms.DateTimePicker();
            this.btnShowCalendar = new System.Windows.Forms.Button();
            this.btnEmplSerch = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.dtcMasterEmplNum = new System.Windows.Forms.ComboBox();
            this.lstWorkTime = new System.Windows.Forms.ListView();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.lstWorkTimeDetal = new System.Windows.Forms.ListView();
            this.SaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.chkWorkTimeCalcDay = new System.Windows.Forms.CheckBox();
            this.toolStripMenu.SuspendLayout();
            this.tbtnPrintWorkPlanMonth.SuspendLayout();
            this.frmKey.SuspendLayout();
            this.frmParam.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripMenu
            // 
            this.toolStripMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(226)))), ((int)(((byte)(255)))));
            this.toolStripMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TolBtnExit,
            this.toolStripSeparator1,
            this.TolBtnFirst,
            this.TolBtnBack,
            this.TolBtnNext,
            this.TolBtnLast,
            this.toolStripSeparator4});
            this.toolStripMenu.Location = new System.Drawing.Point(0, 0);
            this.toolStripMenu.Name = "toolStripMenu";
            this.toolStripMenu.Size = new System.Drawing.Size(1072, 25);
            this.toolStripMenu.TabIndex = 10;
            this.toolStripMenu.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStripMenu_ItemClicked);
            // 
            // TolBtnExit
            // 
            this.TolBtnExit.Image = ((System.Drawing.Image)(resources.GetObject("TolBtnExit.Image")));
            this.TolBtnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TolBtnExit.Name = "TolBtnExit";
            this.TolBtnExit.Size = new System.Drawing.Size(64, 22);
            this.TolBtnExit.Text = "&Wyjście";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // TolBtnFirst
            // 
            this.TolBtnFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TolBtnFirst.Image = ((System.Drawing.Image)(resources.GetObject("TolBtnFirst.Image")));
            this.TolBtnFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TolBtnFirst.Name = "TolBtnFirst";
            this.TolBtnFirst.Size = new System.Drawing.Size(23, 22);
            // 
            // TolBtnBack
            // 
            this.TolBtnBack.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TolBtnBack.Image = ((System.Drawing.Image)(resources.GetObject("TolBtnBack.Image")));
            this.TolBtnBack.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TolBtnBack.Name = "TolBtnBack";
            this.TolBtnBack.Size = new System.Drawing.Size(23, 22);
            this.TolBtnBack.Text = "toolStripButton1";
            // 
            // TolBtnNext
            // 
            this.TolBtnNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TolBtnNext.Image = ((System.Drawing.Image)(resources.GetObject("TolBtnNext.Image")));
            this.TolBtnNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TolBtnNext.Name = "TolBtnNext";
            this.TolBtnNext.Size = new System.Drawing.Size(23, 22);
            this.TolBtnNext.Text = "toolStripButton1";
            // 
            // TolBtnLast
            // 
            this.TolBtnLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TolBtnLast.Image = ((System.Drawing.Image)(resources.GetObject("TolBtnLast.Image")));
            this.TolBtnLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TolBtnLast.Name = "TolBtnLast";
            this.TolBtnLast.Size = new System.Drawing.Size(23, 22);
            this.TolBtnLast.Text = "toolStripButton1";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // tbtnPrintWorkPlanMonth
            // 
            this.tbtnPrintWorkPlanMonth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(226)))), ((int)(((byte)(255)))));
            this.tbtnPrintWorkPlanMonth.Dock = System.Windows.Forms.DockStyle.None;
            this.tbtnPrintWorkPlanMonth.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnWatchPrint,
            this.btnPrint,
            this.btnExportExcel});
            this.tbtnPrintWorkPlanMonth.Location = new System.Drawing.Point(837, 0);
            this.tbtnPrintWorkPlanMonth.Name = "tbtnPrintWorkPlanMonth";
            this.tbtnPrintWorkPlanMonth.Size = new System.Drawing.Size(223, 25);
            this.tbtnPrintWorkPlanMonth.TabIndex = 93;
            this.tbtnPrintWorkPlanMonth.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tbtnPrintWorkPlanMonth_ItemClicked);
            // 
            // btnWatchPrint
            // 
            this.btnWatchPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnWatchPrint.Image")));
            this.btnWatchPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnWatchPrint.Name = "btnWatchPrint";
            this.btnWatchPrint.Size = new System.Drawing.Size(68, 22);
            this.btnWatchPrint.Text = "Podgląd ";
            // 
            // btnPrint
            // 
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(58, 22);
            this.btnPrint.Text = "Drukuj";
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.Image = ((System.Drawing.Image)(resources.GetObject("btnExportExcel.Image")));
            this.btnExportExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new System.Drawing.Size(87, 22);
            this.btnExportExcel.Text = "Export Excel";
            // 
            // frmKey
            // 
            this.frmKey.Controls.Add(this.label2);
            this.frmKey.Controls.Add(this.txtEmpId);
            this.frmKey.Location = new System.Drawing.Point(477, -5);
            this.frmKey.Name = "frmKey";
            this.frmKey.Size = new System.Drawing.Size(108, 32);
            this.frmKey.TabIndex = 94;
            this.frmKey.TabStop = false;
            this.frmKey.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 13);
            this.label2.TabIndex = 80;
            this.label2.Text = "EmpId";
            // 
            // txtEmpId
            // 
            this.txtEmpId.Location = new System.Drawing.Point(44, 9);
            this.txtEmpId.Name = "txtEmpId";
            this.txtEmpId.Size = new System.Drawing.Size(53, 20);
            this.txtEmpId.TabIndex = 79;
            this.txtEmpId.Visible = false;
            // 
            // frmParam
            // 
            this.frmParam.Controls.Add(this.dtpDateTo);
            this.frmParam.Controls.Add(this.label10);
            this.frmParam.Controls.Add(this.label9);
            this.frmParam.Controls.Add(this.dtpDateFrom);
            this.frmParam.Controls.Add(this.btnShowCalendar);
            this.frmParam.Controls.Add(this.btnEmplSerch);
            this.frmParam.Controls.Add(this.label7);
            this.frmParam.Controls.Add(this.dtcMasterEmplNum);
            this.frmParam.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.frmParam.Location = new System.Drawing.Point(4, 23);
            this.frmParam.Name = "frmParam";
            this.frmParam.Size = new System.Drawing.Size(1065, 37);
            this.frmParam.TabIndex = 95;
            this.frmParam.TabStop = false;
            // 
            // dtpDateTo
            // 
            this.dtpDateTo.Checked = false;
            this.dtpDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDateTo.Location = new System.Drawing.Point(651, 13);
            this.dtpDateTo.Margin = new System.Windows.Forms.Padding(1);
            this.dtpDateTo.Name = "dtpDateTo";
            this.dtpDateTo.ShowCheckBox = true;
            this.dtpDateTo.Size = new System.Drawing.Size(94, 20);
            this.dtpDateTo.TabIndex = 91;
            // 
            // label10
            // 
            this.label10.Image = global::DalneZa.Properties.Resources.APPTL1;
            this.label10.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label10.Location = new System.Drawing.Point(583, 15);
            this.label10.Margin = new System.Windows.Forms.Padding(1);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(68, 15);
            this.label10.TabIndex = 90;
            this.label10.Text = "Do daty:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.Image = global::DalneZa.Properties.Resources.APPTL1;
            this.label9.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label9.Location = new System.Drawing.Point(416, 13);
            this.label9.Margin = new System.Windows.Forms.Padding(1);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(67, 15);
            this.label9.TabIndex = 89;
            this.label9.Text = "Od daty:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtpDateFrom
            // 
            this.dtpDateFrom.Checked = false;
            this.dtpDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDateFrom.Location = new System.Drawing.Point(484, 12);
            this.dtpDateFrom.Margin = new System.Windows.Forms.Padding(1);
            this.dtpDateFrom.Name = "dtpDateFrom";
            this.dtpDateFrom.ShowCheckBox = true;
            this.dtpDateFrom.Size = new System.Drawing.Size(93, 20);
            this.dtpDateFrom.TabIndex = 88;
            // 
            // btnShowCalendar
            // 
            this.btnShowCalendar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(185)))), ((int)(((byte)(205)))));
            this.btnShowCalendar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnShowCalendar.Image = global::DalneZa.Properties.Resources.Filtr1;
            this.btnShowCalendar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShowCalendar.Location = new System.Drawing.Point(975, 10);
            this.btnShowCalendar.Name = "btnShowCalendar";
            this.btnShowCalendar.Size = new System.Drawing.Size(82, 23);
            this.btnShowCalendar.TabIndex = 87;
            this.btnShowCalendar.Text = "Zawierdź";
            this.btnShowCalendar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShowCalendar.UseVisualStyleBackColor = false;
            this.btnShowCalendar.Click += new System.EventHandler(this.btnShowCalendar_Click);
            // 
            // btnEmplSerch
            // 
            this.btnEmplSerch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(185)))), ((int)(((byte)(205)))));
            this.btnEmplSerch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEmplSerch.Image = global::DalneZa.Properties.Resources.klient_przegladaj2;
            this.btnEmplSerch.Location = new System.Drawing.Point(380, 10);
            this.btnEmplSerch.Name = "btnEmplSerch";
            this.btnEmplSerch.Size = new System.Drawing.Size(29, 24);
            this.btnEmplSerch.TabIndex = 84;
            this.btnEmplSerch.UseVisualStyleBackColor = false;
            this.btnEmplSerch.Click += new System.EventHandler(this.btnEmplSerch_Click);
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Image = global::DalneZa.Properties.Resources.klient21;
            this.label7.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label7.Location = new System.Drawing.Point(8, 13);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(74, 17);
            this.label7.TabIndex = 83;
            this.label7.Text = "Pracownik:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtcMasterEmplNum
            // 
            this.dtcMasterEmplNum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcMasterEmplNum.FormattingEnabled = true;
            this.dtcMasterEmplNum.Location = new System.Drawing.Point(84, 11);
            this.dtcMasterEmplNum.Name = "dtcMasterEmplNum";
            this.dtcMasterEmplNum.Size = new System.Drawing.Size(290, 21);
            this.dtcMasterEmplNum.TabIndex = 82;
            // 
            // lstWorkTime
            // 
            this.lstWorkTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.lstWorkTime.FullRowSelect = true;
            this.lstWorkTime.GridLines = true;
            this.lstWorkTime.Location = new System.Drawing.Point(4, 63);
            this.lstWorkTime.MultiSelect = false;
            this.lstWorkTime.Name = "lstWorkTime";
            this.lstWorkTime.Size = new System.Drawing.Size(240, 577);
            this.lstWorkTime.TabIndex = 96;
            this.lstWorkTime.UseCompatibleStateImageBehavior = false;
            this.lstWorkTime.View = System.Windows.Forms.View.Details;
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "Lista16x16.ico");
            this.imgList.Images.SetKeyName(1, "CalendarEmpty2.ico");
            this.imgList.Images.SetKeyName(2, "CalendarClock2_16.ico");
            this.imgList.Images.SetKeyName(3, "CalendarEmpty2Statis.ico");
            this.imgList.Images.SetKeyName(4, "klientRap.ico");
            this.imgList.Images.SetKeyName(5, "strzałka_krotka.ico");
            this.imgList.Images.SetKeyName(6, "insert file_clock_alert.ico");
            this.imgList.Images.SetKeyName(7, "insert file_clock.ico");
            // 
            // lstWorkTimeDetal
            // 
            this.lstWorkTimeDetal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.lstWorkTimeDetal.FullRowSelect = true;
            this.lstWorkTimeDetal.GridLines = true;
            this.lstWorkTimeDetal.Location = new System.Drawing.Point(248, 63);
            this.lstWorkTimeDetal.MultiSelect = false;
            this.lstWorkTimeDetal.Name = "lstWorkTimeDetal";
            this.lstWorkTimeDetal.Size = new System.Drawing.Size(821, 577);
            this.lstWorkTimeDetal.TabIndex = 97;
            this.lstWorkTimeDetal.UseCompatibleStateImageBehavior = false;
            this.lstWorkTimeDetal.View = System.Windows.Forms.View.Details;
            // 
            // chkWorkTimeCalcDay
            // 
            this.chkWorkTimeCalcDay.Location = new System.Drawing.Point(688, 4);
            this.chkWorkTimeCalcDay.Name = "chkWorkTimeCalcDay";
            this.chkWorkTimeCalcDay.Size = new System.Drawing.Size(146, 18);
            this.chkWorkTimeCalcDay.TabIndex = 105;
            this.chkWorkTimeCalcDay.Text = "Rozliczane godziny pracy";
            this.chkWorkTimeCalcDay.UseVisualStyleBackColor = true;
            // 
            // frmRapWorkTime
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(226)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(1072, 643);
            this.Controls.Add(this.chkWorkTimeCalcDay);
            this.Controls.Add(this.lstWorkTimeDetal);
            this.Controls.Add(this.lstWorkTime);
            this.Controls.Add(this.frmParam);
            this.Controls.Add(this.frmKey);
            this.Controls.Add(this.tbtnPrintWorkPlanMonth);
            this.Controls.Add(this.toolStripMenu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRapWorkTime";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Zestawienie czasu pracy";
            this.Load += new System.EventHandler(this.frmRapWorkTime_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmRapWorkTime_FormClosed);
            this.toolStripMenu.ResumeLayout(false);
            this.toolStripMenu.PerformLayout();
            this.tbtnPrintWorkPlanMonth.ResumeLayout(false);
            this.tbtnPrintWorkPlanMonth.PerformLayout();
            this.frmKey.ResumeLayout(false);
            this.frmKey.PerformLayout();
            this.frmParam.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        
    }
}
