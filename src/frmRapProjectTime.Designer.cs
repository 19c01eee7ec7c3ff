namespace DalneZa
{
    partial class frmRapProjectTime
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRapProjectTime));
            this.toolStripMenu = new System.Windows.Forms.ToolStrip();
            this.TolBtnExit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.TolBtnFirst = new System.Windows.Forms.ToolStripButton();
            this.TolBtnBack = new System.Windows.Forms.ToolStripButton();
            this.TolBtnNext = new System.Windows.Forms.ToolStripButton();
            this.TolBtnLast = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnPrintWorkPlanMonth = new System.Windows.Forms.ToolStrip();
            this.btnWatchPrint = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.btnExportExcel = new System.Windows.Forms.ToolStripButton();
            this.frmParam = new System.Windows.Forms.GroupBox();
            this.chkShowOnlyValue = new System.Windows.Forms.CheckBox();
            this.chkWorkTimeCalcDay = new System.Windows.Forms.CheckBox();
            this.chkProjGroup = new System.Windows.Forms.CheckBox();
            this.btnProjGroup = new System.Windows.Forms.Button();
            this.chkEmplGroup = new System.Windows.Forms.CheckBox();
            this.btnEmplGroup = new System.Windows.Forms.Button();
            this.btnProjSerch = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.dtcProjEntry = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.dtcPositionId = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.dtcSectionId = new System.Windows.Forms.ComboBox();
            this.dtpDateTo = new System.Windows.Forms.DateTimePicker();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.dtpDateFrom = new System.Windows.Forms.DateTimePicker();
            this.btnShowRap = new System.Windows.Forms.Button();
            this.btnEmplSerch = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.dtcEmplNum = new System.Windows.Forms.ComboBox();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.frmKey = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtEmpId = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtProjEntry = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtProjCode = new System.Windows.Forms.TextBox();
            this.lstProjectTime = new System.Windows.Forms.ListView();
            this.SaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.toolStripMenu.SuspendLayout();
            this.tbtnPrintWorkPlanMonth.SuspendLayout();
            this.frmParam.SuspendLayout();
            this.frmKey.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripMenu
            // 
            this.toolStripMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(226)))), ((int)(((byte)(255)))));
            this.toolStripMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TolBtnExit,
            this.toolStripSeparator1,
            this.TolBtnFirst,
            this.TolBtnBack,
            this.TolBtnNext,
            this.TolBtnLast,
            this.toolStripSeparator4});
            this.toolStripMenu.Location = new System.Drawing.Point(0, 0);
            this.toolStripMenu.Name = "toolStripMenu";
            this.toolStripMenu.Size = new System.Drawing.Size(1072, 25);
            this.toolStripMenu.TabIndex = 9;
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
            // tbtnPrintWorkPlanMonth
            // 
            this.tbtnPrintWorkPlanMonth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(226)))), ((int)(((byte)(255)))));
            this.tbtnPrintWorkPlanMonth.Dock = System.Windows.Forms.DockStyle.None;
            this.tbtnPrintWorkPlanMonth.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnWatchPrint,
            this.btnPrint,
            this.btnExportExcel});
            this.tbtnPrintWorkPlanMonth.Location = new System.Drawing.Point(837, 0);
            this.tbtnPrintWorkPlanMonth.Name = "tbtnPrintWorkPlanMonth";
            this.tbtnPrintWorkPlanMonth.Size = new System.Drawing.Size(237, 25);
            this.tbtnPrintWorkPlanMonth.TabIndex = 92;
            this.tbtnPrintWorkPlanMonth.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tbtnPrintWorkPlanMonth_ItemClicked);
            // 
            // btnWatchPrint
            // 
            this.btnWatchPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnWatchPrint.Image")));
            this.btnWatchPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnWatchPrint.Name = "btnWatchPrint";
            this.btnWatchPrint.Size = new System.Drawing.Size(74, 22);
            this.btnWatchPrint.Text = "Podgląd ";
            // 
            // btnPrint
            // 
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(62, 22);
            this.btnPrint.Text = "Drukuj";
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.Image = ((System.Drawing.Image)(resources.GetObject("btnExportExcel.Image")));
            this.btnExportExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new System.Drawing.Size(89, 22);
            this.btnExportExcel.Text = "Export Excel";
            // 
            // frmParam
            // 
            this.frmParam.Controls.Add(this.chkShowOnlyValue);
            this.frmParam.Controls.Add(this.chkWorkTimeCalcDay);
            this.frmParam.Controls.Add(this.chkProjGroup);
            this.frmParam.Controls.Add(this.btnProjGroup);
            this.frmParam.Controls.Add(this.chkEmplGroup);
            this.frmParam.Controls.Add(this.btnEmplGroup);
            this.frmParam.Controls.Add(this.btnProjSerch);
            this.frmParam.Controls.Add(this.label1);
            this.frmParam.Controls.Add(this.dtcProjEntry);
            this.frmParam.Controls.Add(this.label6);
            this.frmParam.Controls.Add(this.dtcPositionId);
            this.frmParam.Controls.Add(this.label5);
            this.frmParam.Controls.Add(this.dtcSectionId);
            this.frmParam.Controls.Add(this.dtpDateTo);
            this.frmParam.Controls.Add(this.label10);
            this.frmParam.Controls.Add(this.label9);
            this.frmParam.Controls.Add(this.dtpDateFrom);
            this.frmParam.Controls.Add(this.btnShowRap);
            this.frmParam.Controls.Add(this.btnEmplSerch);
            this.frmParam.Controls.Add(this.label7);
            this.frmParam.Controls.Add(this.dtcEmplNum);
            this.frmParam.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.frmParam.Location = new System.Drawing.Point(4, 24);
            this.frmParam.Name = "frmParam";
            this.frmParam.Size = new System.Drawing.Size(1063, 111);
            this.frmParam.TabIndex = 96;
            this.frmParam.TabStop = false;
            this.frmParam.Text = "c";
            // 
            // chkShowOnlyValue
            // 
            this.chkShowOnlyValue.Location = new System.Drawing.Point(872, 85);
            this.chkShowOnlyValue.Name = "chkShowOnlyValue";
            this.chkShowOnlyValue.Size = new System.Drawing.Size(97, 18);
            this.chkShowOnlyValue.TabIndex = 104;
            this.chkShowOnlyValue.Text = "Tylko wartości";
            this.chkShowOnlyValue.UseVisualStyleBackColor = true;
            // 
            // chkWorkTimeCalcDay
            // 
            this.chkWorkTimeCalcDay.Location = new System.Drawing.Point(911, 14);
            this.chkWorkTimeCalcDay.Name = "chkWorkTimeCalcDay";
            this.chkWorkTimeCalcDay.Size = new System.Drawing.Size(146, 18);
            this.chkWorkTimeCalcDay.TabIndex = 103;
            this.chkWorkTimeCalcDay.Text = "Rozliczane godziny pracy";
            this.chkWorkTimeCalcDay.UseVisualStyleBackColor = true;
            // 
            // chkProjGroup
            // 
            this.chkProjGroup.Location = new System.Drawing.Point(523, 39);
            this.chkProjGroup.Name = "chkProjGroup";
            this.chkProjGroup.Size = new System.Drawing.Size(76, 18);
            this.chkProjGroup.TabIndex = 102;
            this.chkProjGroup.Text = "Grupa";
            this.chkProjGroup.UseVisualStyleBackColor = true;
            // 
            // btnProjGroup
            // 
            this.btnProjGroup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(185)))), ((int)(((byte)(205)))));
            this.btnProjGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnProjGroup.Image = global::DalneZa.Properties.Resources.faktury_check;
            this.btnProjGroup.Location = new System.Drawing.Point(488, 35);
            this.btnProjGroup.Name = "btnProjGroup";
            this.btnProjGroup.Size = new System.Drawing.Size(29, 24);
            this.btnProjGroup.TabIndex = 101;
            this.btnProjGroup.UseVisualStyleBackColor = false;
            this.btnProjGroup.Click += new System.EventHandler(this.btnProjGroup_Click);
            // 
            // chkEmplGroup
            // 
            this.chkEmplGroup.Location = new System.Drawing.Point(483, 14);
            this.chkEmplGroup.Name = "chkEmplGroup";
            this.chkEmplGroup.Size = new System.Drawing.Size(76, 18);
            this.chkEmplGroup.TabIndex = 100;
            this.chkEmplGroup.Text = "Grupa";
            this.chkEmplGroup.UseVisualStyleBackColor = true;
            // 
            // btnEmplGroup
            // 
            this.btnEmplGroup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(185)))), ((int)(((byte)(205)))));
            this.btnEmplGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEmplGroup.Image = global::DalneZa.Properties.Resources.klient_check;
            this.btnEmplGroup.Location = new System.Drawing.Point(448, 10);
            this.btnEmplGroup.Name = "btnEmplGroup";
            this.btnEmplGroup.Size = new System.Drawing.Size(29, 24);
            this.btnEmplGroup.TabIndex = 99;
            this.btnEmplGroup.UseVisualStyleBackColor = false;
            this.btnEmplGroup.Click += new System.EventHandler(this.btnEmplGroup_Click);
            // 
            // btnProjSerch
            // 
            this.btnProjSerch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(185)))), ((int)(((byte)(205)))));
            this.btnProjSerch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnProjSerch.Image = global::DalneZa.Properties.Resources.faktury_przegladaj1;
            this.btnProjSerch.Location = new System.Drawing.Point(455, 35);
            this.btnProjSerch.Name = "btnProjSerch";
            this.btnProjSerch.Size = new System.Drawing.Size(29, 24);
            this.btnProjSerch.TabIndex = 98;
            this.btnProjSerch.UseVisualStyleBackColor = false;
            this.btnProjSerch.Click += new System.EventHandler(this.btnProjSerch_Click);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Image = global::DalneZa.Properties.Resources.faktury3;
            this.label1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Location = new System.Drawing.Point(7, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 17);
            this.label1.TabIndex = 97;
            this.label1.Text = "Projekt:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtcProjEntry
            // 
            this.dtcProjEntry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcProjEntry.FormattingEnabled = true;
            this.dtcProjEntry.Location = new System.Drawing.Point(92, 36);
            this.dtcProjEntry.Name = "dtcProjEntry";
            this.dtcProjEntry.Size = new System.Drawing.Size(360, 21);
            this.dtcProjEntry.TabIndex = 96;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Image = global::DalneZa.Properties.Resources.card_user_posit;
            this.label6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label6.Location = new System.Drawing.Point(11, 86);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(81, 17);
            this.label6.TabIndex = 95;
            this.label6.Text = "Stanowisko:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtcPositionId
            // 
            this.dtcPositionId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcPositionId.FormattingEnabled = true;
            this.dtcPositionId.Location = new System.Drawing.Point(92, 84);
            this.dtcPositionId.Name = "dtcPositionId";
            this.dtcPositionId.Size = new System.Drawing.Size(360, 21);
            this.dtcPositionId.TabIndex = 94;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Image = global::DalneZa.Properties.Resources.card_user;
            this.label5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.Location = new System.Drawing.Point(11, 61);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 17);
            this.label5.TabIndex = 93;
            this.label5.Text = "Dział: ";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtcSectionId
            // 
            this.dtcSectionId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcSectionId.FormattingEnabled = true;
            this.dtcSectionId.Location = new System.Drawing.Point(92, 60);
            this.dtcSectionId.Name = "dtcSectionId";
            this.dtcSectionId.Size = new System.Drawing.Size(316, 21);
            this.dtcSectionId.TabIndex = 92;
            // 
            // dtpDateTo
            // 
            this.dtpDateTo.Checked = false;
            this.dtpDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDateTo.Location = new System.Drawing.Point(804, 13);
            this.dtpDateTo.Margin = new System.Windows.Forms.Padding(1);
            this.dtpDateTo.Name = "dtpDateTo";
            this.dtpDateTo.ShowCheckBox = true;
            this.dtpDateTo.Size = new System.Drawing.Size(94, 20);
            this.dtpDateTo.TabIndex = 91;
            // 
            // label10
            // 
            this.label10.Image = global::DalneZa.Properties.Resources.APPTL1;
            this.label10.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label10.Location = new System.Drawing.Point(736, 15);
            this.label10.Margin = new System.Windows.Forms.Padding(1);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(68, 15);
            this.label10.TabIndex = 90;
            this.label10.Text = "Do daty:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.Image = global::DalneZa.Properties.Resources.APPTL1;
            this.label9.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label9.Location = new System.Drawing.Point(569, 13);
            this.label9.Margin = new System.Windows.Forms.Padding(1);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(67, 15);
            this.label9.TabIndex = 89;
            this.label9.Text = "Od daty:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtpDateFrom
            // 
            this.dtpDateFrom.Checked = false;
            this.dtpDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDateFrom.Location = new System.Drawing.Point(637, 12);
            this.dtpDateFrom.Margin = new System.Windows.Forms.Padding(1);
            this.dtpDateFrom.Name = "dtpDateFrom";
            this.dtpDateFrom.ShowCheckBox = true;
            this.dtpDateFrom.Size = new System.Drawing.Size(93, 20);
            this.dtpDateFrom.TabIndex = 88;
            // 
            // btnShowRap
            // 
            this.btnShowRap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(185)))), ((int)(((byte)(205)))));
            this.btnShowRap.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnShowRap.Image = global::DalneZa.Properties.Resources.Filtr1;
            this.btnShowRap.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShowRap.Location = new System.Drawing.Point(975, 83);
            this.btnShowRap.Name = "btnShowRap";
            this.btnShowRap.Size = new System.Drawing.Size(82, 23);
            this.btnShowRap.TabIndex = 87;
            this.btnShowRap.Text = "Zawierdź";
            this.btnShowRap.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShowRap.UseVisualStyleBackColor = false;
            this.btnShowRap.Click += new System.EventHandler(this.btnShowCalendar_Click);
            // 
            // btnEmplSerch
            // 
            this.btnEmplSerch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(185)))), ((int)(((byte)(205)))));
            this.btnEmplSerch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEmplSerch.Image = global::DalneZa.Properties.Resources.klient_przegladaj2;
            this.btnEmplSerch.Location = new System.Drawing.Point(413, 10);
            this.btnEmplSerch.Name = "btnEmplSerch";
            this.btnEmplSerch.Size = new System.Drawing.Size(29, 24);
            this.btnEmplSerch.TabIndex = 84;
            this.btnEmplSerch.UseVisualStyleBackColor = false;
            this.btnEmplSerch.Click += new System.EventHandler(this.btnEmplSerch_Click);
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Image = global::DalneZa.Properties.Resources.klient21;
            this.label7.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label7.Location = new System.Drawing.Point(8, 13);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(74, 17);
            this.label7.TabIndex = 83;
            this.label7.Text = "Pracownik:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtcEmplNum
            // 
            this.dtcEmplNum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcEmplNum.FormattingEnabled = true;
            this.dtcEmplNum.Location = new System.Drawing.Point(93, 11);
            this.dtcEmplNum.Name = "dtcEmplNum";
            this.dtcEmplNum.Size = new System.Drawing.Size(314, 21);
            this.dtcEmplNum.TabIndex = 82;
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "Lista16x16.ico");
            this.imgList.Images.SetKeyName(1, "CalendarEmpty2.ico");
            this.imgList.Images.SetKeyName(2, "CalendarClock2_16.ico");
            this.imgList.Images.SetKeyName(3, "CalendarEmpty2Statis.ico");
            this.imgList.Images.SetKeyName(4, "klientRap.ico");
            this.imgList.Images.SetKeyName(5, "strzałka_krotka.ico");
            this.imgList.Images.SetKeyName(6, "insert file_clock_alert.ico");
            this.imgList.Images.SetKeyName(7, "insert file_clock.ico");
            this.imgList.Images.SetKeyName(8, "faktury_time.ico");
            // 
            // frmKey
            // 
            this.frmKey.Controls.Add(this.label2);
            this.frmKey.Controls.Add(this.txtEmpId);
            this.frmKey.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.frmKey.Location = new System.Drawing.Point(691, -5);
            this.frmKey.Name = "frmKey";
            this.frmKey.Size = new System.Drawing.Size(108, 32);
            this.frmKey.TabIndex = 97;
            this.frmKey.TabStop = false;
            this.frmKey.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 13);
            this.label2.TabIndex = 80;
            this.label2.Text = "EmpId";
            // 
            // txtEmpId
            // 
            this.txtEmpId.Location = new System.Drawing.Point(44, 9);
            this.txtEmpId.Name = "txtEmpId";
            this.txtEmpId.Size = new System.Drawing.Size(53, 20);
            this.txtEmpId.TabIndex = 79;
            this.txtEmpId.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.txtProjEntry);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtProjCode);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox1.Location = new System.Drawing.Point(442, -6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(223, 32);
            this.groupBox1.TabIndex = 111;
            this.groupBox1.TabStop = false;
            this.groupBox1.Visible = false;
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
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 13);
            this.label3.TabIndex = 80;
            this.label3.Text = "ProjCode";
            // 
            // txtProjCode
            // 
            this.txtProjCode.Location = new System.Drawing.Point(58, 9);
            this.txtProjCode.Name = "txtProjCode";
            this.txtProjCode.Size = new System.Drawing.Size(53, 20);
            this.txtProjCode.TabIndex = 79;
            // 
            // lstProjectTime
            // 
            this.lstProjectTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.lstProjectTime.FullRowSelect = true;
            this.lstProjectTime.GridLines = true;
            this.lstProjectTime.Location = new System.Drawing.Point(6, 140);
            this.lstProjectTime.MultiSelect = false;
            this.lstProjectTime.Name = "lstProjectTime";
            this.lstProjectTime.Size = new System.Drawing.Size(1059, 477);
            this.lstProjectTime.TabIndex = 112;
            this.lstProjectTime.UseCompatibleStateImageBehavior = false;
            this.lstProjectTime.View = System.Windows.Forms.View.Details;
            // 
            // frmRapProjectTime
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(226)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(1072, 625);
            this.Controls.Add(this.lstProjectTime);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.frmKey);
            this.Controls.Add(this.frmParam);
            this.Controls.Add(this.tbtnPrintWorkPlanMonth);
            this.Controls.Add(this.toolStripMenu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRapProjectTime";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Zestawienie czasu pracy dla projektu";
            this.Load += new System.EventHandler(this.frmRapProjectTime_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmRapProjectTime_FormClosed);
            this.toolStripMenu.ResumeLayout(false);
            this.toolStripMenu.PerformLayout();
            this.tbtnPrintWorkPlanMonth.ResumeLayout(false);
            this.tbtnPrintWorkPlanMonth.PerformLayout();
            this.frmParam.ResumeLayout(false);
            this.frmKey.ResumeLayout(false);
            this.frmKey.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStripMenu;
        private System.Windows.Forms.ToolStripButton TolBtnExit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton TolBtnFirst;
        private System.Windows.Forms.ToolStripButton TolBtnBack;
        private System.Windows.Forms.ToolStripButton TolBtnNext;
        private System.Windows.Forms.ToolStripButton TolBtnLast;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStrip tbtnPrintWorkPlanMonth;
        private System.Windows.Forms.ToolStripButton btnWatchPrint;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripButton btnExportExcel;
        private System.Windows.Forms.GroupBox frmParam;
        private System.Windows.Forms.DateTimePicker dtpDateTo;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.DateTimePicker dtpDateFrom;
        private System.Windows.Forms.Button btnShowRap;
        private System.Windows.Forms.Button btnEmplSerch;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox dtcEmplNum;
        private System.Windows.Forms.ImageList imgList;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox dtcPositionId;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox dtcSectionId;
        private System.Windows.Forms.Button btnProjSerch;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox dtcProjEntry;
        private System.Windows.Forms.CheckBox chkProjGroup;
        private System.Windows.Forms.Button btnProjGroup;
        private System.Windows.Forms.CheckBox chkEmplGroup;
        private System.Windows.Forms.Button btnEmplGroup;
        private System.Windows.Forms.GroupBox frmKey;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtEmpId;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtProjEntry;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtProjCode;
        private System.Windows.Forms.CheckBox chkWorkTimeCalcDay;
        private System.Windows.Forms.ListView lstProjectTime;
        private System.Windows.Forms.SaveFileDialog SaveFileDialog;
        private System.Windows.Forms.CheckBox chkShowOnlyValue;
    }
}
