/*
 * Lets an administrator switch the running session to another employee, move subordinates from one
 * manager to another, and change demo-login and data-clearing settings. SetObjectMainForm must be
 * called before the form is shown, because the Load handler positions the form using the main form
 * it stores. Load creates the helper objects and fills the three employee combo boxes. Each search
 * button opens frmEmployeeSerch as a modal dialog, gives it the hidden txtEmpId box, and
 * afterwards selects the matching employee in one combo. The confirm buttons then read the combo
 * values and act on them.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Comarch.Genrap.Engine;

namespace DalneZa
{
    public partial class frmAdmUserLog : Form
    {
        private const string FORM_NAME = "frmAdmUserLog";
        // Obiekty formularza głównego aplikacj
        private static MenuStrip oMenuStrip;
        private static frmMain ofrmMain;
        private static FlowLayoutPanel oPanelMenu;
        /// <summary>
        /// Set to 22 in Load and passed to the employee search dialog as its parent form number,
        /// but only from ShowEmpl.
        /// </summary>
        private static int mintFormNum;
        // Obiekt klasy do SQL
        private clsPublicSQL cSQL;
        private clsFormObjectFillFunction cFillFun;
        private clsAdmUserLog cAdmUserLog;
        
        /// <summary>
        /// True only while Load is filling the combo boxes.
        /// </summary>
        private bool mblnFormLoad;
        private ToolStripMenuItem omnuMainAdm;
        /// <summary>
        /// Static backing field for MenuName, so the value is shared by all instances rather than
        /// held per form.
        /// </summary>
        public static string mstrMenuName; 
        private Color moColor;

        public frmAdmUserLog()
        {
            InitializeComponent();
        }

        public string MenuName
        {
            set { mstrMenuName = value; }
            get { return mstrMenuName; }
        }

        /// <summary>
        /// The first three arguments go into static fields, while the admin menu item is kept per
        /// instance and is enabled again after a successful re-login.
        /// </summary>
        public void SetObjectMainForm(frmMain oForm, MenuStrip oMenuStripForm, 
                                                FlowLayoutPanel oFlayPanelMenu, ToolStripMenuItem mnuMainAdm)
        {
            ofrmMain = oForm;           // Formularz główny
            oMenuStrip = oMenuStripForm; // Menu główne            
            oPanelMenu = oFlayPanelMenu;  // Panel menu

            omnuMainAdm = mnuMainAdm;    // Opcja menu głównego
        }

        /// <summary>
        /// Runs after SetObjectMainForm; ofrmMain must already be set, or reading its Left throws.
        /// </summary>
        private void frmAdmUserLog_Load(object sender, EventArgs e)
        {
            cFillFun = new clsFormObjectFillFunction();
            cSQL = new clsPublicSQL();

            cAdmUserLog = new clsAdmUserLog();
            mintFormNum = 22;

            // Places the form 450 pixels right of and 150 pixels below the main form's corner,
            // overriding the CenterParent start position.
            this.Left = ofrmMain.Left + 450;
            this.Top = ofrmMain.Top + 150;
            
            mblnFormLoad = true;
            FillCommboBoxOnForm();
            mblnFormLoad = false;

            moColor = label2.ForeColor;

            btnDemoAction.Enabled = false;
            chDemoLogOff.Enabled = false;
            chkClearStruct.Enabled = false;
            
            
            // The demo controls stay enabled only while the global employee number is 0. A
            // re-login in btnShowCalendar_Click sets it to the chosen positive number, so the
            // controls are disabled when the form is opened again after that.
            if (clsPulicParam.gintEmplNum == 0)
            {
                btnDemoAction.Enabled = true;
                chDemoLogOff.Enabled = true;
                chkClearStruct.Enabled = true;
            }

        }
        #region "Obsługa formularza"
        
        /// <summary>
        /// All three combos use the same stored procedure. The first argument is the target combo's
        /// name, passed through TString, and the second is the current user sign, so each list can
        /// differ per combo and per user.
        /// </summary>
        public void FillCommboBoxOnForm()
        {            
            string strSQL = "exec jop_apl_cmb_adm_user_log " + cSQL.TString("dtcMasterEmplNum")   // 0
                                            + "," + clsPulicParam.gintUserSign.ToString();
            cFillFun.FillCombBoxFromSQL(dtcMasterEmplNum, strSQL, -1);

            strSQL = "exec jop_apl_cmb_adm_user_log " + cSQL.TString("dtcMasterEmplNumFrom")     // 1
                                            + "," + clsPulicParam.gintUserSign.ToString();
            cFillFun.FillCombBoxFromSQL(dtcMasterEmplNumFrom, strSQL, -1);


            strSQL = "exec jop_apl_cmb_adm_user_log " + cSQL.TString("dtcMasterEmplNumTo")      // 2
                                            + "," + clsPulicParam.gintUserSign.ToString();
            cFillFun.FillCombBoxFromSQL(dtcMasterEmplNumTo, strSQL, -1);
        }

        #endregion

        #region "Obsługa menu głównego"

        /// <summary>
        /// Only the exit button is handled; any other tool strip item is ignored.
        /// </summary>
        private void toolStripMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            clsFormParam cFormParam = new clsFormParam();

            string strName = e.ClickedItem.Name;
            switch (strName)
            {
                case "TolBtnExit":
                    this.Close();
                    break;

            }

        }

        #endregion

        private void btnShowCalendar_Click(object sender, EventArgs e)
        {
            // A null SelectedValue converts to 0, so an empty selection falls into the else
            // branch.
            int intEmplNum = Convert.ToInt32(dtcMasterEmplNum.SelectedValue);

            if (intEmplNum > 0)
            {
                // Copies the chosen employee into the global session parameters: user sign,
                // employee number, ID, login string and full name. The later calls depend on these
                // values.
                clsEmployee cEmployee = new clsEmployee(null);
                
                clsPulicParam.gintUserSign = intEmplNum;
                clsPulicParam.gintEmplNum = intEmplNum;
                clsPulicParam.gstrEmplId = cEmployee.GetEmplId(intEmplNum);
                clsPulicParam.gstrUserNameApp = cEmployee.GetDataSimpleEmpl(cEmployee.GetEmplId(intEmplNum), "LoginStr");
                clsPulicParam.gstrUserFullNameApp = cEmployee.GetEmplName(intEmplNum);

                clsPublicVariables.gstrApplicationLog = true;
                clsPublicVariables.gblnChangeAdmUser = true;
                
                // AfterLogin runs after the globals and both flags are set. The form is closed
                // before the success message is shown on the main form.
                ofrmMain.AfterLogin();
                omnuMainAdm.Enabled = true;
                this.Close();
                ofrmMain.ShowMessage("Przelogowanie pracownika zostało zrealizowane", false, 3);
            }
            else 
            {
                ofrmMain.ShowMessage("Brak wybranego pracownika", false, 3);                
            }          
        }

        /// <summary>
        /// Removes this form's entry, keyed by its Name, from the shared form collection.
        /// </summary>
        private void frmAdmUserLog_FormClosed(object sender, FormClosedEventArgs e)
        {
            clsFormParam cFormParam = new clsFormParam();
            cFormParam.RemoveMcolObjectForm(this.Name);          // Usuwanie obiektu z kolekcji mcolObjectForm
        }

        private void btnEmplSerch_Click(object sender, EventArgs e)
        {
            ShowEmpl("*");
        }

        /// <summary>
        /// Opens the search dialog only for "*" or text ending in "*"; any other input does
        /// nothing. If CheckOpenFormNameObject returns false, no dialog is shown.
        /// </summary>
        private void ShowEmpl(string strEmplId)
        {
            if (strEmplId == "*" || cSQL.Right(strEmplId, 1).ToString() == "*")
            {
                clsFormParam cFormParam = new clsFormParam();
                frmEmployeeSerch frmOb = new frmEmployeeSerch();

                if (cFormParam.CheckOpenFormNameObject(frmOb.Name))
                {

                    // The dialog is given txtEmpId, and its text is read back after the modal call
                    // returns. The dialog is registered in the form collection before ShowDialog
                    // blocks.
                    frmOb.SetObjectItemsForm(txtEmpId);
                    frmOb.SetObjectMainForm(ofrmMain, oMenuStrip, oPanelMenu);

                    frmOb.SetStartParamForm(clsPulicParam.gintUserSign);
                    frmOb.SetStartGroupId(2, false);
                    frmOb.SetStartFormNumParent(mintFormNum);
                    cFormParam.AddMcolObjectForm(frmOb, frmOb.Name);

                    frmOb.ShowDialog();

                    txtEmpId.Select();

                    clsEmployee cEmployee = new clsEmployee(null);

                    string strEmplIdSel = txtEmpId.Text.Trim();
                    if (cEmployee.CheckExistsEmpl(txtEmpId.Text))
                    {
                        // Converts the employee ID from the dialog into an employee number. That
                        // number is selected only if it is already among the combo's values;
                        // otherwise a message is shown and the selection does not change.
                        int intEmplNum = Convert.ToInt32(cEmployee.GetDataSimpleEmpl(strEmplIdSel, "EmplNum"));

                        if (cFillFun.IsExistsValueOnCombo(dtcMasterEmplNum, intEmplNum.ToString()))
                        {
                            dtcMasterEmplNum.SelectedValue = intEmplNum;
                        }
                        else
                            ofrmMain.ShowMessage("Brak wybranego pracownka na liście wyboru", true, 3);
                    }
                }
            }
        }

        /// <summary>
        /// Nothing happens unless the user answers Yes.
        /// </summary>
        private void btnChangeMasterEmpl_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, "Czy napewno chcesz zamienić kierowników ?", 
                                    "Operacja zamiany", MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1,
                                    MessageBoxOptions.RightAlign) == DialogResult.Yes)
            {

                int intMasterEmplNumFrom = -1;
                int intMasterEmplNumTo = -1;

                string strNote = "";
                string strMsg = "";

                intMasterEmplNumFrom = Convert.ToInt32(dtcMasterEmplNumFrom.SelectedValue);
                intMasterEmplNumTo = Convert.ToInt32(dtcMasterEmplNumTo.SelectedValue);
                strNote = txtNote.Text.Trim();

                // Both managers must have a positive number and must differ. For example, From 7
                // and To 7 is rejected, and so is an empty combo, which converts to 0.
                if (intMasterEmplNumFrom > 0 && intMasterEmplNumTo > 0 && intMasterEmplNumFrom != intMasterEmplNumTo)
                {
                    // Success is reported by the boolean result. On failure, strMsg is filled
                    // through ref and shown as an error. gintUserSign is passed as the acting
                    // user.
                    if (cAdmUserLog.ReplaceMasterEmplNum(intMasterEmplNumFrom, intMasterEmplNumTo, strNote, clsPulicParam.gintUserSign, ref strMsg))
                    {
                        ofrmMain.ShowMessage("Zmiana kierownika wykonana poprawnie", false, 3);
                    }
                    else
                        ofrmMain.ShowMessage(strMsg, true, 3);
                }
                else
                    ofrmMain.ShowMessage("Brak poprawnie wskazanych kierowników do zamiany", true, 3);
            }
        }

        private void btnEmplSerchFrom_Click(object sender, EventArgs e)
        {
            ShowEmplFrom("*");
        }

        /// <summary>
        /// Same flow as ShowEmpl but fills dtcMasterEmplNumFrom. It passes true to SetStartGroupId
        /// and does not set the parent form number.
        /// </summary>
        private void ShowEmplFrom(string strEmplId)
        {
            if (strEmplId == "*" || cSQL.Right(strEmplId, 1).ToString() == "*")
            {
                clsFormParam cFormParam = new clsFormParam();
                frmEmployeeSerch frmOb = new frmEmployeeSerch();

                if (cFormParam.CheckOpenFormNameObject(frmOb.Name))
                {

                    frmOb.SetObjectItemsForm(txtEmpId);
                    frmOb.SetObjectMainForm(ofrmMain, oMenuStrip, oPanelMenu);

                    frmOb.SetStartParamForm(clsPulicParam.gintUserSign);
                    frmOb.SetStartGroupId(2, true);
                    cFormParam.AddMcolObjectForm(frmOb, frmOb.Name);

                    frmOb.ShowDialog();

                    txtEmpId.Select();

                    clsEmployee cEmployee = new clsEmployee(null);

                    string strEmplIdSel = txtEmpId.Text.Trim();
                    if (cEmployee.CheckExistsEmpl(txtEmpId.Text))
                    {
                        int intEmplNum = Convert.ToInt32(cEmployee.GetDataSimpleEmpl(strEmplIdSel, "EmplNum"));

                        if (cFillFun.IsExistsValueOnCombo(dtcMasterEmplNumFrom, intEmplNum.ToString()))
                        {
                            dtcMasterEmplNumFrom.SelectedValue = intEmplNum;
                        }
                        else
                            ofrmMain.ShowMessage("Brak wybranego pracownka na liście wyboru", true, 3);
                    }
                }
            }
        }

        private void btnEmplTo_Click(object sender, EventArgs e)
        {
            ShowEmplTo("*");
        }

        /// <summary>
        /// Same flow as ShowEmplFrom, but the result goes to dtcMasterEmplNumTo.
        /// </summary>
        private void ShowEmplTo(string strEmplId)
        {
            if (strEmplId == "*" || cSQL.Right(strEmplId, 1).ToString() == "*")
            {
                clsFormParam cFormParam = new clsFormParam();
                frmEmployeeSerch frmOb = new frmEmployeeSerch();

                if (cFormParam.CheckOpenFormNameObject(frmOb.Name))
                {

                    frmOb.SetObjectItemsForm(txtEmpId);
                    frmOb.SetObjectMainForm(ofrmMain, oMenuStrip, oPanelMenu);

                    frmOb.SetStartParamForm(clsPulicParam.gintUserSign);
                    frmOb.SetStartGroupId(2, true);
                    cFormParam.AddMcolObjectForm(frmOb, frmOb.Name);

                    frmOb.ShowDialog();

                    txtEmpId.Select();

                    clsEmployee cEmployee = new clsEmployee(null);

                    string strEmplIdSel = txtEmpId.Text.Trim();
                    if (cEmployee.CheckExistsEmpl(txtEmpId.Text))
                    {
                        int intEmplNum = Convert.ToInt32(cEmployee.GetDataSimpleEmpl(strEmplIdSel, "EmplNum"));

                        if (cFillFun.IsExistsValueOnCombo(dtcMasterEmplNumTo, intEmplNum.ToString()))
                        {
                            dtcMasterEmplNumTo.SelectedValue = intEmplNum;
                        }
                        else
                            ofrmMain.ShowMessage("Brak wybranego pracownka na liście wyboru", true, 3);
                    }
                }
            }
        }

        /// <summary>
        /// Opens the archive form modally, giving it the same main-form references.
        /// </summary>
        private void btnArch_Click(object sender, EventArgs e)
        {
            frmAdmUserLogArch frmOb = new frmAdmUserLogArch();

            frmOb.SetObjectMainForm(ofrmMain, oMenuStrip, oPanelMenu);

            frmOb.ShowDialog();
        }

        private void btnDemoAction_Click(object sender, EventArgs e)
        {
            clsAppIni cAppIni = new clsAppIni();

            // The demo-login setting is saved on every click, converted by TBoolToStringChar,
            // whether or not the clear option is checked.
            string strKeyName = cSQL.TBoolToStringChar(chDemoLogOff.Checked);
            cAppIni.SaveRejestrValue("LogDemoOff", strKeyName);

            if (chkClearStruct.Checked == true)
            {
                // ClearData runs only when the clear checkbox is ticked. The confirmation message
                // is shown in both cases.
                cAdmUserLog.ClearData();
            }


            ofrmMain.ShowMessage("Zmiany zostały zapisane", false, 3);

        }
    }
}
