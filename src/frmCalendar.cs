/*
 * Shows one month of a working-day calendar in a list view and lets the user generate a whole year
 * or change the type and description of a single day. Load adds an item to the main window's menu,
 * creates the helper objects, fills the combo boxes, selects the current year and month and loads
 * the list. Toolbar clicks go through SetStatusForm, which switches between a plain view, the
 * generator panel and the day-edit panel. A successful generate or save returns to the plain view
 * and reloads the list. SetObjectMainForm must run before Load, because Load and the messages use
 * the static main form and menu strip it stores.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using Comarch.Genrap.Engine;


namespace DalneZa
{
    public partial class frmCalendar : Form
    {
        /// <summary>
        /// Used as the form's Name by the designer; FormClosed passes that Name to
        /// RemoveMcolObjectForm.
        /// </summary>
        private const string FORM_NAME = "frmCalendar";

        /// <summary>
        /// These statics are shared by every instance of the form, so a second instance's
        /// SetObjectMainForm replaces the references the first one uses.
        /// </summary>
        private static MenuStrip oMenuStrip;
        private static frmMain ofrmMain;
        private static FlowLayoutPanel oPanelMenu;
        private static string mstrStatusForm;
        private static int mintFormNum;
        /// <summary>
        /// Static backing store for MenuName, so all instances share it; the constructor sets it to
        /// "Kalendarz", which Load uses as the menu item text.
        /// </summary>
        public static string mstrMenuName;

        /// <summary>
        /// These stay null until Load creates them, so FillCommboBoxOnForm or ShowCalendar called
        /// before Load would throw NullReferenceException.
        /// </summary>
        clsCalendar cCalendar = null;
        clsPublicSQL cSQL = null;
        clsFormObjectFillFunction cFillFun = null;
        clsFile cFile = null;
        clsErr cErr = null;

        /// <summary>
        /// The list view's starting background colour, captured in Load; it restores rows after the
        /// LightGreen save highlight is cleared.
        /// </summary>
        Color moColor; 

        
        public frmCalendar()
        {
            InitializeComponent();
            MenuName = "Kalendarz";
        }

        public string MenuName
        {
           get { return mstrMenuName; }
           set { mstrMenuName = value; }
        }

        public void SetObjectMainForm(frmMain oForm, MenuStrip oMenuStripForm, FlowLayoutPanel oFlayPanelMenu)
        {
            ofrmMain = oForm;
            oMenuStrip = oMenuStripForm;
            oPanelMenu = oFlayPanelMenu;
        }

        /// <summary>
        /// The order matters: helpers must exist before the combos are filled, the combos must be
        /// filled before current values are selected, and ShowCalendar reads those selections. The
        /// last three lines give the same layout as the "OK" state.
        /// </summary>
        private void frmCalendar_Load(object sender, EventArgs e)
        {
            clsFormParam cFormParam = new clsFormParam();
            // The item is added under "mnuMainWindow" with key "mnuMainWin_Calendar" and image
            // index 3 of imgList; FormClosed removes it by the same key.
            System.Windows.Forms.ToolStripMenuItem MenuSubItem = cFormParam.AddDropDownItemsMenu(oMenuStrip, "mnuMainWindow",
                                                                      MenuName, "mnuMainWin_Calendar", imgList, 3);
            MenuSubItem.Click += new System.EventHandler(mnuMenuItemSub_Click);


            cCalendar = new clsCalendar();
            cFillFun = new clsFormObjectFillFunction();
            cFile = new clsFile();
            cSQL = new clsPublicSQL();
            cErr = new clsErr();

            moColor = lstCalendar.BackColor; 

            mintFormNum = 8;
            this.Left = 350;
            this.Top = 10;

            FillCommboBoxOnForm();
            SetActualDataCommboBox();
            ShowCalendar();
            frmEdit.Top = frmAdd.Top = 540;
            lstCalendar.Height = 555;
            frmAdd.Visible = frmEdit.Visible = false;
        }


        private void mnuMenuItemSub_Click(object sender, EventArgs e)
        {
            this.BringToFront();
        }

        private void toolStripMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Items are matched by Name, so the separator and any renamed button do nothing here.
            switch (e.ClickedItem.Name)
            {
                case "TolBtnExit":
                    Close();
                    break;
                case "TolBtnAdd":
                    SetStatusForm("Add");
                    break;
                case "TolBtnEdit":
                    SetStatusForm("Edit");
                    break; 
            }
        }

        /// <summary>
        /// "Edit" and "Add" act as toggles keyed on the button text: the base text opens a panel,
        /// "Anuluj" closes it. bWindowIsOpen stops the closing block from undoing, in the same
        /// call, a panel the opening block has just shown. For example, a first Edycja click on an
        /// editable day sets the text to "Anuluj" and bWindowIsOpen to true, so the closing block
        /// is skipped; the next click skips the opening block and closes the panel.
        /// </summary>
        private void SetStatusForm(string strStatusForm)
        {
            string strMsgErr = "";
            mstrStatusForm = strStatusForm;
            bool bWindowIsOpen = false;

            switch (strStatusForm)
            {
                case "OK":
                    frmAdd.Visible = frmEdit.Visible = false;
                    lstCalendar.Height = 555;
                    TolBtnAdd.Text = "Generator";
                    TolBtnAdd.Enabled = true;
                    TolBtnEdit.Text = "Edycja";
                    TolBtnEdit.Enabled = true;
                    break;

                case "Edit":
                    if (TolBtnEdit.Text == "Edycja")
                    {
                        int iLineGrid = 0;
                        if (cFillFun.IsSelectedGridLine(lstCalendar, ref iLineGrid))
                        {
                            // The date is read from the fourth column from the end; with 7 columns
                            // that is SubItems[3]. The last column holds the row type and the
                            // third from the end the day-of-week number.
                            string strCalendarDay = cSQL.SimpleDataStr(lstCalendar.Items[iLineGrid].
                                                                       SubItems[lstCalendar.Columns.Count-4].Text);
                            string strDayDescription = "";
                            string strDayName = "";
                            // These defaults hold unless GetDataDay overwrites them, so a row type
                            // left at "C" leads to the refusal message below.
                            string strChangeCalendarDayId = "N";
                            string strRowType = "C";
                            
                            if (cCalendar.GetDataDay(strCalendarDay, ref strDayDescription, ref strDayName, 
                                                     ref strChangeCalendarDayId, ref strRowType, ref strMsgErr))
                            {
                                // Only rows of type "O" can be edited; SetLineColor draws "C" rows
                                // in dark grey.
                                if (strRowType == "O")
                                {
                                    bWindowIsOpen = true;
                                    txtDescription.Text = strDayDescription;
                                    lblDataEdit.Text = strCalendarDay;
                                    lblDataNameEdit.Text = strDayName;
                                    // The day type combo is set to value 1 (free day) when the
                                    // call returns "Y", otherwise to value 2 (working day).
                                    if(strChangeCalendarDayId == "Y")
                                       dtcCalendarDayId.SelectedValue = 1;
                                    else
                                       dtcCalendarDayId.SelectedValue = 2;

                                    frmAdd.Visible = false;
                                    frmEdit.Visible = true;
                                    // The list is shortened from 555 to 530 so the edit panel fits
                                    // below it.
                                    lstCalendar.Height = 530;
                                    TolBtnEdit.Text = "Anuluj";
                                    TolBtnAdd.Enabled = false;
                                }
                                else
                                    ofrmMain.ShowMessage(
                                        "Pozycja wybrana do edycji jest dniem przeszłym - brak możliwości edycji",
                                        false, 3);
                            }
                            else
                                ofrmMain.ShowMessage(strMsgErr, true, 3); 
                        }
                        else
                            ofrmMain.ShowMessage("Brak wybranej pozycji do edycji", false, 3); 
                    }

                    // When the opening block failed (no selection, refusal or error), the text is
                    // still "Edycja" and this block is skipped, so nothing changes.
                    if (TolBtnEdit.Text == "Anuluj")
                    {
                        if (!bWindowIsOpen)
                        {
                            frmEdit.Top = frmAdd.Top = 540;
                            lstCalendar.Height = 555;
                            TolBtnEdit.Text = "Edycja";
                            TolBtnAdd.Enabled = true;
                            frmAdd.Visible = frmEdit.Visible = false;
                        } 
                    }
                    break;

                case "Add":
                    if (TolBtnAdd.Text == "Generator")
                    {
                        frmAdd.Visible = true;
                        frmEdit.Visible = false;
                        lstCalendar.Height = 530;
                        TolBtnEdit.Enabled = false;
                        TolBtnAdd.Text = "Anuluj";
                        bWindowIsOpen = true;
                        TolBtnEdit.Enabled = false;
                    }
                    if (TolBtnAdd.Text == "Anuluj")
                    {
                        if (!bWindowIsOpen)
                        {
                            TolBtnAdd.Text = "Generator";
                            TolBtnEdit.Enabled = true;
                            frmAdd.Visible = frmEdit.Visible = false;
                        }
                    }
                    break;
            }
        }
        
        /// <summary>
        /// Undoes what Load registered: the form's entry in the collection, keyed by Name, and its
        /// menu item.
        /// </summary>
        private void frmCalendar_FormClosed(object sender, FormClosedEventArgs e)
        {
            clsFormParam cFormParam = new clsFormParam();
            cFormParam.RemoveMcolObjectForm(this.Name);
            cFormParam.ClearMenuDropDownItem(oMenuStrip, "mnuMainWindow", "mnuMainWin_Calendar");  
        }

        /// <summary>
        /// Every combo is filled by the same procedure, given the combo's own name as a string
        /// passed through TString, so the procedure decides each list's contents.
        /// </summary>
        public void FillCommboBoxOnForm()
        {
            string strSQL = "exec jop_apl_cmb_calendar " + cSQL.TString("dtcYear");
            cFillFun.FillCombBoxFromSQL(dtcYear, strSQL, -1);
            
            strSQL = "exec jop_apl_cmb_calendar " + cSQL.TString("dtcMonth");
            cFillFun.FillCombBoxFromSQL(dtcMonth, strSQL, -1);
            
            strSQL = "exec jop_apl_cmb_calendar " + cSQL.TString("dtcYearGen");
            cFillFun.FillCombBoxFromSQL(dtcYearGen, strSQL, -1);
            
            strSQL = "exec jop_apl_cmb_calendar " + cSQL.TString("dtcCalendarDayId");
            cFillFun.FillCombBoxFromSQL(dtcCalendarDayId, strSQL, -1);
        }

        /// <summary>
        /// The current year and month are selected only if the combo holds them as values;
        /// otherwise the selection stays as the fill left it.
        /// </summary>
        private void SetActualDataCommboBox()
        {
            int iMonth = -1;
            int iYear = -1; 
           
            iYear = System.DateTime.Now.Year;
            iMonth = System.DateTime.Now.Month;
              
           if (cFillFun.IsExistsValueOnCombo(dtcYear, System.Convert.ToString(iYear)))
             dtcYear.SelectedValue = iYear; 
           if (cFillFun.IsExistsValueOnCombo(dtcMonth, System.Convert.ToString(iMonth)))
             dtcMonth.SelectedValue = iMonth;
        }

        public void ShowCalendar()
        {
            // Convert.ToInt32 of a null SelectedValue gives 0, so with nothing selected the
            // procedure is called with 0,0.
            int iYear = System.Convert.ToInt32(dtcYear.SelectedValue);
            int iMonth = System.Convert.ToInt32(dtcMonth.SelectedValue);
         
            lstCalendar.Items.Clear();
            // The values are joined unquoted, giving "exec jop_apl_grd_calendar <year>,<month>".
            string strSQLRequest = "exec jop_apl_grd_calendar " + iYear + "," + iMonth;
            bool blShowScrollWindow = true; 
            
            cFillFun.FillListView(lstCalendar, strSQLRequest, blShowScrollWindow, 0);
            // Colouring must follow the fill, because FillListView rebuilds the items.
            SetLineColor();
        }

        /// <summary>
        /// Rows of type "C" get dark grey text; other rows get a LightBlue background for day
        /// number 5 and MistyRose for 6. A non-numeric day column makes Convert.ToInt32 throw
        /// FormatException.
        /// </summary>
        private void SetLineColor()
        {
            for (int i = 0; i < (lstCalendar.Items.Count); i++)
            {
                string strRowType = lstCalendar.Items[i].SubItems[lstCalendar.Columns.Count -1].Text;
                int iDayOfTheWeek = System.Convert.ToInt32(lstCalendar.Items[i].SubItems[lstCalendar.Columns.Count-3].Text);

                if (strRowType == "C")
                   lstCalendar.Items[i].ForeColor = Color.DarkGray; 
                else
                {
                    if (iDayOfTheWeek == 5)
                        lstCalendar.Items[i].BackColor = Color.LightBlue;
                    if (iDayOfTheWeek == 6)
                        lstCalendar.Items[i].BackColor = Color.MistyRose; 
                }
            }

        }

        /// <summary>
        /// The year comes from the generator combo and the checkbox is turned into a character flag
        /// by TBoolToStringChar. The form changes only when GenerateCalendar returns true; the
        /// combos are then refilled because generating can add values to them.
        /// </summary>
        private void btnGenerateCalendar_Click(object sender, EventArgs e)
        {
            int iYear = -1;
            string strSaturdayIsOff = "N";
            string strMsgErr = "";

            iYear = System.Convert.ToInt32(dtcYearGen.SelectedValue);
            strSaturdayIsOff = cSQL.TBoolToStringChar(chkSaturdayOff.Checked);
            
            if (cCalendar.GenerateCalendar(iYear, clsPulicParam.gintUserSign, strSaturdayIsOff, ref strMsgErr))
            {
                SetStatusForm("OK");
                FillCommboBoxOnForm();
                SetActualDataCommboBox();
                ShowCalendar(); 
            }
        }

        private void btnShowCalendar_Click(object sender, EventArgs e)
        {
            ShowCalendar(); 
        }

        private void btnSaveDayCalendar_Click(object sender, EventArgs e)
        {
            SaveCalendarDay(); 
        }


        /// <summary>
        /// The date comes from lblDataEdit, set when the edit panel opened, not from the current
        /// list selection. On success the list is reloaded and the saved row highlighted; on
        /// failure the message from SaveDataDay is shown and the panel stays open.
        /// </summary>
        private void SaveCalendarDay()
        {
            int iCalendarDayId = -1;

            string strDayDescription = "";
            string strMsgErr = "";
            string strCalendarDay = "";

            strCalendarDay = lblDataEdit.Text;

            iCalendarDayId = System.Convert.ToInt32(dtcCalendarDayId.SelectedValue); 
            strDayDescription = txtDescription.Text.Trim(); 
            
            if (cCalendar.SaveDataDay(strCalendarDay, iCalendarDayId, strDayDescription, 
                                      clsPulicParam.gintUserSign, ref strMsgErr))
            {
                SetStatusForm("OK");
                ShowCalendar();
                // Runs after ShowCalendar because the reload clears the items; the row is found by
                // matching the saved date against column index 4.
                cFillFun.SelectLineGridColor(lstCalendar, strCalendarDay, 4, Color.LightGreen, true, false, false,
                                             moColor);
            }
            else 
                ofrmMain.ShowMessage(strMsgErr, true, 3); 

        }

        private void lstCalendar_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // Any change of selection turns LightGreen rows back to moColor, so the save highlight
            // lasts only until the user picks a row.
            cFillFun.ClearLineGridColorReplace(lstCalendar, moColor, Color.LightGreen); 
        }

     }
}
