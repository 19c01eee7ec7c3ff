/*
 * Shows one month of an employee's work plan or work time card in a grid, with three summary lists
 * below it, all filled from stored procedures whose calls are built as strings. SetObjectMainForm,
 * SetStartFormParam and SetFormType have to be called before the form is shown, because Load
 * places the window relative to the main form, adds an item to its menu strip and puts the form
 * type into every query. Load fills the year, month and employee combos, picks the starting
 * period, and then fills the grid and the lists. FillDataGrid copies the combo selections into
 * mintYear, mintMonth and mintEmplNum, and the lists, reports and child forms read those fields,
 * so the grid has to be refilled before them. A click on a grid cell opens frmWorkPlanDay for that
 * day, a click on a row header opens the project form, and the toolbar switches between plan and
 * card, opens related forms modally, and prints or exports the month report.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace DalneZa
{
    /// <summary>
    /// Formularz prezentacji danych w układzie karty pracy/harmonogram pracy w ramach wybranego miesiąca
    /// </summary>
    public class frmWorkPlanMonth : Form
    {
        /// <summary>
        /// InitializeComponent assigns this to the form's Name, and frmWorkPlanMonth_FormClosed
        /// passes that Name to RemoveMcolObjectForm, so it is the key under which this window is
        /// tracked in the open-form collection.
        /// </summary>
        const string FORM_NAME = "frmWorkPlanMonth"; 

        #region Private Prop

        /// <summary>
        /// These references are static, so every instance of this form shares them and each call to
        /// SetObjectMainForm overwrites them for all instances; they are also handed on to every
        /// child form opened from here.
        /// </summary>
        private static MenuStrip oMenuStrip;
        private static frmMain ofrmMain;
        private static FlowLayoutPanel oPanelMenu;
        private static string mstrStatusForm;
        /// <summary>
        /// Static and assigned by the constructor, so every new instance writes the same value into
        /// the one shared field.
        /// </summary>
        private static int mintFormNum;
        /// <summary>
        /// Static backing field for MenuName; the constructor sets it and Load uses it as the text
        /// of the main-window menu item, so a value set through one instance is seen by all of
        /// them.
        /// </summary>
        public static string mstrMenuName;
        /// <summary>
        /// Static and created again on every Load; GenerateRaport uses it only to check that a
        /// report definition exists.
        /// </summary>
        private static clsWorkPlanMonth cWorkPlanMonth;
        /// <summary>
        /// Created in Load, as is cFillFun below, so the public fill methods work only after Load
        /// has run.
        /// </summary>
        private clsPublicSQL cSQL;
        private clsFormObjectFillFunction cFillFun;
        //
        private string mstrFormType;
        /// <summary>
        /// True only while frmWorkPlanMonth_Load is running; dtgWorkPlan_CellEnter reads it to tell
        /// events raised during loading from events caused by the user.
        /// </summary>
        private bool mblnFormLoad;
        //
        private int mintEmplNum = -1;
        //
        private int mintYear;
        private int mintMonth;
        /// <summary>
        /// Used only as the employee argument of the query that fills dtcMasterEmplNum. Every other
        /// query uses mintEmplNum.
        /// </summary>
        private int mintEmplNumMaster;//numer pracownika/przełożonego dla którego pokazuje planowanie
        //
        private GroupBox frmShowDay;
        private Label label1;
        private ComboBox dtcYear;
        private Button btnEmplSerch;
        private Button btnShowCalendar;
        private Label lblRowHeadName;
        private ComboBox dtcMonth;
        private Label label7;
        /// <summary>
        /// Its columns are rebuilt on every FillDataGrid. dtgWorkPlan_CellClick expects day columns
        /// in pairs, an image column followed by its text column, and the image column's name
        /// carries the day reference.
        /// </summary>
        private DataGridView dtgWorkPlan;
        private ComboBox dtcMasterEmplNum;
        private ImageList imgList;
        private ToolStrip toolStripMenu;
        private ToolStripButton TolBtnExit;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton TolBtnFirst;
        private ToolStripButton TolBtnBack;
        private ToolStripButton TolBtnNext;
        private ToolStripButton TolBtnLast;
        private ToolStripSeparator toolStripSeparator4;
        /// <summary>
        /// The first summary list. Its last column holds a code whose first two letters
        /// FillGridFother maps to an icon in imgDay.
        /// </summary>
        private ListView lstWorkPlan1;
        private ToolStripButton TolBtnProject;
        private ImageList imgDay;
        private ListView lstWorkPlan2;
        private ListView lstWorkPlan3;
        /// <summary>
        /// The report toolbar (preview, print, Excel). SetRightsForm disables it unless the user
        /// has rights id 3 or is a super employee.
        /// </summary>
        private ToolStrip tbtnPrintWorkPlanMonth;
        ToolStripButton btnWatchPrint, btnPrint, btnExportExcel;
        /// <summary>
        /// Used only by the Excel branch of GenerateRaport to choose the target file.
        /// </summary>
        private SaveFileDialog SaveFileDialog;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton TolBtnChangFormType;
        private GroupBox frmKey;
        private Label label2;
        /// <summary>
        /// Hidden; frmEmployeeSerch writes the chosen employee symbol into it, and ShowEmpl then
        /// reads it back.
        /// </summary>
        private TextBox txtEmpId;
        /// <summary>
        /// Turned into "Y"/"N" by TBoolToStringChar and passed to the grid query, the list queries,
        /// the day form and the report. It is visible only to users whom SetRightsForm lets see it.
        /// </summary>
        private CheckBox chkWorkTimeCalcDay;
        private ToolStripButton TolShowEmpl;
        private ToolStripButton TolTimeProject;
        private ToolStripButton TolTimeWork;
        private ToolStripSeparator toolStripSeparator3;
        private IContainer components = null;

        #endregion

        #region Konstruktor klasy - frmWorkPlanMonth

        /// <summary>
        /// Konstruktor klasy - frmWorkPlanMonth
        /// </summary>
        public frmWorkPlanMonth()
        {
            // Must run first because it creates every control that the rest of the constructor and
            // Load use, and it sets Name from FORM_NAME.
            InitializeComponent();

            // Goes through the property into the static field, so this also renames the menu entry
            // of any instance that loads later.
            MenuName = "Karta pracy";

            mintFormNum = 12;
        } 
        #endregion

        #region Public properties

        /// <summary>
        /// Nazwa raportu
        /// </summary>
        public string MenuName
        {
            // Reads the static field, so all instances return the same name.
            get { return mstrMenuName; }
            set { mstrMenuName = value; }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Przypisanie obiektów z okna głównego
        /// </summary>
        /// <param name="oForm">Referencja na obiekt: frmMain</param>
        /// <param name="oMenuStripForm">Referencja na obiekt: MenuStrip</param>
        /// <param name="oFlayPanelMenu">Referencja na obiekt: FlowLayoutPanel</param>
        public void SetObjectMainForm(frmMain oForm, MenuStrip oMenuStripForm, FlowLayoutPanel oFlayPanelMenu)
        {
            // Must be called before the form is shown: Load reads ofrmMain.Left and Top and adds
            // its menu item to oMenuStrip, and both would be null otherwise.
            ofrmMain = oForm;
            oMenuStrip = oMenuStripForm;
            oPanelMenu = oFlayPanelMenu;
        }

        /// <summary>
        /// Ustawienia parametrów formularza przy starcie
        /// </summary>
        public void SetStartFormParam(int intYear, int intMont, int intEmplNum, int intEmplNumMaster)
        {
            // The argument order here is year, month, employee, master. The report forms opened
            // below take employee, year, month. Negative year or month means the current period.
            mintYear = intYear;
            mintMonth = intMont;
            mintEmplNum = intEmplNum;
            mintEmplNumMaster = intEmplNumMaster;
        }

        #endregion

        #region Private events

        /// <summary>
        /// Otwarcie okna karty pracy
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmWorkPlanMonth_Load(object sender, EventArgs e)
        {
            //Przydział obiektów - funkcji/procedur
            clsFormParam cFormPar = new clsFormParam();

            //Podpinanie Menu do okna głównego - aplikacji
            ToolStripMenuItem menuWorkPlanMonth = cFormPar.AddDropDownItemsMenu(oMenuStrip, "mnuMainWindow",  MenuName, "mnuMainWin_WorkPlanMonth", this.imgList, 3);

            //Ustawianie własciwości pozycji menu
            menuWorkPlanMonth.BackColor = this.toolStripMenu.BackColor;
            // Clicking the menu item that Load adds to the main window brings this window to the
            // front; frmWorkPlanMonth_FormClosed removes the item again.
            menuWorkPlanMonth.Click += new System.EventHandler(this.mnuMenuItemSub_Click);

            //Przydział obiektów - funkcji/procedur
            cWorkPlanMonth = new clsWorkPlanMonth();
            // These helpers have to exist before the fill calls below, all of which use them.
            cFillFun = new clsFormObjectFillFunction();
            cSQL = new clsPublicSQL();

            //Pozycja okna startowa
            this.Left = ofrmMain.Left + 10;
            // Together with the line above, this offsets the window by (10, 60) from the main
            // form; a main form at (100, 50) puts this one at (110, 110).
            this.Top = ofrmMain.Top + 60;

            // Stays true while the combos and grid are filled, so dtgWorkPlan_CellEnter can tell
            // events raised during loading from user actions. It is cleared at the end of Load.
            mblnFormLoad = true;//ustawienie parametrów dla ładowania formularza

            //Ustawienia parametrów początkowych dla formularza
            this.lblRowHeadName.Visible = false;

            //Wypełnienie commboBox-ów
            FillCommboBoxOnForm();

            //Ustawienie aktualnej daty na commboBox-ach
            SetActualDataCommboBox();

            //Wypełnienie siatki prezentującej karte pracy lub grafik pracy
            //Pierwsze My to pokazanie informacji dla wszystkich pracowników przypisanych do miesiąca
            //Drugie my to pokazanie tylko pracownika danego w tabeli (przygotowanie do wydruku pojedynczej karty)
            FillDataGrid("N",1);
               
            //Dokonanie próby ustawienia aktualnej osoby - KP prezentowanej
            if (cFillFun.IsExistsValueOnCombo(this.dtcMasterEmplNum, this.mintEmplNum.ToString()))
            {
                // The grid was filled above with the employee FillDataGrid read from the combo, so
                // this selection changes only the combo. FillGridFother below still uses
                // mintEmplNum as FillDataGrid stored it.
                this.dtcMasterEmplNum.SelectedValue = this.mintEmplNum;
            }
            else
            {
                // When the starting employee is not in the list, the "-1" entry is selected. The
                // openers treat that as no employee chosen.
                this.dtcMasterEmplNum.SelectedValue = "-1";
            }

            //Ustawienie odpowiedniego nagłówka i przełaczenie zienej pokazania pozycji w menu dla otwarcia
            SetDataOnFormType();
            
            //Wypełnienie pionowego zestawienia podsumowania miesiąca
            FillGridFother();

            //Ustawienie dostępów dla zalogowanego użytkownika
            SetRightsForm();

            // From here on, grid events count as user actions.
            mblnFormLoad = false;//wyłączenie parametrów dla ładowania formularza
        }

        /// <summary>
        /// Wybór powrót do okna głównego
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void mnuMenuItemSub_Click(object sender, EventArgs e)
        {
            // Handler for the main-window menu item added in Load; it only raises this window and
            // changes no data.
            this.BringToFront();
        }

        /// <summary>
        /// Ustawienie nagłówka i wpłynięcie na poszczególne pola formularza w zależności od typu
        /// </summary>
        private void SetDataOnFormType()
        {
            switch (mstrFormType)
            {
                case "WorkPlan":
                    break;
                case "WorkTime":
                    break;
            }

        }

        /// <summary>
        /// Ustawienie typu formularza: WorkPlan/WorkTime
        /// </summary>
        /// <param name="strType">Ciąg znakowy określający typ: WorkPlan/WorkTime</param>
        public void SetFormType(string strType)
        {
            // Must be set before Load, because the combo and grid queries read mstrFormType. A
            // value other than the two known types changes no captions.
            mstrFormType = strType;

            if (strType == "WorkPlan")
            {
                this.Text = "Prezentacja miesiąca - Grafik pracy";
                TolBtnChangFormType.Text = "Przełącz na: Karte pracy";
            }
            if (strType == "WorkTime")
            {
                this.Text = "Prezentacja miesiąca - Karta pracy";
                TolBtnChangFormType.Text = "Przełącz na: Grafik pracy";
            }
        }

        /// <summary>
        /// Ustawienie dostępów dla zalogowanego użytkownika
        /// </summary>
        private void SetRightsForm()
        {
            //Dostępność raportów na widoczność na formularzu
            this.tbtnPrintWorkPlanMonth.Enabled = false;
            // Every user starts with the reports and both time forms locked and the checkbox
            // hidden; a hidden checkbox keeps its designer default (unchecked), so those users
            // always send "N" as the calculation flag.
            this.chkWorkTimeCalcDay.Visible = false;
            this.TolTimeProject.Enabled = false;
            this.TolTimeWork.Enabled = false;

            //Uprawnienia pracownika/operatora/menadżera - Menadżer tylko do przeglądania nie ma do uzupełnienia
            if (clsPulicParam.gintRightsId == 3 || clsPulicParam.gblnSuperEmpl)
            {
                this.tbtnPrintWorkPlanMonth.Enabled = true;
                this.TolTimeProject.Enabled = true;
                this.chkWorkTimeCalcDay.Visible = true;
                this.TolTimeWork.Enabled = true;
            }

            //Sprawdzenie czy jest zablokowany menu dla pracownika to blokada przycisków
            clsEmployee cEmpl = new clsEmployee(null);

            // Both flags default to "N" and are overwritten through ref by GetBlockParam for the
            // logged-in user.
            string strChangeBlock = "N";
            string strPlanningBlock = "N";

            cEmpl.GetBlockParam(clsPulicParam.gintUserSign, ref strChangeBlock, ref strPlanningBlock);

            // Only the planning flag is checked here; it disables the type switch and the project
            // button. The change flag is checked only when a grid cell is clicked.
            if (strPlanningBlock == "Y")
            {
                this.TolBtnChangFormType.Enabled = false;//zmiana grafiku/kp
                this.TolBtnProject.Enabled = false;//wyświetlenie projektu
            }
        }
        /// <summary>
        /// Runs jop_apl_cmb_work_plan three times, once per combo, with the control name as the
        /// first argument. The year and month calls pass mintEmplNum, and the employee call passes
        /// mintEmplNumMaster. mintYear and mintMonth go in as they stand, which can still be
        /// negative at this point.
        /// </summary>
        public void FillCommboBoxOnForm()
        {
            string strSQLCommenrd = "exec jop_apl_cmb_work_plan " 
                + this.cSQL.TString("dtcYear") + ","
                + this.cSQL.TString(this.mstrFormType) + ","
                + this.mintEmplNum.ToString() + "," 
                + this.mintYear.ToString() + "," 
                + this.mintMonth.ToString() + ","
                + clsPulicParam.gintUserSign.ToString();

            cFillFun.FillCombBoxFromSQL(this.dtcYear, strSQLCommenrd, -1);

            // The month list is first built for the year passed in. SetActualDataCommboBox
            // rebuilds it once the year is settled.
            strSQLCommenrd = "exec jop_apl_cmb_work_plan "
                + this.cSQL.TString("dtcMonth") + ","
                + this.cSQL.TString(this.mstrFormType) + ","
                + this.mintEmplNum.ToString() + "," 
                + this.mintYear.ToString() + "," 
                + this.mintMonth.ToString() + ","
                + clsPulicParam.gintUserSign.ToString();

            cFillFun.FillCombBoxFromSQL(this.dtcMonth, strSQLCommenrd, -1);

            // This is the only combo query that uses the master employee number instead of
            // mintEmplNum.
            strSQLCommenrd = "exec jop_apl_cmb_work_plan "
                + this.cSQL.TString("dtcMasterEmplNum") + ","
                + this.cSQL.TString(this.mstrFormType) + ","
                + this.mintEmplNumMaster.ToString() + "," 
                + this.mintYear.ToString() + "," 
                + this.mintMonth.ToString() + ","
                + clsPulicParam.gintUserSign.ToString();

            cFillFun.FillCombBoxFromSQL(this.dtcMasterEmplNum, strSQLCommenrd, -1);
        }

        /// <summary>
        /// Wypełnienie pojedynczego comboBox-a 
        /// </summary>
        /// <param name="strItem">Nazwa Control-i [Lista control-i: dtcYear,dtcMonth,dtcEmplNum,dtcEmplNumMaster]</param>
        public void FillCommboBoxOnFormSimple(string strItem)
        {
            // Only "dtcMonth" is acted on; any other name leaves every combo as it is.
            if (strItem == "dtcMonth")
            {
                // Reads mintYear, which SetActualDataCommboBox updates just before calling this,
                // so the months listed belong to the year now selected.
                string strSQLCommenrd = "exec jop_apl_cmb_work_plan "
                    + this.cSQL.TString("dtcMonth") + ","
                    + this.cSQL.TString(this.mstrFormType) + ","
                    + this.mintEmplNum.ToString() + ","
                    + this.mintYear.ToString() + ","
                    + this.mintMonth.ToString() + ","
                    + clsPulicParam.gintUserSign.ToString();

                cFillFun.FillCombBoxFromSQL(this.dtcMonth, strSQLCommenrd, -1);
            }
        }

        /// <summary>
        /// Ustawienie aktualnej daty na commboBox-ach
        /// </summary>
        private void SetActualDataCommboBox()
        {
            int intYear = -1;
            int intMonth = -1;

            // Start from the values passed to SetStartFormParam; the two checks below replace
            // negative ones.
            intYear = this.mintYear;
            intMonth = this.mintMonth;

            //Jeżeli parametry przekazywane sa ujemne oznacza to że chodzi o aktualny okres
            //zostają przypisane aktualne dane

            if (this.mintYear < 0)
            {
                // A year of -1 becomes the current year taken from DateTime.Now.
                intYear = DateTime.Now.Year;
            }
            if (this.mintMonth < 0)
            {
                intMonth = DateTime.Now.Month;
            }

            // The year is applied only when the combo lists it. If it does not, mintYear keeps the
            // value passed in, which can still be negative, and the month list is not rebuilt.
            if (cFillFun.IsExistsValueOnCombo(this.dtcYear, intYear.ToString()))
            {
                this.dtcYear.SelectedValue = intYear;
                // Stored before the month combo is refilled, because the refill query reads
                // mintYear.
                this.mintYear = intYear;

                //Wypełnienie na nowo cZBOXA miesiąca bo dla nowego roku mogą znajdować się nowe miesiące
                this.FillCommboBoxOnFormSimple("dtcMonth");
            }

            // The month is matched against the month list just rebuilt for the year. mintMonth
            // itself is not updated here, because FillDataGrid reads the combo later.
            if (cFillFun.IsExistsValueOnCombo(this.dtcMonth, intMonth.ToString()))
            {
                this.dtcMonth.SelectedValue = intMonth;
            }

            // Preselects the starting employee before the grid is filled, because FillDataGrid
            // takes its employee from this combo.
            this.dtcMasterEmplNum.SelectedValue = this.mintEmplNum;
        }

        /// <summary>
        /// Wypełnienie siatki odpowiednim zestawem informacji
        /// </summary>
        /// <param name="strWeekNextOrPrev">Poprzedni N czy N+1 ewentualnie XYZ - bez zmiany</param>
        /// <param name="intParam">Kod z comboBox z liną prostą - Normalny element, 0 - pusta, 1 - kod bez opisu,2 - kod z opisem</param>
        private void FillDataGrid(string strWeekNextOrPrev,int intParam)
        {
            // Reads the period and employee from the combos, stores them in the fields, rebuilds
            // the grid from jop_adn_grid_cale_work_plan_month, then resizes the header label and
            // the rows.
            int intYear = -1;
            int intMonth = -1;
            int intEmplNum = -1;
            // Both modes are forced to "N" further down, so the procedure always receives "N" for
            // these two arguments.
            string strWriteMode = "Y";
            string strInsrtMode = "Y";
            //Mode: Write - Ustawienie kontrolek datagrid na zapis fizyczny - nie jest to odczyt
            string strWorkTimeCalc = "N";

            // Convert.ToInt32 turns a null SelectedValue into 0, so a combo with nothing selected
            // sends 0 rather than -1.
            intYear = System.Convert.ToInt32(this.dtcYear.SelectedValue);
            intMonth = System.Convert.ToInt32(this.dtcMonth.SelectedValue);
            intEmplNum = System.Convert.ToInt32(this.dtcMasterEmplNum.SelectedValue);

            //Rozliczenie godzin pracy dziennych
            strWorkTimeCalc = cSQL.TBoolToStringChar(this.chkWorkTimeCalcDay.Checked);

            //Ustawienie parametru Pracownika
            this.mintEmplNum = intEmplNum;
            // These fields are the shared state that FillGridFother, GenerateRaport and the
            // child-form openers read, so this method has to run before any of them for a new
            // selection.
            this.mintYear = intYear;
            this.mintMonth = intMonth;

            strWriteMode = "N";
            strInsrtMode = "N";

            // Removes the previous columns so that FillDataGridView builds the columns again from
            // the procedure result.
            this.dtgWorkPlan.Columns.Clear();
            
            //Pobranie danych i przekopiowanie ich do DatagrdiView
            string strSQLCommenrd = "exec jop_adn_grid_cale_work_plan_month "
                + intYear.ToString() + ","
                + intMonth.ToString() + ","
                + this.cSQL.TString(strInsrtMode) + ","//jesli true to tworzone jest pole o wartości NULL
                + this.cSQL.TString(strWriteMode) + ","//jesli true to odczyt , jak false to wpis
                + this.cSQL.TString(strWeekNextOrPrev) + ","
                + clsPulicParam.gintUserSign.ToString() + ","
                + intParam.ToString() + ","
                + this.mintEmplNum.ToString() + ","//Gdyby całkowity brak to -1 z commboBox
                + this.cSQL.TString(this.mstrFormType) + ","//Typ formularza
                + this.cSQL.TString(strWorkTimeCalc);//Rozliczenie czasu pracy dziennie: N - godziny w ramach projektu ,Y - rozliczenie całej puli godzin

            cFillFun.FillDataGridView(this.dtgWorkPlan, strSQLCommenrd);

            //Wysokośc wiersza nagłowka
            this.dtgWorkPlan.ColumnHeadersHeight = 34;

            //Uzupełnienie Label w miejscu NW
            if (this.dtgWorkPlan.Rows.Count > 0)
            {
                // The label is laid over the grid's top-left corner cell, inset 2 px on each side.
                // It is sized after ColumnHeadersHeight is set to 34, so it is 30 px high; a
                // RowHeadersWidth of 150 gives a width of 146. Once shown, it stays visible even
                // if a later fill returns no rows.
                this.lblRowHeadName.Visible = true;
                this.lblRowHeadName.BackColor = this.dtgWorkPlan.RowHeadersDefaultCellStyle.BackColor;

                this.lblRowHeadName.Width = this.dtgWorkPlan.RowHeadersWidth - 4;

                this.lblRowHeadName.Height = this.dtgWorkPlan.ColumnHeadersHeight - 4;
                this.lblRowHeadName.Top = this.dtgWorkPlan.Top + 2;
                this.lblRowHeadName.Left = this.dtgWorkPlan.Left + 2;
            }

            //Wypełnienie wysokości wierszy
            for (int i = 0; i < this.dtgWorkPlan.Rows.Count; i++)
            {
                // Every row is set to 34 px, which replaces the RowTemplate height of 43 set in
                // the designer.
                this.dtgWorkPlan.Rows[i].Height = 34;
            }

            // Applied after the rows are filled so that long text in the cells wraps.
            this.dtgWorkPlan.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            //Ustawienie focus na opdowiedniej pozycji
            cFillFun.SetFocusOnCell(this.dtgWorkPlan, Color.White);

        }

        /// <summary>
        /// Wypełnienie pola informacyjnego sumy godzin
        /// </summary>
        private void FillGridFother()
        {
            // Fills the three lists with the same procedure, changing only the list name argument.
            // It uses the year, month and employee fields that FillDataGrid or ShowEmpl stored
            // last, not the current combo values.
            string strWorkTimeCalc = cSQL.TBoolToStringChar(this.chkWorkTimeCalcDay.Checked);

            //Całkowita zgoda
            this.lstWorkPlan1.Clear();
            //lstWorkPlan1
            string strSQLCommenrd = 
                  "exec jop_apl_grd_work_plan_month "
                + this.mintYear.ToString() + ","
                + this.mintMonth.ToString() + ","
                + this.mintEmplNum.ToString() + ","
                + clsPulicParam.gintUserSign.ToString() + ","
                + this.cSQL.TString(this.mstrFormType) + ","
                + this.cSQL.TString("lstWorkPlan1") + ","
                + this.cSQL.TString(strWorkTimeCalc);

            bool blnCheQtyOrBox = false;

            cFillFun.FillListView(this.lstWorkPlan1, strSQLCommenrd,
                                       blnCheQtyOrBox, 0);

            //uzupełnienie ikon - to musi być ze względu na to że w SQL jest tylko string z kodem ikony - Nie ma dostępu do gdi.dll
            for(int i=0;i <this.lstWorkPlan1.Items.Count;i++)
            {
                // Takes the text of the last column of each row. Its first two letters pick the
                // icon index in imgDay, whose keys DW, NN, OG, SZ, UO, UW, ZL, DP, DA sit at
                // indices 0 to 8 in the same order as the cases below.
                string strData = this.lstWorkPlan1.Items[i].SubItems[this.lstWorkPlan1.Columns.Count - 1].Text.ToString();

                // A code such as "UW…" gives index 5. Codes with an unlisted prefix keep the
                // item's default ImageIndex.
                switch(this.cSQL.Left(strData,2))
                {
                case "DW":
                      this.lstWorkPlan1.Items[i].ImageIndex = 0;
                      break;
                case "NN":
                      this.lstWorkPlan1.Items[i].ImageIndex = 1;
                      break;
                case "OG":
                      this.lstWorkPlan1.Items[i].ImageIndex = 2;
                      break;
                case "SZ":
                      this.lstWorkPlan1.Items[i].ImageIndex = 3;
                      break;
                case "UO":
                      this.lstWorkPlan1.Items[i].ImageIndex = 4;
                      break;
                case "UW":
                      this.lstWorkPlan1.Items[i].ImageIndex = 5;
                      break;
                case "ZL":
                      this.lstWorkPlan1.Items[i].ImageIndex = 6;
                      break;
                case "DP":
                      this.lstWorkPlan1.Items[i].ImageIndex = 7;
                      break;
                case "DA":
                      this.lstWorkPlan1.Items[i].ImageIndex = 8;
                      break;
                }
            }

            //Termin złożenia Kp/Gp
            this.lstWorkPlan2.Clear();
            //lstWorkPlan2

            strSQLCommenrd =
                  "exec jop_apl_grd_work_plan_month "
                + this.mintYear.ToString() + ","
                + this.mintMonth.ToString() + ","
                + this.mintEmplNum.ToString() + ","
                + clsPulicParam.gintUserSign.ToString() + ","
                + this.cSQL.TString(this.mstrFormType) + ","
                + this.cSQL.TString("lstWorkPlan2") + ","
                + this.cSQL.TString(strWorkTimeCalc);

            blnCheQtyOrBox = false;

            cFillFun.FillListView(this.lstWorkPlan2, strSQLCommenrd,
                                       blnCheQtyOrBox, 0);

            //Termin akceptacji Kp/Gp            
            this.lstWorkPlan3.Clear();

            strSQLCommenrd =
                  "exec jop_apl_grd_work_plan_month "
                + this.mintYear.ToString() + ","
                + this.mintMonth.ToString() + ","
                + this.mintEmplNum.ToString() + ","
                + clsPulicParam.gintUserSign.ToString() + ","
                + this.cSQL.TString(this.mstrFormType) + ","
                + this.cSQL.TString("lstWorkPlan3") + ","
                + this.cSQL.TString(strWorkTimeCalc);

            blnCheQtyOrBox = false;

            cFillFun.FillListView(this.lstWorkPlan3, strSQLCommenrd,
                                       blnCheQtyOrBox, 0);


        }

        /// <summary>
        /// Odświeżenie widoku karty pracy
        /// </summary>
        public void RefreshCardWorkMonth()
        {
            // Public refresh that does the same as btnShowCalendar_Click: "X" and 0, where Load
            // and the type switch pass "N" and 1. The grid is refilled before the lists because
            // the lists read the fields the grid fill stores.
            string strWeekNextOrPrev = "X";

            //Wypełnienie siatki prezentującej karte pracy lub grafik pracy
            FillDataGrid(strWeekNextOrPrev, 0);

            //Wypełnienie pionowego zestawienia podsumowania miesiąca
            FillGridFother();
        }

        /// <summary>
        /// Zatwierdzenie wybranego okresu i pracownika - odświeżenie widoku
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnShowCalendar_Click(object sender, EventArgs e)
        {
            // Confirms the combo selections: FillDataGrid copies them into the fields, then the
            // lists are rebuilt from those fields.
            string strWeekNextOrPrev = "X";

            //Wypełnienie siatki prezentującej karte pracy lub grafik pracy
            FillDataGrid(strWeekNextOrPrev, 0);

            //Wypełnienie pionowego zestawienia podsumowania miesiąca
            FillGridFother();
        }

        /// <summary>
        /// Zamknięcie okna karty pracy
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmWorkPlanMonth_FormClosed(object sender, FormClosedEventArgs e)
        {
            //Usunięcie z kolekcji obiektów
            clsFormParam cFormPar = new clsFormParam();
            // Removes the entry registered under this form's Name, then the main-window menu item
            // added in Load.
            cFormPar.RemoveMcolObjectForm(this.Name);

            //Usuniecie z menu ToolStripItem
            cFormPar.ClearMenuDropDownItem(oMenuStrip, "mnuMainWindow",  "mnuMainWin_WorkPlanMonth");
        }

        /// <summary>
        /// Wybór przycisku funkcji z Menu głównego
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            clsFormParam cFormPar = new clsFormParam();

            // Routing is by the item's Name string, so renaming a designer button makes its click
            // fall through every case without an error.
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
                case "TolBtnProject":
                    this.ShowProjectAddToEmpl();
                    break;
                case "TolBtnChangFormType":
                    // blnChang stops the second test from undoing the first in the same click.
                    // With "WorkPlan", the first branch sets "WorkTime" and blnChang = true, so
                    // the second branch is skipped. With any other value, nothing changes, but the
                    // data is still reloaded.
                    bool blnChang = false;

                    if (this.mstrFormType == "WorkPlan")
                    {
                        this.mstrFormType = "WorkTime";
                        this.Text = "Prezentacja miesiąca - Karta pracy";
                        TolBtnChangFormType.Text = "Przełącz na: Grafik pracy";
                        blnChang = true;
                    }
                    if (this.mstrFormType == "WorkTime" && !blnChang)
                    {
                        this.mstrFormType = "WorkPlan";
                        this.Text = "Prezentacja miesiąca - Grafik pracy";
                        TolBtnChangFormType.Text = "Przełącz na: Karte pracy";
                    }

                    //Odświeżenie danych na formularzu [Commbo box nie ma potrzeby]
                    this.FillDataGrid("N", 1);
                    // Runs after FillDataGrid because it reads the fields FillDataGrid stores. The
                    // combos are not refilled, so their lists stay the ones built for the type in
                    // use at Load.
                    this.FillGridFother();
                    
                    break;
                case "TolShowEmpl":
                    this.ShowEmployee();
                    break;
                case "TolTimeProject":
                    this.FormRapProjectTimeOpen();
                    break;
                case "TolTimeWork":
                    this.FormRapWorkTimeOpen();
                    break;

            }

        }

        /// <summary>
        /// Otwarcie zestawienia czasu pracy
        /// </summary>
        private void FormRapWorkTimeOpen()
        {
            // Needs a stored employee above 0, so a combo value of 0 or -1 only shows a message.
            // The else branch reports the window as already active, so a true result from
            // CheckOpenFormNameObject lets the new instance open.
            if (this.mintEmplNum > 0)
            {
                clsFormParam cFormPar = new clsFormParam();
                frmRapWorkTime ofrmRapWorkTime = new frmRapWorkTime();

                if (cFormPar.CheckOpenFormNameObject(ofrmRapWorkTime.Name))
                {
                    ofrmRapWorkTime.SetObjectMainForm(ofrmMain,oMenuStrip, oPanelMenu);

                    // Passes employee, year, month in that order, taken from the fields and not
                    // from the combos.
                    ofrmRapWorkTime.SetStartFormParam(this.mintEmplNum,this.mintYear,this.mintMonth);

                    cFormPar.AddMcolObjectForm(ofrmRapWorkTime, ofrmRapWorkTime.Name);

                    // Shown modally, so this form waits until the report window is closed.
                    ofrmRapWorkTime.ShowDialog();
                }
                else
                {
                    ofrmMain.ShowMessage("Okno zestawienia jest już aktywne", false, 2);
                }
            }
            else
            {
                ofrmMain.ShowMessage("Brak wybranego pracownika dla wyświetlenia zestawienia", false, 3);
            }
        }

       /// <summary>
        /// Otwarcie zestawienia projektów
        /// </summary>
        private void FormRapProjectTimeOpen()
        {
            // Same pattern as FormRapWorkTimeOpen: employee above 0, open-form name check,
            // registration, then a modal window.
            if (this.mintEmplNum > 0)
            {
                clsFormParam cFormPar = new clsFormParam();
                frmRapProjectTime ofrmRapProjectTime = new frmRapProjectTime();

                if (cFormPar.CheckOpenFormNameObject(ofrmRapProjectTime.Name))
                {
                    ofrmRapProjectTime.SetObjectMainForm(ofrmMain, oMenuStrip, oPanelMenu);

                    ofrmRapProjectTime.SetStartFormParam(this.mintEmplNum,this.mintYear,this.mintMonth);

                    cFormPar.AddMcolObjectForm(ofrmRapProjectTime, ofrmRapProjectTime.Name);

                    ofrmRapProjectTime.ShowDialog();
                }
                else
                {
                    ofrmMain.ShowMessage("Okno zestawienia jest już aktywne", false, 2);
                }
            }
            else
            {
                ofrmMain.ShowMessage("Brak wybranego pracownika dla wyświetlenia zestawienia", false, 3);
            }
        }

        /// <summary>
        /// Pokazanie formularza informacji szczegółowych o wybranym pracowniku
        /// </summary>
        private void ShowEmployee()
        {
            // Uses the stored employee, so a combo change not yet confirmed with the button is not
            // shown.
            if (this.mintEmplNum > 0)
            {
                frmEmployee ofrmEmployee = new frmEmployee();
                clsFormParam cFomPar = new clsFormParam();

                if (cFomPar.CheckOpenFormNameObject(ofrmEmployee.Name))
                {
                    ofrmEmployee.SetObjectMainForm(ofrmMain, oMenuStrip, oPanelMenu);
                    cFomPar.AddMcolObjectForm(ofrmEmployee, ofrmEmployee.Name);

                    // The employee is handed over after registration and before the modal window
                    // opens.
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
        /// Podłączenie pracownik do projektu i wypełnenie błędów pracy pracownika wynikających z obecności lub związkanych z nieobecnością
        /// </summary>
        private void ShowProjectAddToEmpl()
        {
            //Ustalenie numeru kadrowego 
            int intEmplNum = System.Convert.ToInt32(this.dtcMasterEmplNum.SelectedValue);

            // Unlike the other openers, the employee here comes straight from the combo, while
            // year and month come from the stored fields, so an unconfirmed employee change takes
            // effect here.
            if (intEmplNum > 0)
            {
                frmEmployeeProject ofrmEmployeeProject = new frmEmployeeProject();
                clsFormParam cFomPar = new clsFormParam();

                if (cFomPar.CheckOpenFormNameObject(ofrmEmployeeProject.Name))
                {
                    ofrmEmployeeProject.SetObjectMainForm(ofrmMain, oMenuStrip, oPanelMenu);
                    cFomPar.AddMcolObjectForm(ofrmEmployeeProject, ofrmEmployeeProject.Name);

                    ofrmEmployeeProject.SetStartFormParam(intEmplNum,this.mintYear,this.mintMonth);

                    // Modal, so the refresh below runs only after the project window is closed and
                    // shows whatever it changed.
                    ofrmEmployeeProject.ShowDialog();

                    //Odświeżenie widoku kp
                    string strWeekNextOrPrev = "X";

                    //Wypełnienie siatki prezentującej karte pracy lub grafik pracy
                    FillDataGrid(strWeekNextOrPrev, 0);

                    //Wypełnienie pionowego zestawienia podsumowania miesiąca
                    FillGridFother();

                }
                else
                {
                    ofrmMain.ShowMessage("Okno zarządzania pracownikami w ramach projektu jest już aktywne", false, 2);
                }
            }
            else
            {
                ofrmMain.ShowMessage("Brak wybranego pracownika dla przypisania projektu ", false, 3);
            }
        }

        /// <summary>
        /// Zdarzenie związane z kliknięciem która jest obecna
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtgWorkPlan_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (!mblnFormLoad)
            {

            }
        }

        private void dtgWorkPlan_CellValidated(object sender, DataGridViewCellEventArgs e)
        {


        }
        /// <summary>
        /// Uzupełnienie wiersza - mofikowanje go:czyli przeliczenie sumy wartości, wpisanie jej do pola NR liczba wpisana
        /// oraz odpowiednie ustawienie kolorów wszytskich pól na wierszu
        /// </summary>
        /// <param name="intRowIndex">Indeks wiersza do uzupełnienia</param>
        private void ConfirmRow(int intRowIndex)
        {
            // Checks the text-box cells of one row. The first numeric value above 8 sets ErrorText
            // to "Błąd kolumna: " plus its column index and stops the scan; values 4 and 9 in text
            // columns 3 and 5 give "Błąd kolumna: 5".
            bool blnError = false;

            //Sprawdzennie czy wszystkie wartości mieszczą się w zakresie akceptowalnym
            for (int intLoop = 0; intLoop < this.dtgWorkPlan.Columns.Count; intLoop++)
            {
                if (this.dtgWorkPlan.Columns[intLoop].CellType.Name.ToString() == "DataGridViewTextBoxCell")
                {
                    string strValue = this.dtgWorkPlan[intLoop,intRowIndex].Value.ToString();

                    if (strValue.Length > 0)
                    {
                        if (cSQL.IsNumeric(strValue))
                        {
                            int intValue = System.Convert.ToInt32(strValue);
                            if (intValue > 8)
                            {
                                this.dtgWorkPlan.Rows[intRowIndex].ErrorText = "Błąd kolumna: " + intLoop.ToString();
                                blnError = true;
                                break;
                            }
                        }
                        else
                        {
                            this.dtgWorkPlan.Rows[intRowIndex].ErrorText = null;
                        }

                    }
                    else
                    {
                        this.dtgWorkPlan.Rows[intRowIndex].ErrorText = null;

                    }
                }
            }

             if(!blnError)
             {
                 // With no value above 8, any earlier error text on the row is cleared.
                 this.dtgWorkPlan.Rows[intRowIndex].ErrorText = null;
             }

        }

        /// <summary>
        /// Zdarzenie sprawdzanie wypełnienia pola tekstowego
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtgWorkPlan_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
        }

        /// <summary>
        /// Uzupełnienie pola tekstowego
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtgWorkPlan_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dtgWorkPlan_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
        }
        private void Control_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Kliknięcie w pole siatki - rozłączenie funkcji na takie które nic nie zawierają
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtgWorkPlan_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on a day cell may open frmWorkPlanDay, after the block flags and the cell's
            // Tag allow it. A click on a row header may open the project form.
            string strItemReference = "";
            string strHeaderCelValue = "";
            string strHeaderValue = "";
            string strTypeCell = "";

            int intEmplNum = -1;
            int intColumn = -1;
            int intRow = -1;

            string strShortday = "N";
            string strProjectBlock = "N";
            string strInAndOutProject = "N";
            
            clsEmployee cEmpl = new clsEmployee(null);
            string strChangeBlock = "N";
            string strPlanningBlock = "N";
            string strWorkTimeMessage = "";
            bool blnStopWorkTimeForm = false;

            // Which flag applies depends on the type: "WorkPlan" checks the planning block and
            // "WorkTime" checks the change block. A blocked user gets a message instead of the day
            // form, but the row-header branch at the end still runs.
            cEmpl.GetBlockParam(clsPulicParam.gintUserSign, ref strChangeBlock, ref strPlanningBlock);

            if (this.mstrFormType == "WorkPlan")
            {
                if (strPlanningBlock == "Y")
                {
                    strWorkTimeMessage = "Planowanie godziń pracy zostało zablokowane";
                    blnStopWorkTimeForm = true;
                }
            }
            if (this.mstrFormType == "WorkTime")
            {
                if (strChangeBlock == "Y")
                {
                    strWorkTimeMessage = "Uzupełnianie godziń pracy zostało zablokowane";
                    blnStopWorkTimeForm = true;
                }
            }
            

            if (!blnStopWorkTimeForm)
            {
                //umieszczone w groupBox-ie aby zabezpieczyć miejsca które nie objęte są siatką - nagłowek itp. itd.
                if (e.ColumnIndex >= 0)
                {
                    // Column-header clicks (row -1) and row-header clicks (column -1) are both
                    // filtered out here. Row headers are handled at the end of the method.
                    if (e.RowIndex >= 0)
                    {
                        strTypeCell = this.dtgWorkPlan.Columns[e.ColumnIndex].CellType.Name.ToString();

                        intRow = e.RowIndex;

                        // Only image and text cells react; any other column type ignores the
                        // click.
                        if (strTypeCell == "DataGridViewImageCell" || strTypeCell == "DataGridViewTextBoxCell") //komórki NR nie będa się klikało
                        {
                            if (strTypeCell == "DataGridViewImageCell")
                            {
                                // For an image cell, the reference comes from its own column name
                                // and the target is the next column, the text cell of the pair.
                                strItemReference = cSQL.SimpleDataStr(this.dtgWorkPlan.Columns[e.ColumnIndex].Name);
                                intColumn = e.ColumnIndex + 1;
                            }

                            if (strTypeCell == "DataGridViewTextBoxCell")
                            {
                                // For a text cell, the reference comes from the column to its
                                // left. Image column 4 and text column 5 both give the same
                                // reference and target column 5.
                                strItemReference = cSQL.SimpleDataStr(this.dtgWorkPlan.Columns[e.ColumnIndex - 1].Name);
                                intColumn = e.ColumnIndex;
                            }

                            // The header Tag carries a number; if it is above 0, it goes to the
                            // day form here and to FormProjectOpen in the row-header branch.
                            strHeaderCelValue = this.dtgWorkPlan.Rows[e.RowIndex].HeaderCell.Value.ToString();
                            strHeaderValue = this.dtgWorkPlan.Rows[e.RowIndex].HeaderCell.Tag.ToString();
                            intEmplNum = this.mintEmplNum;

                           // The cell Tag holds ";"-separated "key:value" parts. Parts 1, 2 and 3
                           // give the short-day, project-block and in/out-project flags, which are
                           // the value after the colon. A Tag whose four parts end in x, N, N, Y
                           // lets a WorkTime click open the day form.
                           string strTagMyValue = this.dtgWorkPlan[e.ColumnIndex, e.RowIndex].Tag.ToString();

                            string[] arrTagMyValue = strTagMyValue.Split(';');

                            //Pobranie zgody urlopowej będzi określała czy jestem to święto czy dzień urlopowy
                            if (arrTagMyValue.Length > 0)
                            {
                                string[] arrHoliday = arrTagMyValue[0].Split(':');
                            }
                            //Sprawdzenie czy dzień jest cały dniem urlopowy czy pół dnia urlopowego ustalana ilość godzin w ramach A8 normowa
                            if (arrTagMyValue.Length > 1)
                            {
                                string[] arrShortday = arrTagMyValue[1].Split(':');
                                strShortday = arrShortday[1];
                            }

                            //Ustawienie na true jak jest dla projektu pomoc techniczna - kompletnie nie zaraportowany projekt
                            if (arrTagMyValue.Length > 2)
                            {
                                string[] arrProjectBlock = arrTagMyValue[2].Split(':');
                                strProjectBlock = arrProjectBlock[1];
                            }
                            //Pozycja wewnątrz projektowa lub pozycja poza projektowa
                            if (arrTagMyValue.Length > 3)
                            {
                                string[] arrInAndOutProject = arrTagMyValue[3].Split(':');
                                strInAndOutProject = arrInAndOutProject[1];
                            }

                            //Identyfikacja pozycji wewnątrz projektowej przypisane godziny projektowe i geneyalnie wszystkie
                            if (strInAndOutProject == "Y") //jeżeli z zewnątrz jest Y to mogę wyswietlac okno dla danego dnia
                            {
                                //Uruchome okna pomocnicze WorkDay i WorkPlanDay
                                if (this.mstrFormType == "WorkPlan")
                                {
                                    // A header number of 0 or less opens nothing and shows no
                                    // message.
                                    if (System.Convert.ToInt32(strHeaderValue) > 0)
                                    {
                                        //Pozycja pierwotna na ekranie
                                        int intPhaseLeft = this.Left + this.Width / 3;
                                        // Places the dialog one third of the way into this form:
                                        // Left 100 and Width 1200 give 500.
                                        int intPhaseTop = this.Top + this.Height / 3;

                                        frmWorkPlanDay ofrmWorkPlanDay = new frmWorkPlanDay();
                                        ofrmWorkPlanDay.SetStartFormParam(System.Convert.ToInt32(strHeaderValue), System.Convert.ToInt32(intEmplNum), strItemReference, intPhaseLeft, intPhaseTop);
                                        // The day form receives this grid together with the target
                                        // column and row from the pairing above, plus this form
                                        // through SetFormRefreshParam.
                                        ofrmWorkPlanDay.SetStartFormParamGrid(this.dtgWorkPlan, intColumn, intRow);
                                        ofrmWorkPlanDay.SetFormType(this.mstrFormType,"M",cSQL.TBoolToStringChar(this.chkWorkTimeCalcDay.Checked));
                                        ofrmWorkPlanDay.SetObjectMainForm(ofrmMain, oMenuStrip, oPanelMenu);
                                        ofrmWorkPlanDay.SetFormRefreshParam(this);

                                        ofrmWorkPlanDay.ShowDialog();

                                    }
                                }
                                if (this.mstrFormType == "WorkTime")
                                {
                                    // The time card also needs both the short-day and
                                    // project-block flags to be "N"; the plan branch above ignores
                                    // them.
                                    if (strShortday == "N" && strProjectBlock == "N")
                                    {
                                        if (System.Convert.ToInt32(strHeaderValue) > 0)
                                        {
                                            //Pozycja pierwotna na ekranie
                                            int intPhaseLeft = this.Left + this.Width / 3;
                                            int intPhaseTop = this.Top + this.Height / 3;

                                            frmWorkPlanDay ofrmWorkDay = new frmWorkPlanDay();
                                            ofrmWorkDay.SetStartFormParam(System.Convert.ToInt32(strHeaderValue), System.Convert.ToInt32(intEmplNum), strItemReference, intPhaseLeft, intPhaseTop);
                                            ofrmWorkDay.SetStartFormParamGrid(this.dtgWorkPlan, intColumn, intRow);
                                            ofrmWorkDay.SetFormType(this.mstrFormType, "M", cSQL.TBoolToStringChar(this.chkWorkTimeCalcDay.Checked));
                                            ofrmWorkDay.SetObjectMainForm(ofrmMain, oMenuStrip, oPanelMenu);
                                            ofrmWorkDay.SetFormRefreshParam(this);

                                            ofrmWorkDay.ShowDialog();
                                        }
                                    }
                                    else
                                    {
                                        // Both messages are shown one after the other when both
                                        // flags are "Y".
                                        if (strProjectBlock == "Y")
                                        {
                                            ofrmMain.ShowMessage("Pozycja zamknieta dla uzupełaniania godzin pracy", false, 2);
                                        }
                                        if (strShortday == "Y")
                                        {
                                            ofrmMain.ShowMessage("Pozycja niedostępna uzupełaniania godzin pracy", false, 2);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Reached when the in/out-project flag is anything other than "Y",
                                // including when it is missing from the Tag.
                                ofrmMain.ShowMessage("Pozycja poza projektowa", false, 2);
                            }
                        }


                    }

                }
            }
            else
            {
                // The lock message built above for the current form type.
                ofrmMain.ShowMessage(strWorkTimeMessage, false, 3);
            }

            // A row-header click opens the project read from the header Tag for rights 2 or 3 or a
            // super employee. It runs whatever the block flags say, and the corner cell (-1, -1)
            // does nothing.
            if (e.ColumnIndex == -1)
            {
                if (e.RowIndex >= 0)
                {
                    strHeaderCelValue = this.dtgWorkPlan.Rows[e.RowIndex].HeaderCell.Value.ToString();
                    strHeaderValue = this.dtgWorkPlan.Rows[e.RowIndex].HeaderCell.Tag.ToString();

                    if (clsPulicParam.gintRightsId == 2 || clsPulicParam.gintRightsId == 3 || clsPulicParam.gblnSuperEmpl)
                    {
                        this.FormProjectOpen(System.Convert.ToInt32(strHeaderValue));
                    }
                    else
                    {
                        ofrmMain.ShowMessage("Brak uprawnień dla wykonania czynności", false, 3);
                    }

                }

            }
        }

        /// <summary>
        /// Pokazuje informacje o projekcie - tylko do pregladania
        /// </summary>
        /// <param name="intProjEntry"></param>
        private void FormProjectOpen(int intProjEntry)
        {
            // Same open-form name check and registration as the other openers; the project number
            // is handed over before the modal window opens.
            clsFormParam cFomPar = new clsFormParam();

            frmProject ofrmProject = new frmProject();

            if (cFomPar.CheckOpenFormNameObject(ofrmProject.Name))
            {
                ofrmProject.SetObjectMainForm(ofrmMain, oMenuStrip, oPanelMenu);
                cFomPar.AddMcolObjectForm(ofrmProject, ofrmProject.Name);

                ofrmProject.SetStartFormProject(intProjEntry);

                ofrmProject.ShowDialog();
            }
            else
            {
                ofrmMain.ShowMessage("Okno projektów jest już aktywne", false, 2);
            }
        }


        /// <summary>
        /// Zdarzenia w związku z uruchomieniem raportu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbtnPrintPurchOrder_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The report name is the same for both form types; the type travels inside the
            // parameter list built in GenerateRaport.
            string strPrintReportName = "WorkTimeMonth";
            string strPrintOption = "Watch";

            switch (e.ClickedItem.Name)
            {
                case "btnWatchPrint":
                    strPrintOption = "Watch";
                    GenerateRaport(strPrintReportName, strPrintOption);
                    break;
                case "btnPrint":
                    strPrintOption = "Print";
                    GenerateRaport(strPrintReportName, strPrintOption);
                    break;
                case "btnExportExcel":
                    strPrintOption = "Excel";
                    GenerateRaport(strPrintReportName, strPrintOption);
                    break;
            }
        }

        
        /// <summary>
        /// Generowanie wydruku
        /// </summary>
        /// <param name="strRaportName">Nazwa raportu</param>
        /// <param name="strPrintOption">Podgląd: Watch, Wydruk: Print, Eksport Excel: Excel</param>
        public bool GenerateRaport(string strRaportName, string strPrintOption)
        {
            // Print gives "P" and Watch gives "W", and both generate at once. Excel gives "E",
            // appends "XLS" to the name, which makes "WorkTimeMonthXLS", and generates only if the
            // chosen file ends in exactly "xls".
            clsGenRap cGenrap = new clsGenRap();
            bool blnRtn = true;

            bool blnPrintEnable = false;
            bool blnExcelExport = false;

            string strPrintCode = "";
            string strPatch = "";
            string strPatchEx = "";
            string strFileName = "";
            string strFileType = "";

            List<string> arrParam = new List<string>();

            string strWorkTimeCalcDay = cSQL.TBoolToStringChar(this.chkWorkTimeCalcDay.Checked);

            //Określenie rodzaju wydruku
            switch (strPrintOption)
            {
                case "Print":
                    strPrintCode = "P";
                    blnPrintEnable = true;
                    break;
                case "Watch":
                    strPrintCode = "W";
                    blnPrintEnable = true;
                    break;
                case "Excel":
                    strPrintCode = "E";
                    strRaportName = strRaportName + "XLS";

                    //Formatka zapisu pliku

                    SaveFileDialog.InitialDirectory = @"C:";
                    SaveFileDialog.Title = "";
                    SaveFileDialog.Filter = "Pliki Excel ( *.xls ) |*.xls";
                    SaveFileDialog.FileName = "";
                    // The dialog result is not read; FileName was reset to "" just before, so a
                    // cancelled dialog is recognised by FileName staying empty.
                    SaveFileDialog.ShowDialog();

                    string strFileSave = SaveFileDialog.FileName;

                    if (strFileSave != "")
                    {
                        // Splits at the last "\" or "/". For "C:\dane\karta.xls" this gives folder
                        // "C:\dane", file "karta.xls" and extension "xls"; strPatch keeps the full
                        // path.
                        int intLenPatch = strFileSave.LastIndexOfAny(new[] { '\\', '/' });
                        string strLocalizationDefString = strFileSave.Substring(0, intLenPatch);
                        string strLocalizationFile = strFileSave.Substring(intLenPatch + 1, strFileSave.Length - intLenPatch - 1);
                        // With no dot, LastIndexOf returns -1 and the whole file name counts as
                        // the extension, so "karta" does not enable the export. The comparison is
                        // case-sensitive, so "karta.XLS" does not either.
                        string strFileType1 = strLocalizationFile.Substring(strLocalizationFile.LastIndexOf(".") + 1, strLocalizationFile.Length - strLocalizationFile.LastIndexOf(".") - 1);

                        if (strFileType1 == "xls")
                        {
                            blnPrintEnable = true;
                        }

                        strPatch = strFileSave;
                        strFileType = strFileType1;
                    }

                    break;

            }

            //Pozostałe parametry do formułowania zapytania i uzyskania żadanegrego wyjścia

            arrParam.Add(this.mintEmplNum.ToString());// Pracownik wybrany na swojego podwładnego przez administratora

            // The list is positional: employee, year, month, user, form type, calculation flag.
            // The values come from the fields FillDataGrid last stored, not from the combos.
            arrParam.Add(this.mintYear.ToString());// Rok

            arrParam.Add(this.mintMonth.ToString());// Miesiąc

            arrParam.Add(clsPulicParam.gintUserSign.ToString());

            arrParam.Add(this.mstrFormType);

            arrParam.Add(strWorkTimeCalcDay);


            //sprawdzenie czy raport istnieje 

            if (cWorkPlanMonth.ConfirmExistsRaport(strRaportName))
            {
                // An Excel run without a valid .xls file leaves this false, and nothing is
                // generated and no message is shown.
                if (blnPrintEnable)
                {
                    if (cGenrap.GenerateRaportWithExport(strRaportName, clsPulicParam.gintUserSign, arrParam, strPrintCode, strPatch, strFileType))
                    {
                        ofrmMain.ShowMessage("Generowanie raportu budżetu zakończono", false, 2);

                        if (blnExcelExport)
                        {
                            ofrmMain.ShowMessage("Generowanie raportu karty pracy zakończono [Raport zapisano: " + strPatchEx + @"\" + strPatch, false, 2);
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

            // The method returns true on every path; the outcome is reported only through the
            // main-form messages.
            return blnRtn;

        }

        /// <summary>
        /// Funkcja serch symbolu pracownika
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEmplSerch_Click(object sender, EventArgs e)
        {
            // "*" always opens the search window.
            this.ShowEmpl("*");
        }

        /// <summary>
        /// Funkcja serch symbolu pracownika na commboBox
        /// </summary>
        /// <param name="strEmplId">Symbol pracownika</param>
        private void ShowEmpl(string strEmplId)
        {
            //otwarce formularza
            if (strEmplId == "*" || cSQL.Right(strEmplId, 1).ToString() == "*")
            {
                // Acts only for "*" or a symbol ending in "*"; any other symbol does nothing.
                clsFormParam cFormPar = new clsFormParam();
                frmEmployeeSerch ofrmEmpl = new frmEmployeeSerch();

                if (cFormPar.CheckOpenFormNameObject(ofrmEmpl.Name))
                {
                    // The search window writes the chosen symbol into the hidden txtEmpId, which
                    // is read after the modal window closes.
                    ofrmEmpl.SetObjectItemsForm(this.txtEmpId);
                    ofrmEmpl.SetObjectMainForm(ofrmMain, oMenuStrip, oPanelMenu);

                    cFormPar.AddMcolObjectForm(ofrmEmpl, ofrmEmpl.Name);

                    ofrmEmpl.ShowDialog();

                    this.txtEmpId.Select();

                    clsEmployee ocEmpl = new clsEmployee(null);

                    string strSymb = this.txtEmpId.Text.Trim();

                    // The combo and mintEmplNum are set before the reload so that FillDataGrid and
                    // FillGridFother use the found employee; an unknown symbol leaves the view
                    // unchanged.
                    if (ocEmpl.CheckExistsEmpl(this.txtEmpId.Text))
                    {
                        int intEmplNum = System.Convert.ToInt32(ocEmpl.GetDataSimpleEmpl(strSymb, "EmplNum"));
                        this.dtcMasterEmplNum.SelectedValue = intEmplNum;

                        this.mintEmplNum = intEmplNum;

                        // Reloads with "N" and 1, as Load does, and the lists follow because they
                        // read the fields set by the grid fill.
                        FillDataGrid("N",1);

                        FillGridFother();

                    }

                }
            }
        }
        #endregion
        #region Windows Form Designer generated code

        /// <summary>
        /// Funkcja
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The components container holds the two ImageLists created in InitializeComponent, so
            // they are released together with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls, wires the grid events, and routes both toolbars' ItemClicked events
        /// to handlers that dispatch on item Name. It loads imgDay with nine icons keyed DW to DA
        /// in the index order FillGridFother relies on, and it sets the form's Name from FORM_NAME.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWorkPlanMonth));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.frmShowDay = new System.Windows.Forms.GroupBox();
            this.lstWorkPlan3 = new System.Windows.Forms.ListView();
            this.lstWorkPlan2 = new System.Windows.Forms.ListView();
            this.lstWorkPlan1 = new System.Windows.Forms.ListView();
            this.imgDay = new System.Windows.Forms.ImageList(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.dtcYear = new System.Windows.Forms.ComboBox();
            this.btnEmplSerch = new System.Windows.Forms.Button();
            this.btnShowCalendar = new System.Windows.Forms.Button();
            this.lblRowHeadName = new System.Windows.Forms.Label();
            this.dtcMonth = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.dtgWorkPlan = new System.Windows.Forms.DataGridView();
            this.dtcMasterEmplNum = new System.Windows.Forms.ComboBox();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.toolStripMenu = new System.Windows.Forms.ToolStrip();
            this.TolBtnExit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.TolBtnFirst = new System.Windows.Forms.ToolStripButton();
            this.TolBtnBack = new System.Windows.Forms.ToolStripButton();
            this.TolBtnNext = new System.Windows.Forms.ToolStripButton();
            this.TolBtnLast = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.TolBtnProject = new System.Windows.Forms.ToolStripButton();
            this.TolShowEmpl = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.TolTimeProject = new System.Windows.Forms.ToolStripButton();
            this.TolTimeWork = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.TolBtnChangFormType = new System.Windows.Forms.ToolStripButton();
            this.tbtnPrintWorkPlanMonth = new System.Windows.Forms.ToolStrip();
            this.btnWatchPrint = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.btnExportExcel = new System.Windows.Forms.ToolStripButton();
            this.SaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.frmKey = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtEmpId = new System.Windows.Forms.TextBox();
            this.chkWorkTimeCalcDay = new System.Windows.Forms.CheckBox();
            this.frmShowDay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgWorkPlan)).BeginInit();
            this.toolStripMenu.SuspendLayout();
            this.tbtnPrintWorkPlanMonth.SuspendLayout();
            this.frmKey.SuspendLayout();
            this.SuspendLayout();
            // 
            // frmShowDay
            // 
            this.frmShowDay.Controls.Add(this.lstWorkPlan3);
            this.frmShowDay.Controls.Add(this.lstWorkPlan2);
            this.frmShowDay.Controls.Add(this.lstWorkPlan1);
            this.frmShowDay.Controls.Add(this.label1);
            this.frmShowDay.Controls.Add(this.dtcYear);
            this.frmShowDay.Controls.Add(this.btnEmplSerch);
            this.frmShowDay.Controls.Add(this.btnShowCalendar);
            this.frmShowDay.Controls.Add(this.lblRowHeadName);
            this.frmShowDay.Controls.Add(this.dtcMonth);
            this.frmShowDay.Controls.Add(this.label7);
            this.frmShowDay.Controls.Add(this.dtgWorkPlan);
            this.frmShowDay.Controls.Add(this.dtcMasterEmplNum);
            this.frmShowDay.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.frmShowDay.Location = new System.Drawing.Point(2, 25);
            this.frmShowDay.Name = "frmShowDay";
            this.frmShowDay.Size = new System.Drawing.Size(1248, 620);
            this.frmShowDay.TabIndex = 79;
            this.frmShowDay.TabStop = false;
            // 
            // lstWorkPlan3
            // 
            this.lstWorkPlan3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.lstWorkPlan3.FullRowSelect = true;
            this.lstWorkPlan3.GridLines = true;
            this.lstWorkPlan3.Location = new System.Drawing.Point(581, 448);
            this.lstWorkPlan3.MultiSelect = false;
            this.lstWorkPlan3.Name = "lstWorkPlan3";
            this.lstWorkPlan3.Size = new System.Drawing.Size(663, 167);
            this.lstWorkPlan3.TabIndex = 89;
            this.lstWorkPlan3.UseCompatibleStateImageBehavior = false;
            this.lstWorkPlan3.View = System.Windows.Forms.View.Details;
            // 
            // lstWorkPlan2
            // 
            this.lstWorkPlan2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.lstWorkPlan2.FullRowSelect = true;
            this.lstWorkPlan2.GridLines = true;
            this.lstWorkPlan2.Location = new System.Drawing.Point(334, 447);
            this.lstWorkPlan2.MultiSelect = false;
            this.lstWorkPlan2.Name = "lstWorkPlan2";
            this.lstWorkPlan2.Size = new System.Drawing.Size(243, 167);
            this.lstWorkPlan2.TabIndex = 88;
            this.lstWorkPlan2.UseCompatibleStateImageBehavior = false;
            this.lstWorkPlan2.View = System.Windows.Forms.View.Details;
            // 
            // lstWorkPlan1
            // 
            this.lstWorkPlan1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.lstWorkPlan1.FullRowSelect = true;
            this.lstWorkPlan1.GridLines = true;
            this.lstWorkPlan1.Location = new System.Drawing.Point(3, 448);
            this.lstWorkPlan1.MultiSelect = false;
            this.lstWorkPlan1.Name = "lstWorkPlan1";
            this.lstWorkPlan1.Size = new System.Drawing.Size(327, 167);
            this.lstWorkPlan1.SmallImageList = this.imgDay;
            this.lstWorkPlan1.TabIndex = 87;
            this.lstWorkPlan1.UseCompatibleStateImageBehavior = false;
            this.lstWorkPlan1.View = System.Windows.Forms.View.Details;
            // 
            // imgDay
            // 
            this.imgDay.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgDay.ImageStream")));
            this.imgDay.TransparentColor = System.Drawing.Color.Transparent;
            this.imgDay.Images.SetKeyName(0, "DW.ico");
            this.imgDay.Images.SetKeyName(1, "NN.ico");
            this.imgDay.Images.SetKeyName(2, "OG.ico");
            this.imgDay.Images.SetKeyName(3, "SZ.ico");
            this.imgDay.Images.SetKeyName(4, "UO.ico");
            this.imgDay.Images.SetKeyName(5, "UW.ico");
            this.imgDay.Images.SetKeyName(6, "ZL.ico");
            this.imgDay.Images.SetKeyName(7, "DP.ico");
            this.imgDay.Images.SetKeyName(8, "DA.ico");
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Image = global::DalneZa.Properties.Resources.APPTL2;
            this.label1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Location = new System.Drawing.Point(425, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 17);
            this.label1.TabIndex = 82;
            this.label1.Text = "Okres:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtcYear
            // 
            this.dtcYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcYear.FormattingEnabled = true;
            this.dtcYear.Location = new System.Drawing.Point(484, 11);
            this.dtcYear.Name = "dtcYear";
            this.dtcYear.Size = new System.Drawing.Size(64, 21);
            this.dtcYear.TabIndex = 77;
            // 
            // btnEmplSerch
            // 
            this.btnEmplSerch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(185)))), ((int)(((byte)(205)))));
            this.btnEmplSerch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEmplSerch.Image = global::DalneZa.Properties.Resources.klient_przegladaj2;
            this.btnEmplSerch.Location = new System.Drawing.Point(383, 9);
            this.btnEmplSerch.Name = "btnEmplSerch";
            this.btnEmplSerch.Size = new System.Drawing.Size(29, 24);
            this.btnEmplSerch.TabIndex = 81;
            this.btnEmplSerch.UseVisualStyleBackColor = false;
            this.btnEmplSerch.Click += new System.EventHandler(this.btnEmplSerch_Click);
            // 
            // btnShowCalendar
            // 
            this.btnShowCalendar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(185)))), ((int)(((byte)(205)))));
            this.btnShowCalendar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnShowCalendar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShowCalendar.Location = new System.Drawing.Point(712, 10);
            this.btnShowCalendar.Name = "btnShowCalendar";
            this.btnShowCalendar.Size = new System.Drawing.Size(77, 23);
            this.btnShowCalendar.TabIndex = 76;
            this.btnShowCalendar.Text = "Zatwierdź";
            this.btnShowCalendar.UseVisualStyleBackColor = false;
            this.btnShowCalendar.Click += new System.EventHandler(this.btnShowCalendar_Click);
            // 
            // lblRowHeadName
            // 
            this.lblRowHeadName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.lblRowHeadName.Location = new System.Drawing.Point(10, 79);
            this.lblRowHeadName.Name = "lblRowHeadName";
            this.lblRowHeadName.Size = new System.Drawing.Size(100, 17);
            this.lblRowHeadName.TabIndex = 12;
            this.lblRowHeadName.Text = "    Projekty";
            this.lblRowHeadName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtcMonth
            // 
            this.dtcMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcMonth.FormattingEnabled = true;
            this.dtcMonth.Location = new System.Drawing.Point(554, 11);
            this.dtcMonth.Name = "dtcMonth";
            this.dtcMonth.Size = new System.Drawing.Size(154, 21);
            this.dtcMonth.TabIndex = 75;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Image = global::DalneZa.Properties.Resources.klient21;
            this.label7.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label7.Location = new System.Drawing.Point(4, 12);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(74, 17);
            this.label7.TabIndex = 80;
            this.label7.Text = "Pracownik:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtgWorkPlan
            // 
            this.dtgWorkPlan.AllowUserToAddRows = false;
            this.dtgWorkPlan.AllowUserToDeleteRows = false;
            this.dtgWorkPlan.AllowUserToResizeColumns = false;
            this.dtgWorkPlan.AllowUserToResizeRows = false;
            this.dtgWorkPlan.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgWorkPlan.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgWorkPlan.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.Format = "N1";
            dataGridViewCellStyle2.NullValue = null;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.ControlLightLight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.MenuText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgWorkPlan.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgWorkPlan.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dtgWorkPlan.Location = new System.Drawing.Point(3, 36);
            this.dtgWorkPlan.MultiSelect = false;
            this.dtgWorkPlan.Name = "dtgWorkPlan";
            this.dtgWorkPlan.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.MenuHighlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgWorkPlan.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dtgWorkPlan.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgWorkPlan.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dtgWorkPlan.RowTemplate.Height = 43;
            this.dtgWorkPlan.Size = new System.Drawing.Size(1241, 408);
            this.dtgWorkPlan.TabIndex = 8;
            this.dtgWorkPlan.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgWorkPlan_CellValidated);
            this.dtgWorkPlan.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dtgWorkPlan_CellValidating);
            this.dtgWorkPlan.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgWorkPlan_CellEndEdit);
            this.dtgWorkPlan.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgWorkPlan_CellClick);
            this.dtgWorkPlan.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dtgWorkPlan_EditingControlShowing);
            this.dtgWorkPlan.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgWorkPlan_CellEnter);
            // 
            // dtcMasterEmplNum
            // 
            this.dtcMasterEmplNum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcMasterEmplNum.FormattingEnabled = true;
            this.dtcMasterEmplNum.Location = new System.Drawing.Point(78, 10);
            this.dtcMasterEmplNum.Name = "dtcMasterEmplNum";
            this.dtcMasterEmplNum.Size = new System.Drawing.Size(294, 21);
            this.dtcMasterEmplNum.TabIndex = 79;
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "Lista16x16.ico");
            this.imgList.Images.SetKeyName(1, "CalendarEmpty2.ico");
            this.imgList.Images.SetKeyName(2, "CalendarClock2_16.ico");
            this.imgList.Images.SetKeyName(3, "CalendarEmpty2Statis.ico");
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
            this.toolStripSeparator4,
            this.TolBtnProject,
            this.TolShowEmpl,
            this.toolStripSeparator3,
            this.TolTimeProject,
            this.TolTimeWork,
            this.toolStripSeparator2,
            this.TolBtnChangFormType});
            this.toolStripMenu.Location = new System.Drawing.Point(0, 0);
            this.toolStripMenu.Name = "toolStripMenu";
            this.toolStripMenu.Size = new System.Drawing.Size(1250, 25);
            this.toolStripMenu.TabIndex = 80;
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
            // TolBtnProject
            // 
            this.TolBtnProject.Image = ((System.Drawing.Image)(resources.GetObject("TolBtnProject.Image")));
            this.TolBtnProject.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TolBtnProject.Name = "TolBtnProject";
            this.TolBtnProject.Size = new System.Drawing.Size(61, 22);
            this.TolBtnProject.Text = "Projekt";
            // 
            // TolShowEmpl
            // 
            this.TolShowEmpl.Image = ((System.Drawing.Image)(resources.GetObject("TolShowEmpl.Image")));
            this.TolShowEmpl.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TolShowEmpl.Name = "TolShowEmpl";
            this.TolShowEmpl.Size = new System.Drawing.Size(75, 22);
            this.TolShowEmpl.Text = "Pracownik";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // TolTimeProject
            // 
            this.TolTimeProject.Image = ((System.Drawing.Image)(resources.GetObject("TolTimeProject.Image")));
            this.TolTimeProject.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TolTimeProject.Name = "TolTimeProject";
            this.TolTimeProject.Size = new System.Drawing.Size(88, 22);
            this.TolTimeProject.Text = "Czas-Projekt";
            // 
            // TolTimeWork
            // 
            this.TolTimeWork.Image = ((System.Drawing.Image)(resources.GetObject("TolTimeWork.Image")));
            this.TolTimeWork.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TolTimeWork.Name = "TolTimeWork";
            this.TolTimeWork.Size = new System.Drawing.Size(80, 22);
            this.TolTimeWork.Text = "Czas pracy";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // TolBtnChangFormType
            // 
            this.TolBtnChangFormType.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.TolBtnChangFormType.ForeColor = System.Drawing.Color.Black;
            this.TolBtnChangFormType.Image = ((System.Drawing.Image)(resources.GetObject("TolBtnChangFormType.Image")));
            this.TolBtnChangFormType.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TolBtnChangFormType.Name = "TolBtnChangFormType";
            this.TolBtnChangFormType.Size = new System.Drawing.Size(81, 22);
            this.TolBtnChangFormType.Text = "FormType";
            // 
            // tbtnPrintWorkPlanMonth
            // 
            this.tbtnPrintWorkPlanMonth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(226)))), ((int)(((byte)(255)))));
            this.tbtnPrintWorkPlanMonth.Dock = System.Windows.Forms.DockStyle.None;
            this.tbtnPrintWorkPlanMonth.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnWatchPrint,
            this.btnPrint,
            this.btnExportExcel});
            this.tbtnPrintWorkPlanMonth.Location = new System.Drawing.Point(1015, 0);
            this.tbtnPrintWorkPlanMonth.Name = "tbtnPrintWorkPlanMonth";
            this.tbtnPrintWorkPlanMonth.Size = new System.Drawing.Size(223, 25);
            this.tbtnPrintWorkPlanMonth.TabIndex = 81;
            this.tbtnPrintWorkPlanMonth.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tbtnPrintPurchOrder_ItemClicked);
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
            this.frmKey.Location = new System.Drawing.Point(619, -3);
            this.frmKey.Name = "frmKey";
            this.frmKey.Size = new System.Drawing.Size(200, 32);
            this.frmKey.TabIndex = 82;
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
            // chkWorkTimeCalcDay
            // 
            this.chkWorkTimeCalcDay.Location = new System.Drawing.Point(854, 3);
            this.chkWorkTimeCalcDay.Name = "chkWorkTimeCalcDay";
            this.chkWorkTimeCalcDay.Size = new System.Drawing.Size(146, 18);
            this.chkWorkTimeCalcDay.TabIndex = 104;
            this.chkWorkTimeCalcDay.Text = "Rozliczane godziny pracy";
            this.chkWorkTimeCalcDay.UseVisualStyleBackColor = true;
            // 
            // frmWorkPlanMonth
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(226)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(1250, 647);
            this.Controls.Add(this.chkWorkTimeCalcDay);
            this.Controls.Add(this.frmKey);
            this.Controls.Add(this.tbtnPrintWorkPlanMonth);
            this.Controls.Add(this.toolStripMenu);
            this.Controls.Add(this.frmShowDay);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = FORM_NAME;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Karta pracy";
            this.Load += new System.EventHandler(this.frmWorkPlanMonth_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmWorkPlanMonth_FormClosed);
            this.frmShowDay.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgWorkPlan)).EndInit();
            this.toolStripMenu.ResumeLayout(false);
            this.toolStripMenu.PerformLayout();
            this.tbtnPrintWorkPlanMonth.ResumeLayout(false);
            this.tbtnPrintWorkPlanMonth.PerformLayout();
            this.frmKey.ResumeLayout(false);
            this.frmKey.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
