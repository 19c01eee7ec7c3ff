namespace DalneZa
{
    partial class frmWorkPlan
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWorkPlan));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.toolStripMenu = new System.Windows.Forms.ToolStrip();
            this.TolBtnExit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.TolBtnFirst = new System.Windows.Forms.ToolStripButton();
            this.TolBtnBack = new System.Windows.Forms.ToolStripButton();
            this.TolBtnNext = new System.Windows.Forms.ToolStripButton();
            this.TolBtnLast = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.TolMonthPlanOrWork = new System.Windows.Forms.ToolStripButton();
            this.TolManageEmplProj = new System.Windows.Forms.ToolStripButton();
            this.TolShowEmpl = new System.Windows.Forms.ToolStripButton();
            this.dtgWorkPlan = new System.Windows.Forms.DataGridView();
            this.lblRowHeadName = new System.Windows.Forms.Label();
            this.dtcYear = new System.Windows.Forms.ComboBox();
            this.dtcMonth = new System.Windows.Forms.ComboBox();
            this.frmShowDay = new System.Windows.Forms.GroupBox();
            this.chkDayNoAkcept = new System.Windows.Forms.CheckBox();
            this.chkActualDay = new System.Windows.Forms.CheckBox();
            this.btnPrev = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.chkShowWeek = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnEmplSerch = new System.Windows.Forms.Button();
            this.btnShowCalendar = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.dtcMasterEmplNum = new System.Windows.Forms.ComboBox();
            this.txtEmpId = new System.Windows.Forms.TextBox();
            this.frmKey = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.chkWorkTimeCalcDay = new System.Windows.Forms.CheckBox();
            this.toolStripMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgWorkPlan)).BeginInit();
            this.frmShowDay.SuspendLayout();
            this.frmKey.SuspendLayout();
            this.SuspendLayout();
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "Lista16x16.ico");
            this.imgList.Images.SetKeyName(1, "CalendarEmpty2.ico");
            this.imgList.Images.SetKeyName(2, "CalendarClock2_16.ico");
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
            this.toolStripSeparator4,
            this.TolMonthPlanOrWork,
            this.TolManageEmplProj,
            this.TolShowEmpl});
            this.toolStripMenu.Location = new System.Drawing.Point(0, 0);
            this.toolStripMenu.Name = "toolStripMenu";
            this.toolStripMenu.Size = new System.Drawing.Size(1061, 25);
            this.toolStripMenu.TabIndex = 7;
            this.toolStripMenu.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStripMenu_ItemClicked);
            // 
            // TolBtnExit
            // 
            this.TolBtnExit.Image = ((System.Drawing.Image)(resources.GetObject("TolBtnExit.Image")));
            this.TolBtnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TolBtnExit.Name = "TolBtnExit";
            this.TolBtnExit.Size = new System.Drawing.Size(64, 22);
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
            // TolMonthPlanOrWork
            // 
            this.TolMonthPlanOrWork.Image = ((System.Drawing.Image)(resources.GetObject("TolMonthPlanOrWork.Image")));
            this.TolMonthPlanOrWork.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TolMonthPlanOrWork.Name = "TolMonthPlanOrWork";
            this.TolMonthPlanOrWork.Size = new System.Drawing.Size(83, 22);
            this.TolMonthPlanOrWork.Text = "Karta pracy";
            // 
            // TolManageEmplProj
            // 
            this.TolManageEmplProj.Image = ((System.Drawing.Image)(resources.GetObject("TolManageEmplProj.Image")));
            this.TolManageEmplProj.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TolManageEmplProj.Name = "TolManageEmplProj";
            this.TolManageEmplProj.Size = new System.Drawing.Size(67, 22);
            this.TolManageEmplProj.Text = "Projekty";
            // 
            // TolShowEmpl
            // 
            this.TolShowEmpl.Image = ((System.Drawing.Image)(resources.GetObject("TolShowEmpl.Image")));
            this.TolShowEmpl.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TolShowEmpl.Name = "TolShowEmpl";
            this.TolShowEmpl.Size = new System.Drawing.Size(75, 22);
            this.TolShowEmpl.Text = "Pracownik";
            // 
            // dtgWorkPlan
            // 
            this.dtgWorkPlan.AllowUserToAddRows = false;
            this.dtgWorkPlan.AllowUserToDeleteRows = false;
            this.dtgWorkPlan.AllowUserToResizeColumns = false;
            this.dtgWorkPlan.AllowUserToResizeRows = false;
            this.dtgWorkPlan.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgWorkPlan.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgWorkPlan.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.ControlLightLight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.MenuText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgWorkPlan.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgWorkPlan.Location = new System.Drawing.Point(5, 55);
            this.dtgWorkPlan.MultiSelect = false;
            this.dtgWorkPlan.Name = "dtgWorkPlan";
            this.dtgWorkPlan.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.MenuHighlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgWorkPlan.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dtgWorkPlan.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgWorkPlan.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dtgWorkPlan.RowTemplate.Height = 43;
            this.dtgWorkPlan.Size = new System.Drawing.Size(1045, 507);
            this.dtgWorkPlan.TabIndex = 8;
            this.dtgWorkPlan.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgWorkPlan_CellClick);
            // 
            // lblRowHeadName
            // 
            this.lblRowHeadName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.lblRowHeadName.Location = new System.Drawing.Point(10, 79);
            this.lblRowHeadName.Name = "lblRowHeadName";
            this.lblRowHeadName.Size = new System.Drawing.Size(100, 17);
            this.lblRowHeadName.TabIndex = 12;
            this.lblRowHeadName.Text = "    Projekty";
            this.lblRowHeadName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtcYear
            // 
            this.dtcYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcYear.FormattingEnabled = true;
            this.dtcYear.Location = new System.Drawing.Point(477, 12);
            this.dtcYear.Name = "dtcYear";
            this.dtcYear.Size = new System.Drawing.Size(64, 21);
            this.dtcYear.TabIndex = 77;
            this.dtcYear.SelectedValueChanged += new System.EventHandler(this.dtcYear_SelectedValueChanged);
            // 
            // dtcMonth
            // 
            this.dtcMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcMonth.FormattingEnabled = true;
            this.dtcMonth.Location = new System.Drawing.Point(547, 12);
            this.dtcMonth.Name = "dtcMonth";
            this.dtcMonth.Size = new System.Drawing.Size(154, 21);
            this.dtcMonth.TabIndex = 75;
            this.dtcMonth.SelectedValueChanged += new System.EventHandler(this.dtcMonth_SelectedValueChanged);
            // 
            // frmShowDay
            // 
            this.frmShowDay.Controls.Add(this.chkDayNoAkcept);
            this.frmShowDay.Controls.Add(this.chkActualDay);
            this.frmShowDay.Controls.Add(this.btnPrev);
            this.frmShowDay.Controls.Add(this.btnNext);
            this.frmShowDay.Controls.Add(this.chkShowWeek);
            this.frmShowDay.Controls.Add(this.label1);
            this.frmShowDay.Controls.Add(this.dtcYear);
            this.frmShowDay.Controls.Add(this.btnEmplSerch);
            this.frmShowDay.Controls.Add(this.btnShowCalendar);
            this.frmShowDay.Controls.Add(this.lblRowHeadName);
            this.frmShowDay.Controls.Add(this.dtcMonth);
            this.frmShowDay.Controls.Add(this.label7);
            this.frmShowDay.Controls.Add(this.dtgWorkPlan);
            this.frmShowDay.Controls.Add(this.dtcMasterEmplNum);
            this.frmShowDay.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.frmShowDay.Location = new System.Drawing.Point(3, 30);
            this.frmShowDay.Name = "frmShowDay";
            this.frmShowDay.Size = new System.Drawing.Size(1054, 568);
            this.frmShowDay.TabIndex = 78;
            this.frmShowDay.TabStop = false;
            // 
            // chkDayNoAkcept
            // 
            this.chkDayNoAkcept.Location = new System.Drawing.Point(80, 35);
            this.chkDayNoAkcept.Name = "chkDayNoAkcept";
            this.chkDayNoAkcept.Size = new System.Drawing.Size(285, 17);
            this.chkDayNoAkcept.TabIndex = 87;
            this.chkDayNoAkcept.Text = "Ustaw na najstarszy dzień niepotwiedzony";
            this.chkDayNoAkcept.UseVisualStyleBackColor = true;
            // 
            // chkActualDay
            // 
            this.chkActualDay.Location = new System.Drawing.Point(830, 32);
            this.chkActualDay.Name = "chkActualDay";
            this.chkActualDay.Size = new System.Drawing.Size(129, 18);
            this.chkActualDay.TabIndex = 86;
            this.chkActualDay.Text = "Widok dni bierzących";
            this.chkActualDay.UseVisualStyleBackColor = true;
            // 
            // btnPrev
            // 
            this.btnPrev.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(185)))), ((int)(((byte)(205)))));
            this.btnPrev.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrev.Image = global::DalneZa.Properties.Resources.Prev;
            this.btnPrev.Location = new System.Drawing.Point(961, 13);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(39, 23);
            this.btnPrev.TabIndex = 85;
            this.btnPrev.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrev.UseVisualStyleBackColor = false;
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // btnNext
            // 
            this.btnNext.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(185)))), ((int)(((byte)(205)))));
            this.btnNext.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNext.Image = global::DalneZa.Properties.Resources.Next;
            this.btnNext.Location = new System.Drawing.Point(1009, 14);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(39, 22);
            this.btnNext.TabIndex = 84;
            this.btnNext.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNext.UseVisualStyleBackColor = false;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // chkShowWeek
            // 
            this.chkShowWeek.Location = new System.Drawing.Point(830, 14);
            this.chkShowWeek.Name = "chkShowWeek";
            this.chkShowWeek.Size = new System.Drawing.Size(113, 18);
            this.chkShowWeek.TabIndex = 83;
            this.chkShowWeek.Text = "Widok tygodniowy";
            this.chkShowWeek.UseVisualStyleBackColor = true;
            this.chkShowWeek.CheckedChanged += new System.EventHandler(this.chkShowWeek_CheckedChanged);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Image = global::DalneZa.Properties.Resources.APPTL2;
            this.label1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Location = new System.Drawing.Point(418, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 17);
            this.label1.TabIndex = 82;
            this.label1.Text = "Okres:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnEmplSerch
            // 
            this.btnEmplSerch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(185)))), ((int)(((byte)(205)))));
            this.btnEmplSerch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEmplSerch.Image = global::DalneZa.Properties.Resources.klient_przegladaj2;
            this.btnEmplSerch.Location = new System.Drawing.Point(376, 10);
            this.btnEmplSerch.Name = "btnEmplSerch";
            this.btnEmplSerch.Size = new System.Drawing.Size(29, 24);
            this.btnEmplSerch.TabIndex = 81;
            this.btnEmplSerch.UseVisualStyleBackColor = false;
            this.btnEmplSerch.Click += new System.EventHandler(this.btnEmplSerch_Click);
            // 
            // btnShowCalendar
            // 
            this.btnShowCalendar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(185)))), ((int)(((byte)(205)))));
            this.btnShowCalendar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnShowCalendar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShowCalendar.Location = new System.Drawing.Point(705, 11);
            this.btnShowCalendar.Name = "btnShowCalendar";
            this.btnShowCalendar.Size = new System.Drawing.Size(75, 23);
            this.btnShowCalendar.TabIndex = 76;
            this.btnShowCalendar.Text = "Zatwierdź";
            this.btnShowCalendar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShowCalendar.UseVisualStyleBackColor = false;
            this.btnShowCalendar.Click += new System.EventHandler(this.btnShowCalendar_Click);
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Image = global::DalneZa.Properties.Resources.klient21;
            this.label7.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label7.Location = new System.Drawing.Point(4, 13);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(74, 17);
            this.label7.TabIndex = 80;
            this.label7.Text = "Pracownik:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtcMasterEmplNum
            // 
            this.dtcMasterEmplNum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcMasterEmplNum.FormattingEnabled = true;
            this.dtcMasterEmplNum.Location = new System.Drawing.Point(80, 12);
            this.dtcMasterEmplNum.Name = "dtcMasterEmplNum";
            this.dtcMasterEmplNum.Size = new System.Drawing.Size(290, 21);
            this.dtcMasterEmplNum.TabIndex = 79;
            this.dtcMasterEmplNum.SelectedValueChanged += new System.EventHandler(this.dtcMasterEmplNum_SelectedValueChanged);
            // 
            // txtEmpId
            // 
            this.txtEmpId.Location = new System.Drawing.Point(44, 9);
            this.txtEmpId.Name = "txtEmpId";
            this.txtEmpId.Size = new System.Drawing.Size(53, 20);
            this.txtEmpId.TabIndex = 79;
            this.txtEmpId.Visible = false;
            // 
            // frmKey
            // 
            this.frmKey.Controls.Add(this.label2);
            this.frmKey.Controls.Add(this.txtEmpId);
            this.frmKey.Location = new System.Drawing.Point(480, -4);
            this.frmKey.Name = "frmKey";
            this.frmKey.Size = new System.Drawing.Size(200, 32);
            this.frmKey.TabIndex = 80;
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
            // chkWorkTimeCalcDay
            // 
            this.chkWorkTimeCalcDay.Location = new System.Drawing.Point(907, 3);
            this.chkWorkTimeCalcDay.Name = "chkWorkTimeCalcDay";
            this.chkWorkTimeCalcDay.Size = new System.Drawing.Size(146, 18);
            this.chkWorkTimeCalcDay.TabIndex = 105;
            this.chkWorkTimeCalcDay.Text = "Rozliczane godziny pracy";
            this.chkWorkTimeCalcDay.UseVisualStyleBackColor = true;
            // 
            // frmWorkPlan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(226)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(1061, 606);
            this.Controls.Add(this.chkWorkTimeCalcDay);
            this.Controls.Add(this.frmKey);
            this.Controls.Add(this.frmShowDay);
            this.Controls.Add(this.toolStripMenu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = FORM_NAME;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Grafik pracy";
            this.Load += new System.EventHandler(this.frmWorkPlan_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmWorkPlan_FormClosed);
            this.toolStripMenu.ResumeLayout(false);
            this.toolStripMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgWorkPlan)).EndInit();
            this.frmShowDay.ResumeLayout(false);
            this.frmKey.ResumeLayout(false);
            this.frmKey.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ImageList imgList;
        private System.Windows.Forms.ToolStrip toolStripMenu;
        private System.Windows.Forms.ToolStripButton TolBtnBack;
        private System.Windows.Forms.ToolStripButton TolBtnNext;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton TolBtnExit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.DataGridView dtgWorkPlan;
        private System.Windows.Forms.Label lblRowHeadName;
        private System.Windows.Forms.ComboBox dtcYear;
        private System.Windows.Forms.Button btnShowCalendar;
        private System.Windows.Forms.ComboBox dtcMonth;
        private System.Windows.Forms.GroupBox frmShowDay;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnEmplSerch;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox dtcMasterEmplNum;
        private System.Windows.Forms.CheckBox chkShowWeek;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnPrev;
        private System.Windows.Forms.CheckBox chkActualDay;
        private System.Windows.Forms.TextBox txtEmpId;
        private System.Windows.Forms.GroupBox frmKey;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStripButton TolMonthPlanOrWork;
        private System.Windows.Forms.ToolStripButton TolBtnFirst;
        private System.Windows.Forms.ToolStripButton TolBtnLast;
        private System.Windows.Forms.CheckBox chkDayNoAkcept;
        private System.Windows.Forms.ToolStripButton TolManageEmplProj;
        private System.Windows.Forms.ToolStripButton TolShowEmpl;
        private System.Windows.Forms.CheckBox chkWorkTimeCalcDay;
    }
}
