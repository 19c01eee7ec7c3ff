/*
 * Runs a project form that looks up, browses, adds and edits project records and lists the
 * employees attached to the current project on a chosen day. A mode string set by SetStatusForm
 * decides which controls are editable and what caption the main button shows. The click handlers
 * then pick their action from that caption. Project reads and writes go through clsProject, while
 * the combo boxes and the employee grid are filled by clsFormObjectFillFunction from
 * stored-procedure calls built as strings. SetObjectMainForm must be called before the form is
 * shown, because Load uses the main form and menu strip it stores; SetStartFormProject may also be
 * called first so that Load opens a given project.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;


namespace DalneZa
{
    public class frmProject : Form
    {
        /// <summary>
        /// Becomes the form's Name in InitializeComponent, and the close handler uses that Name as
        /// the key when it removes this form from the open-forms collection.
        /// </summary>
        const string FORM_NAME = "frmProject";

        /// <summary>
        /// The main-form references are static, so every frmProject instance shares the ones passed
        /// to the latest SetObjectMainForm call; they are also handed on to the search and employee
        /// forms.
        /// </summary>
        static MenuStrip oMenuStrip;
        static frmMain ofrmMain;
        static FlowLayoutPanel oPanelMenu;
        /// <summary>
        /// Holds the current mode ("OK", "Edit", "Serch", "Add" or "Del"); it is static and so
        /// shared by all instances, and it is sent to the combo procedure and checked by the
        /// project-code handlers.
        /// </summary>
        static string mstrStatusForm;
        static int mintFormNum = 0;
        public static string mstrMenuName;
        /// <summary>
        /// Recreated on every Load and bound to the form being loaded; because it is static, a
        /// later instance replaces the one an earlier instance uses.
        /// </summary>
        static clsProject cProject;
        //forms objsect 
        clsPublicSQL cSQL;
        clsFormObjectFillFunction cFillFun;
        /// <summary>
        /// Becomes true at the end of the first Load; SetStartFormProject reads it to tell a form
        /// that is already open from one not yet loaded.
        /// </summary>
        bool mblnExistsForm = false;
        bool mblnFormLoad = false;

        /// <summary>
        /// Key of the project shown; Add and Del set it to -1, and it is passed to the
        /// employee-grid query, to save, and to the navigation and existence checks.
        /// </summary>
        int mintProjEntry;
        /// <summary>
        /// "Y"/"N" flags copied from the user's block settings in SetRightOnForm; a "Y" work-plan
        /// flag keeps the employee-management button disabled in every mode.
        /// </summary>
        string mstrBlocWorkTime = "N";
        string mstrBlocWorkPlan = "N";
        /// <summary>
        /// Code of the loaded project, handed to the employee form and to DeleteProject; Add clears
        /// it.
        /// </summary>
        string mstrProjCode;
        /// <summary>
        /// Project requested by the caller before opening; Load loads it when it is greater than
        /// zero.
        /// </summary>
        int mintProjEntrySelect;

        ToolStrip toolStripMenu;
        ToolStripButton TolBtnExit;
        ToolStripSeparator toolStripSeparator1;
        ToolStripButton TolBtnAdd;
        ToolStripButton TolBtnEdit;
        ToolStripButton TolBtnDel;
        ToolStripSeparator toolStripSeparator2;
        ToolStripButton TolBtnSerch;
        ToolStripSeparator toolStripSeparator3;
        ToolStripButton TolBtnFirst;
        ToolStripButton TolBtnBack; 
        ToolStripButton TolBtnNext;
        ToolStripButton TolBtnLast;
        ToolStripSeparator toolStripSeparator4;
        GroupBox groupBox1;
        Label lblTrade;
        ComboBox dtcStatusId;
        Label lblStatus;
        Label lblPayToDate;
        Label lblDocDate;
        DateTimePicker dtpProjStop;
        DateTimePicker dtpProjStart;
        Label label2;
        Label label1;
        TextBox txtProjectName;
        TextBox txtProjCode;
        GroupBox groupBox2;
        CheckBox chkCloseToSave;
        Button btnCancelItem;
        Button btnSaveItem;
        TabControl tabProjData;
        TabPage tabPageGlobal;
        GroupBox tblGlobal;
        Label lblGroupEmpl;
        ComboBox dtcGroupId;
        TabPage tabNote;
        TextBox txtTradeId;
        ComboBox dtcTradeId;
        Button btnShowProjectDay;
        ListViewEx lstItemMatCode;
        Label label3;
        DateTimePicker dtpProjectDay;
        ImageList imgList;
        ListViewEx lstProjectEmpl;
        TextBox txtStatusId;
        RichTextBox txtNote;
        Button btnManageProjEmpl;
        GroupBox frmKey;
        Label label5;
        TextBox txtProjEntry;
        System.ComponentModel.IContainer components = null;



        /// <summary>
        /// MenuName is backed by a static field, so setting it here fixes the caption that Load
        /// later uses for this form's entry in the main window menu.
        /// </summary>
        public frmProject()
        {
            InitializeComponent();
            MenuName = "Projekty";
            mintFormNum = 1;
        }

        /// <summary>
        /// Caption for the form's entry in the main menu; the backing field is static, so every
        /// instance reads and writes the same value.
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
        /// Must run before Show, because Load adds a menu item to oMenuStrip and may position the
        /// form relative to ofrmMain.
        /// </summary>
        public void SetObjectMainForm(frmMain oForm, MenuStrip oMenuStripForm, FlowLayoutPanel oFlayPanelMenu)
        {
            ofrmMain = oForm;
            oMenuStrip = oMenuStripForm;
            oPanelMenu = oFlayPanelMenu;
        }

        /// <summary>
        /// Before the first Load only the requested key is stored, and Load applies it. On an open
        /// form the current key also changes, but the controls are not reloaded here.
        /// </summary>
        public void SetStartFormProject(int intProjEntrySelect)
        {
            mintProjEntrySelect = intProjEntrySelect;
            if (mblnExistsForm)
            {
                mintProjEntry = intProjEntrySelect;
            }
        }

        /// <summary>
        /// Registers the form in the main window menu, creates its helpers, places the form, enters
        /// search mode and fills the combos, then loads the requested project or shows the employee
        /// grid for today.
        /// </summary>
        private void frmProject_Load(object sender, EventArgs e)
        {
            clsFormParam cFormParam = new clsFormParam();
            // Image index 0 of imgList becomes the menu item's icon; clicking the item only brings
            // this form to the front.
            ToolStripMenuItem menuItem = cFormParam.AddDropDownItemsMenu(oMenuStrip, "mnuMainWindow", MenuName, "mnuMainWin_Project", imgList, 0);
            menuItem.BackColor = toolStripMenu.BackColor;
            menuItem.Click += new EventHandler(mnuMenuItemSub_Click);
            cProject = new clsProject(this);
            
            cFillFun = new clsFormObjectFillFunction();
            cSQL = new clsPublicSQL();
            
            // A modal form is offset from the main form; with the main form at (100, 50) it opens
            // at (520, 150). StartPosition is Manual, so these values take effect.
            if (Modal == true)
            {
                this.Left = ofrmMain.Left + 420;
                this.Top = ofrmMain.Top + 100;
            }
            else
            {
                this.Left = 350;
                this.Top = 40;
            }

            mblnFormLoad = true;

            // Search mode is set before the combos are filled so the combo procedure receives
            // "Serch". It also clears the fields, and the day picker is then checked again with
            // today's date.
            SetStatusForm("Serch");
            FillCommboBoxOnForm();
            dtpProjectDay.Checked = true;
            dtpProjectDay.Value = DateTime.Now.Date;
            
            // With no requested project, mintProjEntry is still its default of 0 when the employee
            // grid is queried.
            if (mintProjEntrySelect > 0)
            {
                mintProjEntry = mintProjEntrySelect;
                SetProjectDataOnForm(mintProjEntry);
                SetStatusForm("OK");
                tabProjData.SelectTab(0);
                btnCancelItem.Select();
            }
            else
            {
                ShowProjectEmployee();
            }
            mblnExistsForm = true;
            mblnFormLoad = false;
            // Runs last, so the block flags it stores are used by every later mode change through
            // SetGlobalActivControlRights.
            SetRightOnForm();
        }

        /// <summary>
        /// Removes this form from the open-forms collection by its Name and removes its entry from
        /// the main window menu, undoing what Load registered.
        /// </summary>
        private void frmProject_FormClosed(object sender, FormClosedEventArgs e)
        {
            clsFormParam cFormParam = new clsFormParam();
            cFormParam.RemoveMcolObjectForm(this.Name);
            cFormParam.ClearMenuDropDownItem(oMenuStrip, "mnuMainWindow", "mnuMainWin_Project");
        }

        void mnuMenuItemSub_Click(object sender, EventArgs e)
        {
            this.BringToFront();
        }

        /// <summary>
        /// Reads the signed-in user's two block settings through clsEmployee.GetBlockParam. A "Y"
        /// work-plan block disables the employee-management button now, and both values are stored
        /// for later mode changes.
        /// </summary>
        private void SetRightOnForm()
        {
            clsEmployee cEmp = new clsEmployee(null);
            string strBlockWorkTime = "N";
            string strBlockWorkPlan = "N";

            cEmp.GetBlockParam(clsPulicParam.gintUserSign, ref strBlockWorkTime, ref strBlockWorkPlan);
            if (clsPulicParam.gintRightsId == 2)
            {  // admin wustem
                
            }
            if (strBlockWorkPlan == "Y")
            {
                btnManageProjEmpl.Enabled = false;
                
            }

            mstrBlocWorkTime = strBlockWorkTime;
            mstrBlocWorkPlan = strBlockWorkPlan;
        }

        /// <summary>
        /// All three combos come from one procedure, which is told the control name and the current
        /// mode, so their lists can differ by mode; Add and Del call this again after switching
        /// mode.
        /// </summary>
        public void FillCommboBoxOnForm()
        {
            string strFullSQL;
            strFullSQL = "exec jop_apl_cmb_project " + cSQL.TString("dtcTradeId") + "," + cSQL.TString(mstrStatusForm);
            cFillFun.FillCombBoxFromSQL(dtcTradeId, strFullSQL, -1);
            strFullSQL = "exec jop_apl_cmb_project " + cSQL.TString("dtcGroupId") + "," + cSQL.TString(mstrStatusForm);
            cFillFun.FillCombBoxFromSQL(dtcGroupId, strFullSQL, -1);
            strFullSQL = "exec jop_apl_cmb_project " + cSQL.TString("dtcStatusId") + "," + cSQL.TString(mstrStatusForm);
            cFillFun.FillCombBoxFromSQL(dtcStatusId, strFullSQL, -1);
        }

        /// <summary>
        /// Rebuilds the employee grid for the current project, the chosen group and, when the day
        /// picker is checked, that day; rows are then coloured by status.
        /// </summary>
        public void ShowProjectEmployee()
        {
            int intGroupId = -1;
            string strDocData = "NULL";
            // Convert.ToInt32 on a null SelectedValue gives 0, so a group combo with no selection
            // sends 0, not the initial -1.
            intGroupId = Convert.ToInt32(dtcGroupId.SelectedValue);
            
            // When the picker is unchecked, the day argument stays the text "NULL" before it goes
            // through TString.
            if (dtpProjectDay.Checked)
            {
                strDocData = cSQL.SimpleDataStr(dtpProjectDay.Value.ToString()); ;
            }

            int intShowColumn = -1;

            // The first argument is the index of the first column header whose ImageIndex is 0, or
            // -1 when no header has it; the loop stops at the first match.
            for (int i = 0; i < lstProjectEmpl.Columns.Count; i++)
            {
                if (lstProjectEmpl.Columns[i].ImageIndex == 0)
                {
                    intShowColumn = i;
                    break;
                }
            }

            lstProjectEmpl.Items.Clear();

            string strFullSQL;
            bool blnLastColumnInvisible;

            strFullSQL = "exec jop_apl_grd_project_employee " + intShowColumn.ToString() + 
                "," + mintProjEntry.ToString() +
                "," + intGroupId.ToString() +
                "," + cSQL.TString(strDocData) +
                "," + clsPulicParam.gintUserSign.ToString();
            blnLastColumnInvisible = true;
            // The last grid column is loaded but hidden.
            cFillFun.FillListView(lstProjectEmpl, strFullSQL, blnLastColumnInvisible, 0);

            // Status fields are read by position from the end of the row: with 10 columns, the
            // entry state is at index 7 and the numeric status at index 5. That numeric cell must
            // hold integer text in every row, or Convert.ToInt32 throws.
            for (int i = 0; i < lstProjectEmpl.Items.Count; i++)
            {
                string strProjemplEntryStat = lstProjectEmpl.Items[i].SubItems[lstProjectEmpl.Columns.Count - 3].Text;
                int intProjemplSatust = Convert.ToInt32(lstProjectEmpl.Items[i].SubItems[lstProjectEmpl.Columns.Count - 5].Text);
                // An entry state of "C" only greys the text and skips the status colours;
                // otherwise status 5 gives a light-blue row and status 6 a misty-rose row.
                if (strProjemplEntryStat == "C")
                {
                    lstProjectEmpl.Items[i].ForeColor = Color.Gray;
                }
                else
                {
                    if (intProjemplSatust == 5)
                    {
                        lstProjectEmpl.Items[i].BackColor = Color.LightBlue;
                    }
                    if (intProjemplSatust == 6)
                    {
                        lstProjectEmpl.Items[i].BackColor = Color.MistyRose;
                    }
                }
            }
        }

        //zdiennie wszystkich obiektow zmienia tryb z dpodgladu na edycje lub na szukaj
        private void SetStatusForm(string strStatusForm)
        {
            // The mode is stored before the switch because FillCommboBoxOnForm, called by Add and
            // Del, reads it; in the failed Edit branch the nested call overwrites it with "Serch".
            mstrStatusForm = strStatusForm;
            switch (strStatusForm)
            {
                case "OK":
                    SetGlobalActivControl(true);
                    txtProjCode.ReadOnly = true;
                    btnSaveItem.Text = "OK";
                    SetGlobalActivControlRights(true);
                    break;
                case "Edit":
                    // Edit is allowed only for a project that exists; otherwise the form falls
                    // back to search mode and shows an error.
                    if (cProject.CheckExistsProject(mintProjEntry))
                    {
                        SetGlobalActivControl(false);
                        txtProjCode.ReadOnly = true;
                        btnSaveItem.Text = "Zapisz";
                        // The project code becomes editable again only while the status combo's
                        // value is 1.
                        if (Convert.ToInt32(dtcStatusId.SelectedValue) == 1)
                        {
                             txtProjCode.ReadOnly = false;
                        }
                        SetGlobalActivControlRights(false);
                    }
                    else
                    {
                        SetStatusForm("Serch");
                        ofrmMain.ShowMessage("Nie został wybrany projekt żeby można było go edytować !!!", true, 2);
                    }
                    break;
                // The "Szukaj" caption makes the main button run a code lookup; ClearItemFields
                // leaves the code box as it is.
                case "Serch":
                    txtProjCode.ReadOnly = false;
                    ClearItemFields();
                    btnSaveItem.Text = "Szukaj";
                    SetGlobalActivControl(true);
                    SetGlobalActivControlRights(true);
                    txtProjCode.Select();
                    break;
                // The key becomes -1 so that save sends no existing key and the employee button
                // refuses to open; the combos are refilled for "Add" mode.
                case "Add":
                    mintProjEntry = -1;
                    mstrProjCode = "";
                    ClearItemFields();
                    txtProjCode.ReadOnly = false;
                    btnSaveItem.Text = "Dodaj";
                    txtProjCode.Text = "";
                    SetGlobalActivControl(false);
                    SetGlobalActivControlRights(false);
                    FillCommboBoxOnForm();
                    break;
                // Del keeps the previous button caption, so the main and cancel buttons keep
                // acting as they did before.
                case "Del":
                    mintProjEntry = -1;
                    ClearItemFields();
                    txtProjCode.ReadOnly = false;
                    SetGlobalActivControl(true);
                    SetGlobalActivControlRights(true);
                    FillCommboBoxOnForm();
                    break;
            }
        }

        //metoda z kontolwerse aktywnowsc poszczegulnych kontorlek fomularza obsluguja dany
        //obiekt na fromualrzu
        private void SetGlobalActivControl(bool blnReadOnly)
        {
            // Puts the project fields into view mode when blnReadOnly is true and into edit mode
            // when false; for the note box only the background colour changes.
            txtProjectName.ReadOnly = blnReadOnly;
            dtpProjStart.Enabled = !blnReadOnly;
            dtpProjStop.Enabled = !blnReadOnly;
            // In view mode the trade and status combos are hidden behind read-only text boxes that
            // show the selected text.
            ReplaceComboToText(blnReadOnly, dtcTradeId, txtTradeId);
            ReplaceComboToText(blnReadOnly, dtcStatusId, txtStatusId);
            dtcGroupId.Enabled = !blnReadOnly;
            dtpProjectDay.Enabled = !blnReadOnly;
            btnShowProjectDay.Enabled = !blnReadOnly;
            btnManageProjEmpl.Enabled = !blnReadOnly;

            if (blnReadOnly == true)
            {
                txtNote.BackColor = SystemColors.Control;
            }
            else
            {
                txtNote.BackColor = SystemColors.ControlLightLight;
            }
            txtProjectName.TabStop = !blnReadOnly;
        }

        /// <summary>
        /// Called after SetGlobalActivControl so the work-plan block overrides any enabling done
        /// there.
        /// </summary>
        private void SetGlobalActivControlRights(bool blnReadOnly)
        {
            if (clsPulicParam.gintRightsId == 2)
            {  // admin wustem

            }
            if (mstrBlocWorkPlan == "Y")
            {
                btnManageProjEmpl.Enabled = false;
            }
        }

        /// <summary>
        /// When blnReadOnly is true, the combo's text is copied into the text box, and the
        /// placeholder "-Wybór-" becomes empty. When the text is the row type name a data-bound
        /// combo shows for a row object, the box keeps its previous text.
        /// </summary>
        private void ReplaceComboToText(bool blnReadOnly, ComboBox oComboBox, TextBox oTextBox)
        {
            if (blnReadOnly == true)
            {
                if (oComboBox.Text != "System.Data.DataRowView")
                {
                    if (oComboBox.Text.Trim() == "-Wybór-")
                    {
                        oTextBox.Text = "";
                    }
                    else
                    {
                        oTextBox.Text = oComboBox.Text;
                    }
                }
                
                oComboBox.Visible = false;
                oTextBox.Visible = true;
            }
            else
            {
                oComboBox.Visible = true;
                oTextBox.Visible = false;
            }
        }

        //czysci obiekty na formularzu wybranego projektu
        private void ClearItemFields()
        {
            // Setting SelectedValue to -1 picks the list item whose value is -1, if the loaded
            // list has one.
            txtProjectName.Text = "";
            txtNote.Text = "";
            dtpProjStart.Value = DateTime.Now;
            dtpProjStart.Checked = false;
            dtpProjStop.Value = DateTime.Now;
            dtpProjStop.Checked = false;
            dtpProjectDay.Value = DateTime.Now;
            dtpProjectDay.Checked = false;
            dtcTradeId.SelectedValue = -1;
            dtcStatusId.SelectedValue = -1;
            dtcGroupId.SelectedValue = -1;
        }

        /// <summary>
        /// Dispatches on the clicked item's Name, so these labels must match the names set in
        /// InitializeComponent; separators match no case.
        /// </summary>
        private void toolStripMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            clsFormParam cFormParam = new clsFormParam();
            switch (e.ClickedItem.Name)
            {
                
                case "TolBtnExit":
                    Close();
                    break;
                case "TolBtnAdd":
                    tabProjData.SelectTab(0);
                    SetStatusForm("Add");
                    break;
                case "TolBtnEdit":
                    tabProjData.SelectTab(0);
                    SetStatusForm("Edit");
                    break;
                case "TolBtnDel":
                    // Delete runs only for an existing project; otherwise the form falls back to
                    // search mode and shows an error.
                    if (cProject.CheckExistsProject(mintProjEntry))
                    {
                        if (DeleteProject(mstrProjCode))
                        {
                            tabProjData.SelectTab(0);
                        }
                    }
                    else
                    {
                        SetStatusForm("Serch");
                        ofrmMain.ShowMessage("Nie został wybrany projekt do usunięcia", true, 2);
                    }
                    break;
                case "TolBtnSerch":
                    tabProjData.SelectTab(0);
                    SetStatusForm("Serch");
                    ShowProject("*");
                    break;
                // Each move first enters search mode, which clears the fields but keeps
                // mintProjEntry, then steps from the current key; F, B, N and L are passed
                // straight to GetSerchProject.
                case "TolBtnFirst":
                    tabProjData.SelectTab(0);
                    SetStatusForm("Serch");
                    SerchProject(mintProjEntry,"F");
                    break;
                case "TolBtnBack":
                    tabProjData.SelectTab(0);
                    SetStatusForm("Serch");
                    SerchProject(mintProjEntry,"B");
                    break;
                case "TolBtnNext":
                    tabProjData.SelectTab(0);
                    SetStatusForm("Serch");
                    SerchProject(mintProjEntry,"N");
                    break;
                case "TolBtnLast":
                    tabProjData.SelectTab(0);
                    SetStatusForm("Serch");
                    SerchProject(mintProjEntry, "L");
                    break;
            }
        }

        /// <summary>
        /// If GetSerchProject returns false, nothing more happens and the form stays in the cleared
        /// search mode set by the caller. A returned key above 0 is loaded and any message is shown
        /// as information; 0 or less gives an error.
        /// </summary>
        private void SerchProject(int intProjEntry,string strSerchStat)
        {
            string strSerchMessage = "";
            int intProjEntrySerch = -1;
            bool blnMessageSerch = false;
            if (cProject.GetSerchProject(intProjEntry,strSerchStat,ref intProjEntrySerch,ref strSerchMessage,ref blnMessageSerch))
            {
                mintProjEntry = intProjEntrySerch;
                FillCommboBoxOnForm();
                if (intProjEntrySerch > 0)
                {
                    SetProjectDataOnForm(intProjEntrySerch);
                    SetStatusForm("OK");
                    btnCancelItem.Select();
                    if (blnMessageSerch)
                    {
                        ofrmMain.ShowMessage(strSerchMessage, false, 2);
                    }
                }
                else
                {
                    SetStatusForm("Serch");
                    ofrmMain.ShowMessage("Nie został znaleziony żaden projekt. Przesuniecie nie możliwe", true, 2);
                }
            }


        }


        //ustawia dane w obiektach na podstawie wybranego wiersza
        private void SetProjectDataOnForm(int intProjEntry)
        {
            // The key is stored before the lookup, so it changes even when the project is not
            // found. The date pickers are reset to unchecked first, so a missing date stays
            // unchecked.
            mintProjEntry = intProjEntry;
            
            int intStatus = -1;
            int intTradeId = -1;
            string strProjCode = "";
            string strProjName = "";
            string strNote = "";
            string strDataStart = "";
            string strDataStop = "";
           

            dtpProjStart.Value = DateTime.Now;
            dtpProjStart.Checked = false;
            dtpProjStop.Value = DateTime.Now;
            dtpProjStop.Checked = false;

            if(cProject.GetProjctGlobalData(intProjEntry, ref strProjCode,ref strProjName,ref intStatus,
                ref strDataStart,ref strDataStop,ref intTradeId,ref strNote))
            {
                mstrProjCode = strProjCode;
                txtProjCode.Text = strProjCode;
                txtProjCode.ReadOnly = true;
                // The combos must already be filled, or these values match no item; the navigation
                // path refills them just before this call.
                dtcStatusId.SelectedValue = intStatus;
                dtcTradeId.SelectedValue = intTradeId;
                // A date is applied only when it parses. A picker with an applied date is checked,
                // so saving again keeps the stored date.
                if (cSQL.IsDate(strDataStart) == true)
                {
                    dtpProjStart.Value = Convert.ToDateTime(strDataStart);
                    dtpProjStart.Checked = true;
                }
                if (cSQL.IsDate(strDataStop) == true)
                {
                    dtpProjStop.Value = Convert.ToDateTime(strDataStop);
                    dtpProjStop.Checked = true;
                }
                txtProjectName.Text = strProjName;
                txtNote.Text = strNote;
                // The employee grid is refreshed only when the project data was read.
                ShowProjectEmployee();
            }
        }

        //zapisuje deklarcje projektu
        private bool SaveProjectData(string strOperation)
        {
            string strProjCode = "";
            string strProjName = "";
            string strDataStart = "";
            string strDataStop = "";
            string strNote = "";
            string strComment = "";
            
            int intProjStat = -1;
            int intTrade = -1;
            int intProjEntryOut = -1;

            bool blnReturn = false;
            strProjCode = txtProjCode.Text.Trim();
            strProjName = txtProjectName.Text.Trim();
            

            if (dtpProjStart.Checked == true)
            {
                strDataStart = cSQL.SimpleDataStr(dtpProjStart.Value.ToString());
            }
            if (dtpProjStop.Checked == true)
            {
                strDataStop = cSQL.SimpleDataStr(dtpProjStop.Value.ToString());
            }
            
            intProjStat = Convert.ToInt32(dtcStatusId.SelectedValue);
            intTrade = Convert.ToInt32(dtcTradeId.SelectedValue);
            strNote = txtNote.Text.Trim();

            if (cProject.SaveProjectData(strOperation,mintProjEntry, 
                strProjCode, strProjName, strDataStart, strDataStop, strNote, intProjStat, intTrade, 
                clsPulicParam.gintUserSign, 
                ref intProjEntryOut,ref strComment))
            {
                blnReturn = true; 
                if (strOperation == "A")
                {
                    ofrmMain.ShowMessage("Deklaracja nowego projektu została zapisana", false, 2);
                    mintProjEntry = intProjEntryOut;
                    SetStatusForm("OK");
                }
                if (strOperation == "U")
                {
                    ofrmMain.ShowMessage("Dane projektu zostały zapisane", false, 2);
                    SetStatusForm("OK");
                }
                if (chkCloseToSave.Checked == true)
                {
                    Close();
                }

            }
            else
            {
                ofrmMain.ShowMessage(strComment, true, 3);
            }
            return blnReturn;
        }

        private bool DeleteProject(string strProjCode)
        {
            bool blnReturn = true;
            ofrmMain.ShowMessage("Funkcjonalność wyłączona - wersja wdrożeniowa", false, 3);
            return blnReturn;
        }


        //pokazuje wybarne pozycje z bazy
        private void ShowProject(string strProjCode)
        {
            // A code of "*" or one ending in "*" (for example "AB*") opens the project search
            // dialog; any other code is looked up exactly.
            if (strProjCode == "*" || cSQL.Right(strProjCode, 1).ToString() == "*")
            {
                clsFormParam cFormParam = new clsFormParam();
                frmProjectSerch ofrmProjectSerch = new frmProjectSerch();
                if (cFormParam.CheckOpenFormNameObject(ofrmProjectSerch.Name) == true)
                {
                    // The dialog receives txtProjCode and the hidden txtProjEntry. After the modal
                    // dialog closes, a numeric key in txtProjEntry is loaded if either the code or
                    // the key exists. This path does not change the mode.
                    ofrmProjectSerch.SetObjectItemsForm(txtProjCode, txtProjEntry);
                    ofrmProjectSerch.SetObjectMainForm(ofrmMain, oMenuStrip, oPanelMenu);
                    cFormParam.AddMcolObjectForm(ofrmProjectSerch, ofrmProjectSerch.Name);
                    ofrmProjectSerch.ShowDialog();
                    if (cSQL.IsNumeric(txtProjEntry.Text) == true)
                    {
                        if (cProject.CheckExistsProjectCode(txtProjCode.Text) == true || cProject.CheckExistsProject(Convert.ToInt32(txtProjEntry.Text)) == true)
                        {
                            SetProjectDataOnForm(Convert.ToInt32(txtProjEntry.Text));
                            btnSaveItem.Select();
                        }
                    }
                }
            }
            else
            {
                if (cProject.CheckExistsProjectCode(strProjCode) == true)
                {
                    int intProjEntry = cProject.GetProjEntry(strProjCode);
                    SetProjectDataOnForm(intProjEntry);
                    SetStatusForm("OK");
                    btnSaveItem.Select();
                }
                else
                {
                    // On a miss the form goes to search mode, and the typed code is written back
                    // and focused so the user can correct it.
                    ClearItemFields();
                    SetStatusForm("Serch");
                    ofrmMain.ShowMessage("Nie odnaleziono projektu o podanym kodzie:" + strProjCode + " ", false, 3);
                    txtProjCode.Select();
                    txtProjCode.Text = strProjCode;
                }
            }
        }

        private void txtProjCode_Validated(object sender, EventArgs e)
        {
            // No lookup happens in Add or Edit mode, so typing a new code does not search for it.
            // Empty text is ignored.
            if (mstrStatusForm != "Add" && mstrStatusForm != "Edit")
            {
                string strProjCode = txtProjCode.Text;
                if (strProjCode.Length > 0)
                {
                    ShowProject(strProjCode);
                }
            }
        }

        /// <summary>
        /// The employee form opens only for a saved project; during Add the key is -1, so the check
        /// fails.
        /// </summary>
        private void btnManageProjEmpl_Click(object sender, EventArgs e)
        {
            if (cProject.CheckExistsProject(mintProjEntry))
            {
                FormProjectEmployeeOpen();
            }
            else
            {
                ofrmMain.ShowMessage("Brak projektu dla którego można przypisać pracownika lub projekt w trakcje tworzenia", false, 3);
            }
        }

        /// <summary>
        /// The employee form is shown modally with the current key and code when
        /// CheckOpenFormNameObject returns true; otherwise a message is shown.
        /// </summary>
        private void FormProjectEmployeeOpen()
        {
            frmProjectEmployee ofrmProjEmpl = new frmProjectEmployee();
            clsFormParam cFormParam = new clsFormParam();
            if (cFormParam.CheckOpenFormNameObject(ofrmProjEmpl.Name) == true)
            {
                ofrmProjEmpl.SetObjectMainForm(ofrmMain, oMenuStrip, oPanelMenu);
                cFormParam.AddMcolObjectForm(ofrmProjEmpl, ofrmProjEmpl.Name);
                ofrmProjEmpl.SetStartFormParam(mintProjEntry, mstrProjCode);
                ofrmProjEmpl.ShowDialog();
            }
            else
            {
                ofrmMain.ShowMessage("Okno zarządzania pracownikami w ramach jest już aktywne", false, 2);
            }
        }

        /// <summary>
        /// The action depends on the caption that SetStatusForm gave the button, so these case
        /// labels must match those captions exactly. "Szukaj" does an exact code lookup without the
        /// "*" handling of ShowProject.
        /// </summary>
        private void btnSaveItem_Click(object sender, EventArgs e)
        {
            string strProjCode;
            switch (btnSaveItem.Text)
            {
                case "Zapisz":
                    SaveProjectData("U");
                    tabProjData.SelectTab(0);
                    break;
                case "Dodaj":
                    SaveProjectData("A");
                    tabProjData.SelectTab(0);
                    break;
                case "Szukaj":
                    strProjCode = txtProjCode.Text;
                    if (cProject.CheckExistsProjectCode(strProjCode) == true)
                    {
                        int intProjEntry = cProject.GetProjEntry(strProjCode);
                        SetProjectDataOnForm(intProjEntry);
                        SetStatusForm("OK");
                    }
                    else
                    {
                        ClearItemFields();
                        SetStatusForm("Serch");
                        ofrmMain.ShowMessage("Nie odnaleziono projektu o podanym kodzie: " + strProjCode + " ", false, 3);
                        tabProjData.Select();
                    }
                    break;
                case "OK":
                    Close();
                    break;
            }
        }

        /// <summary>
        /// Also chosen by the main button's caption: leaving edit returns to view mode, leaving add
        /// returns to an empty search, and otherwise the form closes. The button's DialogResult is
        /// Cancel, so on a modal form every click also ends the dialog.
        /// </summary>
        private void btnCancelItem_Click(object sender, EventArgs e)
        {
            switch (btnSaveItem.Text)
            {
                case "Zapisz":
                    SetStatusForm("OK");
                    tabProjData.SelectTab(0);
                    break;
                case "Dodaj":
                    SetStatusForm("Serch");
                    tabProjData.SelectTab(0);
                    break;
                case "Szukaj":
                    Close();
                    break;
                case "OK":
                    Close();
                    break;
            }
        }

        private void txtProjCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter triggers the same lookup as leaving the field.
            if (e.KeyCode == Keys.Enter)
            {
                // Same mode check as in txtProjCode_Validated, so Enter in Add or Edit mode does
                // not trigger a search.
                if (mstrStatusForm != "Add" && mstrStatusForm != "Edit")
                {
                    string strProjCode = txtProjCode.Text;
                    if (strProjCode.Length > 0)
                    {
                        ShowProject(strProjCode);
                    }
                }
            }
        }

        /// <summary>
        /// Reloads the grid with the group and day currently chosen, for the project already
        /// loaded.
        /// </summary>
        private void btnShowProjectDay_Click(object sender, EventArgs e)
        {
            ShowProjectEmployee();
        }

        /// <summary>
        /// Disposes the designer container that owns components such as imgList before the base
        /// form releases its controls.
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
        /// Builds and lays out every control and wires the events this form handles. The hidden
        /// frmKey group holds txtProjEntry, which carries the key back from the search dialog, and
        /// the form's Name comes from FORM_NAME.
        /// </summary>
        private void InitializeComponent() 
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources;
            resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProject));
            this.toolStripMenu = new System.Windows.Forms.ToolStrip();
            this.TolBtnExit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.TolBtnAdd = new System.Windows.Forms.ToolStripButton();
            this.TolBtnEdit = new System.Windows.Forms.ToolStripButton();
            this.TolBtnDel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.TolBtnSerch = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.TolBtnFirst = new System.Windows.Forms.ToolStripButton();
            this.TolBtnBack = new System.Windows.Forms.ToolStripButton();
            this.TolBtnNext = new System.Windows.Forms.ToolStripButton();
            this.TolBtnLast = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtStatusId = new System.Windows.Forms.TextBox();
            this.txtTradeId = new System.Windows.Forms.TextBox();
            this.dtcTradeId = new System.Windows.Forms.ComboBox();
            this.lblTrade = new System.Windows.Forms.Label();
            this.dtcStatusId = new System.Windows.Forms.ComboBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblPayToDate = new System.Windows.Forms.Label();
            this.lblDocDate = new System.Windows.Forms.Label();
            this.dtpProjStop = new System.Windows.Forms.DateTimePicker();
            this.dtpProjStart = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtProjectName = new System.Windows.Forms.TextBox();
            this.txtProjCode = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tabProjData = new System.Windows.Forms.TabControl();
            this.tabPageGlobal = new System.Windows.Forms.TabPage();
            this.tblGlobal = new System.Windows.Forms.GroupBox();
            this.btnManageProjEmpl = new System.Windows.Forms.Button();
            this.lstProjectEmpl = new DalneZa.ListViewEx();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpProjectDay = new System.Windows.Forms.DateTimePicker();
            this.btnShowProjectDay = new System.Windows.Forms.Button();
            this.lblGroupEmpl = new System.Windows.Forms.Label();
            this.dtcGroupId = new System.Windows.Forms.ComboBox();
            this.tabNote = new System.Windows.Forms.TabPage();
            this.txtNote = new System.Windows.Forms.RichTextBox();
            this.btnCancelItem = new System.Windows.Forms.Button();
            this.btnSaveItem = new System.Windows.Forms.Button();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.chkCloseToSave = new System.Windows.Forms.CheckBox();
            this.frmKey = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtProjEntry = new System.Windows.Forms.TextBox();
            this.toolStripMenu.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabProjData.SuspendLayout();
            this.tabPageGlobal.SuspendLayout();
            this.tblGlobal.SuspendLayout();
            this.tabNote.SuspendLayout();
            this.frmKey.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripMenu
            // 
            this.toolStripMenu.BackColor = System.Drawing.Color.FromArgb(255, 226, 255);
            this.toolStripMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TolBtnExit,
            this.toolStripSeparator1,
            this.TolBtnAdd,
            this.TolBtnEdit,
            this.TolBtnDel,
            this.toolStripSeparator2,
            this.TolBtnSerch,
            this.toolStripSeparator3,
            this.TolBtnFirst,
            this.TolBtnBack,
            this.TolBtnNext,
            this.TolBtnLast,
            this.toolStripSeparator4});
            this.toolStripMenu.Location = new System.Drawing.Point(0, 0);
            this.toolStripMenu.Name = "toolStripMenu";
            this.toolStripMenu.Size = new System.Drawing.Size(809, 25);
            this.toolStripMenu.TabIndex = 6;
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
            this.TolBtnAdd.Text = "&Nowy";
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
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // TolBtnSerch
            // 
            this.TolBtnSerch.Image = ((System.Drawing.Image)(resources.GetObject("TolBtnSerch.Image")));
            this.TolBtnSerch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TolBtnSerch.Name = "TolBtnSerch";
            this.TolBtnSerch.Size = new System.Drawing.Size(60, 22);
            this.TolBtnSerch.Text = "&Szukaj";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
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
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtStatusId);
            this.groupBox1.Controls.Add(this.txtTradeId);
            this.groupBox1.Controls.Add(this.dtcTradeId);
            this.groupBox1.Controls.Add(this.lblTrade);
            this.groupBox1.Controls.Add(this.dtcStatusId);
            this.groupBox1.Controls.Add(this.lblStatus);
            this.groupBox1.Controls.Add(this.lblPayToDate);
            this.groupBox1.Controls.Add(this.lblDocDate);
            this.groupBox1.Controls.Add(this.dtpProjStop);
            this.groupBox1.Controls.Add(this.dtpProjStart);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtProjectName);
            this.groupBox1.Controls.Add(this.txtProjCode);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox1.Location = new System.Drawing.Point(3, 27);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(801, 101);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            // 
            // txtStatusId
            // 
            this.txtStatusId.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtStatusId.Location = new System.Drawing.Point(703, 12);
            this.txtStatusId.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txtStatusId.MaxLength = 50;
            this.txtStatusId.Name = "txtStatusId";
            this.txtStatusId.ReadOnly = true;
            this.txtStatusId.Size = new System.Drawing.Size(73, 20);
            this.txtStatusId.TabIndex = 73;
            this.txtStatusId.TabStop = false;
            // 
            // txtTradeId
            // 
            this.txtTradeId.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtTradeId.Location = new System.Drawing.Point(92, 34);
            this.txtTradeId.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txtTradeId.MaxLength = 50;
            this.txtTradeId.Name = "txtTradeId";
            this.txtTradeId.ReadOnly = true;
            this.txtTradeId.Size = new System.Drawing.Size(241, 20);
            this.txtTradeId.TabIndex = 72;
            this.txtTradeId.TabStop = false;
            // 
            // dtcTradeId
            // 
            this.dtcTradeId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcTradeId.FormattingEnabled = true;
            this.dtcTradeId.Location = new System.Drawing.Point(91, 33);
            this.dtcTradeId.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.dtcTradeId.Name = "dtcTradeId";
            this.dtcTradeId.Size = new System.Drawing.Size(260, 21);
            this.dtcTradeId.TabIndex = 71;
            // 
            // lblTrade
            // 
            this.lblTrade.Image = global::DalneZa.Properties.Resources.material1;
            this.lblTrade.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTrade.Location = new System.Drawing.Point(4, 35);
            this.lblTrade.Margin = new System.Windows.Forms.Padding(1);
            this.lblTrade.Name = "lblTrade";
            this.lblTrade.Size = new System.Drawing.Size(62, 16);
            this.lblTrade.TabIndex = 35;
            this.lblTrade.Text = "Branża:";
            this.lblTrade.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtcStatusId
            // 
            this.dtcStatusId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcStatusId.FormattingEnabled = true;
            this.dtcStatusId.Location = new System.Drawing.Point(702, 11);
            this.dtcStatusId.Name = "dtcStatusId";
            this.dtcStatusId.Size = new System.Drawing.Size(91, 21);
            this.dtcStatusId.TabIndex = 19;
            // 
            // lblStatus
            // 
            this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.Image = global::DalneZa.Properties.Resources.flag_white;
            this.lblStatus.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblStatus.Location = new System.Drawing.Point(632, 13);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(62, 17);
            this.lblStatus.TabIndex = 20;
            this.lblStatus.Text = "Status: ";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPayToDate
            // 
            this.lblPayToDate.Image = global::DalneZa.Properties.Resources.APPTL;
            this.lblPayToDate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPayToDate.Location = new System.Drawing.Point(587, 59);
            this.lblPayToDate.Margin = new System.Windows.Forms.Padding(1);
            this.lblPayToDate.Name = "lblPayToDate";
            this.lblPayToDate.Size = new System.Drawing.Size(110, 15);
            this.lblPayToDate.TabIndex = 18;
            this.lblPayToDate.Text = "Data zakończenia";
            this.lblPayToDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDocDate
            // 
            this.lblDocDate.Image = global::DalneZa.Properties.Resources.APPTL1;
            this.lblDocDate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDocDate.Location = new System.Drawing.Point(587, 38);
            this.lblDocDate.Margin = new System.Windows.Forms.Padding(1);
            this.lblDocDate.Name = "lblDocDate";
            this.lblDocDate.Size = new System.Drawing.Size(111, 15);
            this.lblDocDate.TabIndex = 17;
            this.lblDocDate.Text = "Data rozpoczęcia:";
            this.lblDocDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtpProjStop
            // 
            this.dtpProjStop.Checked = false;
            this.dtpProjStop.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpProjStop.Location = new System.Drawing.Point(700, 57);
            this.dtpProjStop.Margin = new System.Windows.Forms.Padding(1);
            this.dtpProjStop.Name = "dtpProjStop";
            this.dtpProjStop.ShowCheckBox = true;
            this.dtpProjStop.Size = new System.Drawing.Size(94, 20);
            this.dtpProjStop.TabIndex = 16;
            // 
            // dtpProjStart
            // 
            this.dtpProjStart.Checked = false;
            this.dtpProjStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpProjStart.Location = new System.Drawing.Point(700, 35);
            this.dtpProjStart.Margin = new System.Windows.Forms.Padding(1);
            this.dtpProjStart.Name = "dtpProjStart";
            this.dtpProjStart.ShowCheckBox = true;
            this.dtpProjStart.Size = new System.Drawing.Size(94, 20);
            this.dtpProjStart.TabIndex = 15;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(469, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(87, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Numer projektu:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Nazwa projektu:";
            // 
            // txtProjectName
            // 
            this.txtProjectName.Location = new System.Drawing.Point(92, 10);
            this.txtProjectName.Margin = new System.Windows.Forms.Padding(1);
            this.txtProjectName.MaxLength = 60;
            this.txtProjectName.Name = "txtProjectName";
            this.txtProjectName.Size = new System.Drawing.Size(375, 20);
            this.txtProjectName.TabIndex = 1;
            // 
            // txtProjCode
            // 
            this.txtProjCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProjCode.Location = new System.Drawing.Point(559, 10);
            this.txtProjCode.Margin = new System.Windows.Forms.Padding(1);
            this.txtProjCode.MaxLength = 9;
            this.txtProjCode.Name = "txtProjCode";
            this.txtProjCode.Size = new System.Drawing.Size(70, 20);
            this.txtProjCode.TabIndex = 0;
            this.txtProjCode.Validated += new System.EventHandler(this.txtProjCode_Validated);
            this.txtProjCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProjCode_KeyDown);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tabProjData);
            this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox2.Location = new System.Drawing.Point(3, 129);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(801, 399);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            // 
            // tabProjData
            // 
            this.tabProjData.Controls.Add(this.tabPageGlobal);
            this.tabProjData.Controls.Add(this.tabNote);
            this.tabProjData.Location = new System.Drawing.Point(9, 19);
            this.tabProjData.Name = "tabProjData";
            this.tabProjData.SelectedIndex = 0;
            this.tabProjData.Size = new System.Drawing.Size(784, 374);
            this.tabProjData.TabIndex = 0;
            // 
            // tabPageGlobal
            // 
            this.tabPageGlobal.BackColor = System.Drawing.Color.FromArgb(255, 226, 255);
            this.tabPageGlobal.Controls.Add(this.tblGlobal);
            this.tabPageGlobal.Location = new System.Drawing.Point(4, 22);
            this.tabPageGlobal.Name = "tabPageGlobal";
            this.tabPageGlobal.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageGlobal.Size = new System.Drawing.Size(776, 348);
            this.tabPageGlobal.TabIndex = 0;
            this.tabPageGlobal.Text = "Pracownicy";
            // 
            // tblGlobal
            // 
            this.tblGlobal.BackColor = System.Drawing.Color.FromArgb(255, 226, 255);
            this.tblGlobal.Controls.Add(this.btnManageProjEmpl);
            this.tblGlobal.Controls.Add(this.lstProjectEmpl);
            this.tblGlobal.Controls.Add(this.label3);
            this.tblGlobal.Controls.Add(this.dtpProjectDay);
            this.tblGlobal.Controls.Add(this.btnShowProjectDay);
            this.tblGlobal.Controls.Add(this.lblGroupEmpl);
            this.tblGlobal.Controls.Add(this.dtcGroupId);
            this.tblGlobal.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.tblGlobal.Location = new System.Drawing.Point(6, 3);
            this.tblGlobal.Name = "tblGlobal";
            this.tblGlobal.Size = new System.Drawing.Size(764, 339);
            this.tblGlobal.TabIndex = 9;
            this.tblGlobal.TabStop = false;
            // 
            // btnManageProjEmpl
            // 
            this.btnManageProjEmpl.BackColor = System.Drawing.Color.FromArgb(190, 185, 205);
            this.btnManageProjEmpl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnManageProjEmpl.Image = global::DalneZa.Properties.Resources.klient_acyion;
            this.btnManageProjEmpl.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnManageProjEmpl.Location = new System.Drawing.Point(651, 11);
            this.btnManageProjEmpl.Name = "btnManageProjEmpl";
            this.btnManageProjEmpl.Size = new System.Drawing.Size(105, 24);
            this.btnManageProjEmpl.TabIndex = 81;
            this.btnManageProjEmpl.Text = "   Pracownicy";
            this.btnManageProjEmpl.UseVisualStyleBackColor = false;
            this.btnManageProjEmpl.Click += new System.EventHandler(this.btnManageProjEmpl_Click);
            // 
            // lstProjectEmpl
            // 
            this.lstProjectEmpl.BackColor = System.Drawing.Color.FromArgb(255, 255, 230);
            this.lstProjectEmpl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lstProjectEmpl.FullRowSelect = true;
            this.lstProjectEmpl.GridLines = true;
            this.lstProjectEmpl.Location = new System.Drawing.Point(8, 39);
            this.lstProjectEmpl.Margin = new System.Windows.Forms.Padding(1);
            this.lstProjectEmpl.MultiSelect = false;
            this.lstProjectEmpl.Name = "lstProjectEmpl";
            this.lstProjectEmpl.Size = new System.Drawing.Size(748, 292);
            this.lstProjectEmpl.TabIndex = 76;
            this.lstProjectEmpl.UseCompatibleStateImageBehavior = false;
            this.lstProjectEmpl.View = System.Windows.Forms.View.Details;
            // 
            // label3
            // 
            this.label3.Image = global::DalneZa.Properties.Resources.APPTL1;
            this.label3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.Location = new System.Drawing.Point(207, 15);
            this.label3.Margin = new System.Windows.Forms.Padding(1);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 15);
            this.label3.TabIndex = 75;
            this.label3.Text = "Na dzień:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtpProjectDay
            // 
            this.dtpProjectDay.Checked = false;
            this.dtpProjectDay.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpProjectDay.Location = new System.Drawing.Point(280, 12);
            this.dtpProjectDay.Margin = new System.Windows.Forms.Padding(1);
            this.dtpProjectDay.Name = "dtpProjectDay";
            this.dtpProjectDay.ShowCheckBox = true;
            this.dtpProjectDay.Size = new System.Drawing.Size(94, 20);
            this.dtpProjectDay.TabIndex = 74;
            // 
            // btnShowProjectDay
            // 
            this.btnShowProjectDay.BackColor = System.Drawing.Color.FromArgb(190, 185, 205);
            this.btnShowProjectDay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnShowProjectDay.Image = global::DalneZa.Properties.Resources.Filtr1;
            this.btnShowProjectDay.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShowProjectDay.Location = new System.Drawing.Point(385, 10);
            this.btnShowProjectDay.Name = "btnShowProjectDay";
            this.btnShowProjectDay.Size = new System.Drawing.Size(88, 24);
            this.btnShowProjectDay.TabIndex = 72;
            this.btnShowProjectDay.Text = "  Filtruj";
            this.btnShowProjectDay.UseVisualStyleBackColor = false;
            this.btnShowProjectDay.Click += new System.EventHandler(this.btnShowProjectDay_Click);
            // 
            // lblGroupEmpl
            // 
            this.lblGroupEmpl.ForeColor = System.Drawing.SystemColors.MenuText;
            this.lblGroupEmpl.Image = global::DalneZa.Properties.Resources.klienci;
            this.lblGroupEmpl.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblGroupEmpl.Location = new System.Drawing.Point(8, 14);
            this.lblGroupEmpl.Margin = new System.Windows.Forms.Padding(1);
            this.lblGroupEmpl.Name = "lblGroupEmpl";
            this.lblGroupEmpl.Size = new System.Drawing.Size(56, 13);
            this.lblGroupEmpl.TabIndex = 49;
            this.lblGroupEmpl.Text = "Grupa:";
            this.lblGroupEmpl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtcGroupId
            // 
            this.dtcGroupId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcGroupId.FormattingEnabled = true;
            this.dtcGroupId.Location = new System.Drawing.Point(68, 12);
            this.dtcGroupId.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.dtcGroupId.Name = "dtcGroupId";
            this.dtcGroupId.Size = new System.Drawing.Size(122, 21);
            this.dtcGroupId.TabIndex = 30;
            // 
            // tabNote
            // 
            this.tabNote.BackColor = System.Drawing.Color.FromArgb(255, 226, 255);
            this.tabNote.Controls.Add(this.txtNote);
            this.tabNote.Location = new System.Drawing.Point(4, 22);
            this.tabNote.Name = "tabNote";
            this.tabNote.Padding = new System.Windows.Forms.Padding(3);
            this.tabNote.Size = new System.Drawing.Size(776, 348);
            this.tabNote.TabIndex = 6;
            this.tabNote.Text = "Opis projektu";
            // 
            // txtNote
            // 
            this.txtNote.BackColor = System.Drawing.SystemColors.Control;
            this.txtNote.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNote.Location = new System.Drawing.Point(4, 4);
            this.txtNote.Margin = new System.Windows.Forms.Padding(1);
            this.txtNote.MaxLength = 500;
            this.txtNote.Name = "txtNote";
            this.txtNote.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Horizontal;
            this.txtNote.Size = new System.Drawing.Size(768, 230);
            this.txtNote.TabIndex = 84;
            this.txtNote.Text = "";
            // 
            // btnCancelItem
            // 
            this.btnCancelItem.BackColor = System.Drawing.Color.FromArgb(190, 185, 205);
            this.btnCancelItem.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelItem.Location = new System.Drawing.Point(728, 532);
            this.btnCancelItem.Name = "btnCancelItem";
            this.btnCancelItem.Size = new System.Drawing.Size(75, 23);
            this.btnCancelItem.TabIndex = 105;
            this.btnCancelItem.Text = "Anuluj";
            this.btnCancelItem.UseVisualStyleBackColor = false;
            this.btnCancelItem.Click += new System.EventHandler(this.btnCancelItem_Click);
            // 
            // btnSaveItem
            // 
            this.btnSaveItem.BackColor = System.Drawing.Color.FromArgb(190, 185, 205);
            this.btnSaveItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveItem.Location = new System.Drawing.Point(647, 532);
            this.btnSaveItem.Name = "btnSaveItem";
            this.btnSaveItem.Size = new System.Drawing.Size(75, 23);
            this.btnSaveItem.TabIndex = 104;
            this.btnSaveItem.Text = "Zatwierdź";
            this.btnSaveItem.UseVisualStyleBackColor = false;
            this.btnSaveItem.Click += new System.EventHandler(this.btnSaveItem_Click);
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "Lista16x16.ico");
            // 
            // chkCloseToSave
            // 
            this.chkCloseToSave.Image = global::DalneZa.Properties.Resources.POSTL;
            this.chkCloseToSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkCloseToSave.Location = new System.Drawing.Point(592, 532);
            this.chkCloseToSave.Margin = new System.Windows.Forms.Padding(1);
            this.chkCloseToSave.Name = "chkCloseToSave";
            this.chkCloseToSave.Size = new System.Drawing.Size(45, 26);
            this.chkCloseToSave.TabIndex = 106;
            this.chkCloseToSave.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.chkCloseToSave.UseVisualStyleBackColor = true;
            // 
            // frmKey
            // 
            this.frmKey.Controls.Add(this.label5);
            this.frmKey.Controls.Add(this.txtProjEntry);
            this.frmKey.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.frmKey.Location = new System.Drawing.Point(606, -6);
            this.frmKey.Name = "frmKey";
            this.frmKey.Size = new System.Drawing.Size(200, 32);
            this.frmKey.TabIndex = 111;
            this.frmKey.TabStop = false;
            this.frmKey.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(4, 12);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 13);
            this.label5.TabIndex = 80;
            this.label5.Text = "ProjEntry";
            // 
            // txtProjEntry
            // 
            this.txtProjEntry.Location = new System.Drawing.Point(56, 9);
            this.txtProjEntry.Name = "txtProjEntry";
            this.txtProjEntry.Size = new System.Drawing.Size(53, 20);
            this.txtProjEntry.TabIndex = 79;
            // 
            // frmProject
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(255, 226, 255);
            this.ClientSize = new System.Drawing.Size(809, 562);
            this.Controls.Add(this.frmKey);
            this.Controls.Add(this.chkCloseToSave);
            this.Controls.Add(this.btnCancelItem);
            this.Controls.Add(this.btnSaveItem);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStripMenu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = FORM_NAME;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Projekty";
            this.Load += new System.EventHandler(this.frmProject_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmProject_FormClosed);
            this.toolStripMenu.ResumeLayout(false);
            this.toolStripMenu.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.tabProjData.ResumeLayout(false);
            this.tabPageGlobal.ResumeLayout(false);
            this.tblGlobal.ResumeLayout(false);
            this.tabNote.ResumeLayout(false);
            this.frmKey.ResumeLayout(false);
            this.frmKey.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
