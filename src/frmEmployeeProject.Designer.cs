using System.Windows.Forms;

namespace DalneZa
{
public partial class frmEmployeeProject
{
///<summary>
///Required designer variable.
///</summary>
private System.ComponentModel.IContainer components = null;

        ///<summary>
        ///Clean up any resources being used.
        ///</summary>
        ///<param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        ///<summary>
        ///Required method for Designer support - do not modify
        ///the contents of this method with the code editor.
        ///</summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEmployeeProject));
            this.toolStripMenu = new System.Windows.Forms.ToolStrip();
            this.TolBtnExit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.TolBtnAdd = new System.Windows.Forms.ToolStripButton();
            this.TolBtnEdit = new System.Windows.Forms.ToolStripButton();
            this.TolBtnDel = new System.Windows.Forms.ToolStripButton();
            this.TolBtnDelParam = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.TolBtnWorkPlan = new System.Windows.Forms.ToolStripButton();
            this.TolBtnWorkPlanMonth = new System.Windows.Forms.ToolStripButton();
            this.frmAdd = new System.Windows.Forms.GroupBox();
            this.chkWorkDayIdBlock = new System.Windows.Forms.CheckBox();
            this.chkFreeSunDay = new System.Windows.Forms.CheckBox();
            this.chkFreeSaturDay = new System.Windows.Forms.CheckBox();
            this.chkFreeDayOnCalendar = new System.Windows.Forms.CheckBox();
            this.lblWorkValId = new System.Windows.Forms.Label();
            this.dtcWorkDayId = new System.Windows.Forms.ComboBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.chkMasterEmplNum = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.dtcMasterEmplNum = new System.Windows.Forms.ComboBox();
            this.btnCancelAdd = new System.Windows.Forms.Button();
            this.chkUseProjData = new System.Windows.Forms.CheckBox();
            this.chkInheritance = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.dtpWorkTo = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.btnSaveAdd = new System.Windows.Forms.Button();
            this.dtpWorkFrom = new System.Windows.Forms.DateTimePicker();
            this.dtcWorkValId = new System.Windows.Forms.ComboBox();
            this.txtWorkTimePlan = new System.Windows.Forms.TextBox();
            this.lblOperation = new System.Windows.Forms.Label();
            this.btnProjSerch = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.dtcProjEntry = new System.Windows.Forms.ComboBox();
            this.frmNag = new System.Windows.Forms.GroupBox();
            this.lblProject = new System.Windows.Forms.Label();
            this.dtcProjEntrySerch = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpDateTo = new System.Windows.Forms.DateTimePicker();
            this.btnShowProject = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpDateFrom = new System.Windows.Forms.DateTimePicker();
            this.lblEmplName = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.frmList = new System.Windows.Forms.GroupBox();
            this.lstEmplProject = new ListViewEx();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.frmKey = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtProjEntry = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtProjCode = new System.Windows.Forms.TextBox();
            this.frmDell = new System.Windows.Forms.GroupBox();
            this.btnCancelDell = new System.Windows.Forms.Button();
            this.btnSaveDell = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.dtpWorkToDell = new System.Windows.Forms.DateTimePicker();
            this.label12 = new System.Windows.Forms.Label();
            this.dtpWorkFromDell = new System.Windows.Forms.DateTimePicker();
            this.label10 = new System.Windows.Forms.Label();
            this.dtcProjEntryDell = new System.Windows.Forms.ComboBox();
            this.toolStripMenu.SuspendLayout();
            this.frmAdd.SuspendLayout();
            this.frmNag.SuspendLayout();
            this.frmList.SuspendLayout();
            this.frmKey.SuspendLayout();
            this.frmDell.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripMenu
            // 
            this.toolStripMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(226)))), ((int)(((byte)(255)))));
            this.toolStripMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
					this.TolBtnExit,
					this.toolStripSeparator1,
					this.TolBtnAdd,
					this.TolBtnEdit,
					this.TolBtnDel,
					this.TolBtnDelParam,
					this.toolStripSeparator2,
					this.TolBtnWorkPlan,
					this.TolBtnWorkPlanMonth});
            this.toolStripMenu.Location = new System.Drawing.Point(0, 0);
            this.toolStripMenu.Name = "toolStripMenu";
            this.toolStripMenu.Size = new System.Drawing.Size(884, 25);
            this.toolStripMenu.TabIndex = 8;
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
            this.TolBtnAdd.Text = "&Dodaj";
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
            // TolBtnDelParam
            // 
            this.TolBtnDelParam.Image = ((System.Drawing.Image)(resources.GetObject("TolBtnDelParam.Image")));
            this.TolBtnDelParam.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TolBtnDelParam.Name = "TolBtnDelParam";
            this.TolBtnDelParam.Size = new System.Drawing.Size(89, 22);
            this.TolBtnDelParam.Text = "U&suń zakres";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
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
            // frmAdd
            // 
            this.frmAdd.Controls.Add(this.chkWorkDayIdBlock);
            this.frmAdd.Controls.Add(this.chkFreeSunDay);
            this.frmAdd.Controls.Add(this.chkFreeSaturDay);
            this.frmAdd.Controls.Add(this.chkFreeDayOnCalendar);
            this.frmAdd.Controls.Add(this.lblWorkValId);
            this.frmAdd.Controls.Add(this.dtcWorkDayId);
            this.frmAdd.Controls.Add(this.lblStatus);
            this.frmAdd.Controls.Add(this.chkMasterEmplNum);
            this.frmAdd.Controls.Add(this.label9);
            this.frmAdd.Controls.Add(this.dtcMasterEmplNum);
            this.frmAdd.Controls.Add(this.btnCancelAdd);
            this.frmAdd.Controls.Add(this.chkUseProjData);
            this.frmAdd.Controls.Add(this.chkInheritance);
            this.frmAdd.Controls.Add(this.label4);
            this.frmAdd.Controls.Add(this.dtpWorkTo);
            this.frmAdd.Controls.Add(this.label2);
            this.frmAdd.Controls.Add(this.btnSaveAdd);
            this.frmAdd.Controls.Add(this.dtpWorkFrom);
            this.frmAdd.Controls.Add(this.dtcWorkValId);
            this.frmAdd.Controls.Add(this.txtWorkTimePlan);
            this.frmAdd.Controls.Add(this.lblOperation);
            this.frmAdd.Controls.Add(this.btnProjSerch);
            this.frmAdd.Controls.Add(this.label7);
            this.frmAdd.Controls.Add(this.dtcProjEntry);
            this.frmAdd.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.frmAdd.Location = new System.Drawing.Point(2, 81);
            this.frmAdd.Name = "frmAdd";
            this.frmAdd.Size = new System.Drawing.Size(879, 106);
            this.frmAdd.TabIndex = 10;
            this.frmAdd.TabStop = false;
            // 
            // chkWorkDayIdBlock
            // 
            this.chkWorkDayIdBlock.Location = new System.Drawing.Point(543, 66);
            this.chkWorkDayIdBlock.Name = "chkWorkDayIdBlock";
            this.chkWorkDayIdBlock.Size = new System.Drawing.Size(134, 17);
            this.chkWorkDayIdBlock.TabIndex = 128;
            this.chkWorkDayIdBlock.Text = "Blokada statusu dnia";
            this.chkWorkDayIdBlock.UseVisualStyleBackColor = true;
            // 
            // chkFreeSunDay
            // 
            this.chkFreeSunDay.Location = new System.Drawing.Point(772, 49);
            this.chkFreeSunDay.Name = "chkFreeSunDay";
            this.chkFreeSunDay.Size = new System.Drawing.Size(101, 17);
            this.chkFreeSunDay.TabIndex = 127;
            this.chkFreeSunDay.Text = "Wolna niedziela";
            this.chkFreeSunDay.UseVisualStyleBackColor = true;
            // 
            // chkFreeSaturDay
            // 
            this.chkFreeSaturDay.Location = new System.Drawing.Point(683, 49);
            this.chkFreeSaturDay.Name = "chkFreeSaturDay";
            this.chkFreeSaturDay.Size = new System.Drawing.Size(99, 17);
            this.chkFreeSaturDay.TabIndex = 126;
            this.chkFreeSaturDay.Text = "Wolna sobota";
            this.chkFreeSaturDay.UseVisualStyleBackColor = true;
            // 
            // chkFreeDayOnCalendar
            // 
            this.chkFreeDayOnCalendar.Location = new System.Drawing.Point(543, 49);
            this.chkFreeDayOnCalendar.Name = "chkFreeDayOnCalendar";
            this.chkFreeDayOnCalendar.Size = new System.Drawing.Size(134, 17);
            this.chkFreeDayOnCalendar.TabIndex = 125;
            this.chkFreeDayOnCalendar.Text = "Wolne z kalendarza ";
            this.chkFreeDayOnCalendar.UseVisualStyleBackColor = true;
            this.chkFreeDayOnCalendar.CheckedChanged += new System.EventHandler(this.chkFreeDayOnCalendar_CheckedChanged);
            // 
            // lblWorkValId
            // 
            this.lblWorkValId.Image = global::DalneZa.Properties.Resources.flag_red;
            this.lblWorkValId.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblWorkValId.Location = new System.Drawing.Point(5, 85);
            this.lblWorkValId.Name = "lblWorkValId";
            this.lblWorkValId.Size = new System.Drawing.Size(66, 14);
            this.lblWorkValId.TabIndex = 124;
            this.lblWorkValId.Text = "Kontrola:";
            this.lblWorkValId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtcWorkDayId
            // 
            this.dtcWorkDayId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcWorkDayId.FormattingEnabled = true;
            this.dtcWorkDayId.Location = new System.Drawing.Point(83, 57);
            this.dtcWorkDayId.Name = "dtcWorkDayId";
            this.dtcWorkDayId.Size = new System.Drawing.Size(135, 21);
            this.dtcWorkDayId.TabIndex = 123;
            this.dtcWorkDayId.SelectedValueChanged += new System.EventHandler(this.dtcWorkDayId_SelectedValueChanged);
            // 
            // lblStatus
            // 
            this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.Image = global::DalneZa.Properties.Resources.flag_white;
            this.lblStatus.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblStatus.Location = new System.Drawing.Point(4, 58);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(59, 17);
            this.lblStatus.TabIndex = 122;
            this.lblStatus.Text = "Status: ";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkMasterEmplNum
            // 
            this.chkMasterEmplNum.AutoSize = true;
            this.chkMasterEmplNum.Location = new System.Drawing.Point(426, 37);
            this.chkMasterEmplNum.Name = "chkMasterEmplNum";
            this.chkMasterEmplNum.Size = new System.Drawing.Size(77, 17);
            this.chkMasterEmplNum.TabIndex = 121;
            this.chkMasterEmplNum.Text = "Kierownicy";
            this.chkMasterEmplNum.UseVisualStyleBackColor = true;
            this.chkMasterEmplNum.CheckedChanged += new System.EventHandler(this.chkMasterEmplNum_CheckedChanged);
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Image = global::DalneZa.Properties.Resources.klient_relation;
            this.label9.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label9.Location = new System.Drawing.Point(5, 36);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(74, 17);
            this.label9.TabIndex = 120;
            this.label9.Text = "Kierownik:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtcMasterEmplNum
            // 
            this.dtcMasterEmplNum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcMasterEmplNum.FormattingEnabled = true;
            this.dtcMasterEmplNum.Location = new System.Drawing.Point(83, 34);
            this.dtcMasterEmplNum.Name = "dtcMasterEmplNum";
            this.dtcMasterEmplNum.Size = new System.Drawing.Size(337, 21);
            this.dtcMasterEmplNum.TabIndex = 119;
            // 
            // btnCancelAdd
            // 
            this.btnCancelAdd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(185)))), ((int)(((byte)(205)))));
            this.btnCancelAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelAdd.Location = new System.Drawing.Point(797, 77);
            this.btnCancelAdd.Name = "btnCancelAdd";
            this.btnCancelAdd.Size = new System.Drawing.Size(75, 23);
            this.btnCancelAdd.TabIndex = 118;
            this.btnCancelAdd.Text = "Anuluj";
            this.btnCancelAdd.UseVisualStyleBackColor = false;
            this.btnCancelAdd.Click += new System.EventHandler(this.btnCancelAdd_Click);
            // 
            // chkUseProjData
            // 
            this.chkUseProjData.Location = new System.Drawing.Point(543, 32);
            this.chkUseProjData.Name = "chkUseProjData";
            this.chkUseProjData.Size = new System.Drawing.Size(134, 17);
            this.chkUseProjData.TabIndex = 117;
            this.chkUseProjData.Text = "Okres trwania projektu";
            this.chkUseProjData.UseVisualStyleBackColor = true;
            // 
            // chkInheritance
            // 
            this.chkInheritance.Location = new System.Drawing.Point(683, 32);
            this.chkInheritance.Name = "chkInheritance";
            this.chkInheritance.Size = new System.Drawing.Size(152, 17);
            this.chkInheritance.TabIndex = 116;
            this.chkInheritance.Text = "Dziedziczenie kierownicze";
            this.chkInheritance.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.Image = global::DalneZa.Properties.Resources.APPTL1;
            this.label4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.Location = new System.Drawing.Point(642, 13);
            this.label4.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 15);
            this.label4.TabIndex = 115;
            this.label4.Text = "Od daty:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtpWorkTo
            // 
            this.dtpWorkTo.Checked = false;
            this.dtpWorkTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpWorkTo.Location = new System.Drawing.Point(714, 11);
            this.dtpWorkTo.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.dtpWorkTo.Name = "dtpWorkTo";
            this.dtpWorkTo.ShowCheckBox = true;
            this.dtpWorkTo.Size = new System.Drawing.Size(94, 20);
            this.dtpWorkTo.TabIndex = 114;
            // 
            // label2
            // 
            this.label2.Image = global::DalneZa.Properties.Resources.APPTL1;
            this.label2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Location = new System.Drawing.Point(468, 12);
            this.label2.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 15);
            this.label2.TabIndex = 113;
            this.label2.Text = "Od daty:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnSaveAdd
            // 
            this.btnSaveAdd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(185)))), ((int)(((byte)(205)))));
            this.btnSaveAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveAdd.Location = new System.Drawing.Point(717, 77);
            this.btnSaveAdd.Name = "btnSaveAdd";
            this.btnSaveAdd.Size = new System.Drawing.Size(75, 23);
            this.btnSaveAdd.TabIndex = 106;
            this.btnSaveAdd.Text = "Zatwierdź";
            this.btnSaveAdd.UseVisualStyleBackColor = false;
            this.btnSaveAdd.Click += new System.EventHandler(this.btnSaveAdd_Click);
            // 
            // dtpWorkFrom
            // 
            this.dtpWorkFrom.Checked = false;
            this.dtpWorkFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpWorkFrom.Location = new System.Drawing.Point(540, 10);
            this.dtpWorkFrom.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.dtpWorkFrom.Name = "dtpWorkFrom";
            this.dtpWorkFrom.ShowCheckBox = true;
            this.dtpWorkFrom.Size = new System.Drawing.Size(94, 20);
            this.dtpWorkFrom.TabIndex = 112;
            // 
            // dtcWorkValId
            // 
            this.dtcWorkValId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcWorkValId.FormattingEnabled = true;
            this.dtcWorkValId.Location = new System.Drawing.Point(83, 80);
            this.dtcWorkValId.Name = "dtcWorkValId";
            this.dtcWorkValId.Size = new System.Drawing.Size(112, 21);
            this.dtcWorkValId.TabIndex = 111;
            // 
            // txtWorkTimePlan
            // 
            this.txtWorkTimePlan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtWorkTimePlan.Location = new System.Drawing.Point(394, 57);
            this.txtWorkTimePlan.MaxLength = 2;
            this.txtWorkTimePlan.Name = "txtWorkTimePlan";
            this.txtWorkTimePlan.Size = new System.Drawing.Size(26, 22);
            this.txtWorkTimePlan.TabIndex = 109;
            this.txtWorkTimePlan.Text = "8";
            this.txtWorkTimePlan.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblOperation
            // 
            this.lblOperation.Location = new System.Drawing.Point(294, 61);
            this.lblOperation.Name = "lblOperation";
            this.lblOperation.Size = new System.Drawing.Size(100, 14);
            this.lblOperation.TabIndex = 108;
            this.lblOperation.Text = "Dzień godzin pracy:";
            // 
            // btnProjSerch
            // 
            this.btnProjSerch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(185)))), ((int)(((byte)(205)))));
            this.btnProjSerch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnProjSerch.Image = global::DalneZa.Properties.Resources.faktury_przegladaj1;
            this.btnProjSerch.Location = new System.Drawing.Point(423, 10);
            this.btnProjSerch.Name = "btnProjSerch";
            this.btnProjSerch.Size = new System.Drawing.Size(29, 24);
            this.btnProjSerch.TabIndex = 63;
            this.btnProjSerch.UseVisualStyleBackColor = false;
            this.btnProjSerch.Click += new System.EventHandler(this.btnProjSerch_Click);
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Image = global::DalneZa.Properties.Resources.faktury3;
            this.label7.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label7.Location = new System.Drawing.Point(6, 13);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(62, 17);
            this.label7.TabIndex = 56;
            this.label7.Text = "Projekt:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtcProjEntry
            // 
            this.dtcProjEntry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcProjEntry.FormattingEnabled = true;
            this.dtcProjEntry.Location = new System.Drawing.Point(69, 11);
            this.dtcProjEntry.Name = "dtcProjEntry";
            this.dtcProjEntry.Size = new System.Drawing.Size(350, 21);
            this.dtcProjEntry.TabIndex = 55;
            // 
            // frmNag
            // 
            this.frmNag.Controls.Add(this.lblProject);
            this.frmNag.Controls.Add(this.dtcProjEntrySerch);
            this.frmNag.Controls.Add(this.label1);
            this.frmNag.Controls.Add(this.dtpDateTo);
            this.frmNag.Controls.Add(this.btnShowProject);
            this.frmNag.Controls.Add(this.label3);
            this.frmNag.Controls.Add(this.dtpDateFrom);
            this.frmNag.Controls.Add(this.lblEmplName);
            this.frmNag.Controls.Add(this.label6);
            this.frmNag.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.frmNag.Location = new System.Drawing.Point(2, 22);
            this.frmNag.Name = "frmNag";
            this.frmNag.Size = new System.Drawing.Size(879, 60);
            this.frmNag.TabIndex = 108;
            this.frmNag.TabStop = false;
            // 
            // lblProject
            // 
            this.lblProject.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProject.Image = global::DalneZa.Properties.Resources.faktury4;
            this.lblProject.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblProject.Location = new System.Drawing.Point(364, 32);
            this.lblProject.Name = "lblProject";
            this.lblProject.Size = new System.Drawing.Size(61, 17);
            this.lblProject.TabIndex = 82;
            this.lblProject.Text = "Projekt:";
            this.lblProject.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtcProjEntrySerch
            // 
            this.dtcProjEntrySerch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcProjEntrySerch.FormattingEnabled = true;
            this.dtcProjEntrySerch.Location = new System.Drawing.Point(429, 30);
            this.dtcProjEntrySerch.Name = "dtcProjEntrySerch";
            this.dtcProjEntrySerch.Size = new System.Drawing.Size(350, 21);
            this.dtcProjEntrySerch.TabIndex = 81;
            // 
            // label1
            // 
            this.label1.Image = global::DalneZa.Properties.Resources.APPTL1;
            this.label1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Location = new System.Drawing.Point(180, 33);
            this.label1.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 15);
            this.label1.TabIndex = 80;
            this.label1.Text = "Od daty:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtpDateTo
            // 
            this.dtpDateTo.Checked = false;
            this.dtpDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDateTo.Location = new System.Drawing.Point(252, 31);
            this.dtpDateTo.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.dtpDateTo.Name = "dtpDateTo";
            this.dtpDateTo.ShowCheckBox = true;
            this.dtpDateTo.Size = new System.Drawing.Size(94, 20);
            this.dtpDateTo.TabIndex = 79;
            this.dtpDateTo.ValueChanged += new System.EventHandler(this.dtpDateTo_ValueChanged);
            // 
            // btnShowProject
            // 
            this.btnShowProject.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(185)))), ((int)(((byte)(205)))));
            this.btnShowProject.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnShowProject.Image = global::DalneZa.Properties.Resources.Filtr1;
            this.btnShowProject.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShowProject.Location = new System.Drawing.Point(785, 30);
            this.btnShowProject.Name = "btnShowProject";
            this.btnShowProject.Size = new System.Drawing.Size(88, 23);
            this.btnShowProject.TabIndex = 78;
            this.btnShowProject.Text = "  Filtruj";
            this.btnShowProject.UseVisualStyleBackColor = false;
            this.btnShowProject.Click += new System.EventHandler(this.btnShowProject_Click);
            // 
            // label3
            // 
            this.label3.Image = global::DalneZa.Properties.Resources.APPTL1;
            this.label3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.Location = new System.Drawing.Point(6, 32);
            this.label3.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 15);
            this.label3.TabIndex = 77;
            this.label3.Text = "Od daty:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtpDateFrom
            // 
            this.dtpDateFrom.Checked = false;
            this.dtpDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDateFrom.Location = new System.Drawing.Point(78, 30);
            this.dtpDateFrom.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.dtpDateFrom.Name = "dtpDateFrom";
            this.dtpDateFrom.ShowCheckBox = true;
            this.dtpDateFrom.Size = new System.Drawing.Size(94, 20);
            this.dtpDateFrom.TabIndex = 76;
            this.dtpDateFrom.ValueChanged += new System.EventHandler(this.dtpDateFrom_ValueChanged);
            // 
            // lblEmplName
            // 
            this.lblEmplName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblEmplName.Location = new System.Drawing.Point(80, 11);
            this.lblEmplName.Name = "lblEmplName";
            this.lblEmplName.Size = new System.Drawing.Size(346, 14);
            this.lblEmplName.TabIndex = 4;
            this.lblEmplName.Text = "Nazwa pracownika";
            // 
            // label6
            // 
            this.label6.Image = global::DalneZa.Properties.Resources.klient23;
            this.label6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label6.Location = new System.Drawing.Point(5, 12);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(74, 13);
            this.label6.TabIndex = 3;
            this.label6.Text = "Pracownik:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmList
            // 
            this.frmList.Controls.Add(this.lstEmplProject);
            this.frmList.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.frmList.Location = new System.Drawing.Point(3, 269);
            this.frmList.Name = "frmList";
            this.frmList.Size = new System.Drawing.Size(878, 281);
            this.frmList.TabIndex = 109;
            this.frmList.TabStop = false;
            // 
            // lstEmplProject
            // 
            this.lstEmplProject.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.lstEmplProject.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lstEmplProject.FullRowSelect = true;
            this.lstEmplProject.GridLines = true;
            this.lstEmplProject.Location = new System.Drawing.Point(7, 14);
            this.lstEmplProject.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.lstEmplProject.MultiSelect = false;
            this.lstEmplProject.Name = "lstEmplProject";
            this.lstEmplProject.Size = new System.Drawing.Size(864, 261);
            this.lstEmplProject.TabIndex = 77;
            this.lstEmplProject.UseCompatibleStateImageBehavior = false;
            this.lstEmplProject.View = System.Windows.Forms.View.Details;
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "Lista16x16.ico");
            this.imgList.Images.SetKeyName(1, "faktury_klient.ico");
            // 
            // frmKey
            // 
            this.frmKey.Controls.Add(this.label8);
            this.frmKey.Controls.Add(this.txtProjEntry);
            this.frmKey.Controls.Add(this.label5);
            this.frmKey.Controls.Add(this.txtProjCode);
            this.frmKey.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.frmKey.Location = new System.Drawing.Point(657, -6);
            this.frmKey.Name = "frmKey";
            this.frmKey.Size = new System.Drawing.Size(223, 32);
            this.frmKey.TabIndex = 110;
            this.frmKey.TabStop = false;
            this.frmKey.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(114, 12);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(49, 13);
            this.label8.TabIndex = 82;
            this.label8.Text = "ProjEntry";
            // 
            // txtProjEntry
            // 
            this.txtProjEntry.Location = new System.Drawing.Point(166, 9);
            this.txtProjEntry.Name = "txtProjEntry";
            this.txtProjEntry.Size = new System.Drawing.Size(53, 20);
            this.txtProjEntry.TabIndex = 81;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 12);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(50, 13);
            this.label5.TabIndex = 80;
            this.label5.Text = "ProjCode";
            // 
            // txtProjCode
            // 
            this.txtProjCode.Location = new System.Drawing.Point(58, 9);
            this.txtProjCode.Name = "txtProjCode";
            this.txtProjCode.Size = new System.Drawing.Size(53, 20);
            this.txtProjCode.TabIndex = 79;
            // 
            // frmDell
            // 
            this.frmDell.Controls.Add(this.btnCancelDell);
            this.frmDell.Controls.Add(this.btnSaveDell);
            this.frmDell.Controls.Add(this.label11);
            this.frmDell.Controls.Add(this.dtpWorkToDell);
            this.frmDell.Controls.Add(this.label12);
            this.frmDell.Controls.Add(this.dtpWorkFromDell);
            this.frmDell.Controls.Add(this.label10);
            this.frmDell.Controls.Add(this.dtcProjEntryDell);
            this.frmDell.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.frmDell.Location = new System.Drawing.Point(2, 189);
            this.frmDell.Name = "frmDell";
            this.frmDell.Size = new System.Drawing.Size(878, 67);
            this.frmDell.TabIndex = 111;
            this.frmDell.TabStop = false;
            // 
            // btnCancelDell
            // 
            this.btnCancelDell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(185)))), ((int)(((byte)(205)))));
            this.btnCancelDell.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelDell.Location = new System.Drawing.Point(797, 38);
            this.btnCancelDell.Name = "btnCancelDell";
            this.btnCancelDell.Size = new System.Drawing.Size(75, 23);
            this.btnCancelDell.TabIndex = 121;
            this.btnCancelDell.Text = "Anuluj";
            this.btnCancelDell.UseVisualStyleBackColor = false;
            this.btnCancelDell.Click += new System.EventHandler(this.btnCancelDell_Click);
            // 
            // btnSaveDell
            // 
            this.btnSaveDell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(185)))), ((int)(((byte)(205)))));
            this.btnSaveDell.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveDell.Location = new System.Drawing.Point(717, 38);
            this.btnSaveDell.Name = "btnSaveDell";
            this.btnSaveDell.Size = new System.Drawing.Size(75, 23);
            this.btnSaveDell.TabIndex = 120;
            this.btnSaveDell.Text = "Zatwierdź";
            this.btnSaveDell.UseVisualStyleBackColor = false;
            this.btnSaveDell.Click += new System.EventHandler(this.btnSaveDell_Click);
            // 
            // label11
            // 
            this.label11.Image = global::DalneZa.Properties.Resources.APPTL1;
            this.label11.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label11.Location = new System.Drawing.Point(605, 15);
            this.label11.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(68, 15);
            this.label11.TabIndex = 119;
            this.label11.Text = "Od daty:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtpWorkToDell
            // 
            this.dtpWorkToDell.Checked = false;
            this.dtpWorkToDell.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpWorkToDell.Location = new System.Drawing.Point(677, 13);
            this.dtpWorkToDell.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.dtpWorkToDell.Name = "dtpWorkToDell";
            this.dtpWorkToDell.ShowCheckBox = true;
            this.dtpWorkToDell.Size = new System.Drawing.Size(94, 20);
            this.dtpWorkToDell.TabIndex = 118;
            // 
            // label12
            // 
            this.label12.Image = global::DalneZa.Properties.Resources.APPTL1;
            this.label12.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label12.Location = new System.Drawing.Point(431, 14);
            this.label12.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(68, 15);
            this.label12.TabIndex = 117;
            this.label12.Text = "Od daty:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtpWorkFromDell
            // 
            this.dtpWorkFromDell.Checked = false;
            this.dtpWorkFromDell.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpWorkFromDell.Location = new System.Drawing.Point(503, 12);
            this.dtpWorkFromDell.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.dtpWorkFromDell.Name = "dtpWorkFromDell";
            this.dtpWorkFromDell.ShowCheckBox = true;
            this.dtpWorkFromDell.Size = new System.Drawing.Size(94, 20);
            this.dtpWorkFromDell.TabIndex = 116;
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Image = global::DalneZa.Properties.Resources.faktury3;
            this.label10.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label10.Location = new System.Drawing.Point(6, 14);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(62, 17);
            this.label10.TabIndex = 58;
            this.label10.Text = "Projekt:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtcProjEntryDell
            // 
            this.dtcProjEntryDell.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcProjEntryDell.FormattingEnabled = true;
            this.dtcProjEntryDell.Location = new System.Drawing.Point(69, 12);
            this.dtcProjEntryDell.Name = "dtcProjEntryDell";
            this.dtcProjEntryDell.Size = new System.Drawing.Size(350, 21);
            this.dtcProjEntryDell.TabIndex = 57;
            this.dtcProjEntryDell.SelectedValueChanged += new System.EventHandler(this.dtcProjEntryDell_SelectedValueChanged);
            // 
            // frmEmployeeProject
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(226)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(884, 553);
            this.Controls.Add(this.frmDell);
            this.Controls.Add(this.frmKey);
            this.Controls.Add(this.frmAdd);
            this.Controls.Add(this.frmList);
            this.Controls.Add(this.frmNag);
            this.Controls.Add(this.toolStripMenu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = frmEmployeeProject.FORM_NAME;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pracownik-Projekty";
            this.Load += new System.EventHandler(this.frmEmployeeProject_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmEmployeeProject_FormClosed);
            this.toolStripMenu.ResumeLayout(false);
            this.toolStripMenu.PerformLayout();
            this.frmAdd.ResumeLayout(false);
            this.frmAdd.PerformLayout();
            this.frmNag.ResumeLayout(false);
            this.frmList.ResumeLayout(false);
            this.frmKey.ResumeLayout(false);
            this.frmKey.PerformLayout();
            this.frmDell.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ToolStrip toolStripMenu;
        private ToolStripButton TolBtnExit;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton TolBtnAdd;
        private ToolStripButton TolBtnEdit;
        private ToolStripButton TolBtnDel;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton TolBtnWorkPlan;
        private GroupBox frmAdd;
        private ComboBox dtcWorkValId;
        private TextBox txtWorkTimePlan;
        private Label lblOperation;
        private Button btnSaveAdd;
        private Button btnProjSerch;
        private Label label7;
        private ComboBox dtcProjEntry;
        private Label label4;
        private DateTimePicker dtpWorkTo;
        private Label label2;
        private DateTimePicker dtpWorkFrom;
        private GroupBox frmNag;
        private Label lblProject;
        private ComboBox dtcProjEntrySerch;
        private Label label1;
        private DateTimePicker dtpDateTo;
        private Button btnShowProject;
        private Label label3;
        private DateTimePicker dtpDateFrom;
        private Label lblEmplName;
        private Label label6;
        private GroupBox frmList;
        private ListViewEx lstEmplProject;
        private ImageList imgList;
        private CheckBox chkInheritance;
        private CheckBox chkUseProjData;
        private GroupBox frmKey;
        private Label label5;
        private TextBox txtProjCode;
        private Button btnCancelAdd;
        private Label label8;
        private TextBox txtProjEntry;
        private Label label9;
        private ComboBox dtcMasterEmplNum;
        private CheckBox chkMasterEmplNum;
        private ComboBox dtcWorkDayId;
        private Label lblStatus;
        private Label lblWorkValId;
        private ToolStripButton TolBtnWorkPlanMonth;
        private CheckBox chkFreeDayOnCalendar;
        private CheckBox chkFreeSunDay;
        private CheckBox chkFreeSaturDay;
        private CheckBox chkWorkDayIdBlock;
        private ToolStripButton TolBtnDelParam;
        private GroupBox frmDell;
        private Button btnCancelDell;
        private Button btnSaveDell;
        private Label label11;
        private DateTimePicker dtpWorkToDell;
        private Label label12;
        private DateTimePicker dtpWorkFromDell;
        private Label label10;
        private ComboBox dtcProjEntryDell;
    }
}
