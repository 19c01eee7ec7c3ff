/*
 * Shows one employee record at a time in an MDI application and lets the user search, browse, add,
 * edit and delete it. SetObjectMainForm must run before the form is shown, because Load reads the
 * main window and menu strip it stores; SetStartFormEmpl may run before or after Load to pick the
 * employee to open. Load builds the helper objects, adds a window menu entry, switches to "Serch"
 * mode, fills the combos and grids and then applies the user's rights. Toolbar clicks go through
 * SetStatusForm, which stores the mode that every later combo query sends to the database, and
 * navigation goes through SerchEmpl with a direction code. The work-plan subforms are opened
 * modally with the current employee number.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Management;
using Microsoft.Win32;

namespace DalneZa
{
    public partial class frmEmployee : Form
    {
        private const string FORM_NAME = "frmEmployee";
        /// <summary>
        /// These three are static, so they are shared by every instance; Load uses oMenuStrip on
        /// every open and ofrmMain when the form is modal.
        /// </summary>
        private static MenuStrip oMenuStrip;
        private static frmMain ofrmMain;
        private static FlowLayoutPanel oPanelMenu;
        /// <summary>
        /// Holds the current mode ("OK", "Edit", "Serch", "Add" or "Del"). It is the second
        /// argument of every combo query, so the combos reflect the mode only after they are
        /// refilled following SetStatusForm. Because it is static, all instances share it.
        /// </summary>
        private static string mstrStatusForm;

        //-- Definicja zmiennych dla modułu
        private static int mintFormNum;
        /// <summary>
        /// This is the backing field of MenuName. It is static, so each new instance's constructor
        /// overwrites it for all instances.
        /// </summary>
        public static string mstrMenuName;
        /// <summary>
        /// A value of -1 means no employee is loaded. It is the third argument of every combo and
        /// grid query, and Add mode resets it to -1 before refilling them.
        /// </summary>
        private int mintEmplNum = -1;
        /// <summary>
        /// The id code of the shown employee, or empty when none is shown. Edit, Delete and both
        /// work-plan buttons first check it with cEmployee.CheckExistsEmpl.
        /// </summary>
        private string mstrEmpId = "";
        /// <summary>
        /// Set by SetStartFormEmpl. Load opens this employee only when the value is greater than 0,
        /// so the default -1 opens the form empty.
        /// </summary>
        int mintEmpNumSelect = -1;
        /// <summary>
        /// Stays false until the end of Load. SetStartFormEmpl shows the employee at once only when
        /// it is true; before that, Load shows it from mintEmpNumSelect.
        /// </summary>
        private bool mblnExistsForm = false;
        /// <summary>
        /// Raised for the whole of Load and around the list fill in FillGridExtraHour, and lowered
        /// when each of them ends.
        /// </summary>
        private bool mblnFormLoad = false;
        // Set while a box's Validated handler moves the focus: Mono validates again on that move,
        // Windows does not validate while a validation runs.
        private bool mblnValidating = false;
        /// <summary>
        /// Static and shared across instances. SetStartFormEmpl creates it with a null owner if the
        /// form has not loaded yet, and Load then replaces it with one tied to this form.
        /// </summary>
        private static clsEmployee cEmployee;
        private clsPublicSQL cSQL;
        private clsFormObjectFillFunction cFillFun;
        private clsFile cFile;
        private clsErr cErr;
        private frmEmployeeList moEmployeeList;
        private string mstrPicEmpl;
        private string mstrPicItemDefault;
        private string mstrDesctPatch;
        private string mstrAppPatchFileLocal;
        // wartości globalne blokuje na podstawie praw z SYSTEM
        private string mstrBlocWorkTime = "N";
        private string mstrBlocWorkPlan = "N";
        //-- Definicja zmiennych dla modułu

        private ToolStrip TolBtnEmpl;
        private ToolStripButton TolBtnExit;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton TolBtnAdd;
        private ToolStripButton TolBtnEdit;
        private ToolStripButton TolBtnDel;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton TolBtnSerch;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton TolBtnFirst;
        private ToolStripButton TolBtnBack;
        private ToolStripButton TolBtnNext;
        private ToolStripButton TolBtnLast;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton TolBtnEmplList;
        private GroupBox groupBox1;
        private ComboBox dtcStatusId;
        private Label lblFirstName;
        private Label lblEmpId;
        private TextBox txtFirstName;
        private TextBox txtEmpId;
        private Label lblStatus;
        private Label lblSurName;
        private TextBox txtSurName;
        private Label label4;
        private TextBox txtPersonalNum;
        private Label label5;
        private ComboBox dtcSectionId;
        private Label label6;
        private ComboBox dtcPositionId;
        private Label lblWorkStop;
        private Label lblWorkStart;
        private DateTimePicker dtpWorkStop;
        private DateTimePicker dtpWorkStart;
        private System.Windows.Forms.Label label7;
        private ComboBox dtcMasterEmplNum;
        private Label label8;
        private ComboBox dtcWorkTimeId;
        private GroupBox frmTabDataEmpl;
        private TabControl tabEmplData;
        private TabPage tabEmplMove;
        private GroupBox tblMoveEmpl;
        private Label label9;
        private DateTimePicker dtpShowFrom;
        private ListViewEx lstRelationPlan;
        private System.Windows.Forms.Button btnFiltrShow;
        private System.Windows.Forms.TabPage tabAdressEmpl;
        private ToolStrip tlbMoveEmpl;
        private System.Windows.Forms.ToolStripButton btnDeleteMove;
        private System.Windows.Forms.ToolStripButton btnAddMove;
        private DateTimePicker dtpShowTo;
        private Label label10;
        private Label lblMasterEmplNumMove;
        private DateTimePicker dtpMoveTo;
        private Label lblMoveTo;
        private Label lblMoveFrom;
        private DateTimePicker dtpMoveFrom;
        private ComboBox dtcMasterEmplNumMove;
        private TextBox txtGroupId;
        private Label lblGroupEmpl;
        private ComboBox dtcGroupId;
        private Button btnPicEmplClear;
        private Button btnPicEmplOpen;
        private Button btnPicEmplAdd;
        private Button btnPicEmplZoom;
        private System.Windows.Forms.PictureBox picEmpl;
        private GroupBox groupBox6;
        private ComboBox dtcAdresCountry;
        private TextBox txtAdresCounty;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private TextBox txtAdresZipCode;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txtAdresCity;
        private Label label26;
        private TextBox txtAdresBlock;
        private Label label27;
        private TextBox txtAdresStret;
        private Label label28;
        private ComboBox dtcAdresState;
        private System.Windows.Forms.TabPage tabDataContact;
        private GroupBox groupBox4;
        private TextBox txtWeb;
        private TextBox txtMobPhone2;
        private TextBox txtEmail1;
        private Label label11;
        private Label label15;
        private Label label16;
        private TextBox txtFax;
        private Label label17;
        private TextBox txtMobPhone1;
        private Label label18;
        private TextBox txtPhone2;
        private Label label19;
        private TextBox txtPhone1;
        private Label label20;
        private CheckBox chkCloseToSave;
        private Button btnCancelItem;
        private Button btnSaveItem;
        private ImageList imgList;
        private TextBox txtSectionId;
        private TextBox txtMasterEmplNum;
        private TextBox txtPositionId;
        private TextBox txtStatusId;
        private TextBox txtWorkTimeId;
        private TextBox txtAdresState;
        private TextBox txtAdresCountry;
        private TextBox txtEmail2;
        private Label label1;
        private RichTextBox txtNoteAdress;
        private Label label2;
        private RichTextBox txtNoteContact;
        private Label label3;
        private TabPage tabRightEmpl;
        private GroupBox frmRightsEmp;
        private TextBox txtRightsId;
        private Label label21;
        private ComboBox dtcRightsId;
        private Label label29;
        private TextBox txtPasswordVer;
        private CheckBox chkLogActive;
        private Label label30;
        private TextBox txtPassword;
        private Label label31;
        private TextBox txtLogin;
        private CheckBox chkSuperEmpl;
        private ListView lstWorkEmployee;
        private OpenFileDialog OpenFileDialog;
        private TextBox txtDescMove;
        private Label lblDescription;
        private Button btnGenLogin;
        private Label label12;
        private TextBox txtLoginHostStr;
        private CheckBox chkLoginHost;
        private Button btnManageEmplProj;
        private TabPage tabWorkPlan;
        private TabPage tabWorkSuperHour;
        private GroupBox groupBox2;
        private ComboBox dtcWorkValIdDay;
        private Label lblWorkValId;
        private TextBox txtWorkTimePlanDay;
        private Label lblOperation;
        private CheckBox chkCalcHalfHour;
        private TextBox txtWorkTimeCalcDay;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label32;
        private TextBox txtExtraHaurOver;
        private System.Windows.Forms.Label label14;
        private GroupBox groupBox3;
        private ComboBox dtcWorkValIdMonth;
        private Label label36;
        private TextBox txtWorkTimePlanMonth;
        private Label label37;
        private GroupBox groupBox5;
        private TextBox txtExtraHour;
        private ListView lstExtraHour;
        private DateTimePicker dtpExtraHourTo;
        private Label label39;
        private Label label40;
        private DateTimePicker dtpExtraHourFrom;
        private Button btnExtraHour;
        private Label label33;
        private CheckBox chkBlockSaturday;
        private CheckBox chkBlockHoliday;
        private CheckBox chkBlockSunDay;
        private CheckBox chkHourOpen;
        private Label label34;
        private TextBox txtWorkValIdDay;
        private TextBox txtWorkValIdMonth;
        private Button btnGetHostName;
        private ToolStripButton TolBtnWorkPlan;
        private ToolStripButton TolBtnWorkPlanMonth;
        private ToolStrip tblExtraHour;
        private ToolStripButton tlbExtraHourCancel;
        private ToolStripButton tlbExtraHourTakeBack;
        private Label lblDocNumExtraHour;
        private Label lblDocDateExtraHour;
        private DateTimePicker dtpDocDateExtraHour;
        private Label lblDescExtraHour;
        private TextBox txtDescExtraHour;
        private TextBox txtDocNumExtraHour;
        private Label lblExtraHourTakeBack;
        private TextBox txtExtraHourTakeBack;
        private CheckBox chkExtraHourPlan;
        private System.Windows.Forms.CheckBox chkFreeDayOnCalendar;
        private CheckBox chkWorkValidMonthPlan;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.CheckBox chkBlocWorkPlan;
        private System.Windows.Forms.CheckBox chkBlocWorkTime;
        private System.Windows.Forms.GroupBox groupBox7;
        private TextBox txtMasterEmplNumUnder;
        private Label label38;
        private ComboBox dtcMasterEmplNumUnder;
        private System.ComponentModel.IContainer components = null;

        //---- Nadpisane metody dla okna ----
        public frmEmployee() 
        {
            //-- zastrzeżona wartośc dla okna
            InitializeComponent();
            // Load uses this text as the caption of the entry it adds to the main window menu.
            MenuName = "Pracownicy";
        }

        // Obsługa pola menuName
        public string MenuName
        {
            get { return mstrMenuName; }
            set { mstrMenuName = value; }
        } 

        //- zastrzeżona wartośc dla okna
        public void SetObjectMainForm(frmMain oForm, MenuStrip oMenuStripForm, FlowLayoutPanel oFlayPanelMenu)
        {
            // These are written to static fields, so a later instance calling this replaces them
            // for every open instance.
            ofrmMain = oForm;                       // nazwa okna MDI
            oMenuStrip = oMenuStripForm;            // obiekt menu głównego
            oPanelMenu = oFlayPanelMenu;            // obiekt panelu nawigacji
        }
        //---- Nadpisane metody dla okna ----


        //---- Obsługa karty statrtowej formy ----
        public void SetStartFormEmplRefreshList(frmEmployeeList oEmployeeList)
        {
            // Keeps a reference to the calling list form and shows the close-after-save option,
            // which Load later shows or hides again depending on mintEmpNumSelect.
            moEmployeeList = oEmployeeList;
            chkCloseToSave.Visible = true;
        }
        /// <summary>
        /// The result depends on timing. Before Load, this only stores the number and the id text,
        /// and Load shows the employee later. After Load (mblnExistsForm is true), it also sets
        /// mintEmplNum and shows the employee at once. Either way the window is brought to the
        /// front.
        /// </summary>
        public void SetStartFormEmpl(int intEmpNumSelect)
        {
            // Called before Load, so the shared cEmployee may not exist yet. It is created without
            // an owner form just to translate the number into an id code.
            if (cEmployee == null)
                cEmployee = new clsEmployee(null);
            mintEmpNumSelect = intEmpNumSelect;
            string strValue = cEmployee.GetEmplId(intEmpNumSelect);
            txtEmpId.Text = strValue;
            if (mblnExistsForm)
            {
                mintEmplNum = intEmpNumSelect;
                ShowEmpl(strValue);
                // Focus moves off the id box and the data tabs return to the first page, the same
                // state Load leaves after showing a preselected employee.
                btnPicEmplZoom.Select();
                tabEmplData.SelectTab(0);
            }
            BringToFront();         // podkreślenie okna dziecka
        }
        //---- Obsługa karty statrtowej formy ----

        //---- Obsługa zdarzeń/obiektów okna

        private void frmEmployee_Load(object sender, EventArgs e)
        {
            //-- Definicja zmiennych dla modułu
            clsFormParam oFormParam = new clsFormParam();
            // Adds an entry under "mnuMainWindow" with the key "mnuMainWin_Employee" and image 2
            // of imgList. FormClosed removes it with the same key, so the two keys must stay
            // equal.
            ToolStripMenuItem oToolStripItemMenu = oFormParam.AddDropDownItemsMenu(oMenuStrip, "mnuMainWindow", MenuName, "mnuMainWin_Employee", imgList, 2);
            oToolStripItemMenu.Click += new EventHandler(mnuMenuItemSub_Click);
            //- zastrzeżona wartośc dla okna
            cEmployee = new clsEmployee(this);
            cFillFun = new clsFormObjectFillFunction();
            cFile = new clsFile();
            cSQL = new clsPublicSQL();
            cErr = new clsErr();
            mintFormNum = 3;                                      // 1 - obiekt klienta cKlienci; 3 - obiekt pracownika cEmployee 
            // Modal copies are placed relative to the main window, for example main window Top 100
            // and Left 50 give Top 160 and Left 350. The list button is disabled in that case;
            // otherwise the form goes to a fixed spot.
            if (Modal)
            {   // umieszczenie karty względem głównego okna
                Top = ofrmMain.Top + 60;
                Left = ofrmMain.Left + 300;
                TolBtnEmplList.Enabled = false;
            }
            else
            {
                Left = 250;
                Top = 10;
            }
            // The attachment folder sits under the application path, and the empty-photo picture
            // is loaded from it, so that file must exist there.
            mstrDesctPatch = System.IO.Path.Combine(clsPublicVariables.gstrApplicationPatch, "AtachmentEmpl");
            mstrAppPatchFileLocal = @"C:\Temp";
            // Stays raised until the end of Load, where it is cleared.
            mblnFormLoad = true;
            mstrPicItemDefault = System.IO.Path.Combine(mstrDesctPatch, "EmplPicEmpty.bmp");
            picEmpl.Load(mstrPicItemDefault);
            //-- Definicja zmiennych dla modułu

            // tryb pracy części okna
            SetStatusForm("Serch");

            //- Obsługa sekcji z uzupełnieniem pil combo
            FillCommboBoxOnForm();
            //- Obsługa sekcji z uzupełnieniem pil combo
            
            //- sekcja obsługi aktywnieja okna
            if (mintEmpNumSelect > 0)
            {
                // By this point the mode is "Serch". The combos are filled again, then the
                // preselected number is turned into an id code, stored in mstrEmpId and shown.
                FillCommboBoxOnForm();
                mstrEmpId = cEmployee.GetEmplId(mintEmpNumSelect);
                ShowEmpl(mstrEmpId);
                btnPicEmplZoom.Select();
                chkCloseToSave.Visible = true;
            }
            else
            {
                // With no preselected employee, mstrEmpId stays empty and the close-after-save
                // option is hidden.
                FillCommboBoxOnForm();
                chkCloseToSave.Visible = false;
            }

            // Loads the movement grid for mintEmplNum, which is -1 unless a preselected employee
            // was shown. It then calls the movement and extra-hour section helpers with false.
            FillGridEmplyMaster();
            ShowMoveEmploye(false);
            ShowExtraHourEmploye(false);
            // From now on, SetStartFormEmpl shows a newly chosen employee directly instead of
            // leaving it to Load.
            mblnExistsForm = true;
            mblnFormLoad = false;
            // The extra-hour value boxes start disabled and the document number read-only.
            txtExtraHourTakeBack.Enabled = false;
            txtExtraHour.Enabled = false;
            txtDocNumExtraHour.ReadOnly = true;
            // Counts the employees the logged-in user may see. When there is exactly one,
            // SerchEmpl with "F" (the same code as the First button) loads it without user action.
            int iEmplCount = cEmployee.GetEmplCountToShow(clsPulicParam.gintUserSign);
            if (iEmplCount == 1) 
                SerchEmpl(mstrEmpId, "F");
            // Obsługa praw na formie
            SetRightOnForm();
        }
        /// <summary>
        /// Undoes the registration made when the form was opened, by form name, and removes the
        /// menu entry added in Load by its key.
        /// </summary>
        private void frmEmployee_FormClosed(object sender, FormClosedEventArgs e)
        {
            // zwolnienie zasobów na karcie
            clsFormParam oFormParam = new clsFormParam();
            oFormParam.RemoveMcolObjectForm(this.Name);
            oFormParam.ClearMenuDropDownItem(oMenuStrip, "mnuMainWindow", "mnuMainWin_Employee");
        }
        private void mnuMenuItemSub_Click(object sender, EventArgs e)
        {
            this.BringToFront();
        }

        /// <summary>
        /// Reads the block flags for the logged-in user and disables toolbar parts. It runs at the
        /// end of Load, so its Enabled=false settings stand after anything Load set earlier. It
        /// only disables controls and never re-enables them.
        /// </summary>
        private void SetRightOnForm()
        {
            // A separate clsEmployee with no owner form, used only for this query. The local flags
            // default to "N" in case GetBlockParam leaves them unchanged.
            clsEmployee oEmployee = new clsEmployee(null);
            string blocWorkTime = "N", blocWorkPlan = "N";
            oEmployee.GetBlockParam(clsPulicParam.gintUserSign, ref blocWorkTime, ref blocWorkPlan);

            // prawa dla użytkownika "Czytaniec"
            if (clsPulicParam.gintRightsId == 2)
            {
                TolBtnAdd.Enabled = false;
                TolBtnDel.Enabled = false;
                TolBtnEmplList.Enabled = false;
            }
            // A "Y" work-plan block closes every route to plan editing from this form: both plan
            // toolbar buttons, project management and the movement toolbar.
            if (blocWorkPlan == "Y")
            {
                TolBtnWorkPlan.Enabled = false;
                TolBtnWorkPlanMonth.Enabled = false;
                btnManageEmplProj.Enabled = false;
                tlbMoveEmpl.Enabled = false;
            }

            // Uprawnienia dla czytelnika z zespołu 1
            if ((clsPulicParam.gintRightsId == 2) && (clsPulicParam.gintGroupId == 1))
            {
                // For rights id 2 in group 1, the movement toolbar is disabled even when the
                // work-plan block flag is "N".
                tlbMoveEmpl.Enabled = false; 
            }

            //-- globalne blokowanie nanoszenia danych na pracownika - Godziny zapłacone / Dni wolne - uprawnienia w systemie komputerowym
            mstrBlocWorkTime = blocWorkTime;
            // The flags are kept in fields so later code on the form can consult them without
            // another query.
            mstrBlocWorkPlan = blocWorkPlan;
        }
        //---- Obsługa zdarzeń/obiektów okna

        //---- Obsługa okna ----
        public void FillCommboBoxOnForm()
        {
            // Each of the 13 combos is filled from the same procedure, jop_apl_cmb_empl, called
            // with four arguments: the control name, the current mode (both passed through
            // cSQL.TString), the employee number and the user sign. For example, in "Edit" mode
            // for employee 15 and user 7, the call ends with the quoted name, the quoted "Edit",
            // then ",15,7". Because the mode is an argument, call this after SetStatusForm.
            string strFormName = "";
            //  Status
            strFormName = "exec jop_apl_cmb_empl " + cSQL.TString("dtcStatusId") + "," + cSQL.TString(mstrStatusForm) + "," + mintEmplNum.ToString() + ","+ clsPulicParam.gintUserSign.ToString();
            cFillFun.FillCombBoxFromSQL(dtcStatusId, strFormName, -1);
            //  Dział
            strFormName = "exec jop_apl_cmb_empl " + cSQL.TString("dtcSectionId") + "," + cSQL.TString(mstrStatusForm) + "," + mintEmplNum.ToString() + "," + clsPulicParam.gintUserSign.ToString();
            cFillFun.FillCombBoxFromSQL(dtcSectionId, strFormName, -1);
            //  Stanowisko/Zawód
            strFormName = "exec jop_apl_cmb_empl " + cSQL.TString("dtcPositionId") + "," + cSQL.TString(mstrStatusForm) + "," + mintEmplNum.ToString() + "," + clsPulicParam.gintUserSign.ToString();
            cFillFun.FillCombBoxFromSQL(dtcPositionId, strFormName, -1);
            //  Pracownik nadrzędny
            strFormName = "exec jop_apl_cmb_empl " + cSQL.TString("dtcMasterEmplNum") + "," + cSQL.TString(mstrStatusForm) + "," + mintEmplNum.ToString() + "," + clsPulicParam.gintUserSign.ToString();
            cFillFun.FillCombBoxFromSQL(dtcMasterEmplNum, strFormName, -1);
            //  Zespół
            strFormName = "exec jop_apl_cmb_empl " + cSQL.TString("dtcGroupId") + "," + cSQL.TString(mstrStatusForm) + "," + mintEmplNum.ToString() + "," + clsPulicParam.gintUserSign.ToString();
            cFillFun.FillCombBoxFromSQL(dtcGroupId, strFormName, -1);
            //  Godziny Pracy
            strFormName = "exec jop_apl_cmb_empl " + cSQL.TString("dtcWorkTimeId") + "," + cSQL.TString(mstrStatusForm) + "," + mintEmplNum.ToString() + "," + clsPulicParam.gintUserSign.ToString();
            cFillFun.FillCombBoxFromSQL(dtcWorkTimeId, strFormName, -1);
            //  Wyszczególnienie pracownik nadrzędny
            strFormName = "exec jop_apl_cmb_empl " + cSQL.TString("dtcMasterEmplNumMove") + "," + cSQL.TString(mstrStatusForm) + "," + mintEmplNum.ToString() + "," + clsPulicParam.gintUserSign.ToString();
            cFillFun.FillCombBoxFromSQL(dtcMasterEmplNumMove, strFormName, -1);
            //  Adres - Województwo
            strFormName = "exec jop_apl_cmb_empl " + cSQL.TString("dtcAdresState") + "," + cSQL.TString(mstrStatusForm) + "," + mintEmplNum.ToString() + "," + clsPulicParam.gintUserSign.ToString();
            cFillFun.FillCombBoxFromSQL(dtcAdresState, strFormName, -1);
            //  Adres - kraj
            strFormName = "exec jop_apl_cmb_empl " + cSQL.TString("dtcAdresCountry") + "," + cSQL.TString(mstrStatusForm) + "," + mintEmplNum.ToString() + "," + clsPulicParam.gintUserSign.ToString();
            cFillFun.FillCombBoxFromSQL(dtcAdresCountry, strFormName, -1);
            //  Dostęp do systemu
            // Prawa dostępu
            strFormName = "exec jop_apl_cmb_empl " + cSQL.TString("dtcRightsId") + "," + cSQL.TString(mstrStatusForm) + "," + mintEmplNum.ToString() + "," + clsPulicParam.gintUserSign.ToString();
            cFillFun.FillCombBoxFromSQL(dtcRightsId, strFormName, -1);
            //  Godziny Pracy - dzień
            strFormName = "exec jop_apl_cmb_empl " + cSQL.TString("dtcWorkValIdDay") + "," + cSQL.TString(mstrStatusForm) + "," + mintEmplNum.ToString() + "," + clsPulicParam.gintUserSign.ToString();
            cFillFun.FillCombBoxFromSQL(dtcWorkValIdDay, strFormName, -1);
            //  Godziny Pracy - miesiąc
            strFormName = "exec jop_apl_cmb_empl " + cSQL.TString("dtcWorkValIdMonth") + "," + cSQL.TString(mstrStatusForm) + "," + mintEmplNum.ToString() + "," + clsPulicParam.gintUserSign.ToString();
            cFillFun.FillCombBoxFromSQL(dtcWorkValIdMonth, strFormName, -1);
            //-- Wypełnienie danych do podległości pracownika
            strFormName = "exec jop_apl_cmb_empl " + cSQL.TString("dtcMasterEmplNumUnder") + "," + cSQL.TString(mstrStatusForm) + "," + mintEmplNum.ToString() + "," + clsPulicParam.gintUserSign.ToString();
            cFillFun.FillCombBoxFromSQL(dtcMasterEmplNumUnder, strFormName, -1);
        }

        /// <summary>
        /// Refills just one combo, using the same query shape as FillCommboBoxOnForm. Only
        /// "dtcMasterEmplNum" and "dtcMasterEmplNumUnder" are handled; any other name does nothing.
        /// </summary>
        public void FillCommboBoxOnFormItem(string strItem)
        {
            // wypełnienie tylko wybranego pola
            string strFormName = "";
            switch (strItem)
            {
                case "dtcMasterEmplNum":
                    //  Pracownik nadrzędny
                    strFormName = "exec jop_apl_cmb_empl " + cSQL.TString("dtcMasterEmplNum") + "," + cSQL.TString(mstrStatusForm) + "," + mintEmplNum.ToString() + "," + clsPulicParam.gintUserSign.ToString();
                    cFillFun.FillCombBoxFromSQL(dtcMasterEmplNum, strFormName, -1);
                    break;
                case "dtcMasterEmplNumUnder":
                    //-- Wypełnienie danych do podległości pracownika
                    strFormName = "exec jop_apl_cmb_empl " + cSQL.TString("dtcMasterEmplNumUnder") + "," + cSQL.TString(mstrStatusForm) + "," + mintEmplNum.ToString() + "," + clsPulicParam.gintUserSign.ToString();
                    cFillFun.FillCombBoxFromSQL(dtcMasterEmplNumUnder, strFormName, -1);
                    break;
            }
            
        }

        private void FillGridEmplyMaster()
        {
            // A picker whose checkbox is cleared leaves its bound as the text NULL. A checked
            // picker's value is converted with SimpleDataStr from the default ToString text of the
            // DateTime.
            string strDateMoveFrom = "NULL", strDateMoveTo = "NULL";
            if (dtpShowFrom.Checked) strDateMoveFrom = cSQL.SimpleDataStr(dtpShowFrom.Value.ToString());
            if (dtpShowTo.Checked) strDateMoveTo = cSQL.SimpleDataStr(dtpShowTo.Value.ToString());

            // ListView.Clear removes columns as well as rows, so FillListView must rebuild the
            // columns before SetLineColor counts them.
            lstWorkEmployee.Clear();
            // Arguments are the employee number, both bounds passed through TString, and the user
            // sign. With no employee loaded, -1 is sent.
            string strFormName = "exec jop_apl_grd_empl_work " + mintEmplNum.ToString() + "," + cSQL.TString(strDateMoveFrom) + "," + cSQL.TString(strDateMoveTo) + "," + clsPulicParam.gintUserSign.ToString();
            bool bIcon = true;
            cFillFun.FillListView(lstWorkEmployee, strFormName, bIcon, 0);
            // Colouring reads columns counted from the right, so it depends on the column layout
            // the procedure returns.
            SetLineColor(lstWorkEmployee);
        }

        private void FillGridExtraHour()
        {
            // Same bound handling as the movement grid, plus an open-only flag built from
            // chkHourOpen by TBoolToStringChar.
            string strDateMoveFrom = "NULL", strDateMoveTo = "NULL", strOpen = "N";
            if (dtpExtraHourFrom.Checked) strDateMoveFrom = cSQL.SimpleDataStr(dtpExtraHourFrom.Value.ToString());
            if (dtpExtraHourTo.Checked) strDateMoveTo = cSQL.SimpleDataStr(dtpExtraHourTo.Value.ToString());
            strOpen = cSQL.TBoolToStringChar(chkHourOpen.Checked);

            lstExtraHour.Clear();
            string strFormName = "exec jop_apl_grd_empl_extra_hour " + mintEmplNum.ToString() + "," + cSQL.TString(strDateMoveFrom) + "," + cSQL.TString(strDateMoveTo) + "," + cSQL.TString(strOpen) + "," + clsPulicParam.gintUserSign.ToString();
            bool bIcon = true;
            // mblnFormLoad stays raised through the fill, the colouring and the icon marking, and
            // is lowered only after all three.
            mblnFormLoad = true;
            cFillFun.FillListView(lstExtraHour, strFormName, bIcon, 0);
            SetLineColor(lstExtraHour);
            // Runs after SetLineColor. Rows closed with "C" get an icon here instead of grey text,
            // which SetLineColor skips for this list.
            SetLineCheck();
            mblnFormLoad = false;
        }

        /// <summary>
        /// Works purely by column position from the right. The fourth-last column holds the close
        /// flag and the fifth-last holds an integer id. For 10 columns, that is subitem 6 for the
        /// flag and subitem 5 for the id. Every row must have those subitems, and the id text must
        /// convert with Convert.ToInt32, or the loop throws.
        /// </summary>
        private void SetLineColor(ListView oListView)
        {
            for (int i = 0; i < oListView.Items.Count; i++)
            {
                string strClose =  oListView.Items[i].SubItems[oListView.Columns.Count - 4].Text;
                int intValidId = Convert.ToInt32(oListView.Items[i].SubItems[oListView.Columns.Count - 5].Text);
                // Closed rows get grey text only outside the extra-hour list. Open rows are
                // checked against the ids 5 and 6 independently; any other id keeps the default
                // colours.
                if (strClose == "C")
                {
                    if (oListView.Name != "lstExtraHour")
                        oListView.Items[i].ForeColor = Color.DarkGray;     // kolor nie dotyczy nadgodzin
                }
                else
                {
                    if (intValidId == 5)
                        oListView.Items[i].BackColor = Color.LightBlue;     // kolor Blok / Urlop "chmurowy"
                    if (intValidId == 6)
                        oListView.Items[i].BackColor = Color.MistyRose;     // kolor Blok / Święto "róż"
                }
            }
        }

        /// <summary>
        /// Unlike SetLineColor, the close flag here is read from the third-last column. For 10
        /// columns, that is subitem 7.
        /// </summary>
        private void SetLineCheck()
        {
            // Sprawdzenie czy nadgodziny zostały cofnięte
            for (int i = 0; i < lstExtraHour.Items.Count; i++)
            {
                string strClose = lstExtraHour.Items[i].SubItems[lstExtraHour.Columns.Count - 3].Text;
                if (strClose == "C")
                {
                    // Icon 9 of the list's image list replaces the icon FillListView set for
                    // closed rows.
                    lstExtraHour.Items[i].ImageIndex = 9;
                }
            }
        }
        //---- Obsługa okna ----

        //---- Obsługa zdarzeń/obiektów okna

        //---- Zdarzenia TollBar ----
        private void TolBtnEmpl_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Dispatches on the clicked item's Name, so a renamed button silently stops working.
            // Clicks on items not listed here do nothing.
            clsFormParam oFormParam = new clsFormParam();
            switch (e.ClickedItem.Name)
            {
                case "TolBtnExit":
                    this.Close();
                    break;
                case "TolBtnEdit":
                    // Editing is allowed only when CheckExistsEmpl confirms the current id code;
                    // otherwise only a message is shown and the mode does not change.
                    if (cEmployee.CheckExistsEmpl(mstrEmpId))
                    {
                        tabEmplData.SelectTab(0);
                        SetStatusForm("Edit");
                    }
                    else
                    {
                        ofrmMain.ShowMessage("Nie został wybrany żaden pracownik do edycji", false, 2);
                    }
                    break;
                case "TolBtnAdd":
                    tabEmplData.SelectTab(0);
                    SetStatusForm("Add");
                    break;
                case "TolBtnDel":
                    // When the id code does not exist, the form falls back to search mode before
                    // warning. If DeleteEmpl returns false, the form is left as it was.
                    if (cEmployee.CheckExistsEmpl(mstrEmpId))
                    {
                        if (DeleteEmpl(mstrEmpId))
                        {
                            tabEmplData.SelectTab(0);
                        }
                    }
                    else
                    {
                        SetStatusForm("Serch");
                        ofrmMain.ShowMessage("Nie został wybrany żaden pracownik do usunięcia", false, 2);
                    }
                    break;
                case "TolBtnSerch":
                    // Search mode clears the fields first, then ShowEmpl is called with "*".
                    tabEmplData.SelectTab(0);
                    SetStatusForm("Serch");
                    ShowEmpl("*");
                    break;
                // The four navigation buttons share one pattern: reset to the first tab and search
                // mode, then call SerchEmpl with mstrEmpId and a direction code: "F", "B", "N" or
                // "L".
                case "TolBtnFirst":
                    tabEmplData.SelectTab(0);
                    SetStatusForm("Serch");
                    SerchEmpl(mstrEmpId, "F");
                    break;
                case "TolBtnBack":
                    tabEmplData.SelectTab(0);
                    SetStatusForm("Serch");
                    SerchEmpl(mstrEmpId, "B");
                    break;
                case "TolBtnNext":
                    tabEmplData.SelectTab(0);
                    SetStatusForm("Serch");
                    SerchEmpl(mstrEmpId, "N");
                    break;
                case "TolBtnLast":
                    tabEmplData.SelectTab(0);
                    SetStatusForm("Serch");
                    SerchEmpl(mstrEmpId, "L");
                    break;
                case "TolBtnEmplList":
                    // The list form is built before the check because its Name is needed for it.
                    // When a form of that name is already open, this new instance is simply not
                    // shown.
                    frmEmployeeList oEmployeeList = new frmEmployeeList();
                    if (oFormParam.CheckOpenFormNameObject(oEmployeeList.Name))
                    {
                        oEmployeeList.SetObjectMainForm(ofrmMain, oMenuStrip, oPanelMenu);
                        oFormParam.AddMcolObjectForm(oEmployeeList, oEmployeeList.Name);
                        // The list opens as a non-modal MDI child of the main window, unlike the
                        // work-plan forms, which open as dialogs.
                        oEmployeeList.MdiParent = (Form)ofrmMain;
                        oEmployeeList.Show();
                    }
                    else
                    {
                        ofrmMain.ShowMessage("Forma już istnieje", false, 2);
                    }
                    break;
                case "TolBtnWorkPlan":
                    // Both work-plan buttons need an employee whose id code CheckExistsEmpl
                    // accepts.
                    if (cEmployee.CheckExistsEmpl(mstrEmpId))
                    {
                        FormWorkPlanOpen();
                    }
                    else
                    {
                        ofrmMain.ShowMessage("Brak wybranego pracownika", false, 2);
                    }
                    break;
                case "TolBtnWorkPlanMonth":
                    if (cEmployee.CheckExistsEmpl(mstrEmpId))
                    {
                        FormWorkTimeMonthOpen();
                    }
                    else
                    {
                        ofrmMain.ShowMessage("Brak wybranego pracownika", false, 2);
                    }
                    break;
            }
        }

        //---- Obsługa innych obiektów menu
        private void FormWorkPlanOpen()
        {
            // Uses the same open-once check and registration as the list form, but passes the
            // employee number and the "WorkPlan" type, and blocks this form with ShowDialog until
            // the plan window closes.
            clsFormParam oFormParam = new clsFormParam();
            frmWorkPlan oWorkPlan = new frmWorkPlan();
            if (oFormParam.CheckOpenFormNameObject(oWorkPlan.Name))
            {
                oWorkPlan.SetObjectMainForm(ofrmMain, oMenuStrip, oPanelMenu);
                oWorkPlan.SetFormType("WorkPlan");
                oWorkPlan.SetStartFormParam(mintEmplNum);
                oFormParam.AddMcolObjectForm(oWorkPlan,oWorkPlan.Name);
                oWorkPlan.ShowDialog();
            }
            else
            {
                ofrmMain.ShowMessage("Okno grafiku jest już aktywne", false, 2);
            }
        }
        //---- Obsługa innych obiektów menu
        private void FormWorkTimeMonthOpen()
        {
            frmWorkPlanMonth oWorkTimeMonth = new frmWorkPlanMonth();
            clsFormParam oFormParam = new clsFormParam();
            // The -1 defaults are overwritten with the current month and year only when the form
            // is actually opened. For example, during March intMonth becomes 3.
            int intMonth = -1, intYear = -1;
            string strFormType = "WorkPlan";
            if (oFormParam.CheckOpenFormNameObject(oWorkTimeMonth.Name))
            {
                // ustawienie bieżącego miesiąca
                intMonth = System.DateTime.Now.Month;
                intYear = System.DateTime.Now.Year;

                oWorkTimeMonth.SetObjectMainForm(ofrmMain, oMenuStrip, oPanelMenu);
                oWorkTimeMonth.SetFormType(strFormType);
                // Besides year, month and employee number, the logged-in user's sign is passed on.
                oWorkTimeMonth.SetStartFormParam(intYear, intMonth, mintEmplNum, clsPulicParam.gintUserSign);
                oFormParam.AddMcolObjectForm(oWorkTimeMonth, oWorkTimeMonth.Name);
                oWorkTimeMonth.ShowDialog();
            }
            else
            {
                ofrmMain.ShowMessage("Okno prezentacji mieiąca czasu pracy jest już aktywne", false, 2);
            }
        }

        //------- Obsługa okna
        private void SetStatusForm(string strStatusForm)
        {
            // The mode is stored before the switch because the Add and Del branches refill the
            // combos, and that query reads mstrStatusForm. "OK" and "Serch" pass true to both
            // SetGlobalActivControl and SetGlobalActivControlRights, "Edit" and "Add" pass false,
            // and "Del" passes true. For an unknown mode string, only the field changes.
            string strEmployeeId="";
            mstrStatusForm =  strStatusForm;
            switch (strStatusForm)
            {
                case "OK":
                    SetGlobalActivControl(true);
                    // The id box is editable only in "Serch" and "Del"; in the other modes the
                    // code is fixed.
                    txtEmpId.ReadOnly = true;
                    btnSaveItem.Text = "&OK";
                    SetGlobalActivControlRights(true);
                    break;
                case "Edit":
                    SetGlobalActivControl(false);
                    txtEmpId.ReadOnly = true;
                    btnSaveItem.Text = "&Zapisz";
                    SetGlobalActivControlRights(false);
                    break;
                case "Serch":
                    // Search mode keeps the loaded employee number but clears the fields and puts
                    // the cursor in the id box.
                    txtEmpId.ReadOnly = false;
                    ClearItemFields();
                    btnSaveItem.Text = "&Szukaj";
                    SetGlobalActivControl(true);
                    SetGlobalActivControlRights(true);
                    txtEmpId.Select();
                    break;
                case "Add":
                    // Add mode first forgets the current employee (empty id, number -1), so the
                    // combos and grids below are queried for no employee. The new id code then
                    // comes from GetNewEmplIdCodeToAdd.
                    mstrEmpId = "";
                    mintEmplNum = -1;
                    ClearItemFields();
                    txtEmpId.ReadOnly = true;
                    btnSaveItem.Text = "&Dodaj";
                    txtEmpId.Text = cEmployee.GetNewEmplIdCodeToAdd(ref strEmployeeId);
                    SetGlobalActivControl(false);
                    SetGlobalActivControlRights(false);
                    txtFirstName.Select();
                    FillCommboBoxOnForm();
                    ShowMoveEmploye(false);
                    ShowExtraHourEmploye(false);
                    // The movement filter's start is set to now before both grids are refreshed
                    // for the empty record.
                    dtpShowFrom.Value = System.DateTime.Now;
                    FillGridEmplyMaster();
                    FillGridExtraHour();
                    break;
                case "Del":
                    // Delete mode clears the id code and the fields but keeps mintEmplNum, and
                    // refills the combos with the mode "Del".
                    mstrEmpId = "";
                    ClearItemFields();
                    txtEmpId.ReadOnly = false;
                    SetGlobalActivControl(true);
                    SetGlobalActivControlRights(true);
                    FillCommboBoxOnForm();
                    break;
            }
        }


    }
}
