/*
 * Shows a filterable, checkbox list of employees and saves the checked employee numbers as a
 * report group. On load, the form restores two saved settings (the "contains" search flag and the
 * sort column), fills every filter combo, then builds the list. Each filter change, key typed or
 * header click rebuilds the list through ShowEmployeeSerch. On accept, the checked numbers are
 * joined into one comma string and passed to cRaports with group type "E", and the caller's
 * checkbox is set to show whether anything was chosen. SetObjectMainForm must run before the form
 * loads and SetObjectItemsForm before accept, because both paths use the objects they store.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace DalneZa
{
    public partial class frmRapProjectTimeGrpEmpl : Form
    {
        #region - Allocation -
        private const string FORM_NAME = "frmRapProjectTimeGrpEmpl";
        /// <summary>
        /// Static, so every instance of this form shares this value, along with ofrmMain and
        /// oMenuStrip.
        /// </summary>
        private static FlowLayoutPanel oPanelMenu = null;
        /// <summary>
        /// Static, so the instance property MenuName reads and writes one value shared by all
        /// instances.
        /// </summary>
        public static string mstrMenuName;       // Nazwa przycisku

        private static frmMain ofrmMain = null;
        private static MenuStrip oMenuStrip = null;
        private clsPublicSQL cSQL;                   // Obsługa SQL
        private clsFormObjectFillFunction cFillFun;
        private clsAppIni cAppIni;
        private clsReports cRaports;

        private int mintFormNum;                     // nr funkcji formy
        private int mintEmplNum = 0;                 // numer pracownika

        /// <summary>
        /// Index of the column the list is ordered by. Zero means none was chosen, and the order
        /// falls back to column 1. It is restored from stored settings on load and replaced on each
        /// header click.
        /// </summary>
        private int minColSerch;

        /// <summary>
        /// The caller's checkbox. AkceptEmployCode sets it to true only when at least one row is
        /// checked.
        /// </summary>
        private CheckBox moCheckBox = null;

        /// <summary>
        /// True only while Load runs, so handlers fired during setup do not write settings back.
        /// </summary>
        private bool mblnFormLoad;               // wykrywanie ładowania formy
        #endregion

        #region - Form rutines -
        public frmRapProjectTimeGrpEmpl()
        {
            InitializeComponent();
        }
        #endregion

        #region - Form properties -
        public string MenuName
        {
            get { return mstrMenuName; }
            set { mstrMenuName = value; }
        }
        #endregion

        #region - Form methods -
        public void SetObjectItemsForm(CheckBox oCheckBox)
        {
            moCheckBox = oCheckBox;
        }

        public void SetObjectMainForm(frmMain oForm, MenuStrip oMenuStripForm, FlowLayoutPanel oFlayPanelMenu)
        {
            ofrmMain = oForm;
            oMenuStrip = oMenuStripForm;
            oPanelMenu = oFlayPanelMenu;
        }

        public void SetStartParamForm(int intEmplNum)
        {
            mintEmplNum = intEmplNum;
        }

        private void frmRapProjectTimeGrpEmpl_Load(object sender, EventArgs e)
        {
            cFillFun = new clsFormObjectFillFunction();
            cSQL = new clsPublicSQL();
            cAppIni = new clsAppIni();
            cRaports = new clsReports();

            mintFormNum = 19;

            // Places the form at an offset of 240 and 120 pixels from the main form's corner, so
            // ofrmMain must already be set.
            this.Left = ofrmMain.Left + 240;
            this.Top = ofrmMain.Top + 120;

            string strValue = cAppIni.GetRejestrValue("RapProjectTimeGrpEmpl-SerchAll");
            chkSerchAll.Checked = cSQL.TBool(strValue);

            // A stored value that is empty or non-numeric leaves minColSerch at 0, so the default
            // order column is used.
            strValue = cAppIni.GetRejestrValue("RapProjectTimeGrpEmpl-ColSerch");
            if (cSQL.IsNumeric(strValue))
            {
                minColSerch = Convert.ToInt32(strValue);
            }

            mblnFormLoad = true;
            FillCommboBoxOnForm();
            ShowEmployeeSerch();

            // Preselects the manager filter only when that number is one of the combo's values.
            // The list built just above does not yet use this selection; it applies from the next
            // refresh.
            if (mintEmplNum > 0)
            {
                if (cFillFun.IsExistsValueOnCombo(dtcMasterEmplNum, mintEmplNum.ToString()) == true)
                {
                    dtcMasterEmplNum.SelectedValue = mintEmplNum;
                }
            }
            txtKeySerch.Select();

            mblnFormLoad = false;
        }

        //-----  Uzupelnienie cmb w formie
        public void FillCommboBoxOnForm()
        {
            // Every combo is filled from the same procedure, told which list to return by the
            // control's name plus the user sign.
            string strSQLComm = "exec jop_apl_cmb_rap_empl_serch " +
                cSQL.TString("dtcStatusId") + "," +
                clsPulicParam.gintUserSign.ToString();
            cFillFun.FillCombBoxFromSQL(dtcStatusId, strSQLComm, -1);

            strSQLComm = "exec jop_apl_cmb_rap_empl_serch " +
                cSQL.TString("dtcSectionId") + "," +
                clsPulicParam.gintUserSign.ToString();
            cFillFun.FillCombBoxFromSQL(dtcSectionId, strSQLComm, -1);

            strSQLComm = "exec jop_apl_cmb_rap_empl_serch " +
                cSQL.TString("dtcPositionId") + "," +
                clsPulicParam.gintUserSign.ToString();
            cFillFun.FillCombBoxFromSQL(dtcPositionId, strSQLComm, -1);

            strSQLComm = "exec jop_apl_cmb_rap_empl_serch " +
                cSQL.TString("dtcMasterEmplNum") + "," +
                clsPulicParam.gintUserSign.ToString();
            cFillFun.FillCombBoxFromSQL(dtcMasterEmplNum, strSQLComm, -1);

            strSQLComm = "exec jop_apl_cmb_rap_empl_serch " +
                cSQL.TString("dtcGroupId") + "," +
                clsPulicParam.gintUserSign.ToString();
            cFillFun.FillCombBoxFromSQL(dtcGroupId, strSQLComm, -1);

            strSQLComm = "exec jop_apl_cmb_rap_empl_serch " +
                cSQL.TString("dtcWorkTimeId") + "," +
                clsPulicParam.gintUserSign.ToString();
            cFillFun.FillCombBoxFromSQL(dtcWorkTimeId, strSQLComm, -1);
        }
        //-----  Wypełnienie danymi pracowników z filtrem
        public void ShowEmployeeSerch()
        {
            // A combo with nothing selected has a null SelectedValue, and Convert.ToInt32 turns
            // that into 0 for the procedure.
            string strKeySearch = txtKeySerch.Text;
            string strSerchAll = cSQL.TBoolToStringChar(chkSerchAll.Checked);
            string strChkOnOnly = cSQL.TBoolToStringChar(chkCheckOnOnly.Checked);
            int intSection = Convert.ToInt32(dtcSectionId.SelectedValue);
            int intGroup = Convert.ToInt32(dtcGroupId.SelectedValue);
            int intStatus = Convert.ToInt32(dtcStatusId.SelectedValue);
            int intWorkTime = Convert.ToInt32(dtcWorkTimeId.SelectedValue);
            int intPosition = Convert.ToInt32(dtcPositionId.SelectedValue);
            int intMasterEmplNum = Convert.ToInt32(dtcMasterEmplNum.SelectedValue);

            // The literal NULL is sent for any date whose picker checkbox is off, so that date
            // bound is not given.
            string strWorkStart = "NULL";
            string strWorkStop = "NULL";

            if (dtpWorkStart.Checked)
            {
                strWorkStart = cSQL.SimpleDataStr(dtpWorkStart.Value.ToString());
            }
            if (dtpWorkStop.Checked)
            {
                strWorkStop = cSQL.SimpleDataStr(dtpWorkStop.Value.ToString());
            }
            int intOrderCol = 1; // Kod pracownika

            // Picks the order column in three steps: the default column 1, then the stored
            // minColSerch, then any column that carries the sort image (ImageIndex 0). For
            // example, with minColSerch 3 and the image on column 5, ordering uses 5.
            if (minColSerch > 0)
            {
                for (int i = 0; i < lstEmplSerch.Columns.Count; i++)
                {
                    lstEmplSerch.Columns[intOrderCol].ImageIndex = -1;
                }
                intOrderCol = minColSerch;
            }
            for (int i = 0; i < lstEmplSerch.Columns.Count; i++)
            {
                if (lstEmplSerch.Columns[i].ImageIndex == 0)
                {
                    intOrderCol = i;
                    break;
                }
            }

            // ListView.Clear removes the columns as well as the rows, so the current sort image
            // has to be read above, before this call.
            lstEmplSerch.Clear();

            string strSQLComm = "exec jop_apl_grd_rap_empl_serch " + intOrderCol.ToString() + "," +
                clsPulicParam.gintUserSign.ToString() + "," +
                cSQL.TString(strKeySearch) + "," +
                cSQL.TString(strSerchAll) + "," +
                cSQL.TString(strWorkStart) + "," +
                cSQL.TString(strWorkStop) + "," +
                intStatus.ToString() + "," +
                intGroup.ToString() + "," +
                intSection.ToString() + "," +
                intPosition.ToString() + "," +
                intMasterEmplNum.ToString() + "," +
                intWorkTime.ToString() + "," +
                cSQL.TString(strChkOnOnly);

            bool blnWithCheckbox = true;
            cFillFun.FillListView(lstEmplSerch, strSQLComm, blnWithCheckbox, 20);

            // The sort image is put back on the order column only when rows came back.
            if (lstEmplSerch.Items.Count > 0)
            {
                lstEmplSerch.Columns[intOrderCol].ImageIndex = 0;
            }

            //Sprawdzenie czy jest kolumna Checkbox
            string strCollName = lstEmplSerch.Columns[lstEmplSerch.Columns.Count - 3].Text;

            if (strCollName == "CheckBoxKey")
            {
                for (int i = 0; i < lstEmplSerch.Items.Count; i++)
                {
                    string strValue;
                    strValue = lstEmplSerch.Items[i].SubItems[lstEmplSerch.Columns.Count - 3].Text;
                    if (strValue == "Y")
                    {
                        lstEmplSerch.Items[i].Checked = true;
                    }
                }
            }
        }
        #endregion

        #region - Object event procedure -

        private void btnFiltr_Click(object sender, EventArgs e)
        {
            ShowEmployeeSerch();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnAkcept_Click(object sender, EventArgs e)
        {
            AkceptEmployCode();
        }

        /// <summary>
        /// Reads each checked row's second-to-last column as an integer, so a non-numeric value
        /// makes Convert throw before anything is saved. The form closes whether the save succeeds
        /// or fails, and the outcome is shown on the main form.
        /// </summary>
        private void AkceptEmployCode()
        {
            ListView.CheckedListViewItemCollection objItemColl;
            List<string> oParam = new List<string>();

            objItemColl = lstEmplSerch.CheckedItems;

            string strNumbers = "";
            string strMessage = "";
            string strGrupaType = "E"; // Pracownicy

            // Reset first so that an empty selection leaves the caller's checkbox cleared.
            moCheckBox.Checked = false;

            if (objItemColl.Count > 0)
            {
                moCheckBox.Checked = true;
            }

            for (int i = 0; i < objItemColl.Count; i++)
            {
                int intItems = Convert.ToInt32(objItemColl[i].SubItems[lstEmplSerch.Columns.Count - 2].Text);
                oParam.Add(intItems.ToString());
            }

            strNumbers = cSQL.ReplaceListOnString(ref oParam, ",");

            if (cRaports.AkceptProjectTimeGroup(strNumbers, strGrupaType,
                clsPulicParam.gintUserSign,
                ref strMessage))
            {
                ofrmMain.ShowMessage("Parametry raportu zostały zapisane - Pracownicy", false, 3);
            }
            else
            {
                ofrmMain.ShowMessage(strMessage,true,3);
            }

            this.Close();
        }

        private void frmRapProjectTimeGrpEmpl_FormClosed(object sender, FormClosedEventArgs e)
        {
            clsFormParam oFormParam = new clsFormParam();
            // Passes this form's Name to RemoveMcolObjectForm when the form closes.
            oFormParam.RemoveMcolObjectForm(this.Name);
        }

        private void lstEmplSerch_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Clearing a non-empty key fires TextChanged, which rebuilds the list once before the
            // new sort column is marked below.
            txtKeySerch.Text = "";

            int intNumCol = e.Column; // wskazanie kolumny kliknieta
            // Clicks on column 0 are ignored.
            if (intNumCol > 0)
            {
                for (int i = 0; i < lstEmplSerch.Columns.Count; i++)
                {
                    lstEmplSerch.Columns[i].ImageIndex = -1;
                }
                // The image must be set before ShowEmployeeSerch runs, because that method picks
                // the order column by finding this image.
                lstEmplSerch.Columns[intNumCol].ImageIndex = 0;

                if (mblnFormLoad == false)
                {
                    minColSerch = intNumCol;
                    cAppIni.SaveRejestrValue("RapProjectTimeGrpEmpl-ColSerch", intNumCol.ToString());
                }

                ShowEmployeeSerch();
                txtKeySerch.Select();
                // For columns above index 4 the key box is made read-only, so typing does not
                // filter on that order.
                if (intNumCol > 4)
                {
                    txtKeySerch.ReadOnly = true;
                }
                else
                {
                    txtKeySerch.ReadOnly = false;
                }
            }
        }

        private void txtKeySerch_TextChanged(object sender, EventArgs e)
        {
            // Rebuilds the list on every change to the text; the box accepts at most 20
            // characters.
            ShowEmployeeSerch();
        }

        private void chkSerchAll_CheckedChanged(object sender, EventArgs e)
        {
            ShowEmployeeSerch();
            txtKeySerch.Select();

            // The flag is stored as Y or N and is read back on load through TBool.
            string strValue = "N";
            if (mblnFormLoad == false)
            {
                if (chkSerchAll.Checked == true)
                {
                    strValue = "Y";
                    cAppIni.SaveRejestrValue("RapProjectTimeGrpEmpl-SerchAll", strValue);
                }
                else
                {
                    strValue = "N";
                    cAppIni.SaveRejestrValue("RapProjectTimeGrpEmpl-SerchAll", strValue);
                }
            }
        }

        private void btnCheckOn_Click(object sender, EventArgs e)
        {
            // Acts only on the rows now shown. The chkCheckOnOnly filter has no handler, so it
            // takes effect only at the next refresh.
            for (int i = 0; i < lstEmplSerch.Items.Count; i++)
            {
                lstEmplSerch.Items[i].Checked = true;
            }
        }

        private void btnCheckOff_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < lstEmplSerch.Items.Count; i++)
            {
                lstEmplSerch.Items[i].Checked = false;
            }
        }
        #endregion
    }
}
