using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Management;
using System.Windows.Forms;

using Comarch.Genrap.Engine;

namespace DalneZa
{
    public partial class frmEmployee : Form
    {
        #region Component Designer generated code

        /// <summary>
        /// Designer-built layout; paired text boxes and combo boxes share positions, so code
        /// presumably toggles their visibility.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEmployee));
            this.TolBtnEmpl = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtWorkTimeId = new System.Windows.Forms.TextBox();
            this.txtStatusId = new System.Windows.Forms.TextBox();
            this.txtMasterEmplNum = new System.Windows.Forms.TextBox();
            this.txtPositionId = new System.Windows.Forms.TextBox();
            this.txtSectionId = new System.Windows.Forms.TextBox();
            this.txtGroupId = new System.Windows.Forms.TextBox();
            this.dtcGroupId = new System.Windows.Forms.ComboBox();
            this.dtcWorkTimeId = new System.Windows.Forms.ComboBox();
            this.dtcMasterEmplNum = new System.Windows.Forms.ComboBox();
            this.dtpWorkStop = new System.Windows.Forms.DateTimePicker();
            this.dtpWorkStart = new System.Windows.Forms.DateTimePicker();
            this.dtcPositionId = new System.Windows.Forms.ComboBox();
            this.dtcSectionId = new System.Windows.Forms.ComboBox();
            this.txtPersonalNum = new System.Windows.Forms.TextBox();
            this.txtSurName = new System.Windows.Forms.TextBox();
            this.dtcStatusId = new System.Windows.Forms.ComboBox();
            this.txtFirstName = new System.Windows.Forms.TextBox();
            this.txtEmpId = new System.Windows.Forms.TextBox();
            this.frmTabDataEmpl = new System.Windows.Forms.GroupBox();
            this.tabEmplData = new System.Windows.Forms.TabControl();
            this.tabEmplMove = new System.Windows.Forms.TabPage();
            this.tblMoveEmpl = new System.Windows.Forms.GroupBox();
            this.txtDescMove = new System.Windows.Forms.TextBox();
            this.lstWorkEmployee = new System.Windows.Forms.ListView();
            this.dtpMoveTo = new System.Windows.Forms.DateTimePicker();
            this.dtpMoveFrom = new System.Windows.Forms.DateTimePicker();
            this.dtcMasterEmplNumMove = new System.Windows.Forms.ComboBox();
            this.tlbMoveEmpl = new System.Windows.Forms.ToolStrip();
            this.dtpShowTo = new System.Windows.Forms.DateTimePicker();
            this.dtpShowFrom = new System.Windows.Forms.DateTimePicker();
            this.tabAdressEmpl = new System.Windows.Forms.TabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.txtNoteAdress = new System.Windows.Forms.RichTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtAdresCountry = new System.Windows.Forms.TextBox();
            this.txtAdresState = new System.Windows.Forms.TextBox();
            this.dtcAdresState = new System.Windows.Forms.ComboBox();
            this.dtcAdresCountry = new System.Windows.Forms.ComboBox();
            this.txtAdresCounty = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.txtAdresZipCode = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtAdresCity = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtAdresBlock = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtAdresStret = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.tabDataContact = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.txtNoteContact = new System.Windows.Forms.RichTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtEmail2 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtWeb = new System.Windows.Forms.TextBox();
            this.txtMobPhone2 = new System.Windows.Forms.TextBox();
            this.txtEmail1 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.txtFax = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtMobPhone1 = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtPhone2 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtPhone1 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.tabRightEmpl = new System.Windows.Forms.TabPage();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.txtMasterEmplNumUnder = new System.Windows.Forms.TextBox();
            this.dtcMasterEmplNumUnder = new System.Windows.Forms.ComboBox();
            this.frmRightsEmp = new System.Windows.Forms.GroupBox();
            this.chkBlocWorkPlan = new System.Windows.Forms.CheckBox();
            this.chkBlocWorkTime = new System.Windows.Forms.CheckBox();
            this.txtLoginHostStr = new System.Windows.Forms.TextBox();
            this.chkLoginHost = new System.Windows.Forms.CheckBox();
            this.chkSuperEmpl = new System.Windows.Forms.CheckBox();
            this.txtRightsId = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.dtcRightsId = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtPasswordVer = new System.Windows.Forms.TextBox();
            this.chkLogActive = new System.Windows.Forms.CheckBox();
            this.label30 = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.txtLogin = new System.Windows.Forms.TextBox();
            this.tabWorkPlan = new System.Windows.Forms.TabPage();
            this.chkFreeDayOnCalendar = new System.Windows.Forms.CheckBox();
            this.chkBlockHoliday = new System.Windows.Forms.CheckBox();
            this.chkBlockSunDay = new System.Windows.Forms.CheckBox();
            this.chkBlockSaturday = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label35 = new System.Windows.Forms.Label();
            this.chkWorkValidMonthPlan = new System.Windows.Forms.CheckBox();
            this.txtWorkValIdMonth = new System.Windows.Forms.TextBox();
            this.dtcWorkValIdMonth = new System.Windows.Forms.ComboBox();
            this.label36 = new System.Windows.Forms.Label();
            this.txtWorkTimePlanMonth = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtWorkValIdDay = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.txtExtraHaurOver = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtWorkTimeCalcDay = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.dtcWorkValIdDay = new System.Windows.Forms.ComboBox();
            this.txtWorkTimePlanDay = new System.Windows.Forms.TextBox();
            this.lblOperation = new System.Windows.Forms.Label();
            this.chkCalcHalfHour = new System.Windows.Forms.CheckBox();
            this.lblWorkValId = new System.Windows.Forms.Label();
            this.tabWorkSuperHour = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.chkExtraHourPlan = new System.Windows.Forms.CheckBox();
            this.txtExtraHourTakeBack = new System.Windows.Forms.TextBox();
            this.txtDocNumExtraHour = new System.Windows.Forms.TextBox();
            this.lblDocNumExtraHour = new System.Windows.Forms.Label();
            this.dtpDocDateExtraHour = new System.Windows.Forms.DateTimePicker();
            this.txtDescExtraHour = new System.Windows.Forms.TextBox();
            this.tblExtraHour = new System.Windows.Forms.ToolStrip();
            this.chkHourOpen = new System.Windows.Forms.CheckBox();
            this.txtExtraHour = new System.Windows.Forms.TextBox();
            this.lstExtraHour = new System.Windows.Forms.ListView();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.dtpExtraHourTo = new System.Windows.Forms.DateTimePicker();
            this.dtpExtraHourFrom = new System.Windows.Forms.DateTimePicker();
            this.btnCancelItem = new System.Windows.Forms.Button();
            this.btnSaveItem = new System.Windows.Forms.Button();
            this.OpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.btnPicEmplClear = new System.Windows.Forms.Button();
            this.btnPicEmplOpen = new System.Windows.Forms.Button();
            this.btnPicEmplAdd = new System.Windows.Forms.Button();
            this.btnPicEmplZoom = new System.Windows.Forms.Button();
            this.picEmpl = new System.Windows.Forms.PictureBox();
            this.lblGroupEmpl = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblWorkStop = new System.Windows.Forms.Label();
            this.lblWorkStart = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblSurName = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblFirstName = new System.Windows.Forms.Label();
            this.lblEmpId = new System.Windows.Forms.Label();
            this.TolBtnExit = new System.Windows.Forms.ToolStripButton();
            this.TolBtnAdd = new System.Windows.Forms.ToolStripButton();
            this.TolBtnEdit = new System.Windows.Forms.ToolStripButton();
            this.TolBtnDel = new System.Windows.Forms.ToolStripButton();
            this.TolBtnSerch = new System.Windows.Forms.ToolStripButton();
            this.TolBtnFirst = new System.Windows.Forms.ToolStripButton();
            this.TolBtnBack = new System.Windows.Forms.ToolStripButton();
            this.TolBtnNext = new System.Windows.Forms.ToolStripButton();
            this.TolBtnLast = new System.Windows.Forms.ToolStripButton();
            this.TolBtnEmplList = new System.Windows.Forms.ToolStripButton();
            this.TolBtnWorkPlan = new System.Windows.Forms.ToolStripButton();
            this.TolBtnWorkPlanMonth = new System.Windows.Forms.ToolStripButton();
            this.chkCloseToSave = new System.Windows.Forms.CheckBox();
            this.btnManageEmplProj = new System.Windows.Forms.Button();
            this.lblDescription = new System.Windows.Forms.Label();
            this.lblMasterEmplNumMove = new System.Windows.Forms.Label();
            this.lblMoveTo = new System.Windows.Forms.Label();
            this.lblMoveFrom = new System.Windows.Forms.Label();
            this.btnDeleteMove = new System.Windows.Forms.ToolStripButton();
            this.btnAddMove = new System.Windows.Forms.ToolStripButton();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.btnFiltrShow = new System.Windows.Forms.Button();
            this.label38 = new System.Windows.Forms.Label();
            this.btnGetHostName = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.btnGenLogin = new System.Windows.Forms.Button();
            this.lblExtraHourTakeBack = new System.Windows.Forms.Label();
            this.lblDocDateExtraHour = new System.Windows.Forms.Label();
            this.lblDescExtraHour = new System.Windows.Forms.Label();
            this.tlbExtraHourCancel = new System.Windows.Forms.ToolStripButton();
            this.tlbExtraHourTakeBack = new System.Windows.Forms.ToolStripButton();
            this.label33 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.btnExtraHour = new System.Windows.Forms.Button();
            this.TolBtnEmpl.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.frmTabDataEmpl.SuspendLayout();
            this.tabEmplData.SuspendLayout();
            this.tabEmplMove.SuspendLayout();
            this.tblMoveEmpl.SuspendLayout();
            this.tlbMoveEmpl.SuspendLayout();
            this.tabAdressEmpl.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.tabDataContact.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabRightEmpl.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.frmRightsEmp.SuspendLayout();
            this.tabWorkPlan.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabWorkSuperHour.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tblExtraHour.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picEmpl)).BeginInit();
            this.SuspendLayout();
            // 
            // TolBtnEmpl
            // 
            this.TolBtnEmpl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(226)))), ((int)(((byte)(255)))));
            this.TolBtnEmpl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
            this.toolStripSeparator4,
            this.TolBtnEmplList,
            this.TolBtnWorkPlan,
            this.TolBtnWorkPlanMonth});
            this.TolBtnEmpl.Location = new System.Drawing.Point(0, 0);
            this.TolBtnEmpl.Name = "TolBtnEmpl";
            this.TolBtnEmpl.Size = new System.Drawing.Size(844, 25);
            this.TolBtnEmpl.TabIndex = 1;
            this.TolBtnEmpl.Text = "toolStrip1";
            this.TolBtnEmpl.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.TolBtnEmpl_ItemClicked);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtWorkTimeId);
            this.groupBox1.Controls.Add(this.txtStatusId);
            this.groupBox1.Controls.Add(this.txtMasterEmplNum);
            this.groupBox1.Controls.Add(this.txtPositionId);
            this.groupBox1.Controls.Add(this.txtSectionId);
            this.groupBox1.Controls.Add(this.btnPicEmplClear);
            this.groupBox1.Controls.Add(this.btnPicEmplOpen);
            this.groupBox1.Controls.Add(this.btnPicEmplAdd);
            this.groupBox1.Controls.Add(this.btnPicEmplZoom);
            this.groupBox1.Controls.Add(this.picEmpl);
            this.groupBox1.Controls.Add(this.txtGroupId);
            this.groupBox1.Controls.Add(this.lblGroupEmpl);
            this.groupBox1.Controls.Add(this.dtcGroupId);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.dtcWorkTimeId);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.dtcMasterEmplNum);
            this.groupBox1.Controls.Add(this.lblWorkStop);
            this.groupBox1.Controls.Add(this.lblWorkStart);
            this.groupBox1.Controls.Add(this.dtpWorkStop);
            this.groupBox1.Controls.Add(this.dtpWorkStart);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.dtcPositionId);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.dtcSectionId);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtPersonalNum);
            this.groupBox1.Controls.Add(this.lblSurName);
            this.groupBox1.Controls.Add(this.txtSurName);
            this.groupBox1.Controls.Add(this.lblStatus);
            this.groupBox1.Controls.Add(this.dtcStatusId);
            this.groupBox1.Controls.Add(this.lblFirstName);
            this.groupBox1.Controls.Add(this.lblEmpId);
            this.groupBox1.Controls.Add(this.txtFirstName);
            this.groupBox1.Controls.Add(this.txtEmpId);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox1.Location = new System.Drawing.Point(4, 22);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(834, 180);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // txtWorkTimeId
            // 
            this.txtWorkTimeId.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtWorkTimeId.Location = new System.Drawing.Point(134, 154);
            this.txtWorkTimeId.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txtWorkTimeId.MaxLength = 50;
            this.txtWorkTimeId.Name = "txtWorkTimeId";
            this.txtWorkTimeId.ReadOnly = true;
            this.txtWorkTimeId.Size = new System.Drawing.Size(100, 20);
            this.txtWorkTimeId.TabIndex = 84;
            this.txtWorkTimeId.TabStop = false;
            // 
            // txtStatusId
            // 
            this.txtStatusId.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtStatusId.Location = new System.Drawing.Point(712, 12);
            this.txtStatusId.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txtStatusId.MaxLength = 50;
            this.txtStatusId.Name = "txtStatusId";
            this.txtStatusId.ReadOnly = true;
            this.txtStatusId.Size = new System.Drawing.Size(73, 20);
            this.txtStatusId.TabIndex = 83;
            this.txtStatusId.TabStop = false;
            // 
            // txtMasterEmplNum
            // 
            this.txtMasterEmplNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtMasterEmplNum.Location = new System.Drawing.Point(89, 130);
            this.txtMasterEmplNum.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txtMasterEmplNum.MaxLength = 50;
            this.txtMasterEmplNum.Name = "txtMasterEmplNum";
            this.txtMasterEmplNum.ReadOnly = true;
            this.txtMasterEmplNum.Size = new System.Drawing.Size(271, 20);
            this.txtMasterEmplNum.TabIndex = 82;
            this.txtMasterEmplNum.TabStop = false;
            // 
            // txtPositionId
            // 
            this.txtPositionId.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtPositionId.Location = new System.Drawing.Point(89, 106);
            this.txtPositionId.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txtPositionId.MaxLength = 50;
            this.txtPositionId.Name = "txtPositionId";
            this.txtPositionId.ReadOnly = true;
            this.txtPositionId.Size = new System.Drawing.Size(342, 20);
            this.txtPositionId.TabIndex = 81;
            this.txtPositionId.TabStop = false;
            // 
            // txtSectionId
            // 
            this.txtSectionId.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtSectionId.Location = new System.Drawing.Point(88, 82);
            this.txtSectionId.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txtSectionId.MaxLength = 50;
            this.txtSectionId.Name = "txtSectionId";
            this.txtSectionId.ReadOnly = true;
            this.txtSectionId.Size = new System.Drawing.Size(301, 20);
            this.txtSectionId.TabIndex = 80;
            this.txtSectionId.TabStop = false;
            // 
            // txtGroupId
            // 
            this.txtGroupId.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtGroupId.Location = new System.Drawing.Point(575, 37);
            this.txtGroupId.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txtGroupId.MaxLength = 50;
            this.txtGroupId.Name = "txtGroupId";
            this.txtGroupId.ReadOnly = true;
            this.txtGroupId.Size = new System.Drawing.Size(73, 20);
            this.txtGroupId.TabIndex = 74;
            this.txtGroupId.TabStop = false;
            // 
            // dtcGroupId
            // 
            this.dtcGroupId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcGroupId.FormattingEnabled = true;
            this.dtcGroupId.Location = new System.Drawing.Point(575, 37);
            this.dtcGroupId.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.dtcGroupId.Name = "dtcGroupId";
            this.dtcGroupId.Size = new System.Drawing.Size(92, 21);
            this.dtcGroupId.TabIndex = 72;
            // 
            // dtcWorkTimeId
            // 
            this.dtcWorkTimeId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcWorkTimeId.FormattingEnabled = true;
            this.dtcWorkTimeId.Location = new System.Drawing.Point(133, 154);
            this.dtcWorkTimeId.Name = "dtcWorkTimeId";
            this.dtcWorkTimeId.Size = new System.Drawing.Size(117, 21);
            this.dtcWorkTimeId.TabIndex = 55;
            // 
            // dtcMasterEmplNum
            // 
            this.dtcMasterEmplNum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcMasterEmplNum.FormattingEnabled = true;
            this.dtcMasterEmplNum.Location = new System.Drawing.Point(89, 130);
            this.dtcMasterEmplNum.Name = "dtcMasterEmplNum";
            this.dtcMasterEmplNum.Size = new System.Drawing.Size(290, 21);
            this.dtcMasterEmplNum.TabIndex = 53;
            // 
            // dtpWorkStop
            // 
            this.dtpWorkStop.Checked = false;
            this.dtpWorkStop.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpWorkStop.Location = new System.Drawing.Point(615, 156);
            this.dtpWorkStop.Margin = new System.Windows.Forms.Padding(1);
            this.dtpWorkStop.Name = "dtpWorkStop";
            this.dtpWorkStop.ShowCheckBox = true;
            this.dtpWorkStop.Size = new System.Drawing.Size(94, 20);
            this.dtpWorkStop.TabIndex = 50;
            // 
            // dtpWorkStart
            // 
            this.dtpWorkStart.Checked = false;
            this.dtpWorkStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpWorkStart.Location = new System.Drawing.Point(386, 156);
            this.dtpWorkStart.Margin = new System.Windows.Forms.Padding(1);
            this.dtpWorkStart.Name = "dtpWorkStart";
            this.dtpWorkStart.ShowCheckBox = true;
            this.dtpWorkStart.Size = new System.Drawing.Size(94, 20);
            this.dtpWorkStart.TabIndex = 49;
            // 
            // dtcPositionId
            // 
            this.dtcPositionId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcPositionId.FormattingEnabled = true;
            this.dtcPositionId.Location = new System.Drawing.Point(89, 106);
            this.dtcPositionId.Name = "dtcPositionId";
            this.dtcPositionId.Size = new System.Drawing.Size(360, 21);
            this.dtcPositionId.TabIndex = 47;
            // 
            // dtcSectionId
            // 
            this.dtcSectionId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcSectionId.FormattingEnabled = true;
            this.dtcSectionId.Location = new System.Drawing.Point(89, 82);
            this.dtcSectionId.Name = "dtcSectionId";
            this.dtcSectionId.Size = new System.Drawing.Size(316, 21);
            this.dtcSectionId.TabIndex = 45;
            // 
            // txtPersonalNum
            // 
            this.txtPersonalNum.Location = new System.Drawing.Point(87, 59);
            this.txtPersonalNum.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txtPersonalNum.MaxLength = 12;
            this.txtPersonalNum.Name = "txtPersonalNum";
            this.txtPersonalNum.Size = new System.Drawing.Size(83, 20);
            this.txtPersonalNum.TabIndex = 43;
            this.txtPersonalNum.Text = "123456789012";
            // 
            // txtSurName
            // 
            this.txtSurName.Location = new System.Drawing.Point(86, 36);
            this.txtSurName.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txtSurName.MaxLength = 100;
            this.txtSurName.Name = "txtSurName";
            this.txtSurName.Size = new System.Drawing.Size(180, 20);
            this.txtSurName.TabIndex = 41;
            // 
            // dtcStatusId
            // 
            this.dtcStatusId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcStatusId.FormattingEnabled = true;
            this.dtcStatusId.Location = new System.Drawing.Point(712, 12);
            this.dtcStatusId.Name = "dtcStatusId";
            this.dtcStatusId.Size = new System.Drawing.Size(91, 21);
            this.dtcStatusId.TabIndex = 5;
            // 
            // txtFirstName
            // 
            this.txtFirstName.Location = new System.Drawing.Point(324, 36);
            this.txtFirstName.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txtFirstName.MaxLength = 30;
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.Size = new System.Drawing.Size(180, 20);
            this.txtFirstName.TabIndex = 1;
            this.txtFirstName.Text = "asdfgvbhjk serwghsytg bgstragsth";
            // 
            // txtEmpId
            // 
            this.txtEmpId.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEmpId.Location = new System.Drawing.Point(65, 12);
            this.txtEmpId.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txtEmpId.MaxLength = 4;
            this.txtEmpId.Name = "txtEmpId";
            this.txtEmpId.Size = new System.Drawing.Size(36, 20);
            this.txtEmpId.TabIndex = 0;
            this.txtEmpId.Text = "8989";
            this.txtEmpId.Validated += new System.EventHandler(this.txtEmpId_Validated);
            // 
            // frmTabDataEmpl
            // 
            this.frmTabDataEmpl.Controls.Add(this.tabEmplData);
            this.frmTabDataEmpl.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.frmTabDataEmpl.Location = new System.Drawing.Point(3, 199);
            this.frmTabDataEmpl.Name = "frmTabDataEmpl";
            this.frmTabDataEmpl.Size = new System.Drawing.Size(835, 409);
            this.frmTabDataEmpl.TabIndex = 9;
            this.frmTabDataEmpl.TabStop = false;
            // 
            // tabEmplData
            // 
            this.tabEmplData.Controls.Add(this.tabEmplMove);
            this.tabEmplData.Controls.Add(this.tabAdressEmpl);
            this.tabEmplData.Controls.Add(this.tabDataContact);
            this.tabEmplData.Controls.Add(this.tabRightEmpl);
            this.tabEmplData.Controls.Add(this.tabWorkPlan);
            this.tabEmplData.Controls.Add(this.tabWorkSuperHour);
            this.tabEmplData.Location = new System.Drawing.Point(9, 12);
            this.tabEmplData.Name = "tabEmplData";
            this.tabEmplData.SelectedIndex = 0;
            this.tabEmplData.Size = new System.Drawing.Size(820, 394);
            this.tabEmplData.TabIndex = 0;
            this.tabEmplData.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabEmplData_Selected);
            // 
            // tabEmplMove
            // 
            this.tabEmplMove.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(226)))), ((int)(((byte)(255)))));
            this.tabEmplMove.Controls.Add(this.tblMoveEmpl);
            this.tabEmplMove.Location = new System.Drawing.Point(4, 22);
            this.tabEmplMove.Name = "tabEmplMove";
            this.tabEmplMove.Padding = new System.Windows.Forms.Padding(3);
            this.tabEmplMove.Size = new System.Drawing.Size(812, 368);
            this.tabEmplMove.TabIndex = 0;
            this.tabEmplMove.Text = "Oddelegowanie pracownika";
            // 
            // tblMoveEmpl
            // 
            this.tblMoveEmpl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(226)))), ((int)(((byte)(255)))));
            this.tblMoveEmpl.Controls.Add(this.btnManageEmplProj);
            this.tblMoveEmpl.Controls.Add(this.lblDescription);
            this.tblMoveEmpl.Controls.Add(this.txtDescMove);
            this.tblMoveEmpl.Controls.Add(this.lstWorkEmployee);
            this.tblMoveEmpl.Controls.Add(this.lblMasterEmplNumMove);
            this.tblMoveEmpl.Controls.Add(this.dtpMoveTo);
            this.tblMoveEmpl.Controls.Add(this.lblMoveTo);
            this.tblMoveEmpl.Controls.Add(this.lblMoveFrom);
            this.tblMoveEmpl.Controls.Add(this.dtpMoveFrom);
            this.tblMoveEmpl.Controls.Add(this.dtcMasterEmplNumMove);
            this.tblMoveEmpl.Controls.Add(this.tlbMoveEmpl);
            this.tblMoveEmpl.Controls.Add(this.dtpShowTo);
            this.tblMoveEmpl.Controls.Add(this.label10);
            this.tblMoveEmpl.Controls.Add(this.label9);
            this.tblMoveEmpl.Controls.Add(this.dtpShowFrom);
            this.tblMoveEmpl.Controls.Add(this.btnFiltrShow);
            this.tblMoveEmpl.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.tblMoveEmpl.Location = new System.Drawing.Point(6, 2);
            this.tblMoveEmpl.Name = "tblMoveEmpl";
            this.tblMoveEmpl.Size = new System.Drawing.Size(800, 361);
            this.tblMoveEmpl.TabIndex = 9;
            this.tblMoveEmpl.TabStop = false;
            // 
            // txtDescMove
            // 
            this.txtDescMove.Location = new System.Drawing.Point(213, 332);
            this.txtDescMove.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txtDescMove.MaxLength = 50;
            this.txtDescMove.Name = "txtDescMove";
            this.txtDescMove.Size = new System.Drawing.Size(349, 20);
            this.txtDescMove.TabIndex = 87;
            // 
            // lstWorkEmployee
            // 
            this.lstWorkEmployee.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.lstWorkEmployee.CheckBoxes = true;
            this.lstWorkEmployee.FullRowSelect = true;
            this.lstWorkEmployee.GridLines = true;
            this.lstWorkEmployee.Location = new System.Drawing.Point(7, 39);
            this.lstWorkEmployee.MultiSelect = false;
            this.lstWorkEmployee.Name = "lstWorkEmployee";
            this.lstWorkEmployee.Size = new System.Drawing.Size(786, 260);
            this.lstWorkEmployee.TabIndex = 86;
            this.lstWorkEmployee.UseCompatibleStateImageBehavior = false;
            this.lstWorkEmployee.View = System.Windows.Forms.View.Details;
            // 
            // dtpMoveTo
            // 
            this.dtpMoveTo.Checked = false;
            this.dtpMoveTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpMoveTo.Location = new System.Drawing.Point(242, 305);
            this.dtpMoveTo.Margin = new System.Windows.Forms.Padding(1);
            this.dtpMoveTo.Name = "dtpMoveTo";
            this.dtpMoveTo.ShowCheckBox = true;
            this.dtpMoveTo.Size = new System.Drawing.Size(94, 20);
            this.dtpMoveTo.TabIndex = 84;
            // 
            // dtpMoveFrom
            // 
            this.dtpMoveFrom.Checked = false;
            this.dtpMoveFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpMoveFrom.Location = new System.Drawing.Point(75, 304);
            this.dtpMoveFrom.Margin = new System.Windows.Forms.Padding(1);
            this.dtpMoveFrom.Name = "dtpMoveFrom";
            this.dtpMoveFrom.ShowCheckBox = true;
            this.dtpMoveFrom.Size = new System.Drawing.Size(93, 20);
            this.dtpMoveFrom.TabIndex = 81;
            // 
            // dtcMasterEmplNumMove
            // 
            this.dtcMasterEmplNumMove.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcMasterEmplNumMove.FormattingEnabled = true;
            this.dtcMasterEmplNumMove.Location = new System.Drawing.Point(422, 305);
            this.dtcMasterEmplNumMove.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.dtcMasterEmplNumMove.Name = "dtcMasterEmplNumMove";
            this.dtcMasterEmplNumMove.Size = new System.Drawing.Size(290, 21);
            this.dtcMasterEmplNumMove.TabIndex = 80;
            // 
            // tlbMoveEmpl
            // 
            this.tlbMoveEmpl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(185)))), ((int)(((byte)(205)))));
            this.tlbMoveEmpl.Dock = System.Windows.Forms.DockStyle.None;
            this.tlbMoveEmpl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnDeleteMove,
            this.btnAddMove});
            this.tlbMoveEmpl.Location = new System.Drawing.Point(7, 329);
            this.tlbMoveEmpl.Name = "tlbMoveEmpl";
            this.tlbMoveEmpl.Size = new System.Drawing.Size(124, 25);
            this.tlbMoveEmpl.TabIndex = 79;
            this.tlbMoveEmpl.TabStop = true;
            this.tlbMoveEmpl.Text = "toolStrip3";
            this.tlbMoveEmpl.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tlbMoveEmpl_ItemClicked);
            // 
            // dtpShowTo
            // 
            this.dtpShowTo.Checked = false;
            this.dtpShowTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpShowTo.Location = new System.Drawing.Point(239, 13);
            this.dtpShowTo.Margin = new System.Windows.Forms.Padding(1);
            this.dtpShowTo.Name = "dtpShowTo";
            this.dtpShowTo.ShowCheckBox = true;
            this.dtpShowTo.Size = new System.Drawing.Size(94, 20);
            this.dtpShowTo.TabIndex = 77;
            // 
            // dtpShowFrom
            // 
            this.dtpShowFrom.Checked = false;
            this.dtpShowFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpShowFrom.Location = new System.Drawing.Point(72, 12);
            this.dtpShowFrom.Margin = new System.Windows.Forms.Padding(1);
            this.dtpShowFrom.Name = "dtpShowFrom";
            this.dtpShowFrom.ShowCheckBox = true;
            this.dtpShowFrom.Size = new System.Drawing.Size(93, 20);
            this.dtpShowFrom.TabIndex = 74;
            // 
            // tabAdressEmpl
            // 
            this.tabAdressEmpl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(226)))), ((int)(((byte)(255)))));
            this.tabAdressEmpl.Controls.Add(this.groupBox6);
            this.tabAdressEmpl.Location = new System.Drawing.Point(4, 22);
            this.tabAdressEmpl.Name = "tabAdressEmpl";
            this.tabAdressEmpl.Padding = new System.Windows.Forms.Padding(3);
            this.tabAdressEmpl.Size = new System.Drawing.Size(812, 368);
            this.tabAdressEmpl.TabIndex = 6;
            this.tabAdressEmpl.Text = "Dane adresowe";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.txtNoteAdress);
            this.groupBox6.Controls.Add(this.label2);
            this.groupBox6.Controls.Add(this.txtAdresCountry);
            this.groupBox6.Controls.Add(this.txtAdresState);
            this.groupBox6.Controls.Add(this.dtcAdresState);
            this.groupBox6.Controls.Add(this.dtcAdresCountry);
            this.groupBox6.Controls.Add(this.txtAdresCounty);
            this.groupBox6.Controls.Add(this.label22);
            this.groupBox6.Controls.Add(this.label23);
            this.groupBox6.Controls.Add(this.label24);
            this.groupBox6.Controls.Add(this.txtAdresZipCode);
            this.groupBox6.Controls.Add(this.label25);
            this.groupBox6.Controls.Add(this.txtAdresCity);
            this.groupBox6.Controls.Add(this.label26);
            this.groupBox6.Controls.Add(this.txtAdresBlock);
            this.groupBox6.Controls.Add(this.label27);
            this.groupBox6.Controls.Add(this.txtAdresStret);
            this.groupBox6.Controls.Add(this.label28);
            this.groupBox6.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox6.Location = new System.Drawing.Point(6, 6);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(800, 171);
            this.groupBox6.TabIndex = 11;
            this.groupBox6.TabStop = false;
            // 
            // txtNoteAdress
            // 
            this.txtNoteAdress.BackColor = System.Drawing.SystemColors.Control;
            this.txtNoteAdress.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNoteAdress.Location = new System.Drawing.Point(328, 12);
            this.txtNoteAdress.Margin = new System.Windows.Forms.Padding(1);
            this.txtNoteAdress.MaxLength = 500;
            this.txtNoteAdress.Name = "txtNoteAdress";
            this.txtNoteAdress.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Horizontal;
            this.txtNoteAdress.Size = new System.Drawing.Size(465, 64);
            this.txtNoteAdress.TabIndex = 83;
            this.txtNoteAdress.Text = "";
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.SystemColors.MenuText;
            this.label2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Location = new System.Drawing.Point(286, 12);
            this.label2.Margin = new System.Windows.Forms.Padding(1);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.TabIndex = 84;
            this.label2.Text = "Uwagi:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAdresCountry
            // 
            this.txtAdresCountry.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtAdresCountry.Location = new System.Drawing.Point(90, 145);
            this.txtAdresCountry.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txtAdresCountry.MaxLength = 50;
            this.txtAdresCountry.Name = "txtAdresCountry";
            this.txtAdresCountry.ReadOnly = true;
            this.txtAdresCountry.Size = new System.Drawing.Size(168, 20);
            this.txtAdresCountry.TabIndex = 82;
            this.txtAdresCountry.TabStop = false;
            // 
            // txtAdresState
            // 
            this.txtAdresState.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtAdresState.Location = new System.Drawing.Point(89, 122);
            this.txtAdresState.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txtAdresState.MaxLength = 50;
            this.txtAdresState.Name = "txtAdresState";
            this.txtAdresState.ReadOnly = true;
            this.txtAdresState.Size = new System.Drawing.Size(168, 20);
            this.txtAdresState.TabIndex = 81;
            this.txtAdresState.TabStop = false;
            // 
            // dtcAdresState
            // 
            this.dtcAdresState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcAdresState.FormattingEnabled = true;
            this.dtcAdresState.Location = new System.Drawing.Point(89, 121);
            this.dtcAdresState.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.dtcAdresState.Name = "dtcAdresState";
            this.dtcAdresState.Size = new System.Drawing.Size(189, 21);
            this.dtcAdresState.TabIndex = 20;
            // 
            // dtcAdresCountry
            // 
            this.dtcAdresCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcAdresCountry.FormattingEnabled = true;
            this.dtcAdresCountry.Location = new System.Drawing.Point(89, 144);
            this.dtcAdresCountry.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.dtcAdresCountry.Name = "dtcAdresCountry";
            this.dtcAdresCountry.Size = new System.Drawing.Size(189, 21);
            this.dtcAdresCountry.TabIndex = 16;
            // 
            // txtAdresCounty
            // 
            this.txtAdresCounty.Location = new System.Drawing.Point(89, 99);
            this.txtAdresCounty.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txtAdresCounty.MaxLength = 40;
            this.txtAdresCounty.Name = "txtAdresCounty";
            this.txtAdresCounty.Size = new System.Drawing.Size(189, 20);
            this.txtAdresCounty.TabIndex = 14;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(6, 146);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(28, 13);
            this.label22.TabIndex = 19;
            this.label22.Text = "Kraj:";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(6, 124);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(77, 13);
            this.label23.TabIndex = 18;
            this.label23.Text = "Województwo:";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(6, 102);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(42, 13);
            this.label24.TabIndex = 17;
            this.label24.Text = "Powiat:";
            // 
            // txtAdresZipCode
            // 
            this.txtAdresZipCode.Location = new System.Drawing.Point(89, 77);
            this.txtAdresZipCode.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txtAdresZipCode.MaxLength = 15;
            this.txtAdresZipCode.Name = "txtAdresZipCode";
            this.txtAdresZipCode.Size = new System.Drawing.Size(78, 20);
            this.txtAdresZipCode.TabIndex = 13;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(6, 79);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(77, 13);
            this.label25.TabIndex = 15;
            this.label25.Text = "Kod pocztowy:";
            // 
            // txtAdresCity
            // 
            this.txtAdresCity.Location = new System.Drawing.Point(89, 55);
            this.txtAdresCity.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txtAdresCity.MaxLength = 40;
            this.txtAdresCity.Name = "txtAdresCity";
            this.txtAdresCity.Size = new System.Drawing.Size(189, 20);
            this.txtAdresCity.TabIndex = 12;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(6, 58);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(41, 13);
            this.label26.TabIndex = 13;
            this.label26.Text = "Miasto:";
            // 
            // txtAdresBlock
            // 
            this.txtAdresBlock.Location = new System.Drawing.Point(89, 33);
            this.txtAdresBlock.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txtAdresBlock.MaxLength = 15;
            this.txtAdresBlock.Name = "txtAdresBlock";
            this.txtAdresBlock.Size = new System.Drawing.Size(84, 20);
            this.txtAdresBlock.TabIndex = 11;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(6, 36);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(52, 13);
            this.label27.TabIndex = 11;
            this.label27.Text = "Budynek:";
            // 
            // txtAdresStret
            // 
            this.txtAdresStret.Location = new System.Drawing.Point(89, 11);
            this.txtAdresStret.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txtAdresStret.MaxLength = 40;
            this.txtAdresStret.Name = "txtAdresStret";
            this.txtAdresStret.Size = new System.Drawing.Size(189, 20);
            this.txtAdresStret.TabIndex = 10;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(6, 14);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(34, 13);
            this.label28.TabIndex = 9;
            this.label28.Text = "Ulica:";
            // 
            // tabDataContact
            // 
            this.tabDataContact.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(226)))), ((int)(((byte)(255)))));
            this.tabDataContact.Controls.Add(this.groupBox4);
            this.tabDataContact.Location = new System.Drawing.Point(4, 22);
            this.tabDataContact.Name = "tabDataContact";
            this.tabDataContact.Padding = new System.Windows.Forms.Padding(3);
            this.tabDataContact.Size = new System.Drawing.Size(812, 368);
            this.tabDataContact.TabIndex = 7;
            this.tabDataContact.Text = "Dane kontaktowe";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.txtNoteContact);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.txtEmail2);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.txtWeb);
            this.groupBox4.Controls.Add(this.txtMobPhone2);
            this.groupBox4.Controls.Add(this.txtEmail1);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Controls.Add(this.txtFax);
            this.groupBox4.Controls.Add(this.label17);
            this.groupBox4.Controls.Add(this.txtMobPhone1);
            this.groupBox4.Controls.Add(this.label18);
            this.groupBox4.Controls.Add(this.txtPhone2);
            this.groupBox4.Controls.Add(this.label19);
            this.groupBox4.Controls.Add(this.txtPhone1);
            this.groupBox4.Controls.Add(this.label20);
            this.groupBox4.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox4.Location = new System.Drawing.Point(6, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(800, 197);
            this.groupBox4.TabIndex = 11;
            this.groupBox4.TabStop = false;
            // 
            // txtNoteContact
            // 
            this.txtNoteContact.BackColor = System.Drawing.SystemColors.Control;
            this.txtNoteContact.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNoteContact.Location = new System.Drawing.Point(292, 12);
            this.txtNoteContact.Margin = new System.Windows.Forms.Padding(1);
            this.txtNoteContact.MaxLength = 500;
            this.txtNoteContact.Name = "txtNoteContact";
            this.txtNoteContact.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Horizontal;
            this.txtNoteContact.Size = new System.Drawing.Size(501, 64);
            this.txtNoteContact.TabIndex = 85;
            this.txtNoteContact.Text = "";
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.SystemColors.MenuText;
            this.label3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.Location = new System.Drawing.Point(250, 12);
            this.label3.Margin = new System.Windows.Forms.Padding(1);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(76, 13);
            this.label3.TabIndex = 86;
            this.label3.Text = "Uwagi:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtEmail2
            // 
            this.txtEmail2.Location = new System.Drawing.Point(69, 145);
            this.txtEmail2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txtEmail2.MaxLength = 40;
            this.txtEmail2.Name = "txtEmail2";
            this.txtEmail2.Size = new System.Drawing.Size(189, 20);
            this.txtEmail2.TabIndex = 75;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(7, 146);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 76;
            this.label1.Text = "E-mail 2:";
            // 
            // txtWeb
            // 
            this.txtWeb.Location = new System.Drawing.Point(69, 168);
            this.txtWeb.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txtWeb.MaxLength = 40;
            this.txtWeb.Name = "txtWeb";
            this.txtWeb.Size = new System.Drawing.Size(189, 20);
            this.txtWeb.TabIndex = 16;
            // 
            // txtMobPhone2
            // 
            this.txtMobPhone2.Location = new System.Drawing.Point(69, 78);
            this.txtMobPhone2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txtMobPhone2.MaxLength = 30;
            this.txtMobPhone2.Name = "txtMobPhone2";
            this.txtMobPhone2.Size = new System.Drawing.Size(161, 20);
            this.txtMobPhone2.TabIndex = 13;
            // 
            // txtEmail1
            // 
            this.txtEmail1.Location = new System.Drawing.Point(69, 122);
            this.txtEmail1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txtEmail1.MaxLength = 40;
            this.txtEmail1.Name = "txtEmail1";
            this.txtEmail1.Size = new System.Drawing.Size(189, 20);
            this.txtEmail1.TabIndex = 15;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(6, 78);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(57, 13);
            this.label11.TabIndex = 19;
            this.label11.Text = "Tel kom 2:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(7, 168);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(34, 13);
            this.label15.TabIndex = 18;
            this.label15.Text = "www:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(7, 122);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(47, 13);
            this.label16.TabIndex = 17;
            this.label16.Text = "E-mail 1:";
            // 
            // txtFax
            // 
            this.txtFax.Location = new System.Drawing.Point(69, 100);
            this.txtFax.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txtFax.MaxLength = 30;
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(161, 20);
            this.txtFax.TabIndex = 14;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(7, 100);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(33, 13);
            this.label17.TabIndex = 15;
            this.label17.Text = "Faks:";
            // 
            // txtMobPhone1
            // 
            this.txtMobPhone1.Location = new System.Drawing.Point(69, 56);
            this.txtMobPhone1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txtMobPhone1.MaxLength = 30;
            this.txtMobPhone1.Name = "txtMobPhone1";
            this.txtMobPhone1.Size = new System.Drawing.Size(161, 20);
            this.txtMobPhone1.TabIndex = 12;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(6, 56);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(57, 13);
            this.label18.TabIndex = 13;
            this.label18.Text = "Tel kom 1:";
            // 
            // txtPhone2
            // 
            this.txtPhone2.Location = new System.Drawing.Point(69, 34);
            this.txtPhone2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txtPhone2.MaxLength = 30;
            this.txtPhone2.Name = "txtPhone2";
            this.txtPhone2.Size = new System.Drawing.Size(161, 20);
            this.txtPhone2.TabIndex = 11;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(6, 34);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(34, 13);
            this.label19.TabIndex = 11;
            this.label19.Text = "Tel 2:";
            // 
            // txtPhone1
            // 
            this.txtPhone1.Location = new System.Drawing.Point(69, 12);
            this.txtPhone1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txtPhone1.MaxLength = 30;
            this.txtPhone1.Name = "txtPhone1";
            this.txtPhone1.Size = new System.Drawing.Size(161, 20);
            this.txtPhone1.TabIndex = 10;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(6, 15);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(34, 13);
            this.label20.TabIndex = 9;
            this.label20.Text = "Tel 1:";
            // 
            // tabRightEmpl
            // 
            this.tabRightEmpl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(226)))), ((int)(((byte)(255)))));
            this.tabRightEmpl.Controls.Add(this.groupBox7);
            this.tabRightEmpl.Controls.Add(this.frmRightsEmp);
            this.tabRightEmpl.Location = new System.Drawing.Point(4, 22);
            this.tabRightEmpl.Name = "tabRightEmpl";
            this.tabRightEmpl.Padding = new System.Windows.Forms.Padding(3);
            this.tabRightEmpl.Size = new System.Drawing.Size(812, 368);
            this.tabRightEmpl.TabIndex = 8;
            this.tabRightEmpl.Text = "Uprawnienia";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.txtMasterEmplNumUnder);
            this.groupBox7.Controls.Add(this.label38);
            this.groupBox7.Controls.Add(this.dtcMasterEmplNumUnder);
            this.groupBox7.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox7.Location = new System.Drawing.Point(6, 193);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(799, 65);
            this.groupBox7.TabIndex = 1;
            this.groupBox7.TabStop = false;
            // 
            // txtMasterEmplNumUnder
            // 
            this.txtMasterEmplNumUnder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtMasterEmplNumUnder.Location = new System.Drawing.Point(140, 13);
            this.txtMasterEmplNumUnder.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txtMasterEmplNumUnder.MaxLength = 50;
            this.txtMasterEmplNumUnder.Name = "txtMasterEmplNumUnder";
            this.txtMasterEmplNumUnder.ReadOnly = true;
            this.txtMasterEmplNumUnder.Size = new System.Drawing.Size(271, 20);
            this.txtMasterEmplNumUnder.TabIndex = 85;
            this.txtMasterEmplNumUnder.TabStop = false;
            // 
            // dtcMasterEmplNumUnder
            // 
            this.dtcMasterEmplNumUnder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcMasterEmplNumUnder.FormattingEnabled = true;
            this.dtcMasterEmplNumUnder.Location = new System.Drawing.Point(140, 13);
            this.dtcMasterEmplNumUnder.Name = "dtcMasterEmplNumUnder";
            this.dtcMasterEmplNumUnder.Size = new System.Drawing.Size(290, 21);
            this.dtcMasterEmplNumUnder.TabIndex = 83;
            // 
            // frmRightsEmp
            // 
            this.frmRightsEmp.Controls.Add(this.chkBlocWorkPlan);
            this.frmRightsEmp.Controls.Add(this.chkBlocWorkTime);
            this.frmRightsEmp.Controls.Add(this.btnGetHostName);
            this.frmRightsEmp.Controls.Add(this.txtLoginHostStr);
            this.frmRightsEmp.Controls.Add(this.chkLoginHost);
            this.frmRightsEmp.Controls.Add(this.label12);
            this.frmRightsEmp.Controls.Add(this.btnGenLogin);
            this.frmRightsEmp.Controls.Add(this.chkSuperEmpl);
            this.frmRightsEmp.Controls.Add(this.txtRightsId);
            this.frmRightsEmp.Controls.Add(this.label21);
            this.frmRightsEmp.Controls.Add(this.dtcRightsId);
            this.frmRightsEmp.Controls.Add(this.label29);
            this.frmRightsEmp.Controls.Add(this.txtPasswordVer);
            this.frmRightsEmp.Controls.Add(this.chkLogActive);
            this.frmRightsEmp.Controls.Add(this.label30);
            this.frmRightsEmp.Controls.Add(this.txtPassword);
            this.frmRightsEmp.Controls.Add(this.label31);
            this.frmRightsEmp.Controls.Add(this.txtLogin);
            this.frmRightsEmp.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.frmRightsEmp.Location = new System.Drawing.Point(6, 6);
            this.frmRightsEmp.Name = "frmRightsEmp";
            this.frmRightsEmp.Size = new System.Drawing.Size(799, 185);
            this.frmRightsEmp.TabIndex = 0;
            this.frmRightsEmp.TabStop = false;
            // 
            // chkBlocWorkPlan
            // 
            this.chkBlocWorkPlan.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkBlocWorkPlan.Location = new System.Drawing.Point(225, 156);
            this.chkBlocWorkPlan.Name = "chkBlocWorkPlan";
            this.chkBlocWorkPlan.Size = new System.Drawing.Size(223, 18);
            this.chkBlocWorkPlan.TabIndex = 98;
            this.chkBlocWorkPlan.Text = "Blokada na planowanie godzin pracy";
            this.chkBlocWorkPlan.UseVisualStyleBackColor = true;
            // 
            // chkBlocWorkTime
            // 
            this.chkBlocWorkTime.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkBlocWorkTime.Location = new System.Drawing.Point(9, 156);
            this.chkBlocWorkTime.Name = "chkBlocWorkTime";
            this.chkBlocWorkTime.Size = new System.Drawing.Size(207, 18);
            this.chkBlocWorkTime.TabIndex = 97;
            this.chkBlocWorkTime.Text = "Blokada na uzupełnianie godzin pracy";
            this.chkBlocWorkTime.UseVisualStyleBackColor = true;
            // 
            // txtLoginHostStr
            // 
            this.txtLoginHostStr.Location = new System.Drawing.Point(129, 130);
            this.txtLoginHostStr.Margin = new System.Windows.Forms.Padding(1);
            this.txtLoginHostStr.MaxLength = 50;
            this.txtLoginHostStr.Name = "txtLoginHostStr";
            this.txtLoginHostStr.Size = new System.Drawing.Size(288, 20);
            this.txtLoginHostStr.TabIndex = 95;
            // 
            // chkLoginHost
            // 
            this.chkLoginHost.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkLoginHost.Location = new System.Drawing.Point(9, 132);
            this.chkLoginHost.Name = "chkLoginHost";
            this.chkLoginHost.Size = new System.Drawing.Size(72, 18);
            this.chkLoginHost.TabIndex = 94;
            this.chkLoginHost.Text = "Login Host";
            this.chkLoginHost.UseVisualStyleBackColor = true;
            // 
            // chkSuperEmpl
            // 
            this.chkSuperEmpl.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkSuperEmpl.Location = new System.Drawing.Point(419, 15);
            this.chkSuperEmpl.Name = "chkSuperEmpl";
            this.chkSuperEmpl.Size = new System.Drawing.Size(194, 18);
            this.chkSuperEmpl.TabIndex = 90;
            this.chkSuperEmpl.Text = "Pełne prawa (pracownik specjalny)";
            this.chkSuperEmpl.UseVisualStyleBackColor = true;
            // 
            // txtRightsId
            // 
            this.txtRightsId.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtRightsId.Location = new System.Drawing.Point(131, 12);
            this.txtRightsId.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txtRightsId.MaxLength = 50;
            this.txtRightsId.Name = "txtRightsId";
            this.txtRightsId.ReadOnly = true;
            this.txtRightsId.Size = new System.Drawing.Size(185, 20);
            this.txtRightsId.TabIndex = 88;
            this.txtRightsId.TabStop = false;
            // 
            // label21
            // 
            this.label21.ForeColor = System.Drawing.SystemColors.MenuText;
            this.label21.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label21.Location = new System.Drawing.Point(6, 14);
            this.label21.Margin = new System.Windows.Forms.Padding(1);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(109, 13);
            this.label21.TabIndex = 87;
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtcRightsId
            // 
            this.dtcRightsId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcRightsId.FormattingEnabled = true;
            this.dtcRightsId.Location = new System.Drawing.Point(131, 12);
            this.dtcRightsId.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.dtcRightsId.Name = "dtcRightsId";
            this.dtcRightsId.Size = new System.Drawing.Size(204, 21);
            this.dtcRightsId.TabIndex = 86;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(8, 105);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(101, 13);
            this.label29.TabIndex = 85;
            this.label29.Text = "Hasło (weryfikacja):";
            // 
            // txtPasswordVer
            // 
            this.txtPasswordVer.Location = new System.Drawing.Point(129, 102);
            this.txtPasswordVer.Margin = new System.Windows.Forms.Padding(1);
            this.txtPasswordVer.MaxLength = 15;
            this.txtPasswordVer.Name = "txtPasswordVer";
            this.txtPasswordVer.PasswordChar = '*';
            this.txtPasswordVer.Size = new System.Drawing.Size(97, 20);
            this.txtPasswordVer.TabIndex = 80;
            this.txtPasswordVer.Validated += new System.EventHandler(this.txtPasswordVer_Validated);
            // 
            // chkLogActive
            // 
            this.chkLogActive.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkLogActive.Location = new System.Drawing.Point(341, 15);
            this.chkLogActive.Name = "chkLogActive";
            this.chkLogActive.Size = new System.Drawing.Size(72, 18);
            this.chkLogActive.TabIndex = 81;
            this.chkLogActive.Text = "Logowanie ";
            this.chkLogActive.UseVisualStyleBackColor = true;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(8, 83);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(39, 13);
            this.label30.TabIndex = 84;
            this.label30.Text = "Hasło:";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(129, 80);
            this.txtPassword.Margin = new System.Windows.Forms.Padding(1);
            this.txtPassword.MaxLength = 15;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(97, 20);
            this.txtPassword.TabIndex = 79;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(8, 61);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(36, 13);
            this.label31.TabIndex = 83;
            this.label31.Text = "Login:";
            // 
            // txtLogin
            // 
            this.txtLogin.Location = new System.Drawing.Point(129, 58);
            this.txtLogin.Margin = new System.Windows.Forms.Padding(1);
            this.txtLogin.MaxLength = 15;
            this.txtLogin.Name = "txtLogin";
            this.txtLogin.Size = new System.Drawing.Size(97, 20);
            this.txtLogin.TabIndex = 78;
            this.txtLogin.Validated += new System.EventHandler(this.txtLogin_Validated);
            // 
            // tabWorkPlan
            // 
            this.tabWorkPlan.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(226)))), ((int)(((byte)(255)))));
            this.tabWorkPlan.Controls.Add(this.chkFreeDayOnCalendar);
            this.tabWorkPlan.Controls.Add(this.chkBlockHoliday);
            this.tabWorkPlan.Controls.Add(this.chkBlockSunDay);
            this.tabWorkPlan.Controls.Add(this.chkBlockSaturday);
            this.tabWorkPlan.Controls.Add(this.groupBox3);
            this.tabWorkPlan.Controls.Add(this.groupBox2);
            this.tabWorkPlan.Controls.Add(this.chkCalcHalfHour);
            this.tabWorkPlan.Controls.Add(this.lblWorkValId);
            this.tabWorkPlan.Location = new System.Drawing.Point(4, 22);
            this.tabWorkPlan.Name = "tabWorkPlan";
            this.tabWorkPlan.Padding = new System.Windows.Forms.Padding(3);
            this.tabWorkPlan.Size = new System.Drawing.Size(812, 368);
            this.tabWorkPlan.TabIndex = 9;
            this.tabWorkPlan.Text = "Konfiguracja czasu pracy";
            // 
            // chkFreeDayOnCalendar
            // 
            this.chkFreeDayOnCalendar.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkFreeDayOnCalendar.Location = new System.Drawing.Point(11, 269);
            this.chkFreeDayOnCalendar.Name = "chkFreeDayOnCalendar";
            this.chkFreeDayOnCalendar.Size = new System.Drawing.Size(243, 18);
            this.chkFreeDayOnCalendar.TabIndex = 127;
            this.chkFreeDayOnCalendar.Text = "Dziedziczenie dni wolnych z kalendarza";
            this.chkFreeDayOnCalendar.UseVisualStyleBackColor = true;
            // 
            // chkBlockHoliday
            // 
            this.chkBlockHoliday.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkBlockHoliday.Location = new System.Drawing.Point(188, 286);
            this.chkBlockHoliday.Name = "chkBlockHoliday";
            this.chkBlockHoliday.Size = new System.Drawing.Size(96, 18);
            this.chkBlockHoliday.TabIndex = 103;
            this.chkBlockHoliday.Text = "dni świąteczne";
            this.chkBlockHoliday.UseVisualStyleBackColor = true;
            // 
            // chkBlockSunDay
            // 
            this.chkBlockSunDay.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkBlockSunDay.Location = new System.Drawing.Point(126, 286);
            this.chkBlockSunDay.Name = "chkBlockSunDay";
            this.chkBlockSunDay.Size = new System.Drawing.Size(61, 18);
            this.chkBlockSunDay.TabIndex = 102;
            this.chkBlockSunDay.Text = "niedziela";
            this.chkBlockSunDay.UseVisualStyleBackColor = true;
            // 
            // chkBlockSaturday
            // 
            this.chkBlockSaturday.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkBlockSaturday.Location = new System.Drawing.Point(69, 286);
            this.chkBlockSaturday.Name = "chkBlockSaturday";
            this.chkBlockSaturday.Size = new System.Drawing.Size(51, 18);
            this.chkBlockSaturday.TabIndex = 101;
            this.chkBlockSaturday.Text = "sobota";
            this.chkBlockSaturday.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label35);
            this.groupBox3.Controls.Add(this.chkWorkValidMonthPlan);
            this.groupBox3.Controls.Add(this.txtWorkValIdMonth);
            this.groupBox3.Controls.Add(this.dtcWorkValIdMonth);
            this.groupBox3.Controls.Add(this.label36);
            this.groupBox3.Controls.Add(this.txtWorkTimePlanMonth);
            this.groupBox3.Controls.Add(this.label37);
            this.groupBox3.Location = new System.Drawing.Point(7, 124);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(799, 120);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Miesiąc";
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(183, 17);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(133, 14);
            this.label35.TabIndex = 102;
            this.label35.Text = "Blokada statyczna";
            // 
            // chkWorkValidMonthPlan
            // 
            this.chkWorkValidMonthPlan.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkWorkValidMonthPlan.Location = new System.Drawing.Point(198, 38);
            this.chkWorkValidMonthPlan.Name = "chkWorkValidMonthPlan";
            this.chkWorkValidMonthPlan.Size = new System.Drawing.Size(183, 18);
            this.chkWorkValidMonthPlan.TabIndex = 101;
            this.chkWorkValidMonthPlan.Text = "Kontrola dynamiczna z planowania";
            this.chkWorkValidMonthPlan.UseVisualStyleBackColor = true;
            // 
            // txtWorkValIdMonth
            // 
            this.txtWorkValIdMonth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtWorkValIdMonth.Location = new System.Drawing.Point(57, 37);
            this.txtWorkValIdMonth.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txtWorkValIdMonth.MaxLength = 50;
            this.txtWorkValIdMonth.Name = "txtWorkValIdMonth";
            this.txtWorkValIdMonth.ReadOnly = true;
            this.txtWorkValIdMonth.Size = new System.Drawing.Size(108, 20);
            this.txtWorkValIdMonth.TabIndex = 90;
            this.txtWorkValIdMonth.TabStop = false;
            // 
            // dtcWorkValIdMonth
            // 
            this.dtcWorkValIdMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcWorkValIdMonth.FormattingEnabled = true;
            this.dtcWorkValIdMonth.Location = new System.Drawing.Point(57, 37);
            this.dtcWorkValIdMonth.Name = "dtcWorkValIdMonth";
            this.dtcWorkValIdMonth.Size = new System.Drawing.Size(125, 21);
            this.dtcWorkValIdMonth.TabIndex = 91;
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(8, 40);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(50, 14);
            this.label36.TabIndex = 80;
            this.label36.Text = "Kontrola:";
            // 
            // txtWorkTimePlanMonth
            // 
            this.txtWorkTimePlanMonth.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtWorkTimePlanMonth.Location = new System.Drawing.Point(144, 12);
            this.txtWorkTimePlanMonth.MaxLength = 3;
            this.txtWorkTimePlanMonth.Name = "txtWorkTimePlanMonth";
            this.txtWorkTimePlanMonth.Size = new System.Drawing.Size(32, 22);
            this.txtWorkTimePlanMonth.TabIndex = 90;
            this.txtWorkTimePlanMonth.Text = "888";
            this.txtWorkTimePlanMonth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWorkTimePlanMonth.Validated += new System.EventHandler(this.txtWorkTimePlanMonth_Validated);
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(10, 16);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(133, 14);
            this.label37.TabIndex = 78;
            this.label37.Text = "Planowane godziny pracy:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtWorkValIdDay);
            this.groupBox2.Controls.Add(this.label34);
            this.groupBox2.Controls.Add(this.label32);
            this.groupBox2.Controls.Add(this.txtExtraHaurOver);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.txtWorkTimeCalcDay);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.dtcWorkValIdDay);
            this.groupBox2.Controls.Add(this.txtWorkTimePlanDay);
            this.groupBox2.Controls.Add(this.lblOperation);
            this.groupBox2.Location = new System.Drawing.Point(7, 2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(799, 120);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Dzień";
            // 
            // txtWorkValIdDay
            // 
            this.txtWorkValIdDay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtWorkValIdDay.Location = new System.Drawing.Point(57, 37);
            this.txtWorkValIdDay.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txtWorkValIdDay.MaxLength = 50;
            this.txtWorkValIdDay.Name = "txtWorkValIdDay";
            this.txtWorkValIdDay.ReadOnly = true;
            this.txtWorkValIdDay.Size = new System.Drawing.Size(108, 20);
            this.txtWorkValIdDay.TabIndex = 89;
            this.txtWorkValIdDay.TabStop = false;
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(6, 40);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(50, 14);
            this.label34.TabIndex = 88;
            this.label34.Text = "Kontrola:";
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(536, 18);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(43, 14);
            this.label32.TabIndex = 87;
            this.label32.Text = "godziny";
            // 
            // txtExtraHaurOver
            // 
            this.txtExtraHaurOver.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtExtraHaurOver.Location = new System.Drawing.Point(507, 13);
            this.txtExtraHaurOver.MaxLength = 2;
            this.txtExtraHaurOver.Name = "txtExtraHaurOver";
            this.txtExtraHaurOver.Size = new System.Drawing.Size(26, 22);
            this.txtExtraHaurOver.TabIndex = 82;
            this.txtExtraHaurOver.Text = "8";
            this.txtExtraHaurOver.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtExtraHaurOver.Validated += new System.EventHandler(this.txtExtraHaurOver_Validated);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(354, 17);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(151, 14);
            this.label14.TabIndex = 85;
            this.label14.Text = "Godziny nadliczbowe powyżej:";
            // 
            // txtWorkTimeCalcDay
            // 
            this.txtWorkTimeCalcDay.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtWorkTimeCalcDay.Location = new System.Drawing.Point(313, 13);
            this.txtWorkTimeCalcDay.MaxLength = 2;
            this.txtWorkTimeCalcDay.Name = "txtWorkTimeCalcDay";
            this.txtWorkTimeCalcDay.Size = new System.Drawing.Size(26, 22);
            this.txtWorkTimeCalcDay.TabIndex = 81;
            this.txtWorkTimeCalcDay.Text = "8";
            this.txtWorkTimeCalcDay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtWorkTimeCalcDay.Validated += new System.EventHandler(this.txtWorkTimeCalcDay_Validated);
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(182, 17);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(130, 14);
            this.label13.TabIndex = 82;
            this.label13.Text = "Rozliczane godziny pracy:";
            // 
            // dtcWorkValIdDay
            // 
            this.dtcWorkValIdDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcWorkValIdDay.FormattingEnabled = true;
            this.dtcWorkValIdDay.Location = new System.Drawing.Point(57, 37);
            this.dtcWorkValIdDay.Name = "dtcWorkValIdDay";
            this.dtcWorkValIdDay.Size = new System.Drawing.Size(125, 21);
            this.dtcWorkValIdDay.TabIndex = 83;
            // 
            // txtWorkTimePlanDay
            // 
            this.txtWorkTimePlanDay.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtWorkTimePlanDay.Location = new System.Drawing.Point(141, 12);
            this.txtWorkTimePlanDay.MaxLength = 2;
            this.txtWorkTimePlanDay.Name = "txtWorkTimePlanDay";
            this.txtWorkTimePlanDay.Size = new System.Drawing.Size(26, 22);
            this.txtWorkTimePlanDay.TabIndex = 80;
            this.txtWorkTimePlanDay.Text = "8";
            this.txtWorkTimePlanDay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtWorkTimePlanDay.Validated += new System.EventHandler(this.txtWorkTimePlanDay_Validated);
            // 
            // lblOperation
            // 
            this.lblOperation.Location = new System.Drawing.Point(7, 16);
            this.lblOperation.Name = "lblOperation";
            this.lblOperation.Size = new System.Drawing.Size(133, 14);
            this.lblOperation.TabIndex = 78;
            this.lblOperation.Text = "Planowane godziny pracy:";
            // 
            // chkCalcHalfHour
            // 
            this.chkCalcHalfHour.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkCalcHalfHour.Location = new System.Drawing.Point(11, 250);
            this.chkCalcHalfHour.Name = "chkCalcHalfHour";
            this.chkCalcHalfHour.Size = new System.Drawing.Size(164, 18);
            this.chkCalcHalfHour.TabIndex = 100;
            this.chkCalcHalfHour.Text = "Rozliczenie co do 1/2 godziny";
            this.chkCalcHalfHour.UseVisualStyleBackColor = true;
            // 
            // lblWorkValId
            // 
            this.lblWorkValId.Location = new System.Drawing.Point(10, 288);
            this.lblWorkValId.Name = "lblWorkValId";
            this.lblWorkValId.Size = new System.Drawing.Size(60, 14);
            this.lblWorkValId.TabIndex = 80;
            this.lblWorkValId.Text = "Dni wolne:";
            // 
            // tabWorkSuperHour
            // 
            this.tabWorkSuperHour.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(226)))), ((int)(((byte)(255)))));
            this.tabWorkSuperHour.Controls.Add(this.groupBox5);
            this.tabWorkSuperHour.Location = new System.Drawing.Point(4, 22);
            this.tabWorkSuperHour.Name = "tabWorkSuperHour";
            this.tabWorkSuperHour.Padding = new System.Windows.Forms.Padding(3);
            this.tabWorkSuperHour.Size = new System.Drawing.Size(812, 368);
            this.tabWorkSuperHour.TabIndex = 10;
            this.tabWorkSuperHour.Text = "Godziny nadliczbowe";
            // 
            // groupBox5
            // 
            this.groupBox5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(226)))), ((int)(((byte)(255)))));
            this.groupBox5.Controls.Add(this.chkExtraHourPlan);
            this.groupBox5.Controls.Add(this.lblExtraHourTakeBack);
            this.groupBox5.Controls.Add(this.txtExtraHourTakeBack);
            this.groupBox5.Controls.Add(this.txtDocNumExtraHour);
            this.groupBox5.Controls.Add(this.lblDocNumExtraHour);
            this.groupBox5.Controls.Add(this.lblDocDateExtraHour);
            this.groupBox5.Controls.Add(this.dtpDocDateExtraHour);
            this.groupBox5.Controls.Add(this.lblDescExtraHour);
            this.groupBox5.Controls.Add(this.txtDescExtraHour);
            this.groupBox5.Controls.Add(this.tblExtraHour);
            this.groupBox5.Controls.Add(this.chkHourOpen);
            this.groupBox5.Controls.Add(this.label33);
            this.groupBox5.Controls.Add(this.txtExtraHour);
            this.groupBox5.Controls.Add(this.lstExtraHour);
            this.groupBox5.Controls.Add(this.dtpExtraHourTo);
            this.groupBox5.Controls.Add(this.label39);
            this.groupBox5.Controls.Add(this.label40);
            this.groupBox5.Controls.Add(this.dtpExtraHourFrom);
            this.groupBox5.Controls.Add(this.btnExtraHour);
            this.groupBox5.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox5.Location = new System.Drawing.Point(6, 4);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(800, 358);
            this.groupBox5.TabIndex = 10;
            this.groupBox5.TabStop = false;
            // 
            // chkExtraHourPlan
            // 
            this.chkExtraHourPlan.Location = new System.Drawing.Point(427, 334);
            this.chkExtraHourPlan.Name = "chkExtraHourPlan";
            this.chkExtraHourPlan.Size = new System.Drawing.Size(112, 17);
            this.chkExtraHourPlan.TabIndex = 99;
            this.chkExtraHourPlan.Text = "Przenieś na grafik";
            this.chkExtraHourPlan.UseVisualStyleBackColor = true;
            // 
            // txtExtraHourTakeBack
            // 
            this.txtExtraHourTakeBack.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtExtraHourTakeBack.Location = new System.Drawing.Point(376, 310);
            this.txtExtraHourTakeBack.MaxLength = 5;
            this.txtExtraHourTakeBack.Name = "txtExtraHourTakeBack";
            this.txtExtraHourTakeBack.Size = new System.Drawing.Size(45, 22);
            this.txtExtraHourTakeBack.TabIndex = 97;
            this.txtExtraHourTakeBack.Text = "888.8";
            this.txtExtraHourTakeBack.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtDocNumExtraHour
            // 
            this.txtDocNumExtraHour.Location = new System.Drawing.Point(72, 311);
            this.txtDocNumExtraHour.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txtDocNumExtraHour.MaxLength = 16;
            this.txtDocNumExtraHour.Name = "txtDocNumExtraHour";
            this.txtDocNumExtraHour.Size = new System.Drawing.Size(79, 20);
            this.txtDocNumExtraHour.TabIndex = 96;
            // 
            // lblDocNumExtraHour
            // 
            this.lblDocNumExtraHour.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDocNumExtraHour.Location = new System.Drawing.Point(6, 310);
            this.lblDocNumExtraHour.Margin = new System.Windows.Forms.Padding(1);
            this.lblDocNumExtraHour.Name = "lblDocNumExtraHour";
            this.lblDocNumExtraHour.Size = new System.Drawing.Size(58, 15);
            this.lblDocNumExtraHour.TabIndex = 95;
            this.lblDocNumExtraHour.Text = "Numer:";
            this.lblDocNumExtraHour.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtpDocDateExtraHour
            // 
            this.dtpDocDateExtraHour.Checked = false;
            this.dtpDocDateExtraHour.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDocDateExtraHour.Location = new System.Drawing.Point(224, 312);
            this.dtpDocDateExtraHour.Margin = new System.Windows.Forms.Padding(1);
            this.dtpDocDateExtraHour.Name = "dtpDocDateExtraHour";
            this.dtpDocDateExtraHour.ShowCheckBox = true;
            this.dtpDocDateExtraHour.Size = new System.Drawing.Size(93, 20);
            this.dtpDocDateExtraHour.TabIndex = 93;
            // 
            // txtDescExtraHour
            // 
            this.txtDescExtraHour.Location = new System.Drawing.Point(72, 334);
            this.txtDescExtraHour.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txtDescExtraHour.MaxLength = 50;
            this.txtDescExtraHour.Name = "txtDescExtraHour";
            this.txtDescExtraHour.Size = new System.Drawing.Size(349, 20);
            this.txtDescExtraHour.TabIndex = 91;
            // 
            // tblExtraHour
            // 
            this.tblExtraHour.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(185)))), ((int)(((byte)(205)))));
            this.tblExtraHour.Dock = System.Windows.Forms.DockStyle.None;
            this.tblExtraHour.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlbExtraHourCancel,
            this.tlbExtraHourTakeBack});
            this.tblExtraHour.Location = new System.Drawing.Point(636, 330);
            this.tblExtraHour.Name = "tblExtraHour";
            this.tblExtraHour.Size = new System.Drawing.Size(159, 25);
            this.tblExtraHour.TabIndex = 90;
            this.tblExtraHour.TabStop = true;
            this.tblExtraHour.Text = "toolStrip3";
            this.tblExtraHour.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tblExtraHour_ItemClicked);
            // 
            // chkHourOpen
            // 
            this.chkHourOpen.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkHourOpen.Location = new System.Drawing.Point(337, 14);
            this.chkHourOpen.Name = "chkHourOpen";
            this.chkHourOpen.Size = new System.Drawing.Size(61, 18);
            this.chkHourOpen.TabIndex = 89;
            this.chkHourOpen.Text = "Aktywne";
            this.chkHourOpen.UseVisualStyleBackColor = true;
            // 
            // txtExtraHour
            // 
            this.txtExtraHour.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtExtraHour.Location = new System.Drawing.Point(748, 12);
            this.txtExtraHour.MaxLength = 5;
            this.txtExtraHour.Name = "txtExtraHour";
            this.txtExtraHour.Size = new System.Drawing.Size(45, 22);
            this.txtExtraHour.TabIndex = 87;
            this.txtExtraHour.Text = "888.8";
            this.txtExtraHour.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lstExtraHour
            // 
            this.lstExtraHour.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.lstExtraHour.CheckBoxes = true;
            this.lstExtraHour.FullRowSelect = true;
            this.lstExtraHour.GridLines = true;
            this.lstExtraHour.Location = new System.Drawing.Point(7, 39);
            this.lstExtraHour.MultiSelect = false;
            this.lstExtraHour.Name = "lstExtraHour";
            this.lstExtraHour.Size = new System.Drawing.Size(786, 267);
            this.lstExtraHour.SmallImageList = this.imgList;
            this.lstExtraHour.TabIndex = 86;
            this.lstExtraHour.UseCompatibleStateImageBehavior = false;
            this.lstExtraHour.View = System.Windows.Forms.View.Details;
            this.lstExtraHour.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lstExtraHour_ItemChecked);
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "Lista16x16.ico");
            this.imgList.Images.SetKeyName(1, "key_user.ico");
            this.imgList.Images.SetKeyName(2, "Employee2.ico");
            this.imgList.Images.SetKeyName(3, "save.ico");
            this.imgList.Images.SetKeyName(4, "Strzałka32.ico");
            this.imgList.Images.SetKeyName(5, "klient_relation_add.ico");
            this.imgList.Images.SetKeyName(6, "klient_relation_delete.ico");
            this.imgList.Images.SetKeyName(7, "klient_relation_edit.ico");
            this.imgList.Images.SetKeyName(8, "doc calculate add.ico");
            this.imgList.Images.SetKeyName(9, "ok.ico");
            this.imgList.Images.SetKeyName(10, "EmptyIcon.ico");
            // 
            // dtpExtraHourTo
            // 
            this.dtpExtraHourTo.Checked = false;
            this.dtpExtraHourTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpExtraHourTo.Location = new System.Drawing.Point(239, 13);
            this.dtpExtraHourTo.Margin = new System.Windows.Forms.Padding(1);
            this.dtpExtraHourTo.Name = "dtpExtraHourTo";
            this.dtpExtraHourTo.ShowCheckBox = true;
            this.dtpExtraHourTo.Size = new System.Drawing.Size(94, 20);
            this.dtpExtraHourTo.TabIndex = 77;
            // 
            // dtpExtraHourFrom
            // 
            this.dtpExtraHourFrom.Checked = false;
            this.dtpExtraHourFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpExtraHourFrom.Location = new System.Drawing.Point(72, 12);
            this.dtpExtraHourFrom.Margin = new System.Windows.Forms.Padding(1);
            this.dtpExtraHourFrom.Name = "dtpExtraHourFrom";
            this.dtpExtraHourFrom.ShowCheckBox = true;
            this.dtpExtraHourFrom.Size = new System.Drawing.Size(93, 20);
            this.dtpExtraHourFrom.TabIndex = 74;
            // 
            // btnCancelItem
            // 
            this.btnCancelItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(185)))), ((int)(((byte)(205)))));
            this.btnCancelItem.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelItem.Location = new System.Drawing.Point(763, 612);
            this.btnCancelItem.Name = "btnCancelItem";
            this.btnCancelItem.Size = new System.Drawing.Size(75, 23);
            this.btnCancelItem.TabIndex = 105;
            this.btnCancelItem.Text = "Anuluj";
            this.btnCancelItem.UseVisualStyleBackColor = false;
            this.btnCancelItem.Click += new System.EventHandler(this.btnCancelItem_Click);
            // 
            // btnSaveItem
            // 
            this.btnSaveItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(185)))), ((int)(((byte)(205)))));
            this.btnSaveItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveItem.Location = new System.Drawing.Point(682, 612);
            this.btnSaveItem.Name = "btnSaveItem";
            this.btnSaveItem.Size = new System.Drawing.Size(75, 23);
            this.btnSaveItem.TabIndex = 104;
            this.btnSaveItem.Text = "Zatwierdź";
            this.btnSaveItem.UseVisualStyleBackColor = false;
            this.btnSaveItem.Click += new System.EventHandler(this.btnSaveItem_Click);
            // 
            // OpenFileDialog
            // 
            this.OpenFileDialog.FileName = "openFileDialog1";
            // 
            // btnPicEmplClear
            // 
            this.btnPicEmplClear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(185)))), ((int)(((byte)(205)))));
            this.btnPicEmplClear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPicEmplClear.Image = global::DalneZa.Properties.Resources.delete1;
            this.btnPicEmplClear.Location = new System.Drawing.Point(805, 39);
            this.btnPicEmplClear.Name = "btnPicEmplClear";
            this.btnPicEmplClear.Size = new System.Drawing.Size(24, 21);
            this.btnPicEmplClear.TabIndex = 79;
            this.btnPicEmplClear.UseVisualStyleBackColor = false;
            this.btnPicEmplClear.Click += new System.EventHandler(this.btnPicEmplClear_Click);
            // 
            // btnPicEmplOpen
            // 
            this.btnPicEmplOpen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(185)))), ((int)(((byte)(205)))));
            this.btnPicEmplOpen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPicEmplOpen.Image = global::DalneZa.Properties.Resources.adjust_colour;
            this.btnPicEmplOpen.Location = new System.Drawing.Point(777, 127);
            this.btnPicEmplOpen.Name = "btnPicEmplOpen";
            this.btnPicEmplOpen.Size = new System.Drawing.Size(24, 21);
            this.btnPicEmplOpen.TabIndex = 76;
            this.btnPicEmplOpen.UseVisualStyleBackColor = false;
            this.btnPicEmplOpen.Click += new System.EventHandler(this.btnPicEmplOpen_Click);
            // 
            // btnPicEmplAdd
            // 
            this.btnPicEmplAdd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(185)))), ((int)(((byte)(205)))));
            this.btnPicEmplAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPicEmplAdd.Image = global::DalneZa.Properties.Resources.SetupRight2;
            this.btnPicEmplAdd.Location = new System.Drawing.Point(805, 107);
            this.btnPicEmplAdd.Margin = new System.Windows.Forms.Padding(1);
            this.btnPicEmplAdd.Name = "btnPicEmplAdd";
            this.btnPicEmplAdd.Size = new System.Drawing.Size(24, 21);
            this.btnPicEmplAdd.TabIndex = 77;
            this.btnPicEmplAdd.UseVisualStyleBackColor = false;
            this.btnPicEmplAdd.Click += new System.EventHandler(this.btnPicEmplAdd_Click);
            // 
            // btnPicEmplZoom
            // 
            this.btnPicEmplZoom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(185)))), ((int)(((byte)(205)))));
            this.btnPicEmplZoom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPicEmplZoom.Image = ((System.Drawing.Image)(resources.GetObject("btnPicEmplZoom.Image")));
            this.btnPicEmplZoom.Location = new System.Drawing.Point(712, 127);
            this.btnPicEmplZoom.Name = "btnPicEmplZoom";
            this.btnPicEmplZoom.Size = new System.Drawing.Size(24, 21);
            this.btnPicEmplZoom.TabIndex = 75;
            this.btnPicEmplZoom.UseVisualStyleBackColor = false;
            this.btnPicEmplZoom.Click += new System.EventHandler(this.btnPicEmplZoom_Click);
            // 
            // picEmpl
            // 
            this.picEmpl.Location = new System.Drawing.Point(712, 39);
            this.picEmpl.Name = "picEmpl";
            this.picEmpl.Size = new System.Drawing.Size(90, 85);
            this.picEmpl.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picEmpl.TabIndex = 78;
            this.picEmpl.TabStop = false;
            // 
            // lblGroupEmpl
            // 
            this.lblGroupEmpl.ForeColor = System.Drawing.SystemColors.MenuText;
            this.lblGroupEmpl.Image = global::DalneZa.Properties.Resources.klienci;
            this.lblGroupEmpl.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblGroupEmpl.Location = new System.Drawing.Point(515, 40);
            this.lblGroupEmpl.Margin = new System.Windows.Forms.Padding(1);
            this.lblGroupEmpl.Name = "lblGroupEmpl";
            this.lblGroupEmpl.Size = new System.Drawing.Size(56, 13);
            this.lblGroupEmpl.TabIndex = 73;
            this.lblGroupEmpl.Text = "Grupa:";
            this.lblGroupEmpl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Image = ((System.Drawing.Image)(resources.GetObject("label8.Image")));
            this.label8.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label8.Location = new System.Drawing.Point(8, 156);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(120, 17);
            this.label8.TabIndex = 56;
            this.label8.Text = "Wymiar zatrudnienia";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Image = global::DalneZa.Properties.Resources.klient_relation;
            this.label7.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label7.Location = new System.Drawing.Point(8, 132);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(74, 17);
            this.label7.TabIndex = 54;
            this.label7.Text = "Kierownik:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblWorkStop
            // 
            this.lblWorkStop.Image = global::DalneZa.Properties.Resources.APPTL;
            this.lblWorkStop.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblWorkStop.Location = new System.Drawing.Point(492, 158);
            this.lblWorkStop.Margin = new System.Windows.Forms.Padding(1);
            this.lblWorkStop.Name = "lblWorkStop";
            this.lblWorkStop.Size = new System.Drawing.Size(120, 15);
            this.lblWorkStop.TabIndex = 52;
            this.lblWorkStop.Text = "Data końca umowy:";
            this.lblWorkStop.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblWorkStart
            // 
            this.lblWorkStart.Image = global::DalneZa.Properties.Resources.APPTL1;
            this.lblWorkStart.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblWorkStart.Location = new System.Drawing.Point(263, 158);
            this.lblWorkStart.Margin = new System.Windows.Forms.Padding(1);
            this.lblWorkStart.Name = "lblWorkStart";
            this.lblWorkStart.Size = new System.Drawing.Size(114, 15);
            this.lblWorkStart.TabIndex = 51;
            this.lblWorkStart.Text = "Data zatrudnienia:";
            this.lblWorkStart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Image = ((System.Drawing.Image)(resources.GetObject("label6.Image")));
            this.label6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label6.Location = new System.Drawing.Point(8, 108);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(81, 17);
            this.label6.TabIndex = 48;
            this.label6.Text = "Stanowisko:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Image = ((System.Drawing.Image)(resources.GetObject("label5.Image")));
            this.label5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.Location = new System.Drawing.Point(8, 83);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 17);
            this.label5.TabIndex = 46;
            this.label5.Text = "Dział: ";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Image = global::DalneZa.Properties.Resources.klient_LicTranNum;
            this.label4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.Location = new System.Drawing.Point(9, 61);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(54, 16);
            this.label4.TabIndex = 44;
            this.label4.Text = "Pesel:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSurName
            // 
            this.lblSurName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSurName.Image = global::DalneZa.Properties.Resources.klient_name_sek;
            this.lblSurName.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSurName.Location = new System.Drawing.Point(9, 36);
            this.lblSurName.Name = "lblSurName";
            this.lblSurName.Size = new System.Drawing.Size(73, 16);
            this.lblSurName.TabIndex = 42;
            this.lblSurName.Text = "Nazwisko:";
            this.lblSurName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblStatus
            // 
            this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.Image = ((System.Drawing.Image)(resources.GetObject("lblStatus.Image")));
            this.lblStatus.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblStatus.Location = new System.Drawing.Point(650, 13);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(59, 17);
            this.lblStatus.TabIndex = 40;
            this.lblStatus.Text = "Status: ";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFirstName
            // 
            this.lblFirstName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFirstName.Image = global::DalneZa.Properties.Resources.klient_name1;
            this.lblFirstName.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFirstName.Location = new System.Drawing.Point(269, 38);
            this.lblFirstName.Name = "lblFirstName";
            this.lblFirstName.Size = new System.Drawing.Size(49, 16);
            this.lblFirstName.TabIndex = 5;
            this.lblFirstName.Text = "Imie:";
            this.lblFirstName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblEmpId
            // 
            this.lblEmpId.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmpId.Image = global::DalneZa.Properties.Resources.klient22;
            this.lblEmpId.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEmpId.Location = new System.Drawing.Point(6, 15);
            this.lblEmpId.Name = "lblEmpId";
            this.lblEmpId.Size = new System.Drawing.Size(55, 14);
            this.lblEmpId.TabIndex = 4;
            this.lblEmpId.Text = "Numer:";
            this.lblEmpId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TolBtnExit
            // 
            this.TolBtnExit.Image = ((System.Drawing.Image)(resources.GetObject("TolBtnExit.Image")));
            this.TolBtnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TolBtnExit.Name = "TolBtnExit";
            this.TolBtnExit.Size = new System.Drawing.Size(67, 22);
            this.TolBtnExit.Text = "&Wyjście";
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
            // TolBtnSerch
            // 
            this.TolBtnSerch.Image = ((System.Drawing.Image)(resources.GetObject("TolBtnSerch.Image")));
            this.TolBtnSerch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TolBtnSerch.Name = "TolBtnSerch";
            this.TolBtnSerch.Size = new System.Drawing.Size(60, 22);
            this.TolBtnSerch.Text = "&Szukaj";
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
            // TolBtnEmplList
            // 
            this.TolBtnEmplList.Image = ((System.Drawing.Image)(resources.GetObject("TolBtnEmplList.Image")));
            this.TolBtnEmplList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TolBtnEmplList.Name = "TolBtnEmplList";
            this.TolBtnEmplList.Size = new System.Drawing.Size(77, 22);
            this.TolBtnEmplList.Text = "Kartoteka";
            // 
            // TolBtnWorkPlan
            // 
            this.TolBtnWorkPlan.Image = ((System.Drawing.Image)(resources.GetObject("TolBtnWorkPlan.Image")));
            this.TolBtnWorkPlan.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TolBtnWorkPlan.Name = "TolBtnWorkPlan";
            this.TolBtnWorkPlan.Size = new System.Drawing.Size(90, 22);
            this.TolBtnWorkPlan.Text = "Grafik pracy";
            // 
            // TolBtnWorkPlanMonth
            // 
            this.TolBtnWorkPlanMonth.Image = ((System.Drawing.Image)(resources.GetObject("TolBtnWorkPlanMonth.Image")));
            this.TolBtnWorkPlanMonth.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TolBtnWorkPlanMonth.Name = "TolBtnWorkPlanMonth";
            this.TolBtnWorkPlanMonth.Size = new System.Drawing.Size(107, 22);
            this.TolBtnWorkPlanMonth.Text = "Grafik miesiąca";
            // 
            // chkCloseToSave
            // 
            this.chkCloseToSave.Image = global::DalneZa.Properties.Resources.POSTL;
            this.chkCloseToSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkCloseToSave.Location = new System.Drawing.Point(627, 613);
            this.chkCloseToSave.Margin = new System.Windows.Forms.Padding(1);
            this.chkCloseToSave.Name = "chkCloseToSave";
            this.chkCloseToSave.Size = new System.Drawing.Size(45, 26);
            this.chkCloseToSave.TabIndex = 106;
            this.chkCloseToSave.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.chkCloseToSave.UseVisualStyleBackColor = true;
            // 
            // btnManageEmplProj
            // 
            this.btnManageEmplProj.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(185)))), ((int)(((byte)(205)))));
            this.btnManageEmplProj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnManageEmplProj.Image = global::DalneZa.Properties.Resources.faktury_conf;
            this.btnManageEmplProj.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnManageEmplProj.Location = new System.Drawing.Point(689, 10);
            this.btnManageEmplProj.Name = "btnManageEmplProj";
            this.btnManageEmplProj.Size = new System.Drawing.Size(105, 24);
            this.btnManageEmplProj.TabIndex = 89;
            this.btnManageEmplProj.Text = "   Projekty";
            this.btnManageEmplProj.UseVisualStyleBackColor = false;
            this.btnManageEmplProj.Click += new System.EventHandler(this.btnManageEmplProj_Click);
            // 
            // lblDescription
            // 
            this.lblDescription.Image = global::DalneZa.Properties.Resources.NOTE081;
            this.lblDescription.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDescription.Location = new System.Drawing.Point(147, 332);
            this.lblDescription.Margin = new System.Windows.Forms.Padding(1);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(58, 15);
            this.lblDescription.TabIndex = 88;
            this.lblDescription.Text = "Uwagi:";
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMasterEmplNumMove
            // 
            this.lblMasterEmplNumMove.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMasterEmplNumMove.Image = global::DalneZa.Properties.Resources.klient_relation;
            this.lblMasterEmplNumMove.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMasterEmplNumMove.Location = new System.Drawing.Point(345, 307);
            this.lblMasterEmplNumMove.Name = "lblMasterEmplNumMove";
            this.lblMasterEmplNumMove.Size = new System.Drawing.Size(74, 17);
            this.lblMasterEmplNumMove.TabIndex = 85;
            this.lblMasterEmplNumMove.Text = "Kierownik:";
            this.lblMasterEmplNumMove.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMoveTo
            // 
            this.lblMoveTo.Image = global::DalneZa.Properties.Resources.APPTL1;
            this.lblMoveTo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMoveTo.Location = new System.Drawing.Point(174, 307);
            this.lblMoveTo.Margin = new System.Windows.Forms.Padding(1);
            this.lblMoveTo.Name = "lblMoveTo";
            this.lblMoveTo.Size = new System.Drawing.Size(68, 15);
            this.lblMoveTo.TabIndex = 83;
            this.lblMoveTo.Text = "Do daty:";
            this.lblMoveTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMoveFrom
            // 
            this.lblMoveFrom.Image = global::DalneZa.Properties.Resources.APPTL1;
            this.lblMoveFrom.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMoveFrom.Location = new System.Drawing.Point(7, 305);
            this.lblMoveFrom.Margin = new System.Windows.Forms.Padding(1);
            this.lblMoveFrom.Name = "lblMoveFrom";
            this.lblMoveFrom.Size = new System.Drawing.Size(67, 15);
            this.lblMoveFrom.TabIndex = 82;
            this.lblMoveFrom.Text = "Od daty:";
            this.lblMoveFrom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnDeleteMove
            // 
            this.btnDeleteMove.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteMove.Image")));
            this.btnDeleteMove.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteMove.Name = "btnDeleteMove";
            this.btnDeleteMove.Size = new System.Drawing.Size(54, 22);
            this.btnDeleteMove.Text = "Usuń";
            // 
            // btnAddMove
            // 
            this.btnAddMove.Image = ((System.Drawing.Image)(resources.GetObject("btnAddMove.Image")));
            this.btnAddMove.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddMove.Name = "btnAddMove";
            this.btnAddMove.Size = new System.Drawing.Size(58, 22);
            this.btnAddMove.Text = "Dodaj";
            // 
            // label10
            // 
            this.label10.Image = global::DalneZa.Properties.Resources.APPTL1;
            this.label10.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label10.Location = new System.Drawing.Point(171, 15);
            this.label10.Margin = new System.Windows.Forms.Padding(1);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(68, 15);
            this.label10.TabIndex = 76;
            this.label10.Text = "Do daty:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.Image = global::DalneZa.Properties.Resources.APPTL1;
            this.label9.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label9.Location = new System.Drawing.Point(4, 13);
            this.label9.Margin = new System.Windows.Forms.Padding(1);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(67, 15);
            this.label9.TabIndex = 75;
            this.label9.Text = "Od daty:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnFiltrShow
            // 
            this.btnFiltrShow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(185)))), ((int)(((byte)(205)))));
            this.btnFiltrShow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFiltrShow.Image = global::DalneZa.Properties.Resources.Filtr1;
            this.btnFiltrShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFiltrShow.Location = new System.Drawing.Point(341, 12);
            this.btnFiltrShow.Name = "btnFiltrShow";
            this.btnFiltrShow.Size = new System.Drawing.Size(88, 23);
            this.btnFiltrShow.TabIndex = 72;
            this.btnFiltrShow.Text = "  Filtruj";
            this.btnFiltrShow.UseVisualStyleBackColor = false;
            this.btnFiltrShow.Click += new System.EventHandler(this.btnFiltrShow_Click);
            // 
            // label38
            // 
            this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.Image = global::DalneZa.Properties.Resources.klient_relation;
            this.label38.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label38.Location = new System.Drawing.Point(5, 15);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(134, 17);
            this.label38.TabIndex = 84;
            this.label38.Text = "Kierownik podlegający:";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnGetHostName
            // 
            this.btnGetHostName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(185)))), ((int)(((byte)(205)))));
            this.btnGetHostName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGetHostName.Image = global::DalneZa.Properties.Resources.function;
            this.btnGetHostName.Location = new System.Drawing.Point(421, 129);
            this.btnGetHostName.Name = "btnGetHostName";
            this.btnGetHostName.Size = new System.Drawing.Size(27, 23);
            this.btnGetHostName.TabIndex = 96;
            this.btnGetHostName.UseVisualStyleBackColor = false;
            this.btnGetHostName.Click += new System.EventHandler(this.btnGetHostName_Click);
            // 
            // label12
            // 
            this.label12.ForeColor = System.Drawing.SystemColors.MenuText;
            this.label12.Image = global::DalneZa.Properties.Resources.Level_user;
            this.label12.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label12.Location = new System.Drawing.Point(5, 14);
            this.label12.Margin = new System.Windows.Forms.Padding(1);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(124, 16);
            this.label12.TabIndex = 93;
            this.label12.Text = "Poziom użytkownika:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnGenLogin
            // 
            this.btnGenLogin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(185)))), ((int)(((byte)(205)))));
            this.btnGenLogin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGenLogin.Image = global::DalneZa.Properties.Resources.function;
            this.btnGenLogin.Location = new System.Drawing.Point(230, 56);
            this.btnGenLogin.Name = "btnGenLogin";
            this.btnGenLogin.Size = new System.Drawing.Size(27, 23);
            this.btnGenLogin.TabIndex = 91;
            this.btnGenLogin.UseVisualStyleBackColor = false;
            this.btnGenLogin.Click += new System.EventHandler(this.btnGenLogin_Click);
            // 
            // lblExtraHourTakeBack
            // 
            this.lblExtraHourTakeBack.Image = global::DalneZa.Properties.Resources.sum;
            this.lblExtraHourTakeBack.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblExtraHourTakeBack.Location = new System.Drawing.Point(321, 313);
            this.lblExtraHourTakeBack.Name = "lblExtraHourTakeBack";
            this.lblExtraHourTakeBack.Size = new System.Drawing.Size(52, 15);
            this.lblExtraHourTakeBack.TabIndex = 98;
            this.lblExtraHourTakeBack.Text = "Suma:";
            this.lblExtraHourTakeBack.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDocDateExtraHour
            // 
            this.lblDocDateExtraHour.Image = global::DalneZa.Properties.Resources.APPTL1;
            this.lblDocDateExtraHour.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDocDateExtraHour.Location = new System.Drawing.Point(168, 313);
            this.lblDocDateExtraHour.Margin = new System.Windows.Forms.Padding(1);
            this.lblDocDateExtraHour.Name = "lblDocDateExtraHour";
            this.lblDocDateExtraHour.Size = new System.Drawing.Size(52, 15);
            this.lblDocDateExtraHour.TabIndex = 94;
            this.lblDocDateExtraHour.Text = "Data:";
            this.lblDocDateExtraHour.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDescExtraHour
            // 
            this.lblDescExtraHour.Image = global::DalneZa.Properties.Resources.NOTE081;
            this.lblDescExtraHour.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDescExtraHour.Location = new System.Drawing.Point(6, 334);
            this.lblDescExtraHour.Margin = new System.Windows.Forms.Padding(1);
            this.lblDescExtraHour.Name = "lblDescExtraHour";
            this.lblDescExtraHour.Size = new System.Drawing.Size(58, 15);
            this.lblDescExtraHour.TabIndex = 92;
            this.lblDescExtraHour.Text = "Uwagi:";
            this.lblDescExtraHour.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tlbExtraHourCancel
            // 
            this.tlbExtraHourCancel.Image = ((System.Drawing.Image)(resources.GetObject("tlbExtraHourCancel.Image")));
            this.tlbExtraHourCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlbExtraHourCancel.Name = "tlbExtraHourCancel";
            this.tlbExtraHourCancel.Size = new System.Drawing.Size(62, 22);
            this.tlbExtraHourCancel.Text = "Anuluj";
            // 
            // tlbExtraHourTakeBack
            // 
            this.tlbExtraHourTakeBack.Image = ((System.Drawing.Image)(resources.GetObject("tlbExtraHourTakeBack.Image")));
            this.tlbExtraHourTakeBack.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlbExtraHourTakeBack.Name = "tlbExtraHourTakeBack";
            this.tlbExtraHourTakeBack.Size = new System.Drawing.Size(85, 22);
            this.tlbExtraHourTakeBack.Text = "Rozliczenie";
            // 
            // label33
            // 
            this.label33.Image = global::DalneZa.Properties.Resources.sum;
            this.label33.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label33.Location = new System.Drawing.Point(621, 15);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(124, 15);
            this.label33.TabIndex = 88;
            this.label33.Text = "Godziny nadliczbowe:";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label39
            // 
            this.label39.Image = global::DalneZa.Properties.Resources.APPTL1;
            this.label39.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label39.Location = new System.Drawing.Point(171, 15);
            this.label39.Margin = new System.Windows.Forms.Padding(1);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(68, 15);
            this.label39.TabIndex = 76;
            this.label39.Text = "Do daty:";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label40
            // 
            this.label40.Image = global::DalneZa.Properties.Resources.APPTL1;
            this.label40.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label40.Location = new System.Drawing.Point(4, 13);
            this.label40.Margin = new System.Windows.Forms.Padding(1);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(67, 15);
            this.label40.TabIndex = 75;
            this.label40.Text = "Od daty:";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnExtraHour
            // 
            this.btnExtraHour.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(185)))), ((int)(((byte)(205)))));
            this.btnExtraHour.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExtraHour.Image = global::DalneZa.Properties.Resources.Filtr1;
            this.btnExtraHour.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExtraHour.Location = new System.Drawing.Point(403, 11);
            this.btnExtraHour.Name = "btnExtraHour";
            this.btnExtraHour.Size = new System.Drawing.Size(88, 23);
            this.btnExtraHour.TabIndex = 72;
            this.btnExtraHour.Text = "  Filtruj";
            this.btnExtraHour.UseVisualStyleBackColor = false;
            this.btnExtraHour.Click += new System.EventHandler(this.btnExtraHour_Click);
            // 
            // frmEmployee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(226)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(844, 638);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.TolBtnEmpl);
            this.Controls.Add(this.chkCloseToSave);
            this.Controls.Add(this.btnCancelItem);
            this.Controls.Add(this.btnSaveItem);
            this.Controls.Add(this.frmTabDataEmpl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = FORM_NAME;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Pracownicy";
            this.Load += new System.EventHandler(this.frmEmployee_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmEmployee_FormClosed);
            this.TolBtnEmpl.ResumeLayout(false);
            this.TolBtnEmpl.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.frmTabDataEmpl.ResumeLayout(false);
            this.tabEmplData.ResumeLayout(false);
            this.tabEmplMove.ResumeLayout(false);
            this.tblMoveEmpl.ResumeLayout(false);
            this.tblMoveEmpl.PerformLayout();
            this.tlbMoveEmpl.ResumeLayout(false);
            this.tlbMoveEmpl.PerformLayout();
            this.tabAdressEmpl.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.tabDataContact.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabRightEmpl.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.frmRightsEmp.ResumeLayout(false);
            this.frmRightsEmp.PerformLayout();
            this.tabWorkPlan.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabWorkSuperHour.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tblExtraHour.ResumeLayout(false);
            this.tblExtraHour.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picEmpl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
