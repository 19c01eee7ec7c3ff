/*
 * A Windows Forms dialog that lets the user pick a project from a filtered list and writes the
 * chosen project's code and entry number into two text boxes owned by the caller. Before the form
 * is shown, the caller supplies those text boxes, the main form and the parent form number. On
 * load, the form restores saved filter settings, fills the trade and status combo boxes from a
 * stored procedure, and then loads the list. The Filter button, typing in the key box, column
 * clicks and the checkbox each rerun ShowProjectSerch, which turns the current filters into one
 * stored-procedure call and refills the list view. Accepting by button, double-click or Enter
 * copies the selected row back to the caller and closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Comarch.Genrap.Engine.DataObject;
using Comarch.Genrap.Engine.BusTechFns;
using Comarch.Genrap.Engine.Datacom.Authentication;


namespace DalneZa
{
    public class frmProjectSerch : System.Windows.Forms.Form
    {
        private const string FORM_NAME = "frmProjectSerch";

        /// <summary>
        /// Static, so these values are shared by every instance of this form rather than kept per
        /// dialog.
        /// </summary>
        private static FlowLayoutPanel oPanelMenu;
        public static string mstrMenuName;
        private static frmMain ofrmMain;
        private static MenuStrip oMenuStrip;
        private clsPublicSQL cSQL;
        private clsFormObjectFillFunction cFillFun;
        private clsAppIni cAppIni;
        private bool mblnFormLoad;
        private int minColSerch;        // kolumna z ktora zosanie wykonane szukanie usera
        private int mintFormNum;        // numer formy
        private int mintEmplNum;        // numer pracownika
        private TextBox moTxtProjCode;   // obiekt textBox klasy TextBox.
        private TextBox moTxtProjEntry;   // obiekt textBox klasy TextBox.
        /// <summary>
        /// Parent form number; it is sent as the second argument of each combo-filling procedure
        /// call.
        /// </summary>
        private int mintFormNumFather;
        private GroupBox frmFiltr;
        private Label lblStatus;
        private ComboBox dtcStatusId;
        private Button btnFiltr;
        private CheckBox chkSerchAll;
        private Label label1;
        private TextBox txtKeySerch;
        private ComboBox dtcTradeId;
        private Label lblTrade;
        private Label lblPayToDate;
        private Label lblDocDate;
        private DateTimePicker dtpProjStop;
        private DateTimePicker dtpProjStart;
        private GroupBox groupBox1;
        private ListViewEx lstProjectSerch;
        private Button btnAkcept;
        private Button btnCancel;
        private System.Windows.Forms.ImageList imgList;
        private System.ComponentModel.IContainer components = null;

        #region Funkcje Właściwości

        /// <summary>
        /// Ustawia lub zwraca menuName przekazany przez formę nadrzędną MenuName.
        /// </summary>
        public string MenuName
        {
            set
            {
                // Writes the static field, so setting MenuName on one instance changes it for all
                // of them.
                mstrMenuName = value;
            }
            get
            {
                return mstrMenuName;
            }
        }

        #endregion

        #region Funkcje Publiczne

        public frmProjectSerch()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be called before the user accepts a row, because AkceptProjectCode writes into
        /// these two boxes.
        /// </summary>
        public void SetObjectItemsForm(TextBox oTextBox, TextBox oTextBox2)
        {
            moTxtProjCode = oTextBox;
            moTxtProjEntry = oTextBox2;
        }

        /// <summary>
        /// Ustawia obiekt klasy frmMain.
        /// </summary>
        public void SetObjectMainForm(frmMain oForm, MenuStrip oMenuStripForm, FlowLayoutPanel oFlayPanelMenu)
        {
            // Must be set before Load runs, since Load positions this form relative to ofrmMain.
            ofrmMain = oForm;
            oMenuStrip = oMenuStripForm;
            oPanelMenu = oFlayPanelMenu;
        }

        public void SetStartParamForm(int intEmplNum)
        {
            mintEmplNum = intEmplNum;
        }

        public void SetFatherFormNum(int intFormNumFather)
        {
            mintFormNumFather = intFormNumFather;
        }

        private void frmProjectSerch_Load(Object sender, EventArgs e)
        {
            cFillFun = new clsFormObjectFillFunction();
            cSQL = new clsPublicSQL();
            cAppIni = new clsAppIni();
            // Places the dialog 240 pixels right of and 120 pixels below the main form's top-left
            // corner.
            mintFormNum = 3;
            //set start form position
            this.Left = ofrmMain.Left + 240;
            this.Top = ofrmMain.Top + 120;

            //set params saved in registry file
            string regValue = cAppIni.GetRejestrValue("ProjectSerch-SerchAll");
            chkSerchAll.Checked = cSQL.TBool(regValue);

            regValue = cAppIni.GetRejestrValue("ProjectSerch-ColSerch");
            // A saved column is applied only when the stored value is numeric; otherwise
            // minColSerch keeps its current value.
            if (cSQL.IsNumeric(regValue)) minColSerch = System.Convert.ToInt32(regValue);

            // While this flag is true, the click and checkbox handlers skip writing settings, so
            // loading does not overwrite the saved values.
            mblnFormLoad = true;
            FillCommboBoxOnForm();
            
            // Status 2 is the default; a saved status replaces it only when the saved value is
            // numeric and nonzero, e.g. saved 0 keeps 2, saved 5 selects 5.
            dtcStatusId.SelectedValue = 2;
            //set CombobBox StatusId
            regValue = cAppIni.GetRejestrValue("ProjectSerch-StatusId");
            if (cSQL.IsNumeric(regValue))
            {
                if (System.Convert.ToInt32(regValue) != 0) //wartosc niezerowa, niepusta to ostatnio zapamieytany status
                {
                    dtcStatusId.SelectedValue = System.Convert.ToInt32(regValue);
                }
            }

            ShowProjectSerch();
            txtKeySerch.Select();
            mblnFormLoad = false;
        }

        public void FillCommboBoxOnForm()
        {
            // Both combo boxes come from the same procedure, which receives the combo's name and
            // the parent form number.
            string strSql = "exec jop_apl_cmb_project_serch " + cSQL.TString("dtcTradeId") + "," + mintFormNumFather.ToString();
            cFillFun.FillCombBoxFromSQL(dtcTradeId, strSql, -1);

            strSql = "exec jop_apl_cmb_project_serch " + cSQL.TString("dtcStatusId") + "," + mintFormNumFather.ToString();
            cFillFun.FillCombBoxFromSQL(dtcStatusId, strSql, -1);

        }

        public void ShowProjectSerch()
        {
            string strKey = txtKeySerch.Text; //wprowadzony klucz wyszukiwania
            string strAll = cSQL.TBoolToStringChar(chkSerchAll.Checked);
            Int32 intTradeId = System.Convert.ToInt32(dtcTradeId.SelectedValue);
            Int32 intStatusId = System.Convert.ToInt32(dtcStatusId.SelectedValue);

            // An unchecked date picker sends the text NULL instead of a date; a checked one sends
            // DateTime.ToString(), which follows the current culture's format.
            string strStartDate = "NULL";
            string strStopDate = "NULL";
            if (dtpProjStart.Checked) strStartDate = dtpProjStart.Value.ToString();
            if (dtpProjStop.Checked) strStopDate = dtpProjStop.Value.ToString();
            int i = 1;
            // Column choice: i starts at 1 and becomes the remembered minColSerch when that is
            // positive, e.g. a saved 3 gives i = 3.
            if (minColSerch > 0)
            {
                //ZEROWANIE strzałki poprzedniej kolumny serch
                for (Int32 j = 0; j < lstProjectSerch.Columns.Count; j++)
                {
                    lstProjectSerch.Columns[i].ImageIndex = -1;
                }

                i = minColSerch;
            }

            // The first column already showing arrow image 0 overrides that choice, e.g. an arrow
            // on column 2 makes i = 2.
            for (Int32 j = 0; j < lstProjectSerch.Columns.Count; j++)
            {
                if (lstProjectSerch.Columns[j].ImageIndex == 0)
                {
                    i = j; break;
                }
            }
            // Clear removes columns as well as items; FillListView rebuilds the columns, and the
            // arrow is then put back on column i.
            lstProjectSerch.Clear();

            // Argument order: search column, key text, contains flag, start date, stop date,
            // status id, trade id.
            string strSql = "exec jop_apl_grd_project_serch " + i.ToString() + "," + cSQL.TString(strKey) + "," + cSQL.TString(strAll) + "," + cSQL.TString(strStartDate) 
                + "," + cSQL.TString(strStopDate) + "," + intStatusId.ToString() + "," + intTradeId.ToString();
            bool blnAutoLayout = true;
            cFillFun.FillListView(lstProjectSerch, strSql, blnAutoLayout, 0);
            //zapalenie strzałki w nowej kolumnie serch
            if (!(lstProjectSerch.Items.Count < 0)) lstProjectSerch.Columns[i].ImageIndex = 0;
        }

        private void btnFiltr_Click(object sender, EventArgs e)
        {
            if (!mblnFormLoad)
            {
                // The chosen status is saved so that the next Load starts with it.
                Int32 idStatusId = System.Convert.ToInt32(dtcStatusId.SelectedValue);
                cAppIni.SaveRejestrValue("ProjectSerch-StatusId", idStatusId.ToString());
            }

            ShowProjectSerch();
        }

        private void btnAkcept_Click(object sender, EventArgs e)
        {
            AkceptProjectCode();
        }

        /// <summary>
        /// The last column holds the project code and the one before it the entry number; the entry
        /// number must parse as an integer, or Convert.ToInt32 throws.
        /// </summary>
        private void AkceptProjectCode()
        {
            string strProjCode = "";
            Int32 intQueryEntry = -1;
            ListView.SelectedListViewItemCollection itmItems;
            itmItems = lstProjectSerch.SelectedItems;
            if (itmItems.Count > 0)
            {
                strProjCode = itmItems[0].SubItems[lstProjectSerch.Columns.Count - 1].Text;
                intQueryEntry = System.Convert.ToInt32(itmItems[0].SubItems[lstProjectSerch.Columns.Count - 2].Text);
            }
            // With no row selected, the caller receives an empty code and an entry of -1 before
            // the form closes.
            moTxtProjCode.Text = strProjCode;
            moTxtProjEntry.Text = intQueryEntry.ToString();
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmProjectSerch_FormClosed(object sender, FormClosedEventArgs e)
        {
            clsFormParam cFormParam = new clsFormParam();
            // Drops the entry kept for this form under its Name, so the form is no longer
            // registered after closing.
            cFormParam.RemoveMcolObjectForm(this.Name);
        }

        private void lstProjectSerch_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Clearing the key raises TextChanged, which runs one search before the arrow moves;
            // the search below then uses the new column.
            txtKeySerch.Text = "";
            int i = e.Column;

            for (Int32 j = 0; j < lstProjectSerch.Columns.Count; j++)
            {
                lstProjectSerch.Columns[j].ImageIndex = -1;
            }
            
            lstProjectSerch.Columns[i].ImageIndex = 0;
            // A clicked column is remembered and saved only outside loading, so the next open
            // starts with it.
            if (!mblnFormLoad)
            {
                minColSerch = i;
                cAppIni.SaveRejestrValue("ProjectSerch-ColSerch", i.ToString());
            }
            
            ShowProjectSerch();
            txtKeySerch.Select();
            //zablokowanie pola wejściowego do szukania (napis)
            if (i > 2)
                txtKeySerch.ReadOnly = true;
            else
                txtKeySerch.ReadOnly = false;

        }

        /// <summary>
        /// The list is refreshed on every change, but the Y/N flag is saved only when the form is
        /// not loading.
        /// </summary>
        private void chkSerchAll_CheckedChanged(object sender, EventArgs e)
        {
            ShowProjectSerch();
            txtKeySerch.Select();

            string strValue = "N";
            if (!mblnFormLoad)
            {
                if (chkSerchAll.Checked)
                {
                    strValue = "Y";
                    cAppIni.SaveRejestrValue("ProjectSerch-SerchAll", strValue);
                }
                else
                {
                    strValue = "N";
                    cAppIni.SaveRejestrValue("ProjectSerch-SerchAll", strValue);
                }

            }
        }

        private void txtKeySerch_TextChanged(object sender, EventArgs e)
        {
            ShowProjectSerch();
        }

        private void lstProjectSerch_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            AkceptProjectCode();
        }

        private void lstProjectSerch_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter accepts the selected row like a double-click.
            if (e.KeyCode == Keys.Enter)
            {
                AkceptProjectCode();
            }
        }

        #endregion


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the components container, which owns imgList, before the base form disposes
            // its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProjectSerch));
            this.frmFiltr = new System.Windows.Forms.GroupBox();
            this.lblPayToDate = new System.Windows.Forms.Label();
            this.lblDocDate = new System.Windows.Forms.Label();
            this.dtpProjStop = new System.Windows.Forms.DateTimePicker();
            this.dtpProjStart = new System.Windows.Forms.DateTimePicker();
            this.dtcTradeId = new System.Windows.Forms.ComboBox();
            this.lblTrade = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.dtcStatusId = new System.Windows.Forms.ComboBox();
            this.btnFiltr = new System.Windows.Forms.Button();
            this.chkSerchAll = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtKeySerch = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lstProjectSerch = new DalneZa.ListViewEx();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.btnAkcept = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.frmFiltr.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // frmFiltr
            // 
            this.frmFiltr.Controls.Add(this.lblPayToDate);
            this.frmFiltr.Controls.Add(this.lblDocDate);
            this.frmFiltr.Controls.Add(this.dtpProjStop);
            this.frmFiltr.Controls.Add(this.dtpProjStart);
            this.frmFiltr.Controls.Add(this.dtcTradeId);
            this.frmFiltr.Controls.Add(this.lblTrade);
            this.frmFiltr.Controls.Add(this.lblStatus);
            this.frmFiltr.Controls.Add(this.dtcStatusId);
            this.frmFiltr.Controls.Add(this.btnFiltr);
            this.frmFiltr.Controls.Add(this.chkSerchAll);
            this.frmFiltr.Controls.Add(this.label1);
            this.frmFiltr.Controls.Add(this.txtKeySerch);
            this.frmFiltr.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.frmFiltr.Location = new System.Drawing.Point(4, -2);
            this.frmFiltr.Margin = new System.Windows.Forms.Padding(0);
            this.frmFiltr.Name = "frmFiltr";
            this.frmFiltr.Size = new System.Drawing.Size(874, 69);
            this.frmFiltr.TabIndex = 11;
            this.frmFiltr.TabStop = false;
            // 
            // lblPayToDate
            // 
            this.lblPayToDate.Image = global::DalneZa.Properties.Resources.APPTL;
            this.lblPayToDate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPayToDate.Location = new System.Drawing.Point(469, 15);
            this.lblPayToDate.Margin = new System.Windows.Forms.Padding(1);
            this.lblPayToDate.Name = "lblPayToDate";
            this.lblPayToDate.Size = new System.Drawing.Size(110, 15);
            this.lblPayToDate.TabIndex = 95;
            this.lblPayToDate.Text = "Data zakończenia";
            this.lblPayToDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDocDate
            // 
            this.lblDocDate.Image = global::DalneZa.Properties.Resources.APPTL;
            this.lblDocDate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDocDate.Location = new System.Drawing.Point(253, 15);
            this.lblDocDate.Margin = new System.Windows.Forms.Padding(1);
            this.lblDocDate.Name = "lblDocDate";
            this.lblDocDate.Size = new System.Drawing.Size(111, 15);
            this.lblDocDate.TabIndex = 94;
            this.lblDocDate.Text = "Data rozpoczęcia:";
            this.lblDocDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtpProjStop
            // 
            this.dtpProjStop.Checked = false;
            this.dtpProjStop.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpProjStop.Location = new System.Drawing.Point(582, 13);
            this.dtpProjStop.Margin = new System.Windows.Forms.Padding(1);
            this.dtpProjStop.Name = "dtpProjStop";
            this.dtpProjStop.ShowCheckBox = true;
            this.dtpProjStop.Size = new System.Drawing.Size(94, 20);
            this.dtpProjStop.TabIndex = 93;
            // 
            // dtpProjStart
            // 
            this.dtpProjStart.Checked = false;
            this.dtpProjStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpProjStart.Location = new System.Drawing.Point(366, 12);
            this.dtpProjStart.Margin = new System.Windows.Forms.Padding(1);
            this.dtpProjStart.Name = "dtpProjStart";
            this.dtpProjStart.ShowCheckBox = true;
            this.dtpProjStart.Size = new System.Drawing.Size(94, 20);
            this.dtpProjStart.TabIndex = 92;
            // 
            // dtcTradeId
            // 
            this.dtcTradeId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcTradeId.FormattingEnabled = true;
            this.dtcTradeId.Location = new System.Drawing.Point(71, 37);
            this.dtcTradeId.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.dtcTradeId.Name = "dtcTradeId";
            this.dtcTradeId.Size = new System.Drawing.Size(260, 21);
            this.dtcTradeId.TabIndex = 91;
            // 
            // lblTrade
            // 
            this.lblTrade.Image = global::DalneZa.Properties.Resources.material1;
            this.lblTrade.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTrade.Location = new System.Drawing.Point(8, 39);
            this.lblTrade.Margin = new System.Windows.Forms.Padding(1);
            this.lblTrade.Name = "lblTrade";
            this.lblTrade.Size = new System.Drawing.Size(62, 16);
            this.lblTrade.TabIndex = 90;
            this.lblTrade.Text = "Branża:";
            this.lblTrade.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblStatus
            // 
            this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.Image = global::DalneZa.Properties.Resources.flag_white;
            this.lblStatus.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblStatus.Location = new System.Drawing.Point(684, 14);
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
            this.dtcStatusId.Location = new System.Drawing.Point(746, 11);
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
            this.btnFiltr.Location = new System.Drawing.Point(776, 38);
            this.btnFiltr.Name = "btnFiltr";
            this.btnFiltr.Size = new System.Drawing.Size(88, 23);
            this.btnFiltr.TabIndex = 73;
            this.btnFiltr.Text = "  Filtruj";
            this.btnFiltr.UseVisualStyleBackColor = false;
            this.btnFiltr.Click += new System.EventHandler(this.btnFiltr_Click);
            // 
            // chkSerchAll
            // 
            this.chkSerchAll.Location = new System.Drawing.Point(151, 14);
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
            this.txtKeySerch.TextChanged += new System.EventHandler(this.txtKeySerch_TextChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lstProjectSerch);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox1.Location = new System.Drawing.Point(4, 65);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(873, 397);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            // 
            // lstProjectSerch
            // 
            this.lstProjectSerch.BackColor = System.Drawing.Color.Thistle;
            this.lstProjectSerch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lstProjectSerch.FullRowSelect = true;
            this.lstProjectSerch.GridLines = true;
            this.lstProjectSerch.Location = new System.Drawing.Point(7, 13);
            this.lstProjectSerch.Margin = new System.Windows.Forms.Padding(1);
            this.lstProjectSerch.MultiSelect = false;
            this.lstProjectSerch.Name = "lstProjectSerch";
            this.lstProjectSerch.Size = new System.Drawing.Size(857, 376);
            this.lstProjectSerch.SmallImageList = this.imgList;
            this.lstProjectSerch.TabIndex = 74;
            this.lstProjectSerch.UseCompatibleStateImageBehavior = false;
            this.lstProjectSerch.View = System.Windows.Forms.View.Details;
            this.lstProjectSerch.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstProjectSerch_MouseDoubleClick);
            this.lstProjectSerch.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lstProjectSerch_ColumnClick);
            this.lstProjectSerch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstProjectSerch_KeyDown);
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "tab left.ico");
            // 
            // btnAkcept
            // 
            this.btnAkcept.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(185)))), ((int)(((byte)(205)))));
            this.btnAkcept.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAkcept.Location = new System.Drawing.Point(720, 465);
            this.btnAkcept.Name = "btnAkcept";
            this.btnAkcept.Size = new System.Drawing.Size(75, 23);
            this.btnAkcept.TabIndex = 14;
            this.btnAkcept.Text = "Zatwierdź";
            this.btnAkcept.UseVisualStyleBackColor = false;
            this.btnAkcept.Click += new System.EventHandler(this.btnAkcept_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(185)))), ((int)(((byte)(205)))));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(801, 465);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Anuluj";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmProjectSerch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(226)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(882, 494);
            this.Controls.Add(this.frmFiltr);
            this.Controls.Add(this.btnAkcept);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmProjectSerch";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Wyszukiwanie projektów";
            this.Load += new System.EventHandler(this.frmProjectSerch_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmProjectSerch_FormClosed);
            this.frmFiltr.ResumeLayout(false);
            this.frmFiltr.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
