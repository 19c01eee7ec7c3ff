/*
 * Shows a filterable employee list. Each combo box is filled from one stored procedure, the user's
 * saved filter values are read through clsEmployee.GetParamShowList, and a second procedure fills
 * the grid from the current filter controls. A column header that carries image 5 marks the search
 * column; ShowEmployeeList reads that marker before it rebuilds the grid and puts it back
 * afterwards, and text search highlights matching rows on the client. Grid layout and the Zawiera
 * option are kept in registry values read through clsAppIni. Each toolbar report action runs the
 * listing again first, so the report gets the run number of the latest listing. SetObjectMainForm
 * has to be called before the form loads, because loading and closing use the static main-form
 * menu it stores.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;


namespace DalneZa
{
    //
    // tEmployee - kartoteka pracowników
    //
    public class frmEmployeeList : Form
    {
        private const string FORM_NAME = "frmEmployeeList";

        /// <summary>
        /// Starts at 1 and can be replaced at load by the Sn part of the saved grid setting.
        /// ShowEmployeeList uses it only when no column header carries the search marker.
        /// </summary>
        private int mintColumnSerch = 1;  //numer kollumny w którym będą wyszukiwane dane
        /// <summary>
        /// Employee number of the row last reported by ItemSelectionChanged. It is 0 until a row is
        /// selected, and the employee card opens only while it is above 0.
        /// </summary>
        private int mintEmplNumSelect;
        /// <summary>
        /// Run number sent to the grid procedure and reused as the third report parameter, which is
        /// why each report action calls ShowEmployeeList first.
        /// </summary>
        private int mintRapTimeId;
        /// <summary>
        /// True only while Load runs, so the Zawiera change event raised by restoring the saved
        /// value does not write that value straight back to the registry.
        /// </summary>
        private bool mblnFormLoad;
        /// <summary>
        /// Grid background as it was at load, passed to the row highlighter as the colour to
        /// restore on rows that no longer match.
        /// </summary>
        private Color moColor;

        /// <summary>
        /// Static fields are shared by every instance of this form. The main form, its menu strip
        /// and its panel are stored through SetObjectMainForm, and a later call replaces them for
        /// all instances.
        /// </summary>
        private static string mstrFormTime;
        private static MenuStrip oMenuStrip;
        private static frmMain ofrmMain;
        private static FlowLayoutPanel oPanelMenu;
        private clsFormObjectFillFunction cFillFun;
        private clsPublicSQL cSQL;
        private clsAppIni cAppIni;
        private clsEmployee cEmployee;

        /// <summary>
        /// Static backing for MenuName, so every instance reads and writes the same menu text.
        /// </summary>
        public static string mstrMenuName;
        /// <summary>
        /// Nazwa menu - pole przechowujące wartość nazwy menu
        /// </summary>
        public string MenuName
        {
            get { return mstrMenuName; }
            set { mstrMenuName = value; }
        }
       
        /// <summary>
        /// Konstruktor formy
        /// </summary>
        public frmEmployeeList()
        {
            InitializeComponent();

            // The menu text set here is also the caption of the entry that Load adds to the main
            // window menu.
            MenuName = "Kartoteka Pracowników";
            // Joins month, day, hour, minute and second with no separators or zero padding into a
            // static string that each new instance overwrites.
            mstrFormTime = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Hour.ToString() + DateTime.Now.Minute.ToString() + DateTime.Now.Second.ToString();

        }

        #region SetObjectMainForm - procedura ustawiająca odwołania do obiektów głownej formy 

        /// <summary>
        /// Procedurararządzania stworzonymi obiektami w form głównej
        /// </summary>
        /// <param name="oForm"></param>
        /// <param name="oSubMenuItem"></param>
        /// 

        public void SetObjectMainForm(frmMain oForm, MenuStrip oMenuStripForm, FlowLayoutPanel oFlayPanelMenu)
        {
            // Load and FormClosed need oMenuStrip, messages and the employee card need ofrmMain,
            // and the card also receives oPanelMenu.
            ofrmMain = oForm;
            oMenuStrip = oMenuStripForm;
            oPanelMenu = oFlayPanelMenu;
        }

        #endregion//SetObjectMainForm
  
        #region frmEmployeeList_Load() - procedura uruchamiana przy tworzeniu formy
        /// <summary>
        /// Procedura uruchamiana przy tworzeniu formy
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmEmployeeList_Load(object sender, EventArgs e)
        {
            // The window moves from its manual start position by 185 px to the right and 5 px
            // down.
            this.Left = this.Left +185;
            this.Top = this.Top + 5;
           
            clsFormParam cFormParam = new clsFormParam();
            cAppIni = new clsAppIni();
            cEmployee = new clsEmployee(null);

            // Adds this form's entry under mnuMainWindow with imgList image 4. FormClosed removes
            // the entry by the same item name, so the two names must stay in step; a click on the
            // entry brings this form to the front.
            ToolStripMenuItem oSubMenuItem = cFormParam.AddDropDownItemsMenu(oMenuStrip,"mnuMainWindow",MenuName,"mnuMainWin_EmployList",imgList,4);
            oSubMenuItem.Click +=new EventHandler(mnuMenuItemSub_Click);

            // cFillFun and cSQL must exist before the combo fill, the registry parsing and the
            // list fill below, because each of them uses these helpers.
            cFillFun = new clsFormObjectFillFunction();
            cSQL = new clsPublicSQL();
            mblnFormLoad = true;
            // Combos are filled before SetParamShowList, so setting SelectedValue can find the
            // saved ids among the loaded items.
            FillCommboBoxOnForm();
            // Captured before any search highlighting changes row colours.
            moColor = lstEmployeeList.BackColor;

            //odczyt parametrów zapisanych w rejestrze
            string strRegValue = cAppIni.GetRejestrValue("EmployeeList-Grid");
            // An empty registry value keeps the default search column 1.
            if (strRegValue.Length > 0)
            {
                //ustawienie ustawień wg zapamiętanych dancyh
                mintColumnSerch = GetColumnSerch(strRegValue);
                // Only the search column is taken from the saved value here. Column widths from
                // the same value are applied after each fill in ShowEmployeeList.
                cFillFun.SetWidthFirstColumn(lstEmployeeList, Convert.ToInt32(lstEmployeeList.Font.Size));
               
            }

            strRegValue = cAppIni.GetRejestrValue("EmployeeList-SerchAll");
            // Setting Checked raises CheckedChanged when the value actually changes, and that
            // handler reloads the list. mblnFormLoad still being true stops the handler from
            // saving.
            this.chkSerchAll.Checked = cSQL.TBool(strRegValue);

            // Filters are restored first, so the listing below runs with them.
            SetParamShowList(); //ustawienie parametrów grida
            ShowEmployeeList();

            mintFormNum = 5;

            // Focus goes to the search box, and the load flag is cleared only after all restoring
            // is done.
            this.txtKeySerch.Select();
            mblnFormLoad = false;
        }
       
        #endregion //frmEmployeeList_Load

        #region mnuMenuItemSub_Click - procedura obsługi zdarzenia wyboru pozycji menu głównego

        /// <summary>
        /// Procedura obsługuje wybór z menu głównego pozycji tego forz
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuMenuItemSub_Click(object sender, EventArgs e)
        {
            this.BringToFront();
        }

        #endregion //mnuMenuItemSub_Click

        #region frmEmployeeList_FormClosed - procedura obsługi zdarzenia zamknięcia formy

        /// <summary>
        /// Procedura obsługuje zamknięcie formy
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmEmployeeList_FormClosed(object sender, FormClosedEventArgs e)
        {
            //usunięcie formy z kolekcji otwartych formularzy
            clsFormParam cFormParam = new clsFormParam();
            // Takes this form out of the shared collection of open forms by its Name, then removes
            // the window menu entry added in Load.
            cFormParam.RemoveMcolObjectForm(this.Name);

            //usuniecie pozycji choesia na dropdown
            cFormParam.ClearMenuDropDownItem(oMenuStrip, "mnuMainWindow", "mnuMainWin_EmployList");
        }

        #endregion //frmEmployeeList_FormClosed

        #region FillCommboBoxOnForm - procedura wypełniajaca comboboxy
        /// <summary>
        /// Procedura wypełniajaca comboboxy
        /// </summary>
        public void FillCommboBoxOnForm()
        {
            string strSQL;

            //status pracownika

            strSQL = "exec jop_apl_cmb_empl_list " + cSQL.TString("dtcStatusId");
            // Each combo is filled by the same procedure, called with the combo's own control name
            // as its only argument, and every call passes -1 to FillCombBoxFromSQL.
            cFillFun.FillCombBoxFromSQL(this.dtcStatusId, strSQL, -1);

            //dział
            strSQL = "exec jop_apl_cmb_empl_list " + cSQL.TString("dtcSectionId");
            cFillFun.FillCombBoxFromSQL(this.dtcSectionId, strSQL, -1);

            //stanowisko pracy

            strSQL = "exec jop_apl_cmb_empl_list " + cSQL.TString("dtcPositionId");
            cFillFun.FillCombBoxFromSQL(this.dtcPositionId, strSQL, -1);

            //mistrz

            strSQL = "exec jop_apl_cmb_empl_list " + cSQL.TString("dtcMasterEmplNum");
            cFillFun.FillCombBoxFromSQL(this.dtcMasterEmplNum, strSQL, -1);

            //grupa

            strSQL = "exec jop_apl_cmb_empl_list " + cSQL.TString("dtcGroupId");
            cFillFun.FillCombBoxFromSQL(this.dtcGroupId, strSQL, -1);

            //wymairr etatu

            strSQL = "exec jop_apl_cmb_empl_list " + cSQL.TString("dtcWorkTimeId");
            cFillFun.FillCombBoxFromSQL(this.dtcWorkTimeId, strSQL, -1);

            //poziom uprawnień

            strSQL = "exec jop_apl_cmb_empl_list " + cSQL.TString("dtcRightsId");
            cFillFun.FillCombBoxFromSQL(this.dtcRightsId, strSQL, -1);

        }

        #endregion //FillCommboBoxOnForm

        #region FillCommboBoxOnFormItem(string strItem) - procedura odswieżająca dane we wskazanym combo box
        /// <summary>
        /// Procedura odswieżająca dane we wskazanym combo box
        /// </summary>
        /// 
        public void FillCommboBoxOnFormItem(string strItem)
        {
            string strSQL;

            // Only the master employee combo is handled. Any other name matches no case and
            // changes nothing.
            switch (strItem)
            {
                case "dtcMasterEmplNum":

                    strSQL = "exec jop_apl_cmb_empl_list " + cSQL.TString(strItem);
                    cFillFun.FillCombBoxFromSQL(this.dtcMasterEmplNum, strSQL, -1);
                    
                    // mintEmplNumMasterCombo holds the master value used in the last listing. At
                    // its initial -1, or at 0, the previous selection is not restored after the
                    // refill.
                    if (mintEmplNumMasterCombo > 0)
                    {
                        //----EmplNum----
                        if (cFillFun.IsExistsValueOnCombo(this.dtcMasterEmplNum, mintEmplNumMasterCombo.ToString()))
                        {
                            // The previous master is selected again only if it is still among the
                            // refreshed items. Otherwise the combo is set to -1.
                            dtcMasterEmplNum.SelectedValue = mintEmplNumMasterCombo;
                        }
                        else
                        {
                            dtcMasterEmplNum.SelectedValue = -1;
                        }
                    }

                break;
            }

        }

           #endregion //FillCommboBoxOnFormItem

         #region GetColumnSerch - odczyt danych wykorzystywanych ostatnio do wyszukiwania pracownika na gridzie
               /// <summary>
               /// Procedura odczyt danych wykorzystywanych ostatnio do wyszukiwania pracownika na gridzie
               /// </summary>
               /// <param name="strRegValue"></param>
               /// <returns></returns>
        private int GetColumnSerch(string strRegValue)
        {
            // Splits the saved grid setting on ':' into a Y flag, a width list and an S-prefixed
            // column number. Example: "Y:120,80:S3" gives 3. A first part other than Y, fewer than
            // three parts, or a non-numeric rest keeps the default 1.
            string[] strVal;
            string strSerchCol;
            int intCaller= 1;
            
            //pozycja 1 - Y - załadować zapisane właściwości         
            strVal = strRegValue.Split(':');
            if (strVal.Length > 0)
            {
                if (strVal[0] == "Y")
                {
                    if (strVal.Length > 2)
                    {
                        strSerchCol = strVal[2];
                        // Left(...,1) checks the prefix, and Replace then removes every S in the
                        // part, not only the first one.
                        if (cSQL.Left(strSerchCol, 1) == "S")
                        {
                            if (cSQL.IsNumeric(strSerchCol.Replace("S", "")))
                            {
                                intCaller = Convert.ToInt32(strSerchCol.Replace("S", ""));
                            }
                        }
                    }
                }
            }

            return intCaller;
        }

                #endregion //GetColumnSerch

         #region SetParamShowList - procedura ustawiająca parametry wyświetlanej listy
               /// <summary>
               /// Procedura ustawiająca parametry wyświetlanej listy
               /// </summary>
        private void SetParamShowList()
        {
            int intSectionId;
            int intGroupId;
            int intStatusId;
            int intWorkTimeId;
            int intPositionId;
            int intMasterEmplNum;
            int intRightsId;

            string strWorkStart; 
            string strWorkStop;
            string strLogActive;
            string  strSuperEmpl;

            string strLogActiveCond;

            // All ids start at -1 and the flags at N, and only a true result from GetParamShowList
            // copies the values to the form; a false result changes nothing.
            intSectionId = -1;
            intGroupId = -1;
            intStatusId = -1;
            intWorkTimeId = -1;
            intPositionId = -1;
            intMasterEmplNum = -1;
            intRightsId = -1;

            strWorkStart = "";
            strWorkStop = "";
            strLogActive = "N";
            strSuperEmpl = "N";

            // This call passes N as the condition argument, while ClearMemo calls the same method
            // with Y.
            strLogActiveCond = "N";

            //odczyt danych z bazy
            if (cEmployee.GetParamShowList(clsPulicParam.gintUserSign, strLogActiveCond, ref intSectionId, ref intGroupId, ref intStatusId, ref intWorkTimeId, ref intPositionId, ref intMasterEmplNum ,ref strWorkStart, ref strWorkStop, ref strLogActive, ref intRightsId, ref strSuperEmpl))
            {
                //dział
                this.dtcSectionId.SelectedValue = intSectionId;
                //grupa
                this.dtcGroupId.SelectedValue =  intGroupId;
                // Each saved id becomes the SelectedValue of its combo, which only works once
                // FillCommboBoxOnForm has loaded the items.
                this.dtcStatusId.SelectedValue = intStatusId;
                this.dtcWorkTimeId.SelectedValue = intWorkTimeId;

                this.dtcPositionId.SelectedValue = intPositionId;
                this.dtcMasterEmplNum.SelectedValue = intMasterEmplNum;
                this.dtcRightsId.SelectedValue = intRightsId;

                // Y/N strings from the database become checkbox states through TBool.
                this.chkLogActive.Checked = cSQL.TBool(strLogActive);
                this.chkSuperEmpl.Checked = cSQL.TBool(strSuperEmpl);

                //Grid data start
                if (strWorkStart != "")
                {
                    // A saved date reaches its picker only when it is non-empty and IsDate accepts
                    // it; an unparseable value is skipped instead of raising an error.
                    if (cSQL.IsDate(strWorkStart))
                    {
                        dtpWorkStart.Value = Convert.ToDateTime(strWorkStart);
                    }

                }

                //Grid data stop
                if (strWorkStop != "")
                {
                    if (cSQL.IsDate(strWorkStop))
                    {
                        dtpWorkStop.Value = Convert.ToDateTime(strWorkStop);
                    }

                }

            }
        }
                 #endregion //SetParamShowList

        #region ShowEmployeeList - procedura generująca i wyświetlająca liste pracowników wg. kryteriów
        /// <summary>
        /// Procedura generująca i wyświetlająca liste pracowników wg. kryteriów
        /// </summary>
        public void ShowEmployeeList()
        {
           
            // Reads every filter control, builds one exec string for the grid procedure and lets
            // FillListView rebuild the columns and rows. The search marker, the saved widths and
            // the first column width are applied again afterwards.
            string strKeySerch;
            string strAll;
            int intSectionId;
            int intGroupId;
            int intStatusId;
            int intWorkTimeId;
            int intPositionId;
            int intMasterEmplNum;
            int intColumnSerch;
            int intRightsId;

            string strWorkStarCheck;
            string  strWorkStartValue; 
            string strWorkStopCheck;
            string  strWorkStopValue;
            string strLogActiveCond;
            string strSuperEmplCond;

            string strSQL;
           
            bool blnCanEdit;
            string strRegValue;

            strSQL = "";
            
            //wartosc szukania
            strKeySerch = this.txtKeySerch.Text;
            //szukanie ogólne (drugorzędne)
            strAll = cSQL.TBoolToStringChar(this.chkSerchAll.Checked);

            // Convert.ToInt32 turns a null SelectedValue into 0, so a combo with nothing selected
            // sends 0 rather than -1.
            intSectionId = Convert.ToInt32(this.dtcSectionId.SelectedValue);
            intGroupId = Convert.ToInt32(this.dtcGroupId.SelectedValue);
            intStatusId = Convert.ToInt32(this.dtcStatusId.SelectedValue);
            intWorkTimeId = Convert.ToInt32(this.dtcWorkTimeId.SelectedValue);
            intPositionId = Convert.ToInt32(this.dtcPositionId.SelectedValue);
            intMasterEmplNum = Convert.ToInt32(this.dtcMasterEmplNum.SelectedValue);
            intRightsId = Convert.ToInt32(this.dtcRightsId.SelectedValue);

            // An unchecked picker sends the text NULL through TString in place of a date.
            strWorkStarCheck = "NULL";
            strWorkStopCheck = "NULL";

            //pobranie dat zatrudnienia

             if (this.dtpWorkStart.Checked)
            {
                // The picker's DateTime text is reformatted by SimpleDataStr before it goes into
                // the call.
                strWorkStartValue = cSQL.SimpleDataStr(dtpWorkStart.Value.ToString());
                strWorkStarCheck = strWorkStartValue;
            }

             if (this.dtpWorkStop.Checked)
            {
                strWorkStopValue = cSQL.SimpleDataStr(dtpWorkStop.Value.ToString());
                strWorkStopCheck = strWorkStopValue;
            }

            strLogActiveCond = cSQL.TBoolToStringChar(this.chkLogActive.Checked);
            strSuperEmplCond = cSQL.TBoolToStringChar(this.chkSuperEmpl.Checked);

            //ustalenie kolumny wyszukiwania na podstawie grida

            intColumnSerch = mintColumnSerch;
            // A header already carrying image 5 overrides the remembered column, so a column
            // chosen by clicking survives the reload. The index must be taken now, because
            // lstEmployeeList.Clear below removes all columns along with the items.
            for (int i = 0; i < lstEmployeeList.Columns.Count; i++)
            {
                if (lstEmployeeList.Columns[i].ImageIndex == 5)
                {
                    intColumnSerch = i;
                    break;
                }
            }

            // A sum of year, month, day, hour, minute, second and millisecond, not a joined
            // string. It is kept in a field for the later report parameters.
            mintRapTimeId = DateTime.Now.Year + DateTime.Now.Month + DateTime.Now.Day + DateTime.Now.Hour + DateTime.Now.Minute + DateTime.Now.Second + DateTime.Now.Millisecond;

            lstEmployeeList.Clear();

            // Parameter order: user sign, run number, search column, search text, Zawiera flag,
            // start date, stop date, status, group, section, position, master, work time, login
            // flag, rights, special-employee flag. Ids are appended as plain numbers and text
            // parts go through TString.
            strSQL = "exec jop_apl_grd_empl_list " + clsPulicParam.gintUserSign.ToString() + "," + mintRapTimeId.ToString() + "," + intColumnSerch.ToString() + "," + cSQL.TString(strKeySerch) + "," + cSQL.TString(strAll) + "," + cSQL.TString(strWorkStarCheck) + "," + cSQL.TString(strWorkStopCheck) + "," + intStatusId.ToString() + "," + intGroupId.ToString() + "," + intSectionId.ToString() + "," + intPositionId.ToString() + "," + intMasterEmplNum.ToString() + "," + intWorkTimeId.ToString() + "," + cSQL.TString(strLogActiveCond) + "," + intRightsId.ToString() + "," + cSQL.TString(strSuperEmplCond);

            blnCanEdit = true;
            cFillFun.FillListView(lstEmployeeList, strSQL, blnCanEdit, 40);
            // The first column is left aligned, and every row then gets image 6.
            lstEmployeeList.Columns[0].TextAlign = HorizontalAlignment.Left;

            for (int i = 0; i < lstEmployeeList.Items.Count; i++)
            {
                lstEmployeeList.Items[i].ImageIndex = 6;
            }

            //ustawienie szerokości grida pierwszej kolumny wg ilości rekordów
            cFillFun.SetWidthFirstColumn(lstEmployeeList, Convert.ToInt32(lstEmployeeList.Font.Size));

            // The marker is placed once here and again at the end, after the saved widths are
            // applied.
            lstEmployeeList.Columns[intColumnSerch].ImageIndex = 5; //poziom sortowania

            //odczyt parametrów zapisanych w rejestrze
             strRegValue = cAppIni.GetRejestrValue("EmployeeList-Grid");
            // Saved widths have to be applied after every fill, because FillListView rebuilds the
            // columns each time.
            if (strRegValue.Length > 0)
            {
                //ustawienie ustawień wg zapamiętanych dancyh
                 SetGridParam(strRegValue);
            }

            // SetWidthFirstColumn runs again after the saved widths, so its result is what stays
            // for the first column.
            cFillFun.SetWidthFirstColumn(lstEmployeeList, Convert.ToInt32(lstEmployeeList.Font.Size));
            lstEmployeeList.Columns[intColumnSerch].ImageIndex = 5; //poziom sortowania
            // Remembers the master filter used here, so FillCommboBoxOnFormItem can select it
            // again after a refresh.
            mintEmplNumMasterCombo = intMasterEmplNum;
        } 
        #endregion //ShowEmployeeList

        #region mnuMenuItemSub_ItemClicked - procedura obsługi kliknięcia w menui programu
        /// <summary>
        /// Procedura obsługi kliknięcia w menui programu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuMenuItemSub_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Toolbar buttons are matched by their Name, so renaming a button in the designer cuts
            // it off from its case.
            switch (e.ClickedItem.Name)
            {
                case "TolBtnExit":
                    this.Close();
                    break;

                //czyszczenie zapamiętanych parametrów do wyszukiwania

                case "TolBtnClearMemo":
                    ClearMemo();
                    break;

                //wyszukiwanie i wyświetlanie danych na gridzie

                case "TolBtnShowRap":
                    ShowEmployeeList();
                    break;

                //eksport do excela raportu podglądu kartoteki pracowników
                case "TolBtnExportRap":
                    //ustawienie poszukiwań tych co trzeba
                    ShowEmployeeList();
                    // ShowEmployeeList runs first, so the report parameters carry the run number
                    // of a listing made with the current filters.
                    GenerateRaportItemsList("ExportExcel");
                    break;

                //raport podgrleadu kartoteki pracowników
                case "TolBtnShowOceanRap":
                    //ustawienie poszukiwań tych co trzeba
                    ShowEmployeeList();
                    GenerateRaportItemsList("Watch");
                    break;

                //raport wydruku kartoteki pracowników
                case "TolBtnPrintOceanRap":
                    //ustawienie poszukiwań tych co trzeba
                    ShowEmployeeList();
                    GenerateRaportItemsList("Print");
                    break;
       }

        }

        #endregion //mnuMenuItemSub_ItemClicked  

        #region ClearMemo - czyszczenie zapamiętanych parametrów wyszukiwania
                 /// <summary>
               /// Procedura czyści pola wyszukiwania i zapamiętane parametry wyszukiwania pracowników
                 /// </summary>
        /// 
        private void ClearMemo()
        {
            // Resets the filter controls, then calls GetParamShowList with the condition Y. The
            // ref values it returns are not put back on the form, and the message appears only
            // when the call returns true.
            ClearFieldsSerch();
            int intSectionId;
            int intGroupId;
            int intStatusId;
            int intWorkTimeId;
            int intPositionId;
            int intMasterEmplNum;
            int intRightsId;

            string strWorkStart; 
            string strWorkStop;
            string strLogActive;
            string strSuperEmpl;

            string strLogActiveCond;


            intSectionId = -1;
            intGroupId = -1;
            intStatusId= -1;
            intWorkTimeId = -1;
            intPositionId = -1;
            intMasterEmplNum = -1;
            intRightsId = -1;

            strWorkStart= "";
            strWorkStop = "";
            strLogActive = "N";
            strSuperEmpl = "N";

            strLogActiveCond = "Y";

            //ustawienie parametrów do odczytu w baaze
            if (cEmployee.GetParamShowList(clsPulicParam.gintUserSign, strLogActiveCond, ref intSectionId, ref intGroupId, ref intStatusId, ref intWorkTimeId, ref intPositionId, ref intMasterEmplNum ,ref strWorkStart, ref strWorkStop, ref strLogActive, ref intRightsId, ref strSuperEmpl))
            {
                ofrmMain.ShowMessage("Pomoc wyszukiwania została skasowana", false, 2);
            }

        }

        #endregion //ClearMemo

        #region ClearFieldsSerch - procedura czysci wyszukiwania
              /// <summary>
              /// Procedura czysci wyszukiwania
              /// </summary>
        private void ClearFieldsSerch()
        {
            // Every combo goes to -1, and both date pickers, the login box and the
            // special-employee box are unchecked. The search text and Zawiera stay as they are,
            // and the list is not reloaded here.
            dtcSectionId.SelectedValue = -1;
            dtcGroupId.SelectedValue = -1;
            dtcStatusId.SelectedValue = -1;
            dtcWorkTimeId.SelectedValue = -1;
            dtcPositionId.SelectedValue = -1;
            dtcMasterEmplNum.SelectedValue = -1;

            dtcRightsId.SelectedValue = -1;

            dtpWorkStart.Checked = false;
            dtpWorkStop.Checked = false;
            chkLogActive.Checked = false;
            chkSuperEmpl.Checked = false;
        }

        #endregion //ClearFieldsSerch


        #region SetGridParam - procedura odczytuje parametry grida powielającego widok z zarejestrowanego stringa w rejestrze
                 /// <summary>
              /// Procedura odczytuje parametry grida powielającego widok z zarejestrowanego stringa w rejestrze
                 /// </summary>
                 /// <param name="strRegValue"></param>
        /// 
        private void SetGridParam(string strRegValue)
        {

            string[] strVal;
            string strWidthVal;
            
            //pozycja 1 - Y - załadować zapisane właściwości         
            strVal = strRegValue.Split(':');
            // Uses the second ':' part as the comma-separated width list, and only when the first
            // part is Y. Example: "Y:120,80:S3" passes "120,80" on.
            if (strVal.Length > 0)
            {
                if (strVal[0] == "Y")
                {
                    if (strVal.Length > 1)
                    {
                        strWidthVal = strVal[1];
                        SetCilumnWidth(strWidthVal);
                    }
                }
            }

        }

        #endregion//SetGridParam

        #region SelectEmplLine - wyróżnienie wybranego pracownika w gridzie
               /// <summary>
               /// Procedura wyróżnienia wybranego pracownika w gridzie
               /// </summary>
               /// <param name="strEmplId"></param>
        /// 
        public void SelectEmplLine(string strEmplId)
        {
            // Highlights the row of mintEmplNumSelect through SelectLineGrid, passing 2 and true.
            cFillFun.SelectLineGrid(lstEmployeeList,mintEmplNumSelect.ToString(),2,true);
        }


        #endregion //SelectEmplLine

        #region SetCilumnWidth - procedura ustawia szerokość kolumn grida listy pracowników
        /// <summary>
        /// Procedura ustawia szerokość kolumn grida listy pracowników
        /// </summary>
        /// <param name="strColWidth"></param>
        /// 
        private void SetCilumnWidth(string strColWidth)
        {

            // Widths go to columns by position from 0: "120,80" sets column 0 to 120 and column 1
            // to 80 and leaves the rest. An empty string changes nothing, and each entry must
            // parse as an integer.
            if (strColWidth.Length > 0)
            {
                string[] strVal = strColWidth.Split(',');
                for (int i = 0; i < strVal.Length; i++)
                {
                    lstEmployeeList.Columns[i].Width = Convert.ToInt32(strVal[i]);
                }
            }

        } 
        #endregion

        #region btnParamGrid_Click - procedura otwarcia formy do zarządzania parametrami grida
        /// <summary>
        /// Procedura otwarcia formy do zarządzania parametrami grida
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnParamGrid_Click(object sender, EventArgs e)
        {
           // A new parameter form receives this form and the grid, and ShowDialog blocks this form
           // until it closes.
           frmEmployeeListParam ofrmEmployeeListParam = new frmEmployeeListParam();
           ofrmEmployeeListParam.SetStartFormParam(this, lstEmployeeList);

           ofrmEmployeeListParam.SetObjectMainForm(ofrmMain);
           ofrmEmployeeListParam.ShowDialog();
             
        }
        #endregion //btnParamGrid_Click

        #region GenerateRaportItemsList(string strOperation) - procedura generuje raport pracowników w systemie

        // ** Procedura generuje raport pracowników w systemie
        private Boolean GenerateRaportItemsList(string strOperation)

        {
            Boolean blnRes = false;
            System.Collections.Generic.List<string> lstParamValues = new List<string>();
            string strFileName;
            string strFileType;
            clsGenRap cGenRap = new clsGenRap();

            //pobranie nazwyik usera z bazy danych
            string strUserName;
            string strHostServerName;
           
            strFileName = "";
            strFileType = "";

            // User sign, SQL server host name and run number form the three report parameters, in
            // that order.
            strUserName = clsPulicParam.gintUserSign.ToString();
            strHostServerName = cGenRap.GetHostNameSQLServer();
             
            lstParamValues.Add(strUserName);
            lstParamValues.Add(strHostServerName);
            lstParamValues.Add(mintRapTimeId.ToString());

            switch (strOperation)
            {
                //podgląd raportu
                case "Watch":
                    //procedura generowania raportu
                    if (!cGenRap.GenerateRaportWithExport("EmplList", clsPulicParam.gintUserSign, lstParamValues, "W", strFileName, strFileType))
                    {
                        // The view uses mode W and print uses mode P. Both use the report EmplList
                        // with an empty file name and file type.
                        ofrmMain.ShowMessage("Błąd generowania podglądu listy pracowników - Podgląd niemożliwy !!!", true, 2);
                    }
                   
                    break;

                    //wydruk raportu
                case "Print":

                    //procedura generowania raportu
                    if (!cGenRap.GenerateRaportWithExport("EmplList", clsPulicParam.gintUserSign, lstParamValues, "P", strFileName, strFileType))
                    {
                        ofrmMain.ShowMessage("Błąd generowania wydruku listy pracowników - Wydruk niemożliwy !!!", true, 2);
                    }
                    break;
                
                //eksport raportu do pliku excel
                case "ExportExcel":

                    //wybór pliku wynikowego
                    
                    SaveFileDialog.InitialDirectory = "C:";
                    SaveFileDialog.Title = "";
                    SaveFileDialog.Filter = "Pliki Excel ( *.xls ) |*.xls";
                    // FileName is cleared before the dialog opens, so a cancelled dialog leaves an
                    // empty name and the export is skipped.
                    SaveFileDialog.FileName = "";
                    SaveFileDialog.ShowDialog();

                    strFileName = SaveFileDialog.FileName;
                    if (strFileName != "")
                    {
                        // The path is split at the last path separator and the extension at the last
                        // dot. A name without a dot gives the whole file name as the extension, so
                        // it does not match.
                        int intValue = strFileName.LastIndexOfAny(new[] { '\\', '/' });

                        string strPathPart1 = strFileName.Substring(0, intValue);
                        string strPathPart2 = strFileName.Substring(intValue+1, strFileName.Length - intValue -1);

                        int intpos = strPathPart2.LastIndexOf(".");
                        // Example: C:\data\list.xls gives part one C:\data, part two list.xls,
                        // intpos 4 and extension xls. The match is case-sensitive, so LIST.XLS is
                        // not exported.
                        string strFileExt = strPathPart2.Substring(intpos+1, strPathPart2.Length - intpos -1);

                        if (strFileExt == "xls")
                        {

                            // Excel export uses the report EmplListXLS with mode E and passes the
                            // chosen file name and its extension.
                            if (!cGenRap.GenerateRaportWithExport("EmplListXLS", clsPulicParam.gintUserSign, lstParamValues, "E", strFileName, strFileExt))
                            {
                                ofrmMain.ShowMessage("Błąd generowania podglądu kartoteki towarów - Podgląd niemożliwy !!!", true, 2);
                            }
                        }
                    }

                    break;

                default:
                    break;
            }

            return blnRes;
        }
        #endregion //GenerateRaportItemsList

        #region lstEmployeeList_MouseClick - procedura otwiera kartę pracownika po kliknięciu w pierwszą kolumnę grida
        /// <summary>
        /// Procedura otwiera kartę pracownika po kliknięciu w pierwszą kolumnę grida
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// 

        private void lstEmployeeList_MouseClick(object sender, MouseEventArgs e)
        {
            // Opens the employee card only for clicks inside the first column, less a right-hand
            // margin that grows with the number of digits in the row count.
            int intPosX;
            int intValSum;
            int intDel;
            int intValIl;

            //Obliczenie poziomej szerokosci pierwszej kolumny

            intPosX = lstEmployeeList.Columns[0].Width;
            intValIl = lstEmployeeList.Items.Count;
            intDel = 0;

            // Margin by digits of the item count: 1 digit gives 7, 2 give 14, 3 give 21, 4 give
            // 28, and 5 or more give 0. Example: 250 rows and a first column 100 wide give 100 −
            // 21 = 79, so X from 4 to 78 opens the card.
            switch (intValIl.ToString().Length)
            {
                case 1:
                    intDel = 7;
                    break;
                case 2:
                    intDel = 14;
                    break;
                case 3:
                    intDel = 21;
                    break;
                case 4:
                    intDel = 28;
                    break;
                default:
                    break;
            }

            intValSum = intPosX - intDel;

            if ((e.X > 3) && (e.X < intValSum)) {

                // Needs a row selected earlier. mintEmplNumSelect keeps its last value, which is 0
                // before any selection.
                if (mintEmplNumSelect > 0)
                {
                    // An instance is built first so that its Name can be used in the open-form
                    // check; in the second branch the form fetched by name replaces it.
                    frmEmployee ofrmEmployee = new frmEmployee();
                    clsFormParam cFormPar = new clsFormParam();
   
                    // The first branch sets up the new card, registers it in the open-form
                    // collection and shows it as a child of the main form. The other branch takes
                    // the card returned for frmEmployee, points it at this employee and brings it
                    // forward.
                    if (cFormPar.CheckOpenFormNameObject(ofrmEmployee.Name))
                    {

                        ofrmEmployee.SetObjectMainForm(ofrmMain, oMenuStrip, oPanelMenu);
                        cFormPar.AddMcolObjectForm(ofrmEmployee, ofrmEmployee.Name);
                        ofrmEmployee.SetStartFormEmpl(mintEmplNumSelect);
                        ofrmEmployee.SetStartFormEmplRefreshList(this);
                        ofrmEmployee.MdiParent = ofrmMain;
                        ofrmEmployee.Show();
                    }
                    else
                    {
                        Object oFormEmplOpen;
                        oFormEmplOpen = cFormPar.GetFormOPenObject("frmEmployee");

                        ofrmEmployee = (frmEmployee)oFormEmplOpen;
                        ofrmEmployee.SetStartFormEmpl(mintEmplNumSelect);
                        ofrmEmployee.SetStartFormEmplRefreshList(this);
                        ofrmEmployee.BringToFront();
                    }
                }
            }
        } 

        #endregion //lstEmployeeList_MouseClick

        #region lstEmployeeList_ItemSelectionChanged - procedura obsługi zmiany pozycji na liście

        /// <summary>
        /// Procedura obsługi
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// 
        private void lstEmployeeList_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // Reads the employee number from the second-to-last column. ItemSelectionChanged is
            // raised on deselection as well as on selection, so the value can come from the row
            // being left. Convert.ToInt32 throws if that cell is not numeric.
            mintEmplNumSelect = Convert.ToInt32(e.Item.SubItems[lstEmployeeList.Columns.Count -2].Text);
        }

        #endregion //lstEmployeeList_ItemSelectionChanged

        #region btnFiltr_Click - procedura wyszukuje nową grupę danych pracowników 
                    /// <summary>
                    /// Procedura wyszukuje nową grupę danych pracowników 
                    /// </summary>
                    /// <param name="sender"></param>
                    /// <param name="e"></param>
        /// 
        private void btnFiltr_Click(object sender, EventArgs e)
        {
            // Reloads with the current filters and puts the cursor back in the search box.
            ShowEmployeeList();
            this.txtKeySerch.Select();
        } 

        #endregion //btnFiltr_Click

        #region lstEmployeeList_ColumnClick - procedura obsługi kliknięcia na tytuł kolumny w celu wyszukiwania w tej kolumnie

        /// <summary>
        /// Procedura obsługi kliknięcia na tytuł kolumny w celu wyszukiwania w tej kolumnie
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// 

        private void lstEmployeeList_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // The search text is cleared first, so the reload below runs with an empty key.
            this.txtKeySerch.Text = "";

            int intCol = e.Column;

            // Only one header keeps image 5: all markers are cleared, then the clicked header is
            // marked, and ShowEmployeeList reads that marker as its search column.
            for (int i = 0; i < lstEmployeeList.Columns.Count; i++)
            {
                lstEmployeeList.Columns[i].ImageIndex = -1;
            }

           
            lstEmployeeList.Columns[intCol].ImageIndex = 5;

            ShowEmployeeList();
            this.txtKeySerch.Select();

            //zablokowanie pola do szukania
            if (intCol > 4)
            {
                // Columns with an index above 4 make the search box read-only, and columns 0 to 4
                // allow typing.
                this.txtKeySerch.ReadOnly = true;
            }
            else
            {
                this.txtKeySerch.ReadOnly = false;
            }
        }
        #endregion //lstEmployeeList_ColumnClick

        #region btnSerch_Click - procedura wyszukiwania pracownika w gridzie
               /// <summary>
               /// Procedura wyszukiwania pracownika w gridzie
               /// </summary>
               /// <param name="sender"></param>
               /// <param name="e"></param>
        /// 
        private void btnSerch_Click(object sender, EventArgs e)
        {
            SerchEmplIdOnGrid();
       }

        #endregion //btnSerch_Click

        #region SerchEmplIdOnGrid - procedura wyszukiwanja na gridzie pracownika
                 /// <summary>
               ///  Procedura wyszukiwanja na gridzie pracownika
                 /// </summary>
        private void SerchEmplIdOnGrid()
        {
            string strTextSerch;
            int intColumnSerch;
            int intCountColumn;
            bool blnFindAll;

             // The key is trimmed. The search column is the marked header, or -1 if no header is
             // marked.
             strTextSerch = this.txtKeySerch.Text.Trim();

            intColumnSerch = -1;
            for (int i = 0; i < lstEmployeeList.Columns.Count; i++)
            {
                if (lstEmployeeList.Columns[i].ImageIndex == 5)
                {
                    intColumnSerch = i;
                    break;
                }
            }

            // Counts columns from the search column to the end: 10 columns with the marker on
            // column 2 give 8, and with no marker the result is the column count plus 1.
            intCountColumn = lstEmployeeList.Columns.Count - intColumnSerch;
            blnFindAll = chkSerchAll.Checked;
            //wyszukaj pracownika
            if (!cFillFun.SelectLineGridColor(lstEmployeeList, strTextSerch, intCountColumn, Color.Orange, true,true,blnFindAll,moColor))
            {
                // SelectLineGridColor gets orange as the highlight, Zawiera as its find-all flag
                // and moColor as the colour to restore. A false result shows this message.
                ofrmMain.ShowMessage("Nie znaleziono żadnego rekordu danych w poszukiwaniach",false, 2);
            }
         }

        #endregion //SerchEmplIdOnGrid

        #region txtKeySerch_KeyDown - procedura uruchamia wyszukiwania na kilknięcie w enter
               /// <summary>
               /// Procedura uruchamia wyszukiwania na kilknięcie w enter
               /// </summary>
               /// <param name="sender"></param>
               /// <param name="e"></param>
        /// 
        private void txtKeySerch_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same grid search as the search button.
            if (e.KeyCode == Keys.Enter)
            {
                SerchEmplIdOnGrid();
            }
        }

        #endregion //txtKeySerch_KeyDown

        #region lstEmployeeList_MouseDoubleClick - procedura obsługi podwójnego kliknięcia na liście

        /// <summary>
        /// Procedura obsługi podwójnego kliknięcia na liście
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void lstEmployeeList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (mintEmplNumSelect > 0)
            {
            }
        }

        #endregion //lstEmployeeList_MouseDoubleClick

        #region chkSerchAll_CheckedChanged - procedura przeszukuje całą listę grida w poszukiwaniu wzorca a nie od początku
                          /// <summary>
                          /// Procedura przeszukuje całą listę grida w poszukiwaniu wzorca a nie od początku
                          /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// 
        private void chkSerchAll_CheckedChanged(object sender, EventArgs e)
        {
            // The list reloads on every change, including the change raised while Load restores
            // the saved value.
            ShowEmployeeList();
            this.txtKeySerch.Select();

            string strRegValue;

            strRegValue ="N";

            // Outside Load the registry receives Y or N to match the box.
            if (!mblnFormLoad)
            {
                if (chkSerchAll.Checked)
                {
                    strRegValue = "Y";
                    cAppIni.SaveRejestrValue("EmployeeList-SerchAll", strRegValue);
                }
                else
                {
                    strRegValue = "N";
                    cAppIni.SaveRejestrValue("EmployeeList-SerchAll", strRegValue);
                }
            }
        } 

        #endregion //chkSerchAll_CheckedChanged

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Designer components are disposed only when disposing is true, and the base form is
            // disposed in both cases.
            if( disposing )
            {
                if ( components != null )
                    components.Dispose();
            }
            base.Dispose( disposing );
        }



        private System.Windows.Forms.ToolStrip mnuMenuItemSub;
        private System.Windows.Forms.ToolStripButton TolBtnExit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton TolBtnShowRap;
        private System.Windows.Forms.ToolStripButton TolBtnShowOceanRap;
        private System.Windows.Forms.ToolStripButton TolBtnPrintOceanRap;
        private System.Windows.Forms.ToolStripButton TolBtnExportRap;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnParamGrid;
        private System.Windows.Forms.GroupBox frmFiltr;
        private System.Windows.Forms.Label lblWorkStop;
        private System.Windows.Forms.Label lblWorkStart;
        private System.Windows.Forms.DateTimePicker dtpWorkStop;
        private System.Windows.Forms.DateTimePicker dtpWorkStart;
        private System.Windows.Forms.Label lblGroupEmpl;
        private System.Windows.Forms.ComboBox dtcGroupId;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox dtcWorkTimeId;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox dtcMasterEmplNum;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox dtcPositionId;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox dtcSectionId;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.ComboBox dtcStatusId;
        private System.Windows.Forms.Button btnFiltr;
        private System.Windows.Forms.CheckBox chkSerchAll;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtKeySerch;
        private System.Windows.Forms.ImageList imgList;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton TolBtnClearMemo;
        /// <summary>
        /// Filled by FillListView. Image 5 on a header marks the search column, and image 6 is set
        /// on every row.
        /// </summary>
        private System.Windows.Forms.ListView lstEmployeeList;
        /// <summary>
        /// Picks the target file for the Excel export.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog SaveFileDialog;
        private System.Windows.Forms.CheckBox chkLogActive;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox dtcRightsId;
        private System.Windows.Forms.CheckBox chkSuperEmpl;
        private System.Windows.Forms.Button btnSerch;

        /// <summary>
        /// Master employee id used in the last listing, -1 until the first listing runs.
        /// </summary>
        private int mintEmplNumMasterCombo = -1;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

       


        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEmployeeList));
            this.mnuMenuItemSub = new System.Windows.Forms.ToolStrip();
            this.TolBtnExit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.TolBtnShowRap = new System.Windows.Forms.ToolStripButton();
            this.TolBtnShowOceanRap = new System.Windows.Forms.ToolStripButton();
            this.TolBtnPrintOceanRap = new System.Windows.Forms.ToolStripButton();
            this.TolBtnExportRap = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.TolBtnClearMemo = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnParamGrid = new System.Windows.Forms.Button();
            this.lstEmployeeList = new System.Windows.Forms.ListView();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.frmFiltr = new System.Windows.Forms.GroupBox();
            this.btnSerch = new System.Windows.Forms.Button();
            this.chkSuperEmpl = new System.Windows.Forms.CheckBox();
            this.label21 = new System.Windows.Forms.Label();
            this.dtcRightsId = new System.Windows.Forms.ComboBox();
            this.chkLogActive = new System.Windows.Forms.CheckBox();
            this.lblWorkStop = new System.Windows.Forms.Label();
            this.lblWorkStart = new System.Windows.Forms.Label();
            this.dtpWorkStop = new System.Windows.Forms.DateTimePicker();
            this.dtpWorkStart = new System.Windows.Forms.DateTimePicker();
            this.lblGroupEmpl = new System.Windows.Forms.Label();
            this.dtcGroupId = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.dtcWorkTimeId = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.dtcMasterEmplNum = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.dtcPositionId = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.dtcSectionId = new System.Windows.Forms.ComboBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.dtcStatusId = new System.Windows.Forms.ComboBox();
            this.btnFiltr = new System.Windows.Forms.Button();
            this.chkSerchAll = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtKeySerch = new System.Windows.Forms.TextBox();
            this.SaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.mnuMenuItemSub.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.frmFiltr.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnuMenuItemSub
            // 
            this.mnuMenuItemSub.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(226)))), ((int)(((byte)(255)))));
            this.mnuMenuItemSub.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TolBtnExit,
            this.toolStripSeparator1,
            this.TolBtnShowRap,
            this.TolBtnShowOceanRap,
            this.TolBtnPrintOceanRap,
            this.TolBtnExportRap,
            this.toolStripSeparator2,
            this.TolBtnClearMemo});
            this.mnuMenuItemSub.Location = new System.Drawing.Point(0, 0);
            this.mnuMenuItemSub.Name = "mnuMenuItemSub";
            this.mnuMenuItemSub.Size = new System.Drawing.Size(1064, 25);
            this.mnuMenuItemSub.TabIndex = 65;
            this.mnuMenuItemSub.Text = "toolStrip1";
            this.mnuMenuItemSub.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.mnuMenuItemSub_ItemClicked);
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
            // TolBtnShowRap
            // 
            this.TolBtnShowRap.Image = ((System.Drawing.Image)(resources.GetObject("TolBtnShowRap.Image")));
            this.TolBtnShowRap.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TolBtnShowRap.Name = "TolBtnShowRap";
            this.TolBtnShowRap.Size = new System.Drawing.Size(78, 22);
            this.TolBtnShowRap.Text = "&Zatwierdź";
            // 
            // TolBtnShowOceanRap
            // 
            this.TolBtnShowOceanRap.Image = ((System.Drawing.Image)(resources.GetObject("TolBtnShowOceanRap.Image")));
            this.TolBtnShowOceanRap.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TolBtnShowOceanRap.Name = "TolBtnShowOceanRap";
            this.TolBtnShowOceanRap.Size = new System.Drawing.Size(120, 22);
            this.TolBtnShowOceanRap.Text = "Podgląd wydruku";
            // 
            // TolBtnPrintOceanRap
            // 
            this.TolBtnPrintOceanRap.Image = ((System.Drawing.Image)(resources.GetObject("TolBtnPrintOceanRap.Image")));
            this.TolBtnPrintOceanRap.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TolBtnPrintOceanRap.Name = "TolBtnPrintOceanRap";
            this.TolBtnPrintOceanRap.Size = new System.Drawing.Size(68, 22);
            this.TolBtnPrintOceanRap.Text = "Wydruk";
            // 
            // TolBtnExportRap
            // 
            this.TolBtnExportRap.Image = ((System.Drawing.Image)(resources.GetObject("TolBtnExportRap.Image")));
            this.TolBtnExportRap.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TolBtnExportRap.Name = "TolBtnExportRap";
            this.TolBtnExportRap.Size = new System.Drawing.Size(106, 22);
            this.TolBtnExportRap.Text = "&Esport do Excel";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // TolBtnClearMemo
            // 
            this.TolBtnClearMemo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TolBtnClearMemo.Image = global::DalneZa.Properties.Resources.cut;
            this.TolBtnClearMemo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TolBtnClearMemo.Name = "TolBtnClearMemo";
            this.TolBtnClearMemo.Size = new System.Drawing.Size(23, 22);
            this.TolBtnClearMemo.Text = "toolStripButton1";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnParamGrid);
            this.groupBox1.Controls.Add(this.lstEmployeeList);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox1.Location = new System.Drawing.Point(3, 144);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1056, 487);
            this.groupBox1.TabIndex = 66;
            this.groupBox1.TabStop = false;
            // 
            // btnParamGrid
            // 
            this.btnParamGrid.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnParamGrid.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.btnParamGrid.Image = global::DalneZa.Properties.Resources.grid;
            this.btnParamGrid.Location = new System.Drawing.Point(30, 14);
            this.btnParamGrid.Name = "btnParamGrid";
            this.btnParamGrid.Size = new System.Drawing.Size(15, 15);
            this.btnParamGrid.TabIndex = 41;
            this.btnParamGrid.UseVisualStyleBackColor = true;
            this.btnParamGrid.Click += new System.EventHandler(this.btnParamGrid_Click);
            // 
            // lstEmployeeList
            // 
            this.lstEmployeeList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.lstEmployeeList.FullRowSelect = true;
            this.lstEmployeeList.GridLines = true;
            this.lstEmployeeList.Location = new System.Drawing.Point(7, 12);
            this.lstEmployeeList.MultiSelect = false;
            this.lstEmployeeList.Name = "lstEmployeeList";
            this.lstEmployeeList.Size = new System.Drawing.Size(1043, 469);
            this.lstEmployeeList.SmallImageList = this.imgList;
            this.lstEmployeeList.TabIndex = 87;
            this.lstEmployeeList.UseCompatibleStateImageBehavior = false;
            this.lstEmployeeList.View = System.Windows.Forms.View.Details;
            this.lstEmployeeList.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstEmployeeList_MouseDoubleClick);
            this.lstEmployeeList.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lstEmployeeList_MouseClick);
            this.lstEmployeeList.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lstEmployeeList_ColumnClick);
            this.lstEmployeeList.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lstEmployeeList_ItemSelectionChanged);
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "Lista16x16.ico");
            this.imgList.Images.SetKeyName(1, "key_user.ico");
            this.imgList.Images.SetKeyName(2, "Employee2.ico");
            this.imgList.Images.SetKeyName(3, "Dictionary.ico");
            this.imgList.Images.SetKeyName(4, "listaklientow.ICO");
            this.imgList.Images.SetKeyName(5, "tab left.ico");
            this.imgList.Images.SetKeyName(6, "strzałka_krotka.ico");
            this.imgList.Images.SetKeyName(7, "EmptyIcon.ico");
            // 
            // frmFiltr
            // 
            this.frmFiltr.Controls.Add(this.btnSerch);
            this.frmFiltr.Controls.Add(this.chkSuperEmpl);
            this.frmFiltr.Controls.Add(this.label21);
            this.frmFiltr.Controls.Add(this.dtcRightsId);
            this.frmFiltr.Controls.Add(this.chkLogActive);
            this.frmFiltr.Controls.Add(this.lblWorkStop);
            this.frmFiltr.Controls.Add(this.lblWorkStart);
            this.frmFiltr.Controls.Add(this.dtpWorkStop);
            this.frmFiltr.Controls.Add(this.dtpWorkStart);
            this.frmFiltr.Controls.Add(this.lblGroupEmpl);
            this.frmFiltr.Controls.Add(this.dtcGroupId);
            this.frmFiltr.Controls.Add(this.label8);
            this.frmFiltr.Controls.Add(this.dtcWorkTimeId);
            this.frmFiltr.Controls.Add(this.label7);
            this.frmFiltr.Controls.Add(this.dtcMasterEmplNum);
            this.frmFiltr.Controls.Add(this.label6);
            this.frmFiltr.Controls.Add(this.dtcPositionId);
            this.frmFiltr.Controls.Add(this.label5);
            this.frmFiltr.Controls.Add(this.dtcSectionId);
            this.frmFiltr.Controls.Add(this.lblStatus);
            this.frmFiltr.Controls.Add(this.dtcStatusId);
            this.frmFiltr.Controls.Add(this.btnFiltr);
            this.frmFiltr.Controls.Add(this.chkSerchAll);
            this.frmFiltr.Controls.Add(this.label1);
            this.frmFiltr.Controls.Add(this.txtKeySerch);
            this.frmFiltr.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.frmFiltr.Location = new System.Drawing.Point(3, 25);
            this.frmFiltr.Margin = new System.Windows.Forms.Padding(0);
            this.frmFiltr.Name = "frmFiltr";
            this.frmFiltr.Size = new System.Drawing.Size(1056, 120);
            this.frmFiltr.TabIndex = 67;
            this.frmFiltr.TabStop = false;
            // 
            // btnSerch
            // 
            this.btnSerch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(185)))), ((int)(((byte)(205)))));
            this.btnSerch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSerch.Image = global::DalneZa.Properties.Resources.klient_przegladaj3;
            this.btnSerch.Location = new System.Drawing.Point(153, 12);
            this.btnSerch.Name = "btnSerch";
            this.btnSerch.Size = new System.Drawing.Size(29, 23);
            this.btnSerch.TabIndex = 94;
            this.btnSerch.UseVisualStyleBackColor = false;
            this.btnSerch.Click += new System.EventHandler(this.btnSerch_Click);
            // 
            // chkSuperEmpl
            // 
            this.chkSuperEmpl.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkSuperEmpl.Location = new System.Drawing.Point(926, 13);
            this.chkSuperEmpl.Name = "chkSuperEmpl";
            this.chkSuperEmpl.Size = new System.Drawing.Size(116, 18);
            this.chkSuperEmpl.TabIndex = 93;
            this.chkSuperEmpl.Text = "Pracownk specjalny";
            this.chkSuperEmpl.UseVisualStyleBackColor = true;
            // 
            // label21
            // 
            this.label21.ForeColor = System.Drawing.SystemColors.MenuText;
            this.label21.Image = global::DalneZa.Properties.Resources.Level_user;
            this.label21.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label21.Location = new System.Drawing.Point(7, 89);
            this.label21.Margin = new System.Windows.Forms.Padding(1);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(124, 16);
            this.label21.TabIndex = 92;
            this.label21.Text = "Poziom użytkownika:";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtcRightsId
            // 
            this.dtcRightsId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcRightsId.FormattingEnabled = true;
            this.dtcRightsId.Location = new System.Drawing.Point(131, 88);
            this.dtcRightsId.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.dtcRightsId.Name = "dtcRightsId";
            this.dtcRightsId.Size = new System.Drawing.Size(128, 21);
            this.dtcRightsId.TabIndex = 91;
            // 
            // chkLogActive
            // 
            this.chkLogActive.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkLogActive.Location = new System.Drawing.Point(848, 13);
            this.chkLogActive.Name = "chkLogActive";
            this.chkLogActive.Size = new System.Drawing.Size(72, 18);
            this.chkLogActive.TabIndex = 90;
            this.chkLogActive.Text = "Logowanie ";
            this.chkLogActive.UseVisualStyleBackColor = true;
            // 
            // lblWorkStop
            // 
            this.lblWorkStop.Image = global::DalneZa.Properties.Resources.APPTL;
            this.lblWorkStop.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblWorkStop.Location = new System.Drawing.Point(568, 13);
            this.lblWorkStop.Margin = new System.Windows.Forms.Padding(1);
            this.lblWorkStop.Name = "lblWorkStop";
            this.lblWorkStop.Size = new System.Drawing.Size(120, 15);
            this.lblWorkStop.TabIndex = 89;
            this.lblWorkStop.Text = "Data końca umowy:";
            this.lblWorkStop.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblWorkStart
            // 
            this.lblWorkStart.Image = global::DalneZa.Properties.Resources.APPTL1;
            this.lblWorkStart.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblWorkStart.Location = new System.Drawing.Point(339, 13);
            this.lblWorkStart.Margin = new System.Windows.Forms.Padding(1);
            this.lblWorkStart.Name = "lblWorkStart";
            this.lblWorkStart.Size = new System.Drawing.Size(114, 15);
            this.lblWorkStart.TabIndex = 88;
            this.lblWorkStart.Text = "Data zatrudnienia:";
            this.lblWorkStart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtpWorkStop
            // 
            this.dtpWorkStop.Checked = false;
            this.dtpWorkStop.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpWorkStop.Location = new System.Drawing.Point(691, 11);
            this.dtpWorkStop.Margin = new System.Windows.Forms.Padding(1);
            this.dtpWorkStop.Name = "dtpWorkStop";
            this.dtpWorkStop.ShowCheckBox = true;
            this.dtpWorkStop.Size = new System.Drawing.Size(94, 20);
            this.dtpWorkStop.TabIndex = 87;
            // 
            // dtpWorkStart
            // 
            this.dtpWorkStart.Checked = false;
            this.dtpWorkStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpWorkStart.Location = new System.Drawing.Point(462, 11);
            this.dtpWorkStart.Margin = new System.Windows.Forms.Padding(1);
            this.dtpWorkStart.Name = "dtpWorkStart";
            this.dtpWorkStart.ShowCheckBox = true;
            this.dtpWorkStart.Size = new System.Drawing.Size(94, 20);
            this.dtpWorkStart.TabIndex = 86;
            // 
            // lblGroupEmpl
            // 
            this.lblGroupEmpl.ForeColor = System.Drawing.SystemColors.MenuText;
            this.lblGroupEmpl.Image = global::DalneZa.Properties.Resources.klienci;
            this.lblGroupEmpl.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblGroupEmpl.Location = new System.Drawing.Point(392, 41);
            this.lblGroupEmpl.Margin = new System.Windows.Forms.Padding(1);
            this.lblGroupEmpl.Name = "lblGroupEmpl";
            this.lblGroupEmpl.Size = new System.Drawing.Size(56, 13);
            this.lblGroupEmpl.TabIndex = 85;
            this.lblGroupEmpl.Text = "Grupa:";
            this.lblGroupEmpl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtcGroupId
            // 
            this.dtcGroupId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcGroupId.FormattingEnabled = true;
            this.dtcGroupId.Location = new System.Drawing.Point(462, 38);
            this.dtcGroupId.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.dtcGroupId.Name = "dtcGroupId";
            this.dtcGroupId.Size = new System.Drawing.Size(122, 21);
            this.dtcGroupId.TabIndex = 84;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Image = global::DalneZa.Properties.Resources.date_and_time;
            this.label8.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label8.Location = new System.Drawing.Point(786, 41);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(120, 17);
            this.label8.TabIndex = 83;
            this.label8.Text = "Wymiar zatrudnienia";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtcWorkTimeId
            // 
            this.dtcWorkTimeId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcWorkTimeId.FormattingEnabled = true;
            this.dtcWorkTimeId.Location = new System.Drawing.Point(911, 39);
            this.dtcWorkTimeId.Name = "dtcWorkTimeId";
            this.dtcWorkTimeId.Size = new System.Drawing.Size(117, 21);
            this.dtcWorkTimeId.TabIndex = 82;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Image = global::DalneZa.Properties.Resources.klient_relation;
            this.label7.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label7.Location = new System.Drawing.Point(462, 66);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(74, 17);
            this.label7.TabIndex = 81;
            this.label7.Text = "Kierownik:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtcMasterEmplNum
            // 
            this.dtcMasterEmplNum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcMasterEmplNum.FormattingEnabled = true;
            this.dtcMasterEmplNum.Location = new System.Drawing.Point(536, 64);
            this.dtcMasterEmplNum.Name = "dtcMasterEmplNum";
            this.dtcMasterEmplNum.Size = new System.Drawing.Size(290, 21);
            this.dtcMasterEmplNum.TabIndex = 80;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Image = global::DalneZa.Properties.Resources.card_user_posit;
            this.label6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label6.Location = new System.Drawing.Point(6, 65);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(82, 17);
            this.label6.TabIndex = 79;
            this.label6.Text = "Stanowisko:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtcPositionId
            // 
            this.dtcPositionId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcPositionId.FormattingEnabled = true;
            this.dtcPositionId.Location = new System.Drawing.Point(89, 63);
            this.dtcPositionId.Name = "dtcPositionId";
            this.dtcPositionId.Size = new System.Drawing.Size(360, 21);
            this.dtcPositionId.TabIndex = 78;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Image = global::DalneZa.Properties.Resources.card_user;
            this.label5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.Location = new System.Drawing.Point(6, 39);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 17);
            this.label5.TabIndex = 77;
            this.label5.Text = "Dział: ";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtcSectionId
            // 
            this.dtcSectionId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcSectionId.FormattingEnabled = true;
            this.dtcSectionId.Location = new System.Drawing.Point(63, 38);
            this.dtcSectionId.Name = "dtcSectionId";
            this.dtcSectionId.Size = new System.Drawing.Size(316, 21);
            this.dtcSectionId.TabIndex = 76;
            // 
            // lblStatus
            // 
            this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.Image = global::DalneZa.Properties.Resources.flag_white;
            this.lblStatus.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblStatus.Location = new System.Drawing.Point(593, 41);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(61, 17);
            this.lblStatus.TabIndex = 75;
            this.lblStatus.Text = "Status: ";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtcStatusId
            // 
            this.dtcStatusId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcStatusId.FormattingEnabled = true;
            this.dtcStatusId.Location = new System.Drawing.Point(655, 38);
            this.dtcStatusId.Name = "dtcStatusId";
            this.dtcStatusId.Size = new System.Drawing.Size(117, 21);
            this.dtcStatusId.TabIndex = 74;
            // 
            // btnFiltr
            // 
            this.btnFiltr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(185)))), ((int)(((byte)(205)))));
            this.btnFiltr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFiltr.Image = global::DalneZa.Properties.Resources.Filtr1;
            this.btnFiltr.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFiltr.Location = new System.Drawing.Point(961, 90);
            this.btnFiltr.Name = "btnFiltr";
            this.btnFiltr.Size = new System.Drawing.Size(88, 23);
            this.btnFiltr.TabIndex = 73;
            this.btnFiltr.Text = "  Filtruj";
            this.btnFiltr.UseVisualStyleBackColor = false;
            this.btnFiltr.Click += new System.EventHandler(this.btnFiltr_Click);
            // 
            // chkSerchAll
            // 
            this.chkSerchAll.Location = new System.Drawing.Point(193, 15);
            this.chkSerchAll.Name = "chkSerchAll";
            this.chkSerchAll.Size = new System.Drawing.Size(64, 18);
            this.chkSerchAll.TabIndex = 21;
            this.chkSerchAll.Text = "Zawiera";
            this.chkSerchAll.UseVisualStyleBackColor = true;
            this.chkSerchAll.CheckedChanged += new System.EventHandler(this.chkSerchAll_CheckedChanged);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Image = global::DalneZa.Properties.Resources.List;
            this.label1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Location = new System.Drawing.Point(8, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(22, 15);
            this.label1.TabIndex = 41;
            this.label1.Text = "     ";
            // 
            // txtKeySerch
            // 
            this.txtKeySerch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtKeySerch.Location = new System.Drawing.Point(36, 13);
            this.txtKeySerch.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txtKeySerch.MaxLength = 20;
            this.txtKeySerch.Name = "txtKeySerch";
            this.txtKeySerch.Size = new System.Drawing.Size(111, 20);
            this.txtKeySerch.TabIndex = 10;
            this.txtKeySerch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKeySerch_KeyDown);
            // 
            // frmEmployeeList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(226)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(1064, 637);
            this.Controls.Add(this.frmFiltr);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.mnuMenuItemSub);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEmployeeList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Kartoteka pracowników";
            this.Load += new System.EventHandler(this.frmEmployeeList_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmEmployeeList_FormClosed);
            this.mnuMenuItemSub.ResumeLayout(false);
            this.mnuMenuItemSub.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.frmFiltr.ResumeLayout(false);
            this.frmFiltr.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion Windows Form Designer generated code
        /// <summary>
        /// Set to 5 in Load.
        /// </summary>
        private int mintFormNum;
    }
}
