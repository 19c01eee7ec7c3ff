/*
 * Runs an employee search dialog. On load it reads two stored settings through cAppIni (the
 * contains-match flag and the search column), fills the six filter combos and runs the first
 * query. Each change to the key text, the contains box, a column header or the filter button runs
 * ShowEmployeeSerch again, and that method rebuilds the list from a stored procedure. Accepting a
 * row writes its last column into the TextBox passed to SetObjectItemsForm and closes the dialog.
 * SetObjectMainForm must be called before Load, and SetObjectItemsForm before any row is accepted.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlTypes;

using System.Data.Common;

namespace DalneZa
{
    public partial class frmEmployeeSerch : Form
    {
        /// <summary>
        /// The designer assigns this to Name, and FormClosed passes that Name to
        /// RemoveMcolObjectForm, so both steps use the same key.
        /// </summary>
        private const string FORM_NAME = "frmEmployeeSerch";

        /// <summary>
        /// These static fields are shared by every instance, so each call to SetObjectMainForm
        /// replaces them for all open search dialogs.
        /// </summary>
        private static FlowLayoutPanel oPanelMenu;
        /// <summary>
        /// Static, so MenuName reads and writes one value that all instances share.
        /// </summary>
        public static string mstrMenuName;
        private static frmMain ofrmMain;
        private static MenuStrip oMenuStrip;
        private clsPublicSQL cSQL;
        private clsFormObjectFillFunction cFillFun;
        private clsAppIni cAppIni;

        private int mintFormNum;
        /// <summary>
        /// Zero means no preset; a positive number is tried as the selection of dtcMasterEmplNum
        /// after the first query.
        /// </summary>
        private int mintEmplNum = 0;


        /// <summary>
        /// Numer formatki, z której wywoływana jest formatka Filtr
        /// </summary>
        private int mintFormNumParnt = 0;

        /// <summary>
        /// Index of the column passed to the query as the search column; zero, or a stored setting
        /// that is not numeric, leaves the choice to the header marker or the default of 1.
        /// </summary>
        private int minColSerch;
        private int mintGroupId = 0;
        private bool mblnGroupIdBlock = false;
        // Referencja do EMPL_CODE
        private TextBox moTxtEmplCode;
        /// <summary>
        /// True only for the later part of Load; the column-click and checkbox handlers store
        /// settings only while it is false.
        /// </summary>
        private bool mblnFormLoad = false;

        public frmEmployeeSerch()
        {
            InitializeComponent();
        }

        public string MenuName
        {
            get { return mstrMenuName; }
            set { mstrMenuName = value; }
        }

        /// <summary>
        /// AkceptEmployCode writes into this box without a null check, so accepting before this
        /// call throws NullReferenceException.
        /// </summary>
        public void SetObjectItemsForm(TextBox oTextBox)
        {
            moTxtEmplCode = oTextBox;
        }
        /// <summary>
        /// Load reads ofrmMain.Left and Top, so this must run before the form is shown.
        /// </summary>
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

        /// <summary>
        /// The group is preselected only if Load finds it among the combo's items; the block flag
        /// then disables the combo so the filter cannot be changed.
        /// </summary>
        public void SetStartGroupId(int intGroupId, bool blnGroupIdBlock)
        {
            mintGroupId = intGroupId;
            mblnGroupIdBlock = blnGroupIdBlock;
        }

        /// <summary>
        /// Ustawienie formatki, z której wywoływana jest formatka Filtr
        /// </summary>
        /// <param name="intFormNumParnt"></param>
        public void SetStartFormNumParent(int intFormNumParnt)
        {
            mintFormNumParnt = intFormNumParnt;
        }

        private void frmEmployeeRight_Load(object sender, EventArgs e)
        {
            cFillFun = new clsFormObjectFillFunction();
            cSQL = new clsPublicSQL();
            cAppIni = new clsAppIni();
           
            mintFormNum = 2;
            // StartPosition is Manual, so these offsets apply; a main form at (100, 50) puts the
            // dialog at (340, 170).
            this.Left = ofrmMain.Left + 240;
            this.Top = ofrmMain.Top + 120;

            string strValue = "";
            strValue = cAppIni.GetRejestrValue("EmployeeSerch-SerchAll");
            chkSerchAll.Checked = cSQL.TBool(strValue);
            strValue = cAppIni.GetRejestrValue("EmployeeSerch-ColSerch");
            // If the stored value is not numeric, minColSerch keeps its previous value (0 on a
            // fresh form).
            if (cSQL.IsNumeric(strValue))
            {
                minColSerch = Convert.ToInt32(strValue);
            }
            mblnFormLoad = true;
           
            // Combos are filled before the presets because IsExistsValueOnCombo checks the items
            // that are already loaded.
            FillCommboBoxOnForm();
       
            if (mintGroupId > 0)
            {
                if (cFillFun.IsExistsValueOnCombo(dtcGroupId, mintGroupId.ToString()))
                {
                    dtcGroupId.SelectedValue = mintGroupId;
                    if (mblnGroupIdBlock)
                    {
                        dtcGroupId.Enabled = false;
                    }
                }
            }
            // The first query runs with the preset group, if one was found.
            ShowEmployeeSerch();

           
            if (mintEmplNum > 0)
            {
                // The manager is preselected only when the combo holds fewer than three items, and
                // only after the first query, so the initial list is not filtered by it.
                if (dtcMasterEmplNum.Items.Count < 3)
                {
                    if (cFillFun.IsExistsValueOnCombo(dtcMasterEmplNum, mintEmplNum.ToString()))
                    {
                        dtcMasterEmplNum.SelectedValue = mintEmplNum;
                    }
                }
            }

            txtKeySerch.Select();

            mblnFormLoad = false;
        }

        /// <summary>
        /// Each combo is filled by the same procedure, with the control's name as the first
        /// argument and the user sign as the second.
        /// </summary>
        public void FillCommboBoxOnForm()
        {
            string strSQL = "exec jop_apl_cmb_empl_serch " + cSQL.TString("dtcStatusId") + "," + clsPulicParam.gintUserSign.ToString();
            cFillFun.FillCombBoxFromSQL(dtcStatusId, strSQL, -1);

            strSQL = "exec jop_apl_cmb_empl_serch " + cSQL.TString("dtcSectionId") + "," + clsPulicParam.gintUserSign.ToString();
            cFillFun.FillCombBoxFromSQL(dtcSectionId, strSQL, -1);

            strSQL = "exec jop_apl_cmb_empl_serch " + cSQL.TString("dtcPositionId") + "," + clsPulicParam.gintUserSign.ToString();
            cFillFun.FillCombBoxFromSQL(dtcPositionId, strSQL, -1);
           
            strSQL = "exec jop_apl_cmb_empl_serch " + cSQL.TString("dtcMasterEmplNum") + "," + clsPulicParam.gintUserSign.ToString();
            cFillFun.FillCombBoxFromSQL(dtcMasterEmplNum, strSQL, -1);

            strSQL = "exec jop_apl_cmb_empl_serch " + cSQL.TString("dtcGroupId") + "," + clsPulicParam.gintUserSign.ToString();
            cFillFun.FillCombBoxFromSQL(dtcGroupId, strSQL, -1);

            strSQL = "exec jop_apl_cmb_empl_serch " + cSQL.TString("dtcWorkTimeId") + "," + clsPulicParam.gintUserSign.ToString();
            cFillFun.FillCombBoxFromSQL(dtcWorkTimeId, strSQL, -1);
      
       }
       
        /// <summary>
        /// Combos with no selection give null SelectedValue, and Convert.ToInt32(null) returns 0.
        /// Each date is sent as "NULL" unless its picker's checkbox is ticked.
        /// </summary>
        public void ShowEmployeeSerch()
        {
            
            string strSQL;
            int nCol = 1;
            string sSerchKey = txtKeySerch.Text;
            string sSerchAll =  cSQL.TBoolToStringChar(chkSerchAll.Checked);
            int nSectionId = Convert.ToInt32(dtcSectionId.SelectedValue);
            int nGroupId = Convert.ToInt32(dtcGroupId.SelectedValue);
            int nStatusId = Convert.ToInt32(dtcStatusId.SelectedValue);
            int nWorkTimeId = Convert.ToInt32(dtcWorkTimeId.SelectedValue);
            int nPositionId = Convert.ToInt32(dtcPositionId.SelectedValue);
            int nEmployerId = Convert.ToInt32(dtcMasterEmplNum.SelectedValue);
            string sWorkStart = "NULL";
            string sWorkStop = "NULL" ;
            if (dtpWorkStart.Checked)
            {
                sWorkStart = cSQL.SimpleDataStr(dtpWorkStart.Value.ToString());
            }
            if (dtpWorkStop.Checked)
            {
                sWorkStop = cSQL.SimpleDataStr(dtpWorkStop.Value.ToString());
            }
            
            bool blnColHead;
            
            // A stored column wins: every header marker is cleared, so the loop below finds none
            // and nCol stays at minColSerch. For example, minColSerch 3 gives 3; minColSerch 0
            // with column 2 marked gives 2; with no marker nCol stays 1.
            if (minColSerch > 0)
            {                
                for (int c = 0; c < lstEmplSerch.Columns.Count; c++)
                {
                    lstEmplSerch.Columns[c].ImageIndex = -1;
                }
                nCol = minColSerch;
            }
            for (int c = 0; c < lstEmplSerch.Columns.Count; c++)
            {
                if (lstEmplSerch.Columns[c].ImageIndex == 0)
                {
                    nCol = c;
                    break;
                }
            }
            lstEmplSerch.Clear();

            // The arguments are positional, so this order must match the procedure's parameters;
            // the parent form number goes last.
            strSQL = "exec jop_apl_grd_empl_serch " + nCol + "," + clsPulicParam.gintUserSign.ToString() + "," +
                                                     cSQL.TString( sSerchKey )+ "," + 
                                                     cSQL.TString(sSerchAll) + "," + 
                                                     cSQL.TString(sWorkStart) + "," +
                                                     cSQL.TString(sWorkStop) + "," +
                                                     nStatusId + "," +
                                                     nGroupId + "," +
                                                     nSectionId + "," +
                                                     nPositionId + "," +
                                                     nEmployerId + "," +
                                                     nWorkTimeId + "," +
                                                     mintFormNumParnt;
            blnColHead = true;
            
            this.cFillFun.FillListView(lstEmplSerch, strSQL, blnColHead, 0);
  
           
            // The list is cleared and rebuilt from the query with headers, so the marker is set
            // again here. The bound check covers a result that has fewer columns than nCol.
            if (nCol < lstEmplSerch.Columns.Count)
            {
                lstEmplSerch.Columns[nCol].ImageIndex = 0;
            }
        }
      
        private void btnFiltr_Click(object sender, EventArgs e)
        {
            ShowEmployeeSerch();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    
        private void btnAkcept_Click(object sender, EventArgs e)
        {
            AkceptEmployCode();
        }

        private void AkceptEmployCode()
        {
            string sEmployee_Code="";
            ListView.SelectedListViewItemCollection lSelect;

            lSelect = lstEmplSerch.SelectedItems;

            if (lSelect.Count > 0)
            {

                // The employee code is taken from the last column of the selected row.
                sEmployee_Code = lSelect[0].SubItems[lstEmplSerch.Columns.Count - 1].Text;

            }
            // With no selected row an empty string is written, which clears the target box.
            moTxtEmplCode.Text = sEmployee_Code;
            Close();
        }

        private void frmEmployeeSerch_FormClosed(object sender, FormClosedEventArgs e)
        {
            clsFormParam oFormParam = new clsFormParam();
            oFormParam.RemoveMcolObjectForm(this.Name);
        }

        private void lstEmplSerch_ColumnClick(object sender, ColumnClickEventArgs e)
        {                
            // Clearing the text raises TextChanged when the box was not empty, so that causes one
            // query before the refresh below.
            txtKeySerch.Text = "";
            int nCol;
            nCol = e.Column;

            for (int c = 0; c < lstEmplSerch.Columns.Count; c++)
            {
                lstEmplSerch.Columns[c].ImageIndex = -1;
            }

            lstEmplSerch.Columns[nCol].ImageIndex = 0;

            // The clicked column is remembered and stored only outside Load, so the next query and
            // later sessions use it.
            if (!mblnFormLoad)
            {
                minColSerch = nCol;
                cAppIni.SaveRejestrValue("EmployeeSerch-ColSerch", nCol.ToString());
            }

            ShowEmployeeSerch();

            txtKeySerch.Select();

            // For columns above index 4 the key box is read-only. Clicking column 5 locks it;
            // clicking column 4 unlocks it. The text was already cleared above.
            if (nCol > 4)
            {
                txtKeySerch.ReadOnly = true;
            }
            else
            {
                txtKeySerch.ReadOnly = false;
            }
        }

        private void txtKeySerch_TextChanged(object sender, EventArgs e)
        {
            // Every edit, including each keystroke, runs a new database query.
            ShowEmployeeSerch();
        }

        private void chkSerchAll_CheckedChanged(object sender, EventArgs e)
        {
            ShowEmployeeSerch();
            txtKeySerch.Select();
            string strValue = "N";

            // The state is stored as "Y" or "N" only when the change happens outside Load; the
            // list is refreshed in either case.
            if (!mblnFormLoad)
            {
                if (chkSerchAll.Checked)
                {
                    strValue = "Y";
                    cAppIni.SaveRejestrValue("EmployeeSerch-SerchAll", strValue);
                }
                else
                {
                    strValue = "N";
                    cAppIni.SaveRejestrValue("EmployeeSerch-SerchAll", strValue);
                }
            }
        }




        private void lstEmplSerch_DoubleClick(object sender, EventArgs e)
        {
            AkceptEmployCode();
        }

        private void lstEmplSerch_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter accepts the selected row just as a double-click does.
            if (e.KeyCode == Keys.Enter)
            {
                AkceptEmployCode();
            }
        }
    }
}
