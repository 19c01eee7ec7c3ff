namespace DalneZa
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.StatusStrip trpStatusStrip;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.toolStripStatusVersionData = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusVersionDesc = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusUserLogData = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusDBData = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusErrDesc = new System.Windows.Forms.ToolStripStatusLabel();
            this.mnuMain = new System.Windows.Forms.MenuStrip();
            this.pnlPanelLogPicture = new System.Windows.Forms.Panel();
            this.lblShowStartMessage = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.PanelMenu = new System.Windows.Forms.FlowLayoutPanel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnPanelCalendar = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnPanelWorkPlan = new System.Windows.Forms.Button();
            this.panel14 = new System.Windows.Forms.Panel();
            this.btnPanelWorkTime = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnPanelDictionary = new System.Windows.Forms.Button();
            this.panel9 = new System.Windows.Forms.Panel();
            this.btnPanelHide = new System.Windows.Forms.Button();
            this.panel11 = new System.Windows.Forms.Panel();
            this.btnPanelEmployee = new System.Windows.Forms.Button();
            this.panel12 = new System.Windows.Forms.Panel();
            this.btnPanelProject = new System.Windows.Forms.Button();
            this.timerErrDesc = new System.Windows.Forms.Timer(this.components);
            this.lblInfo = new System.Windows.Forms.Label();
            this.picInfo = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.picPanelWorkPlan = new System.Windows.Forms.PictureBox();
            this.picPanelTime = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.picPanelDictionary = new System.Windows.Forms.PictureBox();
            this.picPanelHide = new System.Windows.Forms.PictureBox();
            this.picPanelEmployee = new System.Windows.Forms.PictureBox();
            this.picPanelProject = new System.Windows.Forms.PictureBox();
            this.picMainDesk = new System.Windows.Forms.PictureBox();
            this.toolStripStatusUserLogDesc = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusDBDesc = new System.Windows.Forms.ToolStripStatusLabel();
            this.mnuMainClose = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMainLogin = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMainWork = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMainProject = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMainEmployee = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMainWorkPlan = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMainWorkTime = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMainCalendar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMainDictionary = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMainParam = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMainAdm = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMainDataBase = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMainReports = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMainRapWorkTimeMonth = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMainRapWorkTime = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMainRapWorkTimeNoAkcept = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMainRapProjectTime = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMainWindow = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMainWin_Menu = new System.Windows.Forms.ToolStripMenuItem();
            trpStatusStrip = new System.Windows.Forms.StatusStrip();
            trpStatusStrip.SuspendLayout();
            this.mnuMain.SuspendLayout();
            this.pnlPanelLogPicture.SuspendLayout();
            this.PanelMenu.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPanelWorkPlan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPanelTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPanelDictionary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPanelHide)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPanelEmployee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPanelProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMainDesk)).BeginInit();
            this.SuspendLayout();
            // 
            // trpStatusStrip
            // 
            trpStatusStrip.AllowMerge = false;
            trpStatusStrip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            trpStatusStrip.AutoSize = false;
            trpStatusStrip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(226)))), ((int)(((byte)(255)))));
            trpStatusStrip.Dock = System.Windows.Forms.DockStyle.None;
            trpStatusStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            trpStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusVersionData,
            this.toolStripStatusVersionDesc,
            this.toolStripStatusUserLogData,
            this.toolStripStatusUserLogDesc,
            this.toolStripStatusDBData,
            this.toolStripStatusDBDesc,
            this.toolStripStatusErrDesc});
            trpStatusStrip.Location = new System.Drawing.Point(0, 709);
            trpStatusStrip.Name = "trpStatusStrip";
            trpStatusStrip.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            trpStatusStrip.Size = new System.Drawing.Size(1262, 25);
            trpStatusStrip.Stretch = false;
            trpStatusStrip.TabIndex = 1;
            trpStatusStrip.Text = "statusStrip1";
            // 
            // toolStripStatusVersionData
            // 
            this.toolStripStatusVersionData.AutoSize = false;
            this.toolStripStatusVersionData.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusVersionData.Name = "toolStripStatusVersionData";
            this.toolStripStatusVersionData.Size = new System.Drawing.Size(24, 20);
            this.toolStripStatusVersionData.Text = "1.1";
            this.toolStripStatusVersionData.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // toolStripStatusVersionDesc
            // 
            this.toolStripStatusVersionDesc.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusVersionDesc.Name = "toolStripStatusVersionDesc";
            this.toolStripStatusVersionDesc.Size = new System.Drawing.Size(46, 20);
            this.toolStripStatusVersionDesc.Text = "Wersja";
            // 
            // toolStripStatusUserLogData
            // 
            this.toolStripStatusUserLogData.AutoSize = false;
            this.toolStripStatusUserLogData.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusUserLogData.Name = "toolStripStatusUserLogData";
            this.toolStripStatusUserLogData.Size = new System.Drawing.Size(200, 20);
            this.toolStripStatusUserLogData.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // toolStripStatusDBData
            // 
            this.toolStripStatusDBData.AutoSize = false;
            this.toolStripStatusDBData.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusDBData.Name = "toolStripStatusDBData";
            this.toolStripStatusDBData.Size = new System.Drawing.Size(65, 20);
            this.toolStripStatusDBData.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolStripStatusDBData.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            // 
            // toolStripStatusErrDesc
            // 
            this.toolStripStatusErrDesc.AutoSize = false;
            this.toolStripStatusErrDesc.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripStatusErrDesc.ForeColor = System.Drawing.SystemColors.ControlText;
            this.toolStripStatusErrDesc.Name = "toolStripStatusErrDesc";
            this.toolStripStatusErrDesc.Padding = new System.Windows.Forms.Padding(880, 0, 0, 0);
            this.toolStripStatusErrDesc.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStripStatusErrDesc.Size = new System.Drawing.Size(780, 20);
            this.toolStripStatusErrDesc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mnuMain
            // 
            this.mnuMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(226)))), ((int)(((byte)(255)))));
            this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuMainClose,
            this.mnuMainLogin,
            this.mnuMainWork,
            this.mnuMainDictionary,
            this.mnuMainParam,
            this.mnuMainReports,
            this.mnuMainWindow});
            this.mnuMain.Location = new System.Drawing.Point(0, 0);
            this.mnuMain.Name = "mnuMain";
            this.mnuMain.Size = new System.Drawing.Size(1262, 24);
            this.mnuMain.TabIndex = 3;
            this.mnuMain.Text = "menuStrip1";
            this.mnuMain.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.mnuMain_ItemClicked);
            // 
            // pnlPanelLogPicture
            // 
            this.pnlPanelLogPicture.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(226)))), ((int)(((byte)(255)))));
            this.pnlPanelLogPicture.Controls.Add(this.lblShowStartMessage);
            this.pnlPanelLogPicture.Controls.Add(this.picMainDesk);
            this.pnlPanelLogPicture.Location = new System.Drawing.Point(12, 62);
            this.pnlPanelLogPicture.Name = "pnlPanelLogPicture";
            this.pnlPanelLogPicture.Size = new System.Drawing.Size(1240, 572);
            this.pnlPanelLogPicture.TabIndex = 6;
            // 
            // lblShowStartMessage
            // 
            this.lblShowStartMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblShowStartMessage.ForeColor = System.Drawing.Color.Navy;
            this.lblShowStartMessage.Location = new System.Drawing.Point(44, 220);
            this.lblShowStartMessage.Name = "lblShowStartMessage";
            this.lblShowStartMessage.Size = new System.Drawing.Size(1159, 230);
            this.lblShowStartMessage.TabIndex = 8;
            this.lblShowStartMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "klient.ico");
            this.imgList.Images.SetKeyName(1, "faktury.ico");
            this.imgList.Images.SetKeyName(2, "listaklientow.ICO");
            this.imgList.Images.SetKeyName(3, "zamowienie.ico");
            this.imgList.Images.SetKeyName(4, "window.jpg");
            this.imgList.Images.SetKeyName(5, "Strzałka72.ico");
            this.imgList.Images.SetKeyName(6, "Open1.ico");
            this.imgList.Images.SetKeyName(7, "parametry.ico");
            this.imgList.Images.SetKeyName(8, "listaklientow_cancel.ico");
            this.imgList.Images.SetKeyName(9, "faktury_cancel.ico");
            this.imgList.Images.SetKeyName(10, "zamowienie_cancel.ico");
            this.imgList.Images.SetKeyName(11, "materialy2_cancel.ico");
            this.imgList.Images.SetKeyName(12, "book16_256_cancel.ico");
            this.imgList.Images.SetKeyName(13, "book16_256.ico");
            this.imgList.Images.SetKeyName(14, "Wykres2.ICO");
            this.imgList.Images.SetKeyName(15, "Wykres2_cancel2.ico");
            this.imgList.Images.SetKeyName(16, "parametry_cancel.ico");
            this.imgList.Images.SetKeyName(17, "doc_item_.ico");
            this.imgList.Images.SetKeyName(18, "doc_item_cancel.ico");
            this.imgList.Images.SetKeyName(19, "box closed_imtech_code.ico");
            this.imgList.Images.SetKeyName(20, "box closed_imtech_code_cancel.ico");
            this.imgList.Images.SetKeyName(21, "currency.ico");
            this.imgList.Images.SetKeyName(22, "currency_cancel.ico");
            // 
            // PanelMenu
            // 
            this.PanelMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(226)))), ((int)(((byte)(255)))));
            this.PanelMenu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PanelMenu.Controls.Add(this.panel7);
            this.PanelMenu.Controls.Add(this.panel8);
            this.PanelMenu.Location = new System.Drawing.Point(4, 30);
            this.PanelMenu.Margin = new System.Windows.Forms.Padding(1);
            this.PanelMenu.Name = "PanelMenu";
            this.PanelMenu.Size = new System.Drawing.Size(170, 672);
            this.PanelMenu.TabIndex = 9;
            this.PanelMenu.Visible = false;
            this.PanelMenu.Paint += new System.Windows.Forms.PaintEventHandler(this.PanelMenu_Paint);
            // 
            // panel7
            // 
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.label1);
            this.panel7.Controls.Add(this.pictureBox1);
            this.panel7.Location = new System.Drawing.Point(3, 3);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(162, 26);
            this.panel7.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(36, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(119, 18);
            this.label1.TabIndex = 4;
            this.label1.Text = "Moduły";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.panel4);
            this.panel8.Controls.Add(this.panel3);
            this.panel8.Controls.Add(this.panel14);
            this.panel8.Controls.Add(this.panel2);
            this.panel8.Controls.Add(this.panel1);
            this.panel8.Controls.Add(this.panel9);
            this.panel8.Controls.Add(this.panel11);
            this.panel8.Controls.Add(this.panel12);
            this.panel8.Location = new System.Drawing.Point(3, 35);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(162, 631);
            this.panel8.TabIndex = 1;
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.pictureBox2);
            this.panel4.Controls.Add(this.btnPanelCalendar);
            this.panel4.Location = new System.Drawing.Point(3, 134);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(157, 30);
            this.panel4.TabIndex = 20;
            // 
            // btnPanelCalendar
            // 
            this.btnPanelCalendar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(185)))), ((int)(((byte)(205)))));
            this.btnPanelCalendar.Location = new System.Drawing.Point(24, 1);
            this.btnPanelCalendar.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.btnPanelCalendar.Name = "btnPanelCalendar";
            this.btnPanelCalendar.Size = new System.Drawing.Size(130, 25);
            this.btnPanelCalendar.TabIndex = 1;
            this.btnPanelCalendar.Text = "Kalendarz";
            this.btnPanelCalendar.UseVisualStyleBackColor = false;
            this.btnPanelCalendar.Click += new System.EventHandler(this.btnPanelCalendar_Click);
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.picPanelWorkPlan);
            this.panel3.Controls.Add(this.btnPanelWorkPlan);
            this.panel3.Location = new System.Drawing.Point(3, 68);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(157, 30);
            this.panel3.TabIndex = 19;
            // 
            // btnPanelWorkPlan
            // 
            this.btnPanelWorkPlan.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(185)))), ((int)(((byte)(205)))));
            this.btnPanelWorkPlan.Location = new System.Drawing.Point(24, 1);
            this.btnPanelWorkPlan.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.btnPanelWorkPlan.Name = "btnPanelWorkPlan";
            this.btnPanelWorkPlan.Size = new System.Drawing.Size(130, 25);
            this.btnPanelWorkPlan.TabIndex = 1;
            this.btnPanelWorkPlan.Text = "Grafik Pracy";
            this.btnPanelWorkPlan.UseVisualStyleBackColor = false;
            this.btnPanelWorkPlan.Click += new System.EventHandler(this.btnPanelWorkPlan_Click);
            // 
            // panel14
            // 
            this.panel14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel14.Controls.Add(this.picPanelTime);
            this.panel14.Controls.Add(this.btnPanelWorkTime);
            this.panel14.Location = new System.Drawing.Point(3, 101);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(157, 30);
            this.panel14.TabIndex = 18;
            // 
            // btnPanelWorkTime
            // 
            this.btnPanelWorkTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(185)))), ((int)(((byte)(205)))));
            this.btnPanelWorkTime.Location = new System.Drawing.Point(24, 1);
            this.btnPanelWorkTime.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.btnPanelWorkTime.Name = "btnPanelWorkTime";
            this.btnPanelWorkTime.Size = new System.Drawing.Size(130, 25);
            this.btnPanelWorkTime.TabIndex = 1;
            this.btnPanelWorkTime.Text = "Karty Pracy";
            this.btnPanelWorkTime.UseVisualStyleBackColor = false;
            this.btnPanelWorkTime.Click += new System.EventHandler(this.btnPanelWorkTime_Click);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.pictureBox5);
            this.panel2.Location = new System.Drawing.Point(3, 597);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(154, 30);
            this.panel2.TabIndex = 14;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.picPanelDictionary);
            this.panel1.Controls.Add(this.btnPanelDictionary);
            this.panel1.Location = new System.Drawing.Point(3, 167);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(157, 30);
            this.panel1.TabIndex = 6;
            // 
            // btnPanelDictionary
            // 
            this.btnPanelDictionary.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(185)))), ((int)(((byte)(205)))));
            this.btnPanelDictionary.Location = new System.Drawing.Point(24, 1);
            this.btnPanelDictionary.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.btnPanelDictionary.Name = "btnPanelDictionary";
            this.btnPanelDictionary.Size = new System.Drawing.Size(130, 25);
            this.btnPanelDictionary.TabIndex = 1;
            this.btnPanelDictionary.Text = "Słowniki";
            this.btnPanelDictionary.UseVisualStyleBackColor = false;
            this.btnPanelDictionary.Click += new System.EventHandler(this.btnPanelDictionary_Click);
            // 
            // panel9
            // 
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel9.Controls.Add(this.picPanelHide);
            this.panel9.Controls.Add(this.btnPanelHide);
            this.panel9.Location = new System.Drawing.Point(3, 200);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(157, 30);
            this.panel9.TabIndex = 5;
            // 
            // btnPanelHide
            // 
            this.btnPanelHide.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(185)))), ((int)(((byte)(205)))));
            this.btnPanelHide.Location = new System.Drawing.Point(24, 1);
            this.btnPanelHide.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.btnPanelHide.Name = "btnPanelHide";
            this.btnPanelHide.Size = new System.Drawing.Size(130, 25);
            this.btnPanelHide.TabIndex = 1;
            this.btnPanelHide.Text = "Ukryj";
            this.btnPanelHide.UseVisualStyleBackColor = false;
            this.btnPanelHide.Click += new System.EventHandler(this.PBtnClosePanel_Click);
            // 
            // panel11
            // 
            this.panel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel11.Controls.Add(this.picPanelEmployee);
            this.panel11.Controls.Add(this.btnPanelEmployee);
            this.panel11.Location = new System.Drawing.Point(3, 35);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(157, 30);
            this.panel11.TabIndex = 3;
            // 
            // btnPanelEmployee
            // 
            this.btnPanelEmployee.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(185)))), ((int)(((byte)(205)))));
            this.btnPanelEmployee.Location = new System.Drawing.Point(24, 1);
            this.btnPanelEmployee.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.btnPanelEmployee.Name = "btnPanelEmployee";
            this.btnPanelEmployee.Size = new System.Drawing.Size(130, 25);
            this.btnPanelEmployee.TabIndex = 1;
            this.btnPanelEmployee.Text = "Pracownicy";
            this.btnPanelEmployee.UseVisualStyleBackColor = false;
            this.btnPanelEmployee.Click += new System.EventHandler(this.btnPanelEmployee_Click);
            // 
            // panel12
            // 
            this.panel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel12.Controls.Add(this.picPanelProject);
            this.panel12.Controls.Add(this.btnPanelProject);
            this.panel12.Location = new System.Drawing.Point(3, 3);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(157, 30);
            this.panel12.TabIndex = 2;
            // 
            // btnPanelProject
            // 
            this.btnPanelProject.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(185)))), ((int)(((byte)(205)))));
            this.btnPanelProject.Location = new System.Drawing.Point(24, 1);
            this.btnPanelProject.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.btnPanelProject.Name = "btnPanelProject";
            this.btnPanelProject.Size = new System.Drawing.Size(130, 25);
            this.btnPanelProject.TabIndex = 1;
            this.btnPanelProject.Text = "Projekty";
            this.btnPanelProject.UseVisualStyleBackColor = false;
            this.btnPanelProject.Click += new System.EventHandler(this.btnPanelProject_Click);
            // 
            // timerErrDesc
            // 
            this.timerErrDesc.Interval = 1000;
            this.timerErrDesc.Tick += new System.EventHandler(this.timerErrDesc_Tick);
            // 
            // lblInfo
            // 
            this.lblInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(226)))), ((int)(((byte)(255)))));
            this.lblInfo.Location = new System.Drawing.Point(1164, 5);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(91, 15);
            this.lblInfo.TabIndex = 11;
            this.lblInfo.Text = "info@firma.example";
            // 
            // picInfo
            // 
            this.picInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(226)))), ((int)(((byte)(255)))));
            this.picInfo.Image = global::DalneZa.Properties.Resources.information_2;
            this.picInfo.Location = new System.Drawing.Point(1139, 2);
            this.picInfo.Name = "picInfo";
            this.picInfo.Size = new System.Drawing.Size(20, 20);
            this.picInfo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picInfo.TabIndex = 0;
            this.picInfo.TabStop = false;
            this.picInfo.Click += new System.EventHandler(this.picInfo_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::DalneZa.Properties.Resources.Modul;
            this.pictureBox1.Location = new System.Drawing.Point(7, 1);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(22, 22);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::DalneZa.Properties.Resources.Calendar;
            this.pictureBox2.Location = new System.Drawing.Point(2, 3);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(22, 22);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 3;
            this.pictureBox2.TabStop = false;
            // 
            // picPanelWorkPlan
            // 
            this.picPanelWorkPlan.Image = global::DalneZa.Properties.Resources.CalendarEmpty;
            this.picPanelWorkPlan.Location = new System.Drawing.Point(2, 3);
            this.picPanelWorkPlan.Name = "picPanelWorkPlan";
            this.picPanelWorkPlan.Size = new System.Drawing.Size(22, 22);
            this.picPanelWorkPlan.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picPanelWorkPlan.TabIndex = 2;
            this.picPanelWorkPlan.TabStop = false;
            // 
            // picPanelTime
            // 
            this.picPanelTime.Image = global::DalneZa.Properties.Resources.CalendarClock2;
            this.picPanelTime.Location = new System.Drawing.Point(2, 3);
            this.picPanelTime.Name = "picPanelTime";
            this.picPanelTime.Size = new System.Drawing.Size(22, 22);
            this.picPanelTime.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picPanelTime.TabIndex = 2;
            this.picPanelTime.TabStop = false;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = global::DalneZa.Properties.Resources.Ralnomex_Logo;
            this.pictureBox5.Location = new System.Drawing.Point(0, -1);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(150, 29);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox5.TabIndex = 14;
            this.pictureBox5.TabStop = false;
            // 
            // picPanelDictionary
            // 
            this.picPanelDictionary.Image = global::DalneZa.Properties.Resources.Dictionary;
            this.picPanelDictionary.Location = new System.Drawing.Point(2, 3);
            this.picPanelDictionary.Name = "picPanelDictionary";
            this.picPanelDictionary.Size = new System.Drawing.Size(22, 22);
            this.picPanelDictionary.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picPanelDictionary.TabIndex = 2;
            this.picPanelDictionary.TabStop = false;
            // 
            // picPanelHide
            // 
            this.picPanelHide.Image = global::DalneZa.Properties.Resources.yeas_magic2;
            this.picPanelHide.Location = new System.Drawing.Point(2, 3);
            this.picPanelHide.Name = "picPanelHide";
            this.picPanelHide.Size = new System.Drawing.Size(22, 22);
            this.picPanelHide.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picPanelHide.TabIndex = 2;
            this.picPanelHide.TabStop = false;
            // 
            // picPanelEmployee
            // 
            this.picPanelEmployee.Image = global::DalneZa.Properties.Resources.Employee2;
            this.picPanelEmployee.Location = new System.Drawing.Point(2, 3);
            this.picPanelEmployee.Name = "picPanelEmployee";
            this.picPanelEmployee.Size = new System.Drawing.Size(22, 22);
            this.picPanelEmployee.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picPanelEmployee.TabIndex = 2;
            this.picPanelEmployee.TabStop = false;
            // 
            // picPanelProject
            // 
            this.picPanelProject.Image = global::DalneZa.Properties.Resources.Lista;
            this.picPanelProject.Location = new System.Drawing.Point(2, 3);
            this.picPanelProject.Name = "picPanelProject";
            this.picPanelProject.Size = new System.Drawing.Size(22, 22);
            this.picPanelProject.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picPanelProject.TabIndex = 2;
            this.picPanelProject.TabStop = false;
            // 
            // picMainDesk
            // 
            this.picMainDesk.Image = global::DalneZa.Properties.Resources.JobTime;
            this.picMainDesk.Location = new System.Drawing.Point(3, 3);
            this.picMainDesk.Name = "picMainDesk";
            this.picMainDesk.Size = new System.Drawing.Size(1240, 214);
            this.picMainDesk.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picMainDesk.TabIndex = 6;
            this.picMainDesk.TabStop = false;
            // 
            // toolStripStatusUserLogDesc
            // 
            this.toolStripStatusUserLogDesc.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusUserLogDesc.Image = global::DalneZa.Properties.Resources.klient21;
            this.toolStripStatusUserLogDesc.Name = "toolStripStatusUserLogDesc";
            this.toolStripStatusUserLogDesc.Size = new System.Drawing.Size(88, 20);
            this.toolStripStatusUserLogDesc.Text = "Użytkownik";
            this.toolStripStatusUserLogDesc.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // toolStripStatusDBDesc
            // 
            this.toolStripStatusDBDesc.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusDBDesc.Image = global::DalneZa.Properties.Resources.database;
            this.toolStripStatusDBDesc.Name = "toolStripStatusDBDesc";
            this.toolStripStatusDBDesc.Size = new System.Drawing.Size(42, 20);
            this.toolStripStatusDBDesc.Text = "DB";
            this.toolStripStatusDBDesc.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.toolStripStatusDBDesc.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // mnuMainClose
            // 
            this.mnuMainClose.Image = global::DalneZa.Properties.Resources.exit;
            this.mnuMainClose.Name = "mnuMainClose";
            this.mnuMainClose.Size = new System.Drawing.Size(71, 20);
            this.mnuMainClose.Text = "&Koniec";
            // 
            // mnuMainLogin
            // 
            this.mnuMainLogin.Image = global::DalneZa.Properties.Resources.Key;
            this.mnuMainLogin.Name = "mnuMainLogin";
            this.mnuMainLogin.Size = new System.Drawing.Size(93, 20);
            this.mnuMainLogin.Text = "&Logowanie";
            // 
            // mnuMainWork
            // 
            this.mnuMainWork.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuMainProject,
            this.mnuMainEmployee,
            this.mnuMainWorkPlan,
            this.mnuMainWorkTime,
            this.mnuMainCalendar});
            this.mnuMainWork.Image = global::DalneZa.Properties.Resources.Modul1;
            this.mnuMainWork.Name = "mnuMainWork";
            this.mnuMainWork.Size = new System.Drawing.Size(76, 20);
            this.mnuMainWork.Text = "&Moduły";
            // 
            // mnuMainProject
            // 
            this.mnuMainProject.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(226)))), ((int)(((byte)(255)))));
            this.mnuMainProject.Image = global::DalneZa.Properties.Resources.Lista16x16;
            this.mnuMainProject.Name = "mnuMainProject";
            this.mnuMainProject.Size = new System.Drawing.Size(137, 22);
            this.mnuMainProject.Text = "&Projekty";
            this.mnuMainProject.Click += new System.EventHandler(this.mnuMainProject_Click);
            // 
            // mnuMainEmployee
            // 
            this.mnuMainEmployee.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(226)))), ((int)(((byte)(255)))));
            this.mnuMainEmployee.Image = global::DalneZa.Properties.Resources.Employee21;
            this.mnuMainEmployee.Name = "mnuMainEmployee";
            this.mnuMainEmployee.Size = new System.Drawing.Size(137, 22);
            this.mnuMainEmployee.Text = "P&racownicy";
            this.mnuMainEmployee.Click += new System.EventHandler(this.mnuMainEmployee_Click);
            // 
            // mnuMainWorkPlan
            // 
            this.mnuMainWorkPlan.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(226)))), ((int)(((byte)(255)))));
            this.mnuMainWorkPlan.Image = global::DalneZa.Properties.Resources.CalendarEmpty21;
            this.mnuMainWorkPlan.Name = "mnuMainWorkPlan";
            this.mnuMainWorkPlan.Size = new System.Drawing.Size(137, 22);
            this.mnuMainWorkPlan.Text = "&Grafik Pracy";
            this.mnuMainWorkPlan.Click += new System.EventHandler(this.mnuMainWorkPlan_Click);
            // 
            // mnuMainWorkTime
            // 
            this.mnuMainWorkTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(226)))), ((int)(((byte)(255)))));
            this.mnuMainWorkTime.Image = global::DalneZa.Properties.Resources.CalendarClock2_16;
            this.mnuMainWorkTime.Name = "mnuMainWorkTime";
            this.mnuMainWorkTime.Size = new System.Drawing.Size(137, 22);
            this.mnuMainWorkTime.Text = "Karty Pracy";
            this.mnuMainWorkTime.Click += new System.EventHandler(this.mnuMainWorkTime_Click);
            // 
            // mnuMainCalendar
            // 
            this.mnuMainCalendar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(226)))), ((int)(((byte)(255)))));
            this.mnuMainCalendar.Image = global::DalneZa.Properties.Resources.CalendarConf_16;
            this.mnuMainCalendar.Name = "mnuMainCalendar";
            this.mnuMainCalendar.Size = new System.Drawing.Size(137, 22);
            this.mnuMainCalendar.Text = "Kalendarz";
            this.mnuMainCalendar.Click += new System.EventHandler(this.mnuMainCalendar_Click);
            // 
            // mnuMainDictionary
            // 
            this.mnuMainDictionary.Image = global::DalneZa.Properties.Resources.Dictionary1;
            this.mnuMainDictionary.Name = "mnuMainDictionary";
            this.mnuMainDictionary.Size = new System.Drawing.Size(79, 20);
            this.mnuMainDictionary.Text = "&Słowniki";
            this.mnuMainDictionary.Click += new System.EventHandler(this.mnuMainDictionary_Click);
            // 
            // mnuMainParam
            // 
            this.mnuMainParam.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuMainAdm,
            this.mnuMainDataBase});
            this.mnuMainParam.Image = global::DalneZa.Properties.Resources.Param;
            this.mnuMainParam.Name = "mnuMainParam";
            this.mnuMainParam.Size = new System.Drawing.Size(92, 20);
            this.mnuMainParam.Text = "&Ustawiania";
            // 
            // mnuMainAdm
            // 
            this.mnuMainAdm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(226)))), ((int)(((byte)(255)))));
            this.mnuMainAdm.Image = global::DalneZa.Properties.Resources.Admin16;
            this.mnuMainAdm.Name = "mnuMainAdm";
            this.mnuMainAdm.Size = new System.Drawing.Size(152, 22);
            this.mnuMainAdm.Text = "&Administracja";
            this.mnuMainAdm.Click += new System.EventHandler(this.mnuMainAdm_Click);
            // 
            // mnuMainDataBase
            // 
            this.mnuMainDataBase.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(226)))), ((int)(((byte)(255)))));
            this.mnuMainDataBase.Image = global::DalneZa.Properties.Resources.connect_3;
            this.mnuMainDataBase.Name = "mnuMainDataBase";
            this.mnuMainDataBase.Size = new System.Drawing.Size(152, 22);
            this.mnuMainDataBase.Text = "&Baza danych";
            this.mnuMainDataBase.Click += new System.EventHandler(this.mnuMainDataBase_Click);
            // 
            // mnuMainReports
            // 
            this.mnuMainReports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuMainRapWorkTimeMonth,
            this.mnuMainRapWorkTime,
            this.mnuMainRapWorkTimeNoAkcept,
            this.mnuMainRapProjectTime});
            this.mnuMainReports.Image = ((System.Drawing.Image)(resources.GetObject("mnuMainReports.Image")));
            this.mnuMainReports.Name = "mnuMainReports";
            this.mnuMainReports.Size = new System.Drawing.Size(76, 20);
            this.mnuMainReports.Text = "&Raporty";
            // 
            // mnuMainRapWorkTimeMonth
            // 
            this.mnuMainRapWorkTimeMonth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(226)))), ((int)(((byte)(255)))));
            this.mnuMainRapWorkTimeMonth.Image = global::DalneZa.Properties.Resources.klientRap;
            this.mnuMainRapWorkTimeMonth.Name = "mnuMainRapWorkTimeMonth";
            this.mnuMainRapWorkTimeMonth.Size = new System.Drawing.Size(234, 22);
            this.mnuMainRapWorkTimeMonth.Text = "Karty pracy pracowników";
            this.mnuMainRapWorkTimeMonth.Click += new System.EventHandler(this.mnuMainRapWorkTimeMonth_Click);
            // 
            // mnuMainRapWorkTime
            // 
            this.mnuMainRapWorkTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(226)))), ((int)(((byte)(255)))));
            this.mnuMainRapWorkTime.Image = ((System.Drawing.Image)(resources.GetObject("mnuMainRapWorkTime.Image")));
            this.mnuMainRapWorkTime.Name = "mnuMainRapWorkTime";
            this.mnuMainRapWorkTime.Size = new System.Drawing.Size(234, 22);
            this.mnuMainRapWorkTime.Text = "Zestawienie czasu pracy";
            this.mnuMainRapWorkTime.Click += new System.EventHandler(this.mnuMainRapWorkTime_Click);
            // 
            // mnuMainRapWorkTimeNoAkcept
            // 
            this.mnuMainRapWorkTimeNoAkcept.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(226)))), ((int)(((byte)(255)))));
            this.mnuMainRapWorkTimeNoAkcept.Image = ((System.Drawing.Image)(resources.GetObject("mnuMainRapWorkTimeNoAkcept.Image")));
            this.mnuMainRapWorkTimeNoAkcept.Name = "mnuMainRapWorkTimeNoAkcept";
            this.mnuMainRapWorkTimeNoAkcept.Size = new System.Drawing.Size(234, 22);
            this.mnuMainRapWorkTimeNoAkcept.Text = "Stan uzupełnień czasu pracy";
            this.mnuMainRapWorkTimeNoAkcept.Click += new System.EventHandler(this.mnuMainRapWorkTimeNoAkcept_Click);
            // 
            // mnuMainRapProjectTime
            // 
            this.mnuMainRapProjectTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(226)))), ((int)(((byte)(255)))));
            this.mnuMainRapProjectTime.Image = global::DalneZa.Properties.Resources.faktury_time;
            this.mnuMainRapProjectTime.Name = "mnuMainRapProjectTime";
            this.mnuMainRapProjectTime.Size = new System.Drawing.Size(234, 22);
            this.mnuMainRapProjectTime.Text = "Zestawienie czasu dla projektu";
            this.mnuMainRapProjectTime.Click += new System.EventHandler(this.mnuMainRapProjectTime_Click);
            // 
            // mnuMainWindow
            // 
            this.mnuMainWindow.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuMainWin_Menu});
            this.mnuMainWindow.Image = global::DalneZa.Properties.Resources.Window;
            this.mnuMainWindow.Name = "mnuMainWindow";
            this.mnuMainWindow.Size = new System.Drawing.Size(63, 20);
            this.mnuMainWindow.Text = "&Okna";
            // 
            // mnuMainWin_Menu
            // 
            this.mnuMainWin_Menu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(226)))), ((int)(((byte)(255)))));
            this.mnuMainWin_Menu.Image = global::DalneZa.Properties.Resources.pozycje;
            this.mnuMainWin_Menu.Name = "mnuMainWin_Menu";
            this.mnuMainWin_Menu.Size = new System.Drawing.Size(147, 22);
            this.mnuMainWin_Menu.Text = "Menu &główne";
            this.mnuMainWin_Menu.Click += new System.EventHandler(this.mnuMainWin_Menu_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1262, 734);
            this.Controls.Add(this.picInfo);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.PanelMenu);
            this.Controls.Add(this.pnlPanelLogPicture);
            this.Controls.Add(trpStatusStrip);
            this.Controls.Add(this.mnuMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.mnuMain;
            this.MaximumSize = new System.Drawing.Size(1280, 800);
            this.MinimumSize = new System.Drawing.Size(1278, 768);
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMain_FormClosed);
            trpStatusStrip.ResumeLayout(false);
            trpStatusStrip.PerformLayout();
            this.mnuMain.ResumeLayout(false);
            this.mnuMain.PerformLayout();
            this.pnlPanelLogPicture.ResumeLayout(false);
            this.PanelMenu.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPanelWorkPlan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPanelTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPanelDictionary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPanelHide)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPanelEmployee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPanelProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMainDesk)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusVersionData;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusVersionDesc;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusUserLogData;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusUserLogDesc;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusDBData;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusDBDesc;
        private System.Windows.Forms.MenuStrip mnuMain;
        private System.Windows.Forms.ToolStripMenuItem mnuMainClose;
        private System.Windows.Forms.ToolStripMenuItem mnuMainWork;
        private System.Windows.Forms.ToolStripMenuItem mnuMainParam;
        private System.Windows.Forms.ToolStripMenuItem mnuMainWindow;
        private System.Windows.Forms.Panel pnlPanelLogPicture;
        private System.Windows.Forms.PictureBox picMainDesk;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label lblShowStartMessage;
        private System.Windows.Forms.ToolStripMenuItem mnuMainLogin;
        private System.Windows.Forms.ToolStripMenuItem mnuMainProject;
        private System.Windows.Forms.ToolStripMenuItem mnuMainWin_Menu;
        private System.Windows.Forms.ImageList imgList;
        private System.Windows.Forms.FlowLayoutPanel PanelMenu;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.PictureBox picPanelHide;
        private System.Windows.Forms.Button btnPanelHide;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.PictureBox picPanelEmployee;
        private System.Windows.Forms.Button btnPanelEmployee;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.PictureBox picPanelProject;
        private System.Windows.Forms.Button btnPanelProject;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ToolStripMenuItem mnuMainDictionary;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusErrDesc;
        private System.Windows.Forms.Timer timerErrDesc;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox picPanelDictionary;
        private System.Windows.Forms.Button btnPanelDictionary;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.ToolStripMenuItem mnuMainAdm;
        private System.Windows.Forms.ToolStripMenuItem mnuMainReports;
        private System.Windows.Forms.ToolStripMenuItem mnuMainRapWorkTimeMonth;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.PictureBox picPanelTime;
        private System.Windows.Forms.Button btnPanelWorkTime;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.PictureBox picPanelWorkPlan;
        private System.Windows.Forms.Button btnPanelWorkPlan;
        private System.Windows.Forms.ToolStripMenuItem mnuMainEmployee;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnPanelCalendar;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.ToolStripMenuItem mnuMainWorkPlan;
        private System.Windows.Forms.ToolStripMenuItem mnuMainWorkTime;
        private System.Windows.Forms.ToolStripMenuItem mnuMainCalendar;
        private System.Windows.Forms.ToolStripMenuItem mnuMainRapWorkTime;
        private System.Windows.Forms.ToolStripMenuItem mnuMainRapWorkTimeNoAkcept;
        private System.Windows.Forms.ToolStripMenuItem mnuMainRapProjectTime;
        private System.Windows.Forms.ToolStripMenuItem mnuMainDataBase;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.PictureBox picInfo;
    }
}
