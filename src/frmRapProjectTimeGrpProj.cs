/*
 * A dialog for picking a group of projects, with filters for a search key, trade, status, start
 * and stop dates and checked-only rows. Load restores saved preferences through cAppIni, fills
 * both combo boxes and runs ShowProjectSerch, and each filter change reruns that method, which
 * clears and rebuilds the list from a stored procedure. Accepting reads the project id of every
 * checked row, joins the ids and passes them to cRaports.AkceptProjectTimeGroup, then closes the
 * form. SetObjectMainForm must be called before the form loads, because Load positions itself from
 * ofrmMain, and SetObjectItemsForm must be called before accepting, because AkceptProjectCode
 * writes to moCheckBox.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DalneZa;

namespace DalneZa
{
    public partial class frmRapProjectTimeGrpProj : Form
    {
        #region CONST
        /// <summary>
        /// The designer assigns this as the form's Name, and FormClosed removes the form from the
        /// shared collection under that same name.
        /// </summary>
        private const string FORM_NAME = "frmRapProjectTimeGrpProj";
        #endregion

        #region VARIABLES
        clsPublicSQL cSQL;
        clsFormObjectFillFunction cFillFun;
        clsAppIni cAppIni;
        clsReports cRaports;

        //Buttons on FlowLayoutPanel
        private static FlowLayoutPanel oPanelMenu;
        //main form
        private static frmMain ofrmMain;
        //menu Strip
        private static MenuStrip oMenuStrip;

        /// <summary>
        /// Static, so every instance of this form reads and writes the same menu name through
        /// MenuName.
        /// </summary>
        public static string mstrMenuName;

        /// <summary>
        /// True only from just before the combo boxes are filled until the end of Load; handlers
        /// that check it skip writing preferences while it is true.
        /// </summary>
        bool mblnFormLoad;
        /// <summary>
        /// Index of the last clicked search column, read from settings; 0 means none was saved, so
        /// the search falls back to column 1.
        /// </summary>
        int minColSerch;
        /// <summary>
        /// Set to 20 in Load and passed unchanged to FillListView.
        /// </summary>
        int mintFormNum;
        int mintEmplNum;

        //FORM OBJEKT VARIABLE
        private CheckBox moCheckBox;

        #endregion

        //konstuktor
        public frmRapProjectTimeGrpProj()
        {
            InitializeComponent();
        }

        #region PUBLIC FUNCTION

        public string MenuName
        {
            set { mstrMenuName = value; }
            get { return mstrMenuName; }
        }
        //SetObjectItemsForm
        public void SetObjectItemsForm(CheckBox oCheckBox)
        {
            // Kept so AkceptProjectCode can tick it when at least one project is chosen and clear
            // it when none is.
            moCheckBox = oCheckBox;
        }
        //SetObjectMainForm
        public void SetObjectMainForm(frmMain oForm, MenuStrip oMenuStripForm, FlowLayoutPanel oFlayPanelMenu)
        {
            // Stored in static fields, so the last call applies to all instances of this form.
            ofrmMain        = oForm;
            oMenuStrip      = oMenuStripForm;
            oPanelMenu      = oFlayPanelMenu;
        }
        #endregion

        #region FORM FUNCTION
        private void frmRapProjectTimeGrpProj_Load(object sender, EventArgs e)
        {
            cFillFun    = new clsFormObjectFillFunction();
            cSQL        = new clsPublicSQL();
            cAppIni     = new clsAppIni();
            cRaports    = new clsReports();

            mintFormNum = 20;

            // Offsets the dialog from the main form's corner; this fails if SetObjectMainForm has
            // not supplied ofrmMain.
            this.Left = ofrmMain.Left + 240;
            this.Top = ofrmMain.Top + 120;

            //Ustawia czy przeszukujemy caly ciag zeby użytkownik nie musiał za każdym razem wystawiać gdy korzysta zawsze tak samo
            string strSerchAll = cAppIni.GetRejestrValue("RapProjectTimeGrpProj-SerchAll");
            // Setting Checked raises chkSerchAll_CheckedChanged, so a list refresh and a settings
            // write can already run at this point.
            chkSerchAll.Checked = cSQL.TBool(strSerchAll);

            //Ustawia kolumne ostatnio przeszukiwana na niej zaczynamy szukac
            strSerchAll = cAppIni.GetRejestrValue("RapProjectTimeGrpProj-ColSerch");
            // A missing or non-numeric setting leaves minColSerch at 0.
            if (cSQL.IsNumeric(strSerchAll))
            {
                minColSerch = Convert.ToInt32(strSerchAll);
            }
            mblnFormLoad = true;
            //Wypelnia CombBoxy
            FillCommboBoxOnForm();
            //Ustawia domyslnie aktualnych
            dtcStatusId.SelectedValue = 2;   
            //Ustawia ostatni wybrany
            strSerchAll = cAppIni.GetRejestrValue("RapProjectTimeGrpProj-StatusId");
            if (cSQL.IsNumeric(strSerchAll))
            {
                // A saved status of 0 is ignored, so the default selection of 2 made just above
                // stays.
                if (Convert.ToInt32(strSerchAll) != 0)
                {
                    dtcStatusId.SelectedValue = Convert.ToInt32(strSerchAll);
                }
            }
           
            // First fill of the list, made after the combo boxes have values so their selections
            // reach the query.
            ShowProjectSerch();
            //Ustawie kursor do fokusiu
            txtKeySerch.Select();  

            // From here on, column clicks and option changes are saved as preferences.
            mblnFormLoad = false;
        }
        #endregion

        #region FILL FUNCTIONS

        //Wypelniam ComBoxy
        public void FillCommboBoxOnForm()
        {   //Branża
            // Both combo boxes use the same procedure, told which list to return by the control's
            // name.
            string strSqlComm = "exec jop_apl_cmb_rap_project_serch " + cSQL.TString("dtcTradeId");  
            cFillFun.FillCombBoxFromSQL(dtcTradeId, strSqlComm, -1);
            //Status
            strSqlComm = "exec jop_apl_cmb_rap_project_serch " + cSQL.TString("dtcStatusId");
            cFillFun.FillCombBoxFromSQL(dtcStatusId, strSqlComm, -1);
        }

        //Wyszukuje projekty
        public void ShowProjectSerch()
        {
            string strKeySerch      = txtKeySerch.Text;
            string strSerchAll      = cSQL.TBoolToStringChar(chkSerchAll.Checked);
            string strCheckOnOnly   = cSQL.TBoolToStringChar(chkCheckOnOnly.Checked);
            // Convert.ToInt32 turns a null SelectedValue into 0, so an empty combo box sends 0.
            int intTradeId          = Convert.ToInt32(dtcTradeId.SelectedValue);
            int intStatusId         = Convert.ToInt32(dtcStatusId.SelectedValue);
            // Each date stays the text NULL unless its picker's checkbox is ticked.
            string datStartDate     = "NULL";
            string datStopDate      = "NULL";

            if (dtpProjStart.Checked == true)
            {
                datStartDate = dtpProjStart.Value.ToString();
            }
            if (dtpProjStop.Checked == true)
            {
                datStopDate = dtpProjStop.Value.ToString();
            }
            
            //Ustawia kolumne po której będziemy szukac ostatnio przeszukiwana lub domyslna Imie i nazwisko
            int intKolSerch = 1;

            // With a remembered column, column 1's marker is cleared and the remembered column
            // becomes the default; on the first call the list has no columns yet, so the loop does
            // nothing.
            if (minColSerch > 0)
            {
                //Ustawiam marker na kolumnie
                for (int i = 0; i < lstProjectSerch.Columns.Count; i++)
                {
                    lstProjectSerch.Columns[intKolSerch].ImageIndex = -1;
                } 

                intKolSerch = minColSerch;   
            }

            //Ustawia kolumne po ktorej przeszukujemy
            for (int n = 0; n < lstProjectSerch.Columns.Count; n++)
            {
                // A column that already carries image 0, the search marker, wins over the default
                // and the remembered column.
                if (lstProjectSerch.Columns[n].ImageIndex == 0)
                {
                    intKolSerch = n;
                    break;
                }
            }

            //Czyści kolumny
            lstProjectSerch.Clear();
           
            //Filluje listę
            string strSQLProjectList    = "exec jop_apl_grd_rap_project_serch " + intKolSerch.ToString() + "," + cSQL.TString( strKeySerch ) + "," + cSQL.TString(strSerchAll) + "," +
                                        cSQL.TString(datStartDate) + "," + cSQL.TString(datStopDate) + "," + intStatusId.ToString() + "," + intTradeId.ToString() + "," +
                                        clsPulicParam.gintUserSign.ToString() + "," + cSQL.TString(strCheckOnOnly);
            
            // Passed to FillListView together with mintFormNum, which rebuilds both the columns
            // and the rows.
            bool blnNoEnd               = true;
            cFillFun.FillListView(lstProjectSerch, strSQLProjectList, blnNoEnd, mintFormNum);

            //Jeżeli są wyniki ustawia marker na colum wyszukiwanych
            if (lstProjectSerch.Items.Count > 0)
            {
                // The marker is put back only when rows came back; after an empty result no column
                // shows it.
                lstProjectSerch.Columns[intKolSerch].ImageIndex = 0;
            }
                
            //Sprawdza trzecią od końca kolumnę jeżeli jest wypelniona identyfikatorem checkboxa zaznacza pozycje ktorej zaznaczenie 'Y'
            string strKol               = lstProjectSerch.Columns[(lstProjectSerch.Columns.Count - 3)].Text;

            // When the third-from-last column is titled CheckBoxKey, rows with Y in that column
            // start ticked; with 6 columns that is column index 3.
            if (strKol == "CheckBoxKey")
            {   
                for (int i = 0; i < lstProjectSerch.Items.Count; i++)
                {
                    //pobiera wartość znaczika
                    string strZnacznik          = lstProjectSerch.Items[i].SubItems[(lstProjectSerch.Columns.Count - 3)].Text;

                    if (strZnacznik == "Y")
                    {
                        //Zaznaczam pozycje ktora ma znaczek
                        lstProjectSerch.Items[i].Checked = true;
                    }
                }
            }
        }

        #endregion

        #region ZDARZENIA

        private void btnFiltr_Click(object sender, EventArgs e)
        {
            if (!mblnFormLoad)
            {
                //Układa ostatni wybrany filtr statusu
                int intStatusId     = Convert.ToInt32(dtcStatusId.SelectedValue);
                cAppIni.SaveRejestrValue("RapProjectTimeGrpProj-StatusId", intStatusId.ToString() );
            }
            ShowProjectSerch(); 
        }

        private void btnAkcept_Click(object sender, EventArgs e)
        {
            AkceptProjectCode();            
        }

        //Zatwierdza wybór i wyjmije raport
        private void AkceptProjectCode()
        {   //Ustawia Zaznaczone
            List<string> strSelectAllId                 = new List<string>();
            var selectedItems                           = lstProjectSerch.CheckedItems;
            string strMessage                           = "";
            string strSignGrp                           = "";
            int intSelectedProjId                       = -1;
            // Cleared first, so the caller's checkbox shows whether anything at all was chosen.
            moCheckBox.Checked                          = false;
            string strKolMarker                         = "P";

            if (selectedItems.Count > 0)
            {
                moCheckBox.Checked                      = true;
            }

            for (int i = 0; i < selectedItems.Count; i++)
            {
                //Pobiera zaznaczony 
                intSelectedProjId                       = Convert.ToInt32(selectedItems[i].SubItems[lstProjectSerch.Columns.Count - 2].Text);
                strSelectAllId.Add(intSelectedProjId.ToString());
            }

            // Joins the collected ids with the separator ",", so checked projects 5 and 9 enter
            // the list as "5" and "9" first.
            strSignGrp                                  = cSQL.ReplaceListOnString( ref strSelectAllId, ",");
            
            // On success a fixed confirmation is shown, otherwise the text the report class put
            // into strMessage.
            if (cRaports.AkceptProjectTimeGroup(strSignGrp, strKolMarker, clsPulicParam.gintUserSign, ref strMessage) == true)
            {
                ofrmMain.ShowMessage("Parametry raportu zostały zapisane - Projekty", false, 3);
            }
            else
            {
                ofrmMain.ShowMessage(strMessage, true, 3);
            }
            
            // The form closes whether saving succeeded or failed.
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmRapProjectTimeGrpProj_FormClosed(object sender, FormClosedEventArgs e)
        {   //Usówa z kolekcji formularz
            clsFormParam oRemove    = new clsFormParam();
            oRemove.RemoveMcolObjectForm(this.Name);
        }

        private void lstProjectSerch_ColumnClick(object sender, ColumnClickEventArgs e)
        {   //Ustawia marker wyszukiwania na filtrze
            // If the box held text, clearing it raises TextChanged, so one refresh runs before the
            // new column is marked.
            txtKeySerch.Text = "";
            int colNumer    = e.Column;
                                  
            // Clicks on column 0 do nothing and leave the text box cleared.
            if (colNumer > 0)
            {
                for (int i = 0; i < lstProjectSerch.Columns.Count; i++)
                {
                    lstProjectSerch.Columns[i].ImageIndex = -1;
                }

                lstProjectSerch.Columns[colNumer].ImageIndex = 0;

                //Ustawia numer ostatniej kolumny przeszukiwanej i układa do rejestru
                if (!mblnFormLoad)
                {
                    // Remembered only after loading, so the next ShowProjectSerch and the next
                    // opening of the form start from this column.
                    minColSerch = colNumer;

                    cAppIni.SaveRejestrValue("RapProjectTimeGrpProj-ColSerch", colNumer.ToString());
                }

                ShowProjectSerch();
                txtKeySerch.Select();

                // Columns from index 3 on make the search box read-only, so only columns 1 and 2
                // accept typed keys.
                if (colNumer > 2) //Kolumny od trzeciej blokują edycję pola wyszukiwania
                {
                    txtKeySerch.ReadOnly = true;
                }
                else
                {
                    txtKeySerch.ReadOnly = false;
                }
            }
        }

        private void chkSerchAll_CheckedChanged(object sender, EventArgs e)
        {
            // The list is refreshed with the new option before the option is saved.
            ShowProjectSerch();
         
            txtKeySerch.Select();

            string strFix = "N";

            if (!mblnFormLoad)
            {//Układa ostatnio wybrana opcje szukaj po wszystkim/zaczynaj od poczatku ciagu
                // Stored as Y or N, which Load reads back through TBool.
                if (chkSerchAll.Checked == true)
                {                    
                    strFix = "Y";
                    cAppIni.SaveRejestrValue("RapProjectTimeGrpProj-SerchAll", strFix);
                }
                else
                {
                    strFix = "N";
                    cAppIni.SaveRejestrValue("RapProjectTimeGrpProj-SerchAll", strFix);
                }
            }
        }

        private void txtKeySerch_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke runs a new query and rebuilds the list.
            ShowProjectSerch();
        }

        //Zanacza  OFF
        private void btnCheckOff_Click(object sender, EventArgs e)
        {
            // Only the rows now in the list are affected; rows hidden by the filter keep no state,
            // since each refresh rebuilds the list.
            for (int i = 0; i < lstProjectSerch.Items.Count; i++)
            {
                lstProjectSerch.Items[i].Checked = false;
            }
        }

        //Zanacza ON
        private void btnCheckOn_Click(object sender, EventArgs e)
        {
            // Ticks every row now listed, so accepting right after this selects every project that
            // passed the filter.
            for (int i = 0; i < lstProjectSerch.Items.Count; i++)
            {
                lstProjectSerch.Items[i].Checked = true;
            }

        }
        #endregion




    }
}
