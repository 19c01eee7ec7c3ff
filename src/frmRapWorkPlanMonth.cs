/*
 * Lists monthly work-card rows for a chosen year and employee, and lets the user open one month's
 * card, accept it, or preview, print or export a report. Load adds an entry to the main window's
 * menu, fills both combos and the list while mblnFormLoad keeps the year handler quiet, then
 * selects the current year and, if the employee combo has exactly one row, that employee. The
 * chosen year and employee go through mintYear and mintEmplNum into stored-procedure calls built
 * as strings. Selecting a row stores its year and month in mintYearSelect and mintMonthSelect,
 * which acceptance and opening the month card depend on. SetObjectMainForm must be called before
 * the form is shown, because Load, FormClosed and the child dialogs use the static main-form
 * objects.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace DalneZa
{
    public partial class frmRapWorkPlanMonth : Form
    {
        /// <summary>
        /// InitializeComponent assigns this to the form's Name, and FormClosed removes the form
        /// from the shared form registry under that Name.
        /// </summary>
        const string FORM_NAME = "frmRapWorkPlanMonth";
        /// <summary>
        /// These are static, so every instance shares them and the last call to SetObjectMainForm
        /// wins.
        /// </summary>
        static MenuStrip oMenuStrip;
        static frmMain ofrmMain;
        static FlowLayoutPanel oPanelMenu;
        static int mintFormNum;
        public static String mstrMenuName;
        /// <summary>
        /// Recreated on every Load; AkceptCardWorkPlanMonth uses it to write the acceptance.
        /// </summary>
        static clsReports cReports;

        // ... Zmienne klasowe ...
        private clsPublicSQL cSQL;
        private clsFormObjectFillFunction cFillFun;

        /// <summary>
        /// True only while Load does its first fill, so that dtcYear_SelectedValueChanged does not
        /// reload the employee combo partway through.
        /// </summary>
        private bool mblnFormLoad = false;
        /// <summary>
        /// -1 means no employee. It is sent unchanged as a procedure argument until FillListView
        /// overwrites it from the combo.
        /// </summary>
        int mintEmplNum = -1;
        /// <summary>
        /// Stays 0 during the first combo fill, because nothing assigns it before
        /// FillCommboBoxOnForm runs in Load.
        /// </summary>
        int mintYear;
        /// <summary>
        /// Set from the last selected row and 0 until a row is selected; callers check that both
        /// are greater than 0.
        /// </summary>
        int mintYearSelect;
        int mintMonthSelect;
        /// <summary>
        /// Passed to frmWorkPlanMonth.SetFormType when a month card is opened.
        /// </summary>
        string mstrFormType;
        

        public frmRapWorkPlanMonth()
        {
            InitializeComponent();
            // Stored in the static mstrMenuName, so it becomes the text of the menu entry that
            // Load adds.
            MenuName = "Raport-Karta pracy";
            mintFormNum = 15;
        }

        /// <summary>
        /// Backed by a static field, so every instance reads and writes the same value.
        /// </summary>
        public string MenuName { get { return mstrMenuName; } set { mstrMenuName = value; } }

      
       // przesłanie od opiektu nadzędnego obiektów formy nadzędnej
        public void SetObjectMainForm(frmMain oForm, MenuStrip oMenuStripForm, FlowLayoutPanel oFlayPanelMenu)
        {
            // Stored statically for Load, FormClosed, ShowEmpl and FormWorkTimeMonthOpen, which
            // pass them on to the menu helpers and to child forms.
            ofrmMain = oForm;
            oMenuStrip = oMenuStripForm;
            oPanelMenu = oFlayPanelMenu;
        }
        private void frmRapWorkPlanMonth_Load(object sender, EventArgs e)
        {
            clsFormParam cFormP = new clsFormParam();

            // Adds an entry with key "mnuMainWin_RapWorkPlanMonth" under "mnuMainWindow", using
            // image 4 of imgList. FormClosed removes the entry by the same key, and clicking it
            // brings this form to the front.
            ToolStripMenuItem SubMenuItem = cFormP.AddDropDownItemsMenu(oMenuStrip, "mnuMainWindow", MenuName, "mnuMainWin_RapWorkPlanMonth", imgList, 4);
            SubMenuItem.BackColor = toolStripMenu.BackColor;
            SubMenuItem.Click += new System.EventHandler(this.mnuMenuItemSub_Click);

            // inicjacja obiektów
            cReports = new clsReports();
            
            // Both helpers must exist before FillCommboBoxOnForm and FillListView, which build SQL
            // with cSQL and fill controls with cFillFun.
            cFillFun = new clsFormObjectFillFunction();
            cSQL = new clsPublicSQL();

            mstrFormType = "WorkTime";
            
            // ustawienie domyślnej pozycji okna
            this.Left = 200;
            this.Top = 20;

            // During this first list fill, a combo with no selection gives a null SelectedValue,
            // which Convert.ToInt32 turns into 0.
            mblnFormLoad = true;

            FillCommboBoxOnForm();
            FillListView();
            
            // Cleared before the current year is selected, so that selection does fire the year
            // handler, which sets mintYear and reloads the employees for that year.
            mblnFormLoad = false;

            //ustaw bieżący
            if (cFillFun.IsExistsValueOnCombo(dtcYear, DateTime.Now.Year.ToString()))
                dtcYear.SelectedValue = DateTime.Now.Year;

            // If the employee combo holds exactly one row, that employee is taken and the list is
            // filled again at the end with that selection.
            int intMasterEmplNum = -1;
            Boolean blnRowsOneFind = false;
            if (cFillFun.GetItemWhenOneRowsCombo(dtcMasterEmplNum, ref intMasterEmplNum))
            {
                mintEmplNum = intMasterEmplNum;
                blnRowsOneFind = true;
            }
            // If mintEmplNum is not in the combo, for example 0 after an empty first fill, the
            // "-1" entry is selected instead.
            if (cFillFun.IsExistsValueOnCombo(dtcMasterEmplNum, mintEmplNum.ToString()))
                dtcMasterEmplNum.SelectedValue = mintEmplNum;
            else
                dtcMasterEmplNum.SelectedValue = "-1";

            if (blnRowsOneFind)
                FillListView();

            // Applied last, so the buttons reflect the global rights whatever the fills above did.
            SetRightsForm();
        }

        //-------------------------------------------------------------
        //
        // local File
        //
        //-------------------------------------------------------------
        void SetRightsForm()
        {
            // enabeled
            tbtnPrintWorkPlanMonth.Enabled = false;
            TolBtnAkcept.Enabled = false;

            // Rights id 3 or a super employee enables printing, and id 2 also enables acceptance.
            // For example, id 2 without super gives accept on and print off.
            if (clsPulicParam.gintRightsId == 3 || clsPulicParam.gblnSuperEmpl)
                tbtnPrintWorkPlanMonth.Enabled = true;

            if (((clsPulicParam.gintRightsId == 3) ||
                 (clsPulicParam.gintRightsId == 2)) ||
                 clsPulicParam.gblnSuperEmpl)
                TolBtnAkcept.Enabled = true;
        }

        //----------------------------------------------------------
        // Wypełnienie combo
        //----------------------------------------------------------
        public void FillCommboBoxOnForm()
        {
            // Both combos come from the same procedure; its first argument names the target combo,
            // and the current employee, year and user sign act as filters. The year combo is
            // filled first.
            String strSql;

            // rok
            strSql = "exec jop_apl_cmb_rap_work_plan_month " +
                     cSQL.TString("dtcYear") + "," +
                     mintEmplNum.ToString() + "," +
                     mintYear.ToString() + "," +
                     clsPulicParam.gintUserSign.ToString();

            cFillFun.FillCombBoxFromSQL(dtcYear, strSql, -1);

            // pracownicy
            strSql = "exec jop_apl_cmb_rap_work_plan_month " +
                     cSQL.TString("dtcMasterEmplNum") + "," +
                     mintEmplNum.ToString() + "," +
                     mintYear.ToString() + "," +
                     clsPulicParam.gintUserSign.ToString();

            cFillFun.FillCombBoxFromSQL(dtcMasterEmplNum, strSql, -1);
        }
        /// <summary>
        /// Handles only "dtcMasterEmplNum"; any other name does nothing. It is called after a year
        /// change and when a searched employee is missing from the combo.
        /// </summary>
        public void FillCommboBoxOnFormSimple(String strItem)
        {
            String strSql;

          
            // pracownicy
            if (strItem == "dtcMasterEmplNum")
            {
                strSql = "exec jop_apl_cmb_rap_work_plan_month " +
                         cSQL.TString("dtcMasterEmplNum") + "," +
                         mintEmplNum.ToString() + "," +
                         mintYear.ToString() + "," +
                         clsPulicParam.gintUserSign.ToString();

                cFillFun.FillCombBoxFromSQL(dtcMasterEmplNum, strSql, -1);
            }

        }


        //----------------------------------------------------------
        // Wypełnienie listView
        //----------------------------------------------------------
        void FillListView()
        {
            // The selections are copied into the fields here, so later combo reloads filter by
            // what the list last showed.
            mintYear = Convert.ToInt32(dtcYear.SelectedValue);
            mintEmplNum = Convert.ToInt32(dtcMasterEmplNum.SelectedValue);
            // The checkbox becomes a single character, which TString quotes as the third procedure
            // argument.
            String strNoAkcept = cSQL.TBoolToStringChar(chkNoAkcept.Checked);

            lstWorkPlanMonth.Items.Clear();

            String strSql = "exec jop_apl_grd_rap_work_plan_month " +
                            mintYear.ToString() + "," +
                            mintEmplNum.ToString() + "," +
                            cSQL.TString(strNoAkcept) + "," +
                            clsPulicParam.gintUserSign.ToString() ;


            Boolean blnResizeColumn = true;
            Int32 intColumnResizeWidth = 40;
            // The resize flag and the width of 40 are passed straight through to
            // cFillFun.FillListView.
            cFillFun.FillListView(lstWorkPlanMonth, strSql, blnResizeColumn, intColumnResizeWidth);

            // wypełnienie kolumny o symbol obrazka
            for (int intRec = 0; intRec < lstWorkPlanMonth.Items.Count; intRec++)
            {
                // Every row gets image 5; lstWorkPlanMonth_MouseClick treats a click near the left
                // edge, over this image, as a request to open that month.
                lstWorkPlanMonth.Items[intRec].ImageIndex = 5;
            }
        }

        //----------------------------------------------------
        // obsługa zdazeń - click item menu głowengo
        //----------------------------------------------------
        void mnuMenuItemSub_Click(object sender, EventArgs e)
        {
            this.BringToFront();
        }


        //-----------------------------------------------------
        // obsługa zdazeń -  menu listview
        //-----------------------------------------------------
        private void toolStripMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            clsFormParam cFomParam = new clsFormParam();

            switch (e.ClickedItem.Name)
            {
                // Close triggers FormClosed, which unregisters the form and removes its menu
                // entry.
                case "TolBtnExit":         // wyjście  
                    Close();
                    break;

                case "TolBtnFirst":         // pierwsza pozycja
                   
                    break;

                case "TolBtnBack":         // wstecz pozycja
                   
                    break;

                case "TolBtnNext":         // pozycja do przodu
                   
                    break;

                case "TolBtnLast":         // ostatnia pozycja
                    
                    break;

                // Works only on a previously selected row; see AkceptCardWorkPlanMonth.
                case "TolBtnAkcept":         // zatwierdż karte
                    AkceptCardWorkPlanMonth();
                    break;

                
            }
        }
        //-------------------------------------------------------------
        //
        // local event
        //
        //-------------------------------------------------------------

        //--------------------------------------------------------------
        //
        // zatwierdzenie w bazie kart do wypłaty
        //
        //--------------------------------------------------------------
        void AkceptCardWorkPlanMonth()
        {
            // The employee comes from the combo at click time, while the year and month come from
            // the last selected row.
            int intEmplNum = Convert.ToInt32(dtcMasterEmplNum.SelectedValue);
            if ((mintYearSelect > 0) && (mintMonthSelect > 0) && (intEmplNum > 0))
            {
                String strErrorDescription = "";
                // On success the list is reloaded so the new state shows; on failure the error
                // text filled in by AkceptCardMonth is displayed.
                if (cReports.AkceptCardMonth(mintYearSelect, mintMonthSelect, intEmplNum, clsPulicParam.gintUserSign, ref strErrorDescription))
                    FillListView();
                else
                    ofrmMain.ShowMessage(strErrorDescription, true, 3);
            }
            else
                ofrmMain.ShowMessage("Brak wybranej pozycji do zatwierdzenia karty pracy", false, 3);
        }

        private void btnEmplSerch_Click(object sender, EventArgs e)
        {
            // "*" always opens the search dialog in ShowEmpl.
            ShowEmpl("*");
        }

        // zlecenie otwarcia okna wyszukiwania
        private void ShowEmpl(String strEmplId)
        {
          
            // The search opens only for "*" or for text ending in "*"; any other value does
            // nothing.
            if ((strEmplId == "*") || (cSQL.Right(strEmplId, 1).ToString() == "*"))
            {
                clsFormParam cFormParam = new clsFormParam();
                frmEmployeeSerch ofrmEmployeeSerch = new frmEmployeeSerch();

                // The dialog opens only when CheckOpenFormNameObject returns true for its name;
                // otherwise nothing happens.
                if (cFormParam.CheckOpenFormNameObject(ofrmEmployeeSerch.Name))
                {
                    // The search dialog writes the chosen id into the hidden txtEmpId, which is
                    // read after the modal dialog returns.
                    ofrmEmployeeSerch.SetObjectItemsForm(txtEmpId);
                    ofrmEmployeeSerch.SetObjectMainForm(ofrmMain, oMenuStrip, oPanelMenu);
                    cFormParam.AddMcolObjectForm(ofrmEmployeeSerch, ofrmEmployeeSerch.Name);

                    ofrmEmployeeSerch.ShowDialog();
                    txtEmpId.Select();
                    clsEmployee oEmployee = new clsEmployee(null);
                    String strEmpId = txtEmpId.Text.Trim();

                    // Only an id that resolves to an existing employee changes the selection; the
                    // list is not refreshed until the user refills it.
                    if (oEmployee.CheckExistsEmpl(txtEmpId.Text))
                    {
                        int intEmplNum = Convert.ToInt32(oEmployee.GetDataSimpleEmpl(strEmpId, "EmplNum"));

                        mintEmplNum = intEmplNum;
                        // If the combo lacks the employee because it was filtered by year, the
                        // combo is reloaded with mintEmplNum already set to that employee, and the
                        // selection is tried again.
                        if (cFillFun.IsExistsValueOnCombo(dtcMasterEmplNum, intEmplNum.ToString()))
                            dtcMasterEmplNum.SelectedValue = intEmplNum;
                        else
                        {
                            FillCommboBoxOnFormSimple("dtcMasterEmplNum");
                            dtcMasterEmplNum.SelectedValue = intEmplNum;
                        }
                    }

                }
            }
        }

        private void btnShowCalendar_Click(object sender, EventArgs e)
        {
            // Reloads the list with the current year, employee and checkbox; this is the only
            // place the user refreshes it after changing the filters.
            FillListView();
        }
        
        private void frmRapWorkPlanMonth_FormClosed(object sender, FormClosedEventArgs e)
        {
            clsFormParam cFormP = new clsFormParam();

            // Both keys must match those used in Load, or the registry entry and the menu item
            // would outlive the form.
            cFormP.RemoveMcolObjectForm(this.Name);
            cFormP.ClearMenuDropDownItem(oMenuStrip, "mnuMainWindow", "mnuMainWin_RapWorkPlanMonth");

          
        }

        private void lstWorkPlanMonth_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // The last column holds the year and the one before it the month. The event also fires
            // on deselection, so the fields keep the last row touched. Non-numeric text in these
            // columns throws a FormatException.
            mintYearSelect = Convert.ToInt32(e.Item.SubItems[lstWorkPlanMonth.Columns.Count - 1].Text);
            mintMonthSelect = Convert.ToInt32(e.Item.SubItems[lstWorkPlanMonth.Columns.Count - 2].Text);
       
        }

        private void lstWorkPlanMonth_MouseClick(object sender, MouseEventArgs e)
        {
            int intColumn0Width = lstWorkPlanMonth.Columns[0].Width;
            int intRowsCount = lstWorkPlanMonth.Items.Count;
            int intColumnWidth = 0;

            // The accepted click zone grows by 7 pixels per digit of the row count. For example,
            // 25 rows gives 2 digits and a width of 14, so clicks with X from 4 to 28 count.
            // Counts over 4 digits leave the width at 0, giving X from 4 to 14.
            switch(intRowsCount.ToString().Length)
            {
                  case 1:
                      {
                          intColumnWidth = 7;
                          break;
                      }

                case 2:
                      {
                          intColumnWidth = 14;
                          break;
                      }
                case 3:
                      {
                          intColumnWidth = 21;
                          break;
                      }
                case 4:
                      {
                          intColumnWidth = 28;
                          break;
                      }
            }

            if ((e.X > 3) && (e.X < intColumnWidth + 15))
            {
                // Uses the year and month that the selection handler stored for the clicked row.
                if ((mintMonthSelect > 0) && (mintYearSelect > 0))
                    FormWorkTimeMonthOpen();
                else
                    ofrmMain.ShowMessage("Brak wskazanej pozycji z parametrami", false, 3);
            }
        }

        //----------------------------------------------------
        // wyświetlenie karty pracy za dany miesiąc
        //----------------------------------------------------
        void FormWorkTimeMonthOpen()
        {
            frmWorkPlanMonth offrmWorkPlanMonth = new frmWorkPlanMonth();
            clsFormParam ocFormParam = new clsFormParam();

            int intEmplNum = -1;
            // The child card opens only when CheckOpenFormNameObject returns true; otherwise the
            // already-active message is shown.
            if (ocFormParam.CheckOpenFormNameObject(offrmWorkPlanMonth.Name))
            {
                intEmplNum = Convert.ToInt32( dtcMasterEmplNum.SelectedValue);

                offrmWorkPlanMonth.SetObjectMainForm(ofrmMain, oMenuStrip, oPanelMenu);
                offrmWorkPlanMonth.SetFormType(mstrFormType);
                
                // The child gets the selected row's year and month, the combo's employee and the
                // user sign, and is then registered and shown modally.
                offrmWorkPlanMonth.SetStartFormParam(mintYearSelect, mintMonthSelect, intEmplNum, clsPulicParam.gintUserSign);
                ocFormParam.AddMcolObjectForm(offrmWorkPlanMonth, offrmWorkPlanMonth.Name);
                offrmWorkPlanMonth.ShowDialog();
            }
            else
                ofrmMain.ShowMessage("Okno prezentacji mieiąca czasu pracy jest już aktywne", false, 2);
        }

        private void dtcYear_SelectedValueChanged(object sender, EventArgs e)
        {
            // Skipped during Load's first fill; afterwards a new year reloads only the employee
            // combo, not the list.
            if (!mblnFormLoad)
            {
                mintYear = Convert.ToInt32(dtcYear.SelectedValue);
                FillCommboBoxOnFormSimple("dtcMasterEmplNum");
            }
        }

        private void tbtnPrintWorkPlanMonth_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

            // All three buttons use the same report name; GenerateRaport appends "XLS" for the
            // Excel export.
            string strRaportName = "RapWorkTimeMonth";
            string strPrintOption = "Watch";
    
            switch (e.ClickedItem.Name)
            {
                case "btnWatchPrint":
                    {
                        strPrintOption = "Watch";
                        GenerateRaport(strRaportName, strPrintOption);
                        break;
                    }
                case "btnPrint":
                    {
                        strPrintOption = "Print";
                        GenerateRaport(strRaportName, strPrintOption);
                        break;
                    }
                case "btnExportExcel":
                    {
                        strPrintOption = "Excel";
                        GenerateRaport(strRaportName, strPrintOption);
                        break;
                    }
            }
        }

        /// <summary>
        /// The option letters P, W and E go to GenerateRaportWithExport. The return value is true
        /// in every path.
        /// </summary>
        public Boolean GenerateRaport(string strRaportName, string strPrintOption)
        {
            clsGenRap clsGenerateRap = new clsGenRap();
            Boolean blnGenerated = false;
            Boolean blnGeneratedEnd = false;
            List<string> cListPrint = new List<string>();

            string strRapOption = "";
            string strExportFile = "";
            string strExportPath = "";
            string strExportExt = "";

            // An option other than the three cases leaves blnGenerated false, so nothing is
            // generated.
            switch (strPrintOption)
            {
                case "Print":
                    {
                        strRapOption = "P";
                        blnGenerated = true;
                        break;
                    }
                case "Watch":
                    {
                        strRapOption = "W";
                        blnGenerated = true;
                        break;
                    }
                case "Excel":   // wykonanie i zapis
                    {
                        strRapOption = "E";
                        strRaportName = strRaportName + "XLS";
                        SaveFileDialog.InitialDirectory = "C:";
                        SaveFileDialog.Title = "";
                        SaveFileDialog.Filter = "Pliki Excel ( *.xls ) |*.xls";
                        SaveFileDialog.FileName = "";
                        // The dialog result is not read; a cancelled dialog leaves FileName empty,
                        // and the check below covers that.
                        SaveFileDialog.ShowDialog();
                        string strFileExport = SaveFileDialog.FileName;

                        if (strFileExport != "")
                        {
                            // For example, "C:\out\card.xls" splits into "C:\out", "card.xls" and
                            // the extension "xls". Only lowercase "xls" enables generation, so
                            // "card.XLS" silently produces nothing.
                            int intIdx = strFileExport.LastIndexOfAny(new[] { '\\', '/' });
                            string strExPath = strFileExport.Substring(0, intIdx);
                            string strExFile = strFileExport.Substring(intIdx + 1, strFileExport.Length - intIdx - 1);
                            string strExExt = strExFile.Substring(strExFile.LastIndexOf(".") + 1, strExFile.Length - strExFile.LastIndexOf(".") - 1);

                            if (strExExt == "xls")
                                blnGenerated = true;

                            // The full selected path, not the split parts, is passed as the export
                            // file.
                            strExportFile = strFileExport;
                            strExportExt = strExExt;
                        }
                        break;
                    }
            }
            int intYear;
            int intEmplNum;
            string strNoAkcept;

            // Parameters are read straight from the controls, in the order year, employee,
            // acceptance filter, user sign.
            intYear = Convert.ToInt32(dtcYear.SelectedValue);
            intEmplNum = Convert.ToInt32(dtcMasterEmplNum.SelectedValue);
            strNoAkcept = cSQL.TBoolToStringChar(chkNoAkcept.Checked);
     
            cListPrint.Add(intYear.ToString());                    //<rok>
            cListPrint.Add(intEmplNum.ToString());                  //<emplnum>
            cListPrint.Add(strNoAkcept);                            //<NoAkcept>
            cListPrint.Add(clsPulicParam.gintUserSign.ToString()); //<UserSign>

            // sprawdzenie czy istnieje raport do wydruku
            clsWorkPlanMonth cWorkPlanMonth = new clsWorkPlanMonth();
            // The check uses the possibly "XLS"-suffixed name. If the report is missing, the
            // message shows even when no export file was chosen.
            if (cWorkPlanMonth.ConfirmExistsRaport(strRaportName) == true)
            {
                if (blnGenerated)
                {
                    // zamawianie wydruku raportu
                    if (clsGenerateRap.GenerateRaportWithExport(strRaportName, clsPulicParam.gintUserSign, cListPrint,
                                                  strRapOption, strExportFile, strExportExt))
                    {
                        // This message only confirms that the request succeeded; the printing or
                        // export itself is handled by clsGenRap.
                        ofrmMain.ShowMessage("Generowanie zestawienia kart pracy", false, 2);
                        if (blnGeneratedEnd)
                            ofrmMain.ShowMessage("Generowanie raportu karty pracy zakończono [Raport zapisano: " + strExportPath + "\\" + strExportFile, false, 2);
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


            return true;
        }
    }
}
