/*
 * Shows and edits one employee's work plan for a single day of one project in a fixed dialog,
 * opened from the main window or a month or week grid. The caller hands in the main-form
 * references, the project, employee and date, the form type and, optionally, a grid cell and a
 * month form, all before the form is shown. Load fetches header data and hour totals through
 * clsWorkPlanDay, fills the combos through SQL, restores the stored values and then locks every
 * input. btnSave works as a two-state toggle: "Edycja" unlocks the fields allowed by the day
 * status and the user rights, and "Zapisz" saves through SaveWorkPlanDay, writes the result back
 * into the grid cell and can refresh the month form. Several fields are static, so every open
 * instance shares them, and mblnFormLoad keeps event handlers quiet while Load sets controls in
 * code.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace DalneZa
{
    public class frmWorkPlanDay : Form
    {
        private const string FORM_NAME = "frmWorkPlanDay";

        /// <summary>
        /// Static, set by SetObjectMainForm, and handed on unchanged to the archive dialog in
        /// btnArch_Click.
        /// </summary>
        private static MenuStrip oMenuStrip;

        /// <summary>
        /// Static main-form reference: Load positions this dialog from it and every error or
        /// validation message goes through its ShowMessage, so it must be set before the form
        /// loads.
        /// </summary>
        private static frmMain ofrmMain;

        /// <summary>
        /// Static panel reference from the main form, only stored here and passed on to the archive
        /// dialog.
        /// </summary>
        private static FlowLayoutPanel oPanelMenu;

        private static string mstrStatusForm;

        /// <summary>
        /// Static form number, set to 10 by the constructor and sent as the second argument of
        /// every combo-filling SQL call.
        /// </summary>
        private static int mintFormNum;

        /// <summary>
        /// True only while frmWorkPlanDay_Load runs. The status-combo, correction and refresh
        /// handlers return at once while it is set, so values assigned in code neither run their
        /// logic nor write the registry.
        /// </summary>
        private bool mblnFormLoad;

        /// <summary>
        /// Public static store behind MenuName, so the last value assigned by any instance is the
        /// one every instance reads.
        /// </summary>
        public static string mstrMenuName;

        /// <summary>
        /// Static, yet rebuilt in every Load, so the newest open dialog replaces the object all
        /// instances use for their later load and save calls.
        /// </summary>
        private static clsWorkPlanDay cWorkPlanDay;

        private clsPublicSQL cSQL;

        private clsFormObjectFillFunction cFillFun;

        private clsAppIni cAppIni;

        /// <summary>
        /// Optional month form. When it is set, Load shows chkRefresh, and a successful save may
        /// call its RefreshCardWorkMonth.
        /// </summary>
        private frmWorkPlanMonth moWorkPlanMonth;

        /// <summary>
        /// Project entry sent to the header, statistics, save and archive calls.
        /// </summary>
        private int mintProjEntry;

        /// <summary>
        /// Employee number sent to the same calls and to the combo SQL.
        /// </summary>
        private int mintEmplNum;

        /// <summary>
        /// Day date as text. Load passes it to Convert.ToDateTime, so it must be in a format that
        /// call accepts.
        /// </summary>
        private string mstrDayDate;

        private int mintLeft;

        private int mintTop;

        /// <summary>
        /// Form type. "WorkPlan" makes LoadDataWorkDay load the plan values into the combos; the
        /// value also goes to the combo SQL, the save call and the archive form.
        /// </summary>
        private string mstrFormType;

        /// <summary>
        /// "M" or "W" tells btnSave_Click to write the saved value back into the grid cell; any
        /// other value skips the grid.
        /// </summary>
        private string mstrMonthOrWeek;

        /// <summary>
        /// Filled by LoadDataWorkDay. With "Y" on a day whose status is "C", entering edit mode
        /// enables the two correction checkboxes.
        /// </summary>
        private string mstrWorkDayAkcp;

        /// <summary>
        /// How many hour buttons, counted from button 1, may be enabled. Load starts it at 16,
        /// LoadDataWorkDay recomputes it from the plan hours, and the rights-2 edit path applies
        /// it.
        /// </summary>
        private int mintEnableButtonHourCount;

        private Color mColorButtonEnable;

        private Color mColorButtonDisable;

        /// <summary>
        /// Passed through unchanged to SaveWorkPlanDay.
        /// </summary>
        private string mstrWorkTimeCalcDay;

        /// <summary>
        /// Grid that owns the cell changed after a save; only used when mstrMonthOrWeek is "M" or
        /// "W".
        /// </summary>
        private DataGridView moDataGridView;

        /// <summary>
        /// Column of the saved cell. The save code also reads the column to its left, so the index
        /// must be at least 1 whenever the grid path runs.
        /// </summary>
        private int mintColumnIndex;

        private int mintRowIndex;

        /// <summary>
        /// "O" when the day is today or later, "C" when it is earlier. Load sets it, and it decides
        /// what "Edycja" unlocks and is sent to the save call.
        /// </summary>
        private string mstrStatusDay;

        private string mstrAkceptDay;

        private GroupBox frmNagData;

        private Label label7;

        private Label label1;

        private Label label2;

        private Label label3;

        private GroupBox frnLinData;

        private Label lblStatus;

        private ComboBox dtcWorkDayId;

        private Label label4;

        private TextBox txtWorkHour;

        private Button btnHour_2;

        private Button btnHour_3;

        private Button btnHour_8;

        private Button btnHour_6;

        private Button btnHour_5;

        private Button btnHour_7;

        private Button btnHour_4;

        private Button btnHour_1;

        private Button btnHour_10;

        private Button btnHour_11;

        private Button btnHour_16;

        private Button btnHour_14;

        private Button btnHour_13;

        private Button btnHour_15;

        private Button btnHour_12;

        private Button btnHour_9;

        private RichTextBox txtNoteAkcp;

        private Label label5;

        private Button btnSave;

        private Label lblEmplMasterName;

        private Label lblEmplName;

        private Label lblProjectName;

        private Label lblDayDate;

        private Panel pnlDatalin;

        private Label lblInfo_Msg;

        private Label label6;

        private Label lblInfo_Week;

        private Label lblInfo_Month;

        private Label label9;

        private Label label8;

        private Label lblInfo_Month_Proj;

        private Label lblInfo_Week_Proj;

        private Label label12;

        private Label lblInfo_Day_Proj;

        private Label label10;

        private Label label11;

        private Label label15;

        private Label label14;

        private Label lblInfo_Day;

        private Label label13;

        private Button btnArch;

        private Panel pnlWorkPlan;

        private Label lblMasterEmplNum;

        private ComboBox dtcMasterEmplNum;

        private RichTextBox txtNotePlan;

        private Label lblNoteDayPlan;

        private ComboBox dtcWorkValId;

        private Label lblWorkValId;

        private CheckBox chkWorkTimeBlock;

        private CheckBox chkWorkTimeCorect;

        private CheckBox chkHalfHour;

        private CheckBox chkWorkTimeIdCorect;

        private Panel pnlWorkTimeCorect;

        private TextBox txtWorkDayId;

        private TextBox txtWorkValId;

        private TextBox txtMasterEmplNum;

        private Button btnCance;

        private CheckBox chkWorkIdBlock;

        private CheckBox chkRefresh;

        private IContainer components = null;

        /// <summary>
        /// Designer-pattern dispose: the component container is disposed only on an explicit
        /// Dispose, and base cleanup always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed dialog. A header group holds the date, project, employee and manager
        /// labels. A second group holds the status combo, the hour box with a two-character limit,
        /// sixteen 40-pixel hour buttons in two rows of eight, and the notes. Below them sit three
        /// coloured panels for the plan settings, the correction checkboxes and the hour totals. It
        /// also wires the click, change and validation handlers and sets manual start position,
        /// which lets Load place the form.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmWorkPlanDay));
            this.frmNagData = new GroupBox();
            this.lblEmplMasterName = new Label();
            this.lblEmplName = new Label();
            this.lblProjectName = new Label();
            this.lblDayDate = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.label1 = new Label();
            this.label7 = new Label();
            this.frnLinData = new GroupBox();
            this.txtWorkDayId = new TextBox();
            this.pnlWorkTimeCorect = new Panel();
            this.chkWorkTimeIdCorect = new CheckBox();
            this.chkWorkTimeCorect = new CheckBox();
            this.chkHalfHour = new CheckBox();
            this.pnlWorkPlan = new Panel();
            this.chkWorkIdBlock = new CheckBox();
            this.txtMasterEmplNum = new TextBox();
            this.txtWorkValId = new TextBox();
            this.lblMasterEmplNum = new Label();
            this.dtcMasterEmplNum = new ComboBox();
            this.txtNotePlan = new RichTextBox();
            this.lblNoteDayPlan = new Label();
            this.dtcWorkValId = new ComboBox();
            this.lblWorkValId = new Label();
            this.chkWorkTimeBlock = new CheckBox();
            this.pnlDatalin = new Panel();
            this.lblInfo_Day_Proj = new Label();
            this.label10 = new Label();
            this.label11 = new Label();
            this.label15 = new Label();
            this.label14 = new Label();
            this.lblInfo_Day = new Label();
            this.label13 = new Label();
            this.label12 = new Label();
            this.label9 = new Label();
            this.label8 = new Label();
            this.lblInfo_Month_Proj = new Label();
            this.lblInfo_Week_Proj = new Label();
            this.lblInfo_Month = new Label();
            this.lblInfo_Week = new Label();
            this.label6 = new Label();
            this.txtNoteAkcp = new RichTextBox();
            this.label5 = new Label();
            this.btnHour_10 = new Button();
            this.btnHour_11 = new Button();
            this.btnHour_16 = new Button();
            this.btnHour_14 = new Button();
            this.btnHour_13 = new Button();
            this.lblInfo_Msg = new Label();
            this.btnHour_15 = new Button();
            this.btnHour_12 = new Button();
            this.btnHour_9 = new Button();
            this.btnHour_2 = new Button();
            this.btnHour_3 = new Button();
            this.btnHour_8 = new Button();
            this.btnHour_6 = new Button();
            this.btnHour_5 = new Button();
            this.btnHour_7 = new Button();
            this.btnHour_4 = new Button();
            this.btnHour_1 = new Button();
            this.txtWorkHour = new TextBox();
            this.label4 = new Label();
            this.dtcWorkDayId = new ComboBox();
            this.lblStatus = new Label();
            this.btnSave = new Button();
            this.btnArch = new Button();
            this.btnCance = new Button();
            this.chkRefresh = new CheckBox();
            this.frmNagData.SuspendLayout();
            this.frnLinData.SuspendLayout();
            this.pnlWorkTimeCorect.SuspendLayout();
            this.pnlWorkPlan.SuspendLayout();
            this.pnlDatalin.SuspendLayout();
            this.SuspendLayout();
            this.frmNagData.Controls.Add(this.lblEmplMasterName);
            this.frmNagData.Controls.Add(this.lblEmplName);
            this.frmNagData.Controls.Add(this.lblProjectName);
            this.frmNagData.Controls.Add(this.lblDayDate);
            this.frmNagData.Controls.Add(this.label3);
            this.frmNagData.Controls.Add(this.label2);
            this.frmNagData.Controls.Add(this.label1);
            this.frmNagData.Controls.Add(this.label7);
            this.frmNagData.FlatStyle = FlatStyle.System;
            this.frmNagData.Location = new Point(3, 0);
            this.frmNagData.Name = "frmNagData";
            this.frmNagData.Size = new Size(399, 82);
            this.frmNagData.TabIndex = 0;
            this.frmNagData.TabStop = false;
            this.lblEmplMasterName.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.lblEmplMasterName.Location = new Point(83, 62);
            this.lblEmplMasterName.Name = "lblEmplMasterName";
            this.lblEmplMasterName.Size = new Size(282, 15);
            this.lblEmplMasterName.TabIndex = 88;
            this.lblEmplMasterName.Text = "label9";
            this.lblEmplName.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.lblEmplName.Location = new Point(83, 45);
            this.lblEmplName.Name = "lblEmplName";
            this.lblEmplName.Size = new Size(282, 15);
            this.lblEmplName.TabIndex = 87;
            this.lblEmplName.Text = "label8";
            this.lblProjectName.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.lblProjectName.Location = new Point(85, 28);
            this.lblProjectName.Name = "lblProjectName";
            this.lblProjectName.Size = new Size(258, 15);
            this.lblProjectName.TabIndex = 86;
            this.lblProjectName.Text = "label6";
            this.lblDayDate.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.lblDayDate.Location = new Point(85, 12);
            this.lblDayDate.Name = "lblDayDate";
            this.lblDayDate.Size = new Size(278, 14);
            this.lblDayDate.TabIndex = 85;
            this.lblDayDate.Text = "label6";
            this.label3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label3.Image = Properties.Resources.klient_relation;
            this.label3.ImageAlign = ContentAlignment.MiddleLeft;
            this.label3.Location = new Point(7, 60);
            this.label3.Name = "label3";
            this.label3.Size = new Size(74, 17);
            this.label3.TabIndex = 84;
            this.label3.Text = "Kierownik:";
            this.label3.TextAlign = ContentAlignment.MiddleRight;
            this.label2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label2.Image = Properties.Resources.calendar_2;
            this.label2.ImageAlign = ContentAlignment.MiddleLeft;
            this.label2.Location = new Point(6, 9);
            this.label2.Name = "label2";
            this.label2.Size = new Size(53, 17);
            this.label2.TabIndex = 83;
            this.label2.Text = "Data:";
            this.label2.TextAlign = ContentAlignment.MiddleRight;
            this.label1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label1.Image = Properties.Resources.faktury2;
            this.label1.ImageAlign = ContentAlignment.MiddleLeft;
            this.label1.Location = new Point(6, 27);
            this.label1.Name = "label1";
            this.label1.Size = new Size(61, 17);
            this.label1.TabIndex = 82;
            this.label1.Text = "Projekt:";
            this.label1.TextAlign = ContentAlignment.MiddleRight;
            this.label7.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label7.Image = Properties.Resources.klient21;
            this.label7.ImageAlign = ContentAlignment.MiddleLeft;
            this.label7.Location = new Point(5, 44);
            this.label7.Name = "label7";
            this.label7.Size = new Size(78, 17);
            this.label7.TabIndex = 81;
            this.label7.Text = "Pracownik:";
            this.label7.TextAlign = ContentAlignment.MiddleRight;
            this.frnLinData.Controls.Add(this.txtWorkDayId);
            this.frnLinData.Controls.Add(this.pnlWorkTimeCorect);
            this.frnLinData.Controls.Add(this.chkHalfHour);
            this.frnLinData.Controls.Add(this.pnlWorkPlan);
            this.frnLinData.Controls.Add(this.pnlDatalin);
            this.frnLinData.Controls.Add(this.label6);
            this.frnLinData.Controls.Add(this.txtNoteAkcp);
            this.frnLinData.Controls.Add(this.label5);
            this.frnLinData.Controls.Add(this.btnHour_10);
            this.frnLinData.Controls.Add(this.btnHour_11);
            this.frnLinData.Controls.Add(this.btnHour_16);
            this.frnLinData.Controls.Add(this.btnHour_14);
            this.frnLinData.Controls.Add(this.btnHour_13);
            this.frnLinData.Controls.Add(this.lblInfo_Msg);
            this.frnLinData.Controls.Add(this.btnHour_15);
            this.frnLinData.Controls.Add(this.btnHour_12);
            this.frnLinData.Controls.Add(this.btnHour_9);
            this.frnLinData.Controls.Add(this.btnHour_2);
            this.frnLinData.Controls.Add(this.btnHour_3);
            this.frnLinData.Controls.Add(this.btnHour_8);
            this.frnLinData.Controls.Add(this.btnHour_6);
            this.frnLinData.Controls.Add(this.btnHour_5);
            this.frnLinData.Controls.Add(this.btnHour_7);
            this.frnLinData.Controls.Add(this.btnHour_4);
            this.frnLinData.Controls.Add(this.btnHour_1);
            this.frnLinData.Controls.Add(this.txtWorkHour);
            this.frnLinData.Controls.Add(this.label4);
            this.frnLinData.Controls.Add(this.dtcWorkDayId);
            this.frnLinData.Controls.Add(this.lblStatus);
            this.frnLinData.FlatStyle = FlatStyle.System;
            this.frnLinData.Location = new Point(3, 80);
            this.frnLinData.Name = "frnLinData";
            this.frnLinData.Size = new Size(398, 380);
            this.frnLinData.TabIndex = 1;
            this.frnLinData.TabStop = false;
            this.txtWorkDayId.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.txtWorkDayId.Location = new Point(66, 19);
            this.txtWorkDayId.Margin = new Padding(3, 1, 3, 1);
            this.txtWorkDayId.MaxLength = 50;
            this.txtWorkDayId.Name = "txtWorkDayId";
            this.txtWorkDayId.ReadOnly = true;
            this.txtWorkDayId.Size = new Size(118, 20);
            this.txtWorkDayId.TabIndex = 107;
            this.txtWorkDayId.TabStop = false;
            this.pnlWorkTimeCorect.BackColor = Color.FromArgb(255, 255, 210);
            this.pnlWorkTimeCorect.Controls.Add(this.chkWorkTimeIdCorect);
            this.pnlWorkTimeCorect.Controls.Add(this.chkWorkTimeCorect);
            this.pnlWorkTimeCorect.Location = new Point(8, 272);
            this.pnlWorkTimeCorect.Name = "pnlWorkTimeCorect";
            this.pnlWorkTimeCorect.Size = new Size(382, 28);
            this.pnlWorkTimeCorect.TabIndex = 106;
            this.chkWorkTimeIdCorect.Location = new Point(138, 6);
            this.chkWorkTimeIdCorect.Name = "chkWorkTimeIdCorect";
            this.chkWorkTimeIdCorect.Size = new Size(123, 17);
            this.chkWorkTimeIdCorect.TabIndex = 104;
            this.chkWorkTimeIdCorect.Text = "Korekta statusu dnia";
            this.chkWorkTimeIdCorect.UseVisualStyleBackColor = true;
            this.chkWorkTimeIdCorect.CheckedChanged += new EventHandler(this.chkWorkTimeIdCorect_CheckedChanged);
            this.chkWorkTimeCorect.Location = new Point(7, 6);
            this.chkWorkTimeCorect.Name = "chkWorkTimeCorect";
            this.chkWorkTimeCorect.Size = new Size(126, 17);
            this.chkWorkTimeCorect.TabIndex = 0;
            this.chkWorkTimeCorect.Text = "Korekta godzin pracy";
            this.chkWorkTimeCorect.UseVisualStyleBackColor = true;
            this.chkWorkTimeCorect.CheckedChanged += new EventHandler(this.chkWorkTimeCorect_CheckedChanged_1);
            this.chkHalfHour.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.chkHalfHour.Location = new Point(340, 20);
            this.chkHalfHour.Name = "chkHalfHour";
            this.chkHalfHour.RightToLeft = RightToLeft.Yes;
            this.chkHalfHour.Size = new Size(53, 16);
            this.chkHalfHour.TabIndex = 105;
            this.chkHalfHour.Text = "1/2+";
            this.chkHalfHour.UseVisualStyleBackColor = true;
            this.pnlWorkPlan.BackColor = Color.FromArgb(255, 255, 192);
            this.pnlWorkPlan.Controls.Add(this.chkWorkIdBlock);
            this.pnlWorkPlan.Controls.Add(this.txtMasterEmplNum);
            this.pnlWorkPlan.Controls.Add(this.txtWorkValId);
            this.pnlWorkPlan.Controls.Add(this.lblMasterEmplNum);
            this.pnlWorkPlan.Controls.Add(this.dtcMasterEmplNum);
            this.pnlWorkPlan.Controls.Add(this.txtNotePlan);
            this.pnlWorkPlan.Controls.Add(this.lblNoteDayPlan);
            this.pnlWorkPlan.Controls.Add(this.dtcWorkValId);
            this.pnlWorkPlan.Controls.Add(this.lblWorkValId);
            this.pnlWorkPlan.Controls.Add(this.chkWorkTimeBlock);
            this.pnlWorkPlan.Location = new Point(8, 188);
            this.pnlWorkPlan.Name = "pnlWorkPlan";
            this.pnlWorkPlan.Size = new Size(382, 80);
            this.pnlWorkPlan.TabIndex = 104;
            this.chkWorkIdBlock.Location = new Point(292, 7);
            this.chkWorkIdBlock.Name = "chkWorkIdBlock";
            this.chkWorkIdBlock.Size = new Size(82, 17);
            this.chkWorkIdBlock.TabIndex = 110;
            this.chkWorkIdBlock.Text = "Blok Status";
            this.chkWorkIdBlock.UseVisualStyleBackColor = true;
            this.txtMasterEmplNum.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.txtMasterEmplNum.Location = new Point(67, 29);
            this.txtMasterEmplNum.Margin = new Padding(3, 1, 3, 1);
            this.txtMasterEmplNum.MaxLength = 50;
            this.txtMasterEmplNum.Name = "txtMasterEmplNum";
            this.txtMasterEmplNum.ReadOnly = true;
            this.txtMasterEmplNum.Size = new Size(290, 20);
            this.txtMasterEmplNum.TabIndex = 109;
            this.txtMasterEmplNum.TabStop = false;
            this.txtWorkValId.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.txtWorkValId.Location = new Point(68, 6);
            this.txtWorkValId.Margin = new Padding(3, 1, 3, 1);
            this.txtWorkValId.MaxLength = 50;
            this.txtWorkValId.Name = "txtWorkValId";
            this.txtWorkValId.ReadOnly = true;
            this.txtWorkValId.Size = new Size(108, 20);
            this.txtWorkValId.TabIndex = 108;
            this.txtWorkValId.TabStop = false;
            this.lblMasterEmplNum.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblMasterEmplNum.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblMasterEmplNum.Location = new Point(5, 32);
            this.lblMasterEmplNum.Name = "lblMasterEmplNum";
            this.lblMasterEmplNum.Size = new Size(56, 13);
            this.lblMasterEmplNum.TabIndex = 103;
            this.lblMasterEmplNum.Text = "Kierownik:";
            this.lblMasterEmplNum.TextAlign = ContentAlignment.MiddleRight;
            this.dtcMasterEmplNum.DropDownStyle = ComboBoxStyle.DropDownList;
            this.dtcMasterEmplNum.FormattingEnabled = true;
            this.dtcMasterEmplNum.Location = new Point(66, 29);
            this.dtcMasterEmplNum.Name = "dtcMasterEmplNum";
            this.dtcMasterEmplNum.Size = new Size(310, 21);
            this.dtcMasterEmplNum.TabIndex = 102;
            this.txtNotePlan.BackColor = SystemColors.ControlLightLight;
            this.txtNotePlan.ForeColor = SystemColors.WindowText;
            this.txtNotePlan.Location = new Point(67, 53);
            this.txtNotePlan.Margin = new Padding(1);
            this.txtNotePlan.MaxLength = 50;
            this.txtNotePlan.Name = "txtNotePlan";
            this.txtNotePlan.ScrollBars = RichTextBoxScrollBars.Horizontal;
            this.txtNotePlan.Size = new Size(309, 20);
            this.txtNotePlan.TabIndex = 101;
            this.txtNotePlan.Text = "";
            this.lblNoteDayPlan.ForeColor = SystemColors.MenuText;
            this.lblNoteDayPlan.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblNoteDayPlan.Location = new Point(6, 56);
            this.lblNoteDayPlan.Margin = new Padding(1);
            this.lblNoteDayPlan.Name = "lblNoteDayPlan";
            this.lblNoteDayPlan.Size = new Size(42, 16);
            this.lblNoteDayPlan.TabIndex = 100;
            this.lblNoteDayPlan.Text = "Uwagi:";
            this.lblNoteDayPlan.TextAlign = ContentAlignment.MiddleLeft;
            this.dtcWorkValId.DropDownStyle = ComboBoxStyle.DropDownList;
            this.dtcWorkValId.FormattingEnabled = true;
            this.dtcWorkValId.Location = new Point(67, 5);
            this.dtcWorkValId.Name = "dtcWorkValId";
            this.dtcWorkValId.Size = new Size(125, 21);
            this.dtcWorkValId.TabIndex = 77;
            this.lblWorkValId.Location = new Point(5, 7);
            this.lblWorkValId.Name = "lblWorkValId";
            this.lblWorkValId.Size = new Size(50, 14);
            this.lblWorkValId.TabIndex = 76;
            this.lblWorkValId.Text = "Kontrola:";
            this.chkWorkTimeBlock.Location = new Point(205, 7);
            this.chkWorkTimeBlock.Name = "chkWorkTimeBlock";
            this.chkWorkTimeBlock.Size = new Size(86, 17);
            this.chkWorkTimeBlock.TabIndex = 1;
            this.chkWorkTimeBlock.Text = "Blok godziny";
            this.chkWorkTimeBlock.UseVisualStyleBackColor = true;
            this.chkWorkTimeBlock.EnabledChanged += new EventHandler(this.chkWorkTimeClose_EnabledChanged);
            this.pnlDatalin.BackColor = Color.FromArgb(255, 255, 230);
            this.pnlDatalin.Controls.Add(this.lblInfo_Day_Proj);
            this.pnlDatalin.Controls.Add(this.label10);
            this.pnlDatalin.Controls.Add(this.label11);
            this.pnlDatalin.Controls.Add(this.label15);
            this.pnlDatalin.Controls.Add(this.label14);
            this.pnlDatalin.Controls.Add(this.lblInfo_Day);
            this.pnlDatalin.Controls.Add(this.label13);
            this.pnlDatalin.Controls.Add(this.label12);
            this.pnlDatalin.Controls.Add(this.label9);
            this.pnlDatalin.Controls.Add(this.label8);
            this.pnlDatalin.Controls.Add(this.lblInfo_Month_Proj);
            this.pnlDatalin.Controls.Add(this.lblInfo_Week_Proj);
            this.pnlDatalin.Controls.Add(this.lblInfo_Month);
            this.pnlDatalin.Controls.Add(this.lblInfo_Week);
            this.pnlDatalin.Location = new Point(8, 305);
            this.pnlDatalin.Name = "pnlDatalin";
            this.pnlDatalin.Size = new Size(382, 69);
            this.pnlDatalin.TabIndex = 101;
            this.lblInfo_Day_Proj.ForeColor = SystemColors.MenuText;
            this.lblInfo_Day_Proj.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblInfo_Day_Proj.Location = new Point(344, 21);
            this.lblInfo_Day_Proj.Margin = new Padding(1);
            this.lblInfo_Day_Proj.Name = "lblInfo_Day_Proj";
            this.lblInfo_Day_Proj.Size = new Size(25, 14);
            this.lblInfo_Day_Proj.TabIndex = 117;
            this.lblInfo_Day_Proj.Text = "999";
            this.lblInfo_Day_Proj.TextAlign = ContentAlignment.MiddleLeft;
            this.label10.ForeColor = SystemColors.MenuText;
            this.label10.ImageAlign = ContentAlignment.MiddleLeft;
            this.label10.Location = new Point(296, 35);
            this.label10.Margin = new Padding(1);
            this.label10.Name = "label10";
            this.label10.Size = new Size(50, 14);
            this.label10.TabIndex = 116;
            this.label10.Text = "Tydzień:";
            this.label10.TextAlign = ContentAlignment.MiddleLeft;
            this.label11.ForeColor = SystemColors.MenuText;
            this.label11.ImageAlign = ContentAlignment.MiddleLeft;
            this.label11.Location = new Point(297, 51);
            this.label11.Margin = new Padding(1);
            this.label11.Name = "label11";
            this.label11.Size = new Size(50, 14);
            this.label11.TabIndex = 115;
            this.label11.Text = "Miesiąc:";
            this.label11.TextAlign = ContentAlignment.MiddleLeft;
            this.label15.ForeColor = SystemColors.MenuText;
            this.label15.ImageAlign = ContentAlignment.MiddleLeft;
            this.label15.Location = new Point(297, 20);
            this.label15.Margin = new Padding(1);
            this.label15.Name = "label15";
            this.label15.Size = new Size(49, 14);
            this.label15.TabIndex = 114;
            this.label15.Text = "Dzień:";
            this.label15.TextAlign = ContentAlignment.MiddleLeft;
            this.label14.ForeColor = SystemColors.MenuText;
            this.label14.ImageAlign = ContentAlignment.MiddleLeft;
            this.label14.Location = new Point(269, 4);
            this.label14.Margin = new Padding(1);
            this.label14.Name = "label14";
            this.label14.Size = new Size(107, 14);
            this.label14.TabIndex = 113;
            this.label14.Text = "Godzin pracy-projekt:";
            this.label14.TextAlign = ContentAlignment.MiddleLeft;
            this.lblInfo_Day.ForeColor = SystemColors.MenuText;
            this.lblInfo_Day.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblInfo_Day.Location = new Point(55, 20);
            this.lblInfo_Day.Margin = new Padding(1);
            this.lblInfo_Day.Name = "lblInfo_Day";
            this.lblInfo_Day.Size = new Size(26, 14);
            this.lblInfo_Day.TabIndex = 112;
            this.lblInfo_Day.Text = "999";
            this.lblInfo_Day.TextAlign = ContentAlignment.MiddleLeft;
            this.label13.ForeColor = SystemColors.MenuText;
            this.label13.ImageAlign = ContentAlignment.MiddleLeft;
            this.label13.Location = new Point(4, 33);
            this.label13.Margin = new Padding(1);
            this.label13.Name = "label13";
            this.label13.Size = new Size(50, 14);
            this.label13.TabIndex = 111;
            this.label13.Text = "Tydzień:";
            this.label13.TextAlign = ContentAlignment.MiddleLeft;
            this.label12.ForeColor = SystemColors.MenuText;
            this.label12.ImageAlign = ContentAlignment.MiddleLeft;
            this.label12.Location = new Point(5, 49);
            this.label12.Margin = new Padding(1);
            this.label12.Name = "label12";
            this.label12.Size = new Size(50, 14);
            this.label12.TabIndex = 110;
            this.label12.Text = "Miesiąc:";
            this.label12.TextAlign = ContentAlignment.MiddleLeft;
            this.label9.ForeColor = SystemColors.MenuText;
            this.label9.ImageAlign = ContentAlignment.MiddleLeft;
            this.label9.Location = new Point(5, 18);
            this.label9.Margin = new Padding(1);
            this.label9.Name = "label9";
            this.label9.Size = new Size(49, 14);
            this.label9.TabIndex = 107;
            this.label9.Text = "Dzień:";
            this.label9.TextAlign = ContentAlignment.MiddleLeft;
            this.label8.ForeColor = SystemColors.MenuText;
            this.label8.ImageAlign = ContentAlignment.MiddleLeft;
            this.label8.Location = new Point(3, 2);
            this.label8.Margin = new Padding(1);
            this.label8.Name = "label8";
            this.label8.Size = new Size(131, 14);
            this.label8.TabIndex = 106;
            this.label8.Text = "Godzin pracy:";
            this.label8.TextAlign = ContentAlignment.MiddleLeft;
            this.lblInfo_Month_Proj.ForeColor = SystemColors.MenuText;
            this.lblInfo_Month_Proj.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblInfo_Month_Proj.Location = new Point(344, 50);
            this.lblInfo_Month_Proj.Margin = new Padding(1);
            this.lblInfo_Month_Proj.Name = "lblInfo_Month_Proj";
            this.lblInfo_Month_Proj.Size = new Size(28, 14);
            this.lblInfo_Month_Proj.TabIndex = 105;
            this.lblInfo_Month_Proj.Text = "999";
            this.lblInfo_Month_Proj.TextAlign = ContentAlignment.MiddleLeft;
            this.lblInfo_Week_Proj.ForeColor = SystemColors.MenuText;
            this.lblInfo_Week_Proj.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblInfo_Week_Proj.Location = new Point(344, 34);
            this.lblInfo_Week_Proj.Margin = new Padding(1);
            this.lblInfo_Week_Proj.Name = "lblInfo_Week_Proj";
            this.lblInfo_Week_Proj.Size = new Size(25, 14);
            this.lblInfo_Week_Proj.TabIndex = 104;
            this.lblInfo_Week_Proj.Text = "999";
            this.lblInfo_Week_Proj.TextAlign = ContentAlignment.MiddleLeft;
            this.lblInfo_Month.ForeColor = SystemColors.MenuText;
            this.lblInfo_Month.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblInfo_Month.Location = new Point(55, 50);
            this.lblInfo_Month.Margin = new Padding(1);
            this.lblInfo_Month.Name = "lblInfo_Month";
            this.lblInfo_Month.Size = new Size(28, 14);
            this.lblInfo_Month.TabIndex = 103;
            this.lblInfo_Month.Text = "156";
            this.lblInfo_Month.TextAlign = ContentAlignment.MiddleLeft;
            this.lblInfo_Week.ForeColor = SystemColors.MenuText;
            this.lblInfo_Week.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblInfo_Week.Location = new Point(55, 35);
            this.lblInfo_Week.Margin = new Padding(1);
            this.lblInfo_Week.Name = "lblInfo_Week";
            this.lblInfo_Week.Size = new Size(26, 14);
            this.lblInfo_Week.TabIndex = 102;
            this.lblInfo_Week.Text = "999";
            this.lblInfo_Week.TextAlign = ContentAlignment.MiddleLeft;
            this.label6.ForeColor = SystemColors.MenuText;
            this.label6.ImageAlign = ContentAlignment.MiddleLeft;
            this.label6.Location = new Point(9, 168);
            this.label6.Margin = new Padding(1);
            this.label6.Name = "label6";
            this.label6.Size = new Size(42, 16);
            this.label6.TabIndex = 100;
            this.label6.Text = "Info:";
            this.label6.TextAlign = ContentAlignment.MiddleLeft;
            this.txtNoteAkcp.BackColor = SystemColors.ControlLightLight;
            this.txtNoteAkcp.ForeColor = SystemColors.WindowText;
            this.txtNoteAkcp.Location = new Point(53, 147);
            this.txtNoteAkcp.Margin = new Padding(1);
            this.txtNoteAkcp.MaxLength = 50;
            this.txtNoteAkcp.Name = "txtNoteAkcp";
            this.txtNoteAkcp.ScrollBars = RichTextBoxScrollBars.Horizontal;
            this.txtNoteAkcp.Size = new Size(337, 20);
            this.txtNoteAkcp.TabIndex = 98;
            this.txtNoteAkcp.Text = "";
            this.label5.ForeColor = SystemColors.MenuText;
            this.label5.ImageAlign = ContentAlignment.MiddleLeft;
            this.label5.Location = new Point(9, 146);
            this.label5.Margin = new Padding(1);
            this.label5.Name = "label5";
            this.label5.Size = new Size(42, 16);
            this.label5.TabIndex = 99;
            this.label5.Text = "Uwagi:";
            this.label5.TextAlign = ContentAlignment.MiddleLeft;
            this.btnHour_10.BackColor = Color.FromArgb(190, 185, 205);
            this.btnHour_10.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.btnHour_10.Location = new Point(63, 95);
            this.btnHour_10.Name = "btnHour_10";
            this.btnHour_10.Size = new Size(40, 40);
            this.btnHour_10.TabIndex = 97;
            this.btnHour_10.Text = "10";
            this.btnHour_10.UseVisualStyleBackColor = false;
            this.btnHour_10.Click += new EventHandler(this.btnHour_10_Click);
            this.btnHour_11.BackColor = Color.FromArgb(190, 185, 205);
            this.btnHour_11.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.btnHour_11.Location = new Point(109, 95);
            this.btnHour_11.Name = "btnHour_11";
            this.btnHour_11.Size = new Size(40, 40);
            this.btnHour_11.TabIndex = 96;
            this.btnHour_11.Text = "11";
            this.btnHour_11.UseVisualStyleBackColor = false;
            this.btnHour_11.Click += new EventHandler(this.btnHour_11_Click);
            this.btnHour_16.BackColor = Color.FromArgb(190, 185, 205);
            this.btnHour_16.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.btnHour_16.Location = new Point(338, 95);
            this.btnHour_16.Name = "btnHour_16";
            this.btnHour_16.Size = new Size(40, 40);
            this.btnHour_16.TabIndex = 95;
            this.btnHour_16.Text = "16";
            this.btnHour_16.UseVisualStyleBackColor = false;
            this.btnHour_16.Click += new EventHandler(this.btnHour_16_Click);
            this.btnHour_14.BackColor = Color.FromArgb(190, 185, 205);
            this.btnHour_14.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.btnHour_14.Location = new Point(247, 95);
            this.btnHour_14.Name = "btnHour_14";
            this.btnHour_14.Size = new Size(40, 40);
            this.btnHour_14.TabIndex = 94;
            this.btnHour_14.Text = "14";
            this.btnHour_14.UseVisualStyleBackColor = false;
            this.btnHour_14.Click += new EventHandler(this.btnHour_14_Click);
            this.btnHour_13.BackColor = Color.FromArgb(190, 185, 205);
            this.btnHour_13.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.btnHour_13.Location = new Point(201, 95);
            this.btnHour_13.Name = "btnHour_13";
            this.btnHour_13.Size = new Size(40, 40);
            this.btnHour_13.TabIndex = 93;
            this.btnHour_13.Text = "13";
            this.btnHour_13.UseVisualStyleBackColor = false;
            this.btnHour_13.Click += new EventHandler(this.btnHour_13_Click);
            this.lblInfo_Msg.ForeColor = SystemColors.MenuText;
            this.lblInfo_Msg.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblInfo_Msg.Location = new Point(53, 169);
            this.lblInfo_Msg.Margin = new Padding(1);
            this.lblInfo_Msg.Name = "lblInfo_Msg";
            this.lblInfo_Msg.Size = new Size(309, 17);
            this.lblInfo_Msg.TabIndex = 101;
            this.lblInfo_Msg.Text = "Informacja";
            this.lblInfo_Msg.TextAlign = ContentAlignment.MiddleLeft;
            this.btnHour_15.BackColor = Color.FromArgb(190, 185, 205);
            this.btnHour_15.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.btnHour_15.Location = new Point(293, 95);
            this.btnHour_15.Name = "btnHour_15";
            this.btnHour_15.Size = new Size(40, 40);
            this.btnHour_15.TabIndex = 92;
            this.btnHour_15.Text = "15";
            this.btnHour_15.UseVisualStyleBackColor = false;
            this.btnHour_15.Click += new EventHandler(this.btnHour_15_Click);
            this.btnHour_12.BackColor = Color.FromArgb(190, 185, 205);
            this.btnHour_12.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.btnHour_12.Location = new Point(155, 95);
            this.btnHour_12.Name = "btnHour_12";
            this.btnHour_12.Size = new Size(40, 40);
            this.btnHour_12.TabIndex = 91;
            this.btnHour_12.Text = "12";
            this.btnHour_12.UseVisualStyleBackColor = false;
            this.btnHour_12.Click += new EventHandler(this.btnHour_12_Click);
            this.btnHour_9.BackColor = Color.FromArgb(190, 185, 205);
            this.btnHour_9.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.btnHour_9.Location = new Point(17, 95);
            this.btnHour_9.Name = "btnHour_9";
            this.btnHour_9.Size = new Size(40, 40);
            this.btnHour_9.TabIndex = 90;
            this.btnHour_9.Text = "9";
            this.btnHour_9.UseVisualStyleBackColor = false;
            this.btnHour_9.Click += new EventHandler(this.btnHour_9_Click);
            this.btnHour_2.BackColor = Color.FromArgb(190, 185, 205);
            this.btnHour_2.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.btnHour_2.Location = new Point(63, 49);
            this.btnHour_2.Name = "btnHour_2";
            this.btnHour_2.Size = new Size(40, 40);
            this.btnHour_2.TabIndex = 89;
            this.btnHour_2.Text = "2";
            this.btnHour_2.UseVisualStyleBackColor = false;
            this.btnHour_2.Click += new EventHandler(this.btnHour_2_Click);
            this.btnHour_3.BackColor = Color.FromArgb(190, 185, 205);
            this.btnHour_3.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.btnHour_3.Location = new Point(109, 49);
            this.btnHour_3.Name = "btnHour_3";
            this.btnHour_3.Size = new Size(40, 40);
            this.btnHour_3.TabIndex = 88;
            this.btnHour_3.Text = "3";
            this.btnHour_3.UseVisualStyleBackColor = false;
            this.btnHour_3.Click += new EventHandler(this.btnHour_3_Click);
            this.btnHour_8.BackColor = Color.FromArgb(190, 185, 205);
            this.btnHour_8.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.btnHour_8.Location = new Point(338, 49);
            this.btnHour_8.Name = "btnHour_8";
            this.btnHour_8.Size = new Size(40, 40);
            this.btnHour_8.TabIndex = 87;
            this.btnHour_8.Text = "8";
            this.btnHour_8.UseVisualStyleBackColor = false;
            this.btnHour_8.Click += new EventHandler(this.btnHour_8_Click);
            this.btnHour_6.BackColor = Color.FromArgb(190, 185, 205);
            this.btnHour_6.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.btnHour_6.Location = new Point(247, 49);
            this.btnHour_6.Name = "btnHour_6";
            this.btnHour_6.Size = new Size(40, 40);
            this.btnHour_6.TabIndex = 86;
            this.btnHour_6.Text = "6";
            this.btnHour_6.UseVisualStyleBackColor = false;
            this.btnHour_6.Click += new EventHandler(this.btnHour_6_Click);
            this.btnHour_5.BackColor = Color.FromArgb(190, 185, 205);
            this.btnHour_5.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.btnHour_5.Location = new Point(201, 49);
            this.btnHour_5.Name = "btnHour_5";
            this.btnHour_5.Size = new Size(40, 40);
            this.btnHour_5.TabIndex = 85;
            this.btnHour_5.Text = "5";
            this.btnHour_5.UseVisualStyleBackColor = false;
            this.btnHour_5.Click += new EventHandler(this.btnHour_5_Click);
            this.btnHour_7.BackColor = Color.FromArgb(190, 185, 205);
            this.btnHour_7.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.btnHour_7.Location = new Point(293, 49);
            this.btnHour_7.Name = "btnHour_7";
            this.btnHour_7.Size = new Size(40, 40);
            this.btnHour_7.TabIndex = 84;
            this.btnHour_7.Text = "7";
            this.btnHour_7.UseVisualStyleBackColor = false;
            this.btnHour_7.Click += new EventHandler(this.btnHour_7_Click);
            this.btnHour_4.BackColor = Color.FromArgb(190, 185, 205);
            this.btnHour_4.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.btnHour_4.Location = new Point(155, 49);
            this.btnHour_4.Name = "btnHour_4";
            this.btnHour_4.Size = new Size(40, 40);
            this.btnHour_4.TabIndex = 83;
            this.btnHour_4.Text = "4";
            this.btnHour_4.UseVisualStyleBackColor = false;
            this.btnHour_4.Click += new EventHandler(this.btnHour_4_Click);
            this.btnHour_1.BackColor = Color.FromArgb(190, 185, 205);
            this.btnHour_1.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.btnHour_1.Location = new Point(17, 49);
            this.btnHour_1.Name = "btnHour_1";
            this.btnHour_1.Size = new Size(40, 40);
            this.btnHour_1.TabIndex = 82;
            this.btnHour_1.Text = "1";
            this.btnHour_1.UseVisualStyleBackColor = false;
            this.btnHour_1.Click += new EventHandler(this.btnHour_1_Click);
            this.txtWorkHour.Font = new Font("Microsoft Sans Serif", 18f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.txtWorkHour.Location = new Point(296, 11);
            this.txtWorkHour.MaxLength = 2;
            this.txtWorkHour.Name = "txtWorkHour";
            this.txtWorkHour.Size = new Size(41, 35);
            this.txtWorkHour.TabIndex = 74;
            this.txtWorkHour.Text = "8";
            this.txtWorkHour.TextAlign = HorizontalAlignment.Center;
            this.txtWorkHour.Validated += new EventHandler(this.txtWorkHour_Validated);
            this.label4.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label4.Image = Properties.Resources.clock_2;
            this.label4.ImageAlign = ContentAlignment.MiddleLeft;
            this.label4.Location = new Point(204, 20);
            this.label4.Name = "label4";
            this.label4.Size = new Size(90, 17);
            this.label4.TabIndex = 73;
            this.label4.Text = "Godzin pracy:";
            this.label4.TextAlign = ContentAlignment.MiddleRight;
            this.dtcWorkDayId.DropDownStyle = ComboBoxStyle.DropDownList;
            this.dtcWorkDayId.FormattingEnabled = true;
            this.dtcWorkDayId.Location = new Point(65, 18);
            this.dtcWorkDayId.Name = "dtcWorkDayId";
            this.dtcWorkDayId.Size = new Size(135, 21);
            this.dtcWorkDayId.TabIndex = 72;
            this.dtcWorkDayId.SelectedValueChanged += new EventHandler(this.dtcCalendarDayId_SelectedValueChanged);
            this.lblStatus.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblStatus.Image = Properties.Resources.flag_white;
            this.lblStatus.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblStatus.Location = new Point(6, 19);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new Size(61, 17);
            this.lblStatus.TabIndex = 71;
            this.lblStatus.Text = "Status: ";
            this.lblStatus.TextAlign = ContentAlignment.MiddleRight;
            this.btnSave.BackColor = Color.FromArgb(190, 185, 205);
            this.btnSave.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnSave.Location = new Point(243, 463);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(75, 23);
            this.btnSave.TabIndex = 106;
            this.btnSave.Text = "Zatwierdź";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnArch.BackColor = Color.FromArgb(190, 185, 205);
            this.btnArch.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnArch.Image = Properties.Resources.history;
            this.btnArch.Location = new Point(5, 463);
            this.btnArch.Name = "btnArch";
            this.btnArch.Size = new Size(26, 24);
            this.btnArch.TabIndex = 108;
            this.btnArch.UseVisualStyleBackColor = false;
            this.btnArch.Click += new EventHandler(this.btnArch_Click);
            this.btnCance.BackColor = Color.FromArgb(190, 185, 205);
            this.btnCance.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnCance.Location = new Point(324, 463);
            this.btnCance.Name = "btnCance";
            this.btnCance.Size = new Size(75, 23);
            this.btnCance.TabIndex = 111;
            this.btnCance.Text = "Anuluj";
            this.btnCance.UseVisualStyleBackColor = false;
            this.btnCance.Click += new EventHandler(this.btnCance_Click);
            this.chkRefresh.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.chkRefresh.Location = new Point(53, 467);
            this.chkRefresh.Name = "chkRefresh";
            this.chkRefresh.RightToLeft = RightToLeft.Yes;
            this.chkRefresh.Size = new Size(184, 17);
            this.chkRefresh.TabIndex = 112;
            this.chkRefresh.Text = "Odśwież karte pracy po zapisaniu zmian";
            this.chkRefresh.UseVisualStyleBackColor = true;
            this.chkRefresh.CheckedChanged += new EventHandler(this.chkRefresh_CheckedChanged);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(255, 226, 255);
            base.ClientSize = new Size(404, 493);
            base.Controls.Add(this.chkRefresh);
            base.Controls.Add(this.btnCance);
            base.Controls.Add(this.btnArch);
            base.Controls.Add(this.frmNagData);
            base.Controls.Add(this.btnSave);
            base.Controls.Add(this.frnLinData);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            this.Name = "frmWorkPlanDay";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.Manual;
            this.Text = "Planowanie dnia - Godziny pracy";
            base.Load += new EventHandler(this.frmWorkPlanDay_Load);
            base.FormClosed += new FormClosedEventHandler(this.frmWorkPlanDay_FormClosed);
            this.frmNagData.ResumeLayout(false);
            this.frnLinData.ResumeLayout(false);
            this.frnLinData.PerformLayout();
            this.pnlWorkTimeCorect.ResumeLayout(false);
            this.pnlWorkPlan.ResumeLayout(false);
            this.pnlWorkPlan.PerformLayout();
            this.pnlDatalin.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Builds the controls first, then sets the menu name and the static form number, which
        /// changes the shared value for every instance.
        /// </summary>
        public frmWorkPlanDay()
        {
            this.InitializeComponent();
            this.MenuName = "Plan dnia pracy";
            mintFormNum = 10;
        }

        /// <summary>
        /// Reads and writes the static mstrMenuName, so the property is shared by all instances and
        /// is not per form.
        /// </summary>
        public string MenuName
        {
            get
            {
                return mstrMenuName;
            }
            set
            {
                mstrMenuName = value;
            }
        }

        /// <summary>
        /// Must be called before the form is shown: Load reads ofrmMain.Left and Top without a null
        /// check.
        /// </summary>
        public void SetObjectMainForm(frmMain oForm, MenuStrip oMenuStripForm, FlowLayoutPanel oFlayPanelMenu)
        {
            ofrmMain = oForm;
            oMenuStrip = oMenuStripForm;
            oPanelMenu = oFlayPanelMenu;
        }

        /// <summary>
        /// Optional. Without it, chkRefresh stays hidden and no month refresh happens after a save.
        /// </summary>
        public void SetFormRefreshParam(frmWorkPlanMonth oWorkPlanMonth)
        {
            this.moWorkPlanMonth = oWorkPlanMonth;
        }

        /// <summary>
        /// Sets the project, employee and date that Load and the save call use; call it before
        /// showing the form.
        /// </summary>
        public void SetStartFormParam(int intProjEntry, int intEmplNum, string strDayDate, int intLeft, int intTop)
        {
            this.mintProjEntry = intProjEntry;
            this.mintEmplNum = intEmplNum;
            this.mstrDayDate = strDayDate;
            this.mintLeft = intLeft;
            this.mintTop = intTop;
        }

        /// <summary>
        /// Needed whenever mstrMonthOrWeek is "M" or "W", because a successful save then writes
        /// into moDataGridView at these indexes.
        /// </summary>
        public void SetStartFormParamGrid(DataGridView oDataGridView, int intColumnIndex, int intRowIndex)
        {
            this.moDataGridView = oDataGridView;
            this.mintColumnIndex = intColumnIndex;
            this.mintRowIndex = intRowIndex;
        }

        /// <summary>
        /// Call before showing: mstrFormType goes into the combo SQL during Load and decides
        /// whether plan values get loaded.
        /// </summary>
        public void SetFormType(string strType, string strMonthOrWeek, string strWorkTimeCalcDay)
        {
            this.mstrFormType = strType;
            this.mstrMonthOrWeek = strMonthOrWeek;
            this.mstrWorkTimeCalcDay = strWorkTimeCalcDay;
        }

        /// <summary>
        /// The order of steps matters. Totals are cleared before LoadDataWorkDay refills them. The
        /// combos are filled before their SelectedValue is set. Everything is locked at the end, so
        /// the loading code may enable controls freely in between.
        /// </summary>
        private void frmWorkPlanDay_Load(object sender, EventArgs e)
        {
            clsFormParam oFormParam = new clsFormParam();
            cWorkPlanDay = new clsWorkPlanDay();
            this.cFillFun = new clsFormObjectFillFunction();
            this.cSQL = new clsPublicSQL();
            this.cAppIni = new clsAppIni();
            // Offset of 500 and 170 pixels from the main window; this takes effect because the
            // designer sets StartPosition to Manual.
            this.Left = ofrmMain.Left + 500;
            this.Top = ofrmMain.Top + 170;
            this.mColorButtonEnable = Color.Black;
            this.mColorButtonDisable = Color.Gray;
            // Allows all sixteen hour buttons until LoadDataWorkDay finds a plan that lowers the
            // count.
            this.mintEnableButtonHourCount = 16;
            this.mstrStatusDay = "O";
            // Raised before any control is set in code and lowered as the last step, so the
            // guarded handlers skip the whole load.
            this.mblnFormLoad = true;
            string strProjectName = "";
            string strEmplName = "";
            string strEmplMasterName = "";
            string strDayName = "";
            int intMasterEmplNum = -1;
            // Fills the four header strings and the day name through ref parameters; the manager
            // number it also returns is not used here.
            cWorkPlanDay.GetDataNagWorkPlanDay(this.mintProjEntry, this.mintEmplNum, this.mstrDayDate, ref strProjectName, ref strEmplName, ref strEmplMasterName, ref intMasterEmplNum, ref strDayName);
            this.lblDayDate.Text = this.mstrDayDate + " - " + strDayName;
            this.lblProjectName.Text = strProjectName;
            this.lblEmplName.Text = strEmplName;
            this.lblEmplMasterName.Text = strEmplMasterName;
            this.txtWorkHour.Text = "";
            this.lblInfo_Msg.Text = "";
            this.ClearForm();
            // Makes the hour box read-only, so hours change only through the buttons, or through
            // typing if something enables it again.
            this.EnableManualHourAdd(false);
            this.ShowButtonHour(true);
            this.FillCommboBoxOnForm();
            this.LoadParamEmplWorkDay();
            this.LoadDataWorkDay();
            // btnSave's caption is the form's state: "Edycja" means read-only and the next click
            // unlocks, "Zapisz" means editing and the next click saves.
            this.btnSave.Text = "Edycja";
            this.btnCance.Text = "Zamknij";
            // Day difference from today to the day date. For example, a difference of 2 keeps
            // status "O", and -1 (the day is in the past) gives "C".
            long lngDayDiff = this.cSQL.DateDiff(DateInterval.Day, this.cSQL.SimpleData(DateTime.Now), Convert.ToDateTime(this.mstrDayDate));
            if (lngDayDiff >= 0L)
            {
                this.mstrStatusDay = "O";
            }
            else
            {
                this.mstrStatusDay = "C";
                // On a past day, users whose rights id is 2 lose the edit button completely.
                if (clsPulicParam.gintRightsId == 2)
                {
                    this.btnSave.Visible = false;
                }
            }
            if (this.moWorkPlanMonth != null)
            {
                this.chkRefresh.Visible = true;
                // Restores the checkbox from the stored "WorkPlanDay-Refresh" value. mblnFormLoad
                // is still true, so chkRefresh_CheckedChanged does not write the value straight
                // back.
                string rejestrValue = this.cAppIni.GetRejestrValue("WorkPlanDay-Refresh");
                this.chkRefresh.Checked = this.cSQL.TBool(rejestrValue);
            }
            // Locks the plan fields and the correction boxes; only the edit button unlocks them
            // again.
            this.EnableDataPlan(false);
            this.EnableDataTimeCorect(false);
            this.mblnFormLoad = false;
        }

        /// <summary>
        /// Despite its name, the parameter means editable when true. True shows the combos and
        /// enables the checkboxes, notes and hour buttons. False hides the combos behind read-only
        /// text boxes that show their current text and disables the rest, including tab stops. The
        /// correction checkbox gets only its tab stop here; EnableDataTimeCorect handles its
        /// Enabled state.
        /// </summary>
        private void EnableDataPlan(bool blnReadOnly)
        {
            this.ReplaceComboToText(!blnReadOnly, this.dtcWorkValId, this.txtWorkValId);
            this.ReplaceComboToText(!blnReadOnly, this.dtcMasterEmplNum, this.txtMasterEmplNum);
            this.ReplaceComboToText(!blnReadOnly, this.dtcWorkDayId, this.txtWorkDayId);
            this.chkHalfHour.Enabled = blnReadOnly;
            this.chkWorkTimeBlock.Enabled = blnReadOnly;
            this.chkWorkIdBlock.Enabled = blnReadOnly;
            this.txtNotePlan.Enabled = blnReadOnly;
            this.txtNoteAkcp.Enabled = blnReadOnly;
            this.EnableButtonHour(blnReadOnly);
            this.chkWorkTimeBlock.TabStop = blnReadOnly;
            this.chkWorkIdBlock.TabStop = blnReadOnly;
            this.chkHalfHour.TabStop = blnReadOnly;
            this.chkWorkTimeCorect.TabStop = blnReadOnly;
            this.txtNotePlan.TabStop = blnReadOnly;
            this.txtNoteAkcp.TabStop = blnReadOnly;
            this.txtWorkHour.TabStop = blnReadOnly;
        }

        /// <summary>
        /// True enables both correction checkboxes. Only the edit path on a past, accepted day
        /// passes true.
        /// </summary>
        private void EnableDataTimeCorect(bool blnReadOnly)
        {
            this.chkWorkTimeCorect.Enabled = blnReadOnly;
            this.chkWorkTimeIdCorect.Enabled = blnReadOnly;
        }

        /// <summary>
        /// True swaps the combo for its read-only text box and copies the combo's display text into
        /// it. "-Wybór-" becomes empty, and the text "System.Data.DataRowView" is not copied, so
        /// the box keeps its old content. False just shows the combo and hides the text box.
        /// </summary>
        private void ReplaceComboToText(bool blnReadOnly, ComboBox oComboBox, TextBox oTextBox)
        {
            if (blnReadOnly)
            {
                // "System.Data.DataRowView" is the default ToString of a bound row, shown when the
                // display member does not resolve; copying it would show that type name to the
                // user.
                if (oComboBox.Text != "System.Data.DataRowView")
                {
                    if (oComboBox.Text.Trim() == "-Wybór-")
                    {
                        oTextBox.Text = "";
                    }
                    else
                    {
                        oTextBox.Text = oComboBox.Text;
                    }
                }
                oComboBox.Visible = false;
                oTextBox.Visible = true;
            }
            else
            {
                oComboBox.Visible = true;
                oTextBox.Visible = false;
            }
        }

        /// <summary>
        /// Empties the six hour-total labels and the info message; the designer fills them with
        /// placeholder digits.
        /// </summary>
        private void ClearForm()
        {
            this.lblInfo_Day.Text = "";
            this.lblInfo_Day_Proj.Text = "";
            this.lblInfo_Week.Text = "";
            this.lblInfo_Month.Text = "";
            this.lblInfo_Week_Proj.Text = "";
            this.lblInfo_Month_Proj.Text = "";
            this.lblInfo_Msg.Text = "";
        }

        /// <summary>
        /// Runs the same stored procedure three times, changing only the first argument, which
        /// names the combo to fill. The other arguments are the form number, the signed-in user,
        /// the form type and the employee. Must run before LoadDataWorkDay sets SelectedValue on
        /// these combos.
        /// </summary>
        public void FillCommboBoxOnForm()
        {
            string strSQLCmd = "exec jop_apl_cmb_work_plan_day " + this.cSQL.TString("dtcCalendarDayId") + "," + mintFormNum.ToString() + "," + clsPulicParam.gintUserSign.ToString() + "," + this.cSQL.TString(this.mstrFormType) + "," + this.mintEmplNum.ToString();
            this.cFillFun.FillCombBoxFromSQL(this.dtcWorkDayId, strSQLCmd, -1);
            strSQLCmd = "exec jop_apl_cmb_work_plan_day " + this.cSQL.TString("dtcWorkValId") + "," + mintFormNum.ToString() + "," + clsPulicParam.gintUserSign.ToString() + "," + this.cSQL.TString(this.mstrFormType) + "," + this.mintEmplNum.ToString();
            this.cFillFun.FillCombBoxFromSQL(this.dtcWorkValId, strSQLCmd, -1);
            strSQLCmd = "exec jop_apl_cmb_work_plan_day " + this.cSQL.TString("dtcMasterEmplNum") + "," + mintFormNum.ToString() + "," + clsPulicParam.gintUserSign.ToString() + "," + this.cSQL.TString(this.mstrFormType) + "," + this.mintEmplNum.ToString();
            this.cFillFun.FillCombBoxFromSQL(this.dtcMasterEmplNum, strSQLCmd, -1);
        }

        /// <summary>
        /// Of the values returned, only the half-hour flag is used. When a row is found, the "1/2+"
        /// checkbox stays visible only for "Y". When none is found, the checkbox keeps its designer
        /// visibility.
        /// </summary>
        private void LoadParamEmplWorkDay()
        {
            int intParam1 = -1;
            int intParam2 = -1;
            string strLastParam = "";
            string strHalfHour = "N";
            string strParam2 = "N";
            string strParam3 = "N";
            string strParam4 = "";
            bool blnFound = cWorkPlanDay.GetParamEmplWorkDay(this.mintEmplNum, this.mstrDayDate, ref intParam1, ref intParam2, ref strHalfHour, ref strParam2, ref strParam3, ref strParam4, ref strLastParam);
            if (blnFound)
            {
                this.chkHalfHour.Visible = false;
                if (strHalfHour == "Y")
                {
                    this.chkHalfHour.Visible = true;
                }
            }
        }

        /// <summary>
        /// Fetches the totals, the accepted data and the plan data in one call through 25 ref
        /// parameters, then fills the labels and notes. It then applies the accepted hours and
        /// status, limits the hour buttons from the plan hours, and in "WorkPlan" mode loads the
        /// plan values over the accepted ones.
        /// </summary>
        private void LoadDataWorkDay()
        {
            int intDayHours = -1;
            int intWeekHours = -1;
            int intMonthHours = -1;
            int intDayProjHours = -1;
            int intWeekProjHours = -1;
            int intMonthProjHours = -1;
            int intAkcpEmplNum = -1;
            int intAkcpWorkDayId = -1;
            int intPlanWorkDayId = -1;
            int intWorkValId = -1;
            int intAddHours = -1;
            int intMasterEmplNum = -1;
            string strReturnMsg = "";
            string strInfoMsg = "";
            string strAkcpDate = "";
            string strWorkDayAkcp = "N";
            string strWorkTimeBlock = "N";
            string strWorkIdBlock = "N";
            double dblAkcpHours = -1.0;
            double dblPlanHours = -1.0;
            string strNoteAkcp = "";
            string strNotePlan = "";
            bool blnFound = cWorkPlanDay.GetStatisticWorkPlanDay(this.mintEmplNum, this.mintProjEntry, this.mstrDayDate, ref intDayHours, ref intWeekHours, ref intMonthHours, ref intDayProjHours, ref intWeekProjHours, ref intMonthProjHours, ref dblAkcpHours, ref intAkcpEmplNum, ref strAkcpDate, ref intAkcpWorkDayId, ref strWorkDayAkcp, ref intPlanWorkDayId, ref intWorkValId, ref dblPlanHours, ref intAddHours, ref intMasterEmplNum, ref strWorkTimeBlock, ref strWorkIdBlock, ref strNoteAkcp, ref strNotePlan, ref strInfoMsg, ref strReturnMsg);
            // When nothing is found the totals stay empty as ClearForm left them, and the hour box
            // and combos keep their defaults.
            if (blnFound)
            {
                this.lblInfo_Day.Text = intDayHours.ToString();
                this.lblInfo_Day_Proj.Text = intDayProjHours.ToString();
                this.lblInfo_Week.Text = intWeekHours.ToString();
                this.lblInfo_Week_Proj.Text = intWeekProjHours.ToString();
                this.lblInfo_Month.Text = intMonthHours.ToString();
                this.lblInfo_Month_Proj.Text = intMonthProjHours.ToString();
                this.lblInfo_Msg.Text = strInfoMsg;
                this.txtNoteAkcp.Text = strNoteAkcp;
                this.txtNotePlan.Text = strNotePlan;
                this.mstrWorkDayAkcp = strWorkDayAkcp;
                // Hours are split into a whole part for the text box and a fraction for the
                // half-hour box. For example, 7.5 shows "7" with the box checked, while 8.0 shows
                // "8" and leaves the box alone. A value of 0 or less leaves the hour box empty as
                // Load set it.
                if (strWorkDayAkcp == "Y")
                {
                    if (dblAkcpHours > 0.0)
                    {
                        this.txtWorkHour.Text = Convert.ToInt32(Math.Floor(dblAkcpHours)).ToString();
                        double dblHalfHour = dblAkcpHours - Math.Floor(dblAkcpHours);
                        if (dblHalfHour > 0.0)
                        {
                            this.chkHalfHour.Checked = true;
                        }
                    }
                    this.dtcWorkDayId.SelectedValue = intAkcpWorkDayId;
                    this.EnableButtonHour(true);
                    clsEmployee oEmployee = new clsEmployee(null);
                    // Replaces the info message set a few lines above with the acceptance date and
                    // the name of the employee who accepted.
                    this.lblInfo_Msg.Text = "Zatwierdzono: " + strAkcpDate + " - " + oEmployee.GetEmplName(intAkcpEmplNum);
                }
                // Only a plan with a control value of 0 or more, and plan hours not below 0,
                // limits the buttons. Otherwise the count stays at the default of 16.
                if (intWorkValId >= 0)
                {
                    if (dblPlanHours >= 0.0)
                    {
                        double dblHalfHourPlan = dblPlanHours - Math.Floor(dblPlanHours);
                        int intHalfHour = 0;
                        if (dblHalfHourPlan > 0.0)
                        {
                            intHalfHour = 1;
                        }
                        // Count = whole plan hours + extra hours + 1 when there is a half hour.
                        // For example, a plan of 7.5 with 2 extra hours gives 7 + 2 + 1 = 10,
                        // enabling buttons 1 to 10. A result outside 1 to 16 leaves every button
                        // disabled.
                        this.mintEnableButtonHourCount = Convert.ToInt32(Math.Floor(dblPlanHours)) + intAddHours + intHalfHour;
                        this.EnableButtonHourCount(this.mintEnableButtonHourCount);
                    }
                }
                // In plan mode the stored plan replaces any accepted status and, when plan hours
                // are above 0, the accepted hours as well. The half-hour box is only ever checked
                // here, never cleared.
                if (this.mstrFormType == "WorkPlan")
                {
                    this.dtcWorkDayId.SelectedValue = intPlanWorkDayId;
                    this.dtcWorkValId.SelectedValue = intWorkValId;
                    this.dtcMasterEmplNum.SelectedValue = intMasterEmplNum;
                    this.chkWorkTimeBlock.Checked = this.cSQL.TBool(strWorkTimeBlock);
                    this.chkWorkIdBlock.Checked = this.cSQL.TBool(strWorkIdBlock);
                    if (dblPlanHours > 0.0)
                    {
                        this.txtWorkHour.Text = Convert.ToInt32(Math.Floor(dblPlanHours)).ToString();
                        double dblHalfHourSet = dblPlanHours - Math.Floor(dblPlanHours);
                        if (dblHalfHourSet > 0.0)
                        {
                            this.chkHalfHour.Checked = true;
                        }
                    }
                    // Called directly because mblnFormLoad suppresses the status combo's change
                    // event during load.
                    this.SetParamOnCalendarDayId(intPlanWorkDayId);
                }
            }
        }

        /// <summary>
        /// Sets the visibility of all sixteen hour buttons at once; Load calls it with true so they
        /// all start visible.
        /// </summary>
        private void ShowButtonHour(bool blnVisable)
        {
            this.btnHour_1.Visible = blnVisable;
            this.btnHour_2.Visible = blnVisable;
            this.btnHour_3.Visible = blnVisable;
            this.btnHour_4.Visible = blnVisable;
            this.btnHour_5.Visible = blnVisable;
            this.btnHour_6.Visible = blnVisable;
            this.btnHour_7.Visible = blnVisable;
            this.btnHour_8.Visible = blnVisable;
            this.btnHour_9.Visible = blnVisable;
            this.btnHour_10.Visible = blnVisable;
            this.btnHour_11.Visible = blnVisable;
            this.btnHour_12.Visible = blnVisable;
            this.btnHour_13.Visible = blnVisable;
            this.btnHour_14.Visible = blnVisable;
            this.btnHour_15.Visible = blnVisable;
            this.btnHour_16.Visible = blnVisable;
        }

        /// <summary>
        /// Sets Enabled and TabStop together on all sixteen buttons and on the half-hour checkbox,
        /// so a disabled button is also skipped by Tab.
        /// </summary>
        private void EnableButtonHour(bool blnEnable)
        {
            this.btnHour_1.Enabled = blnEnable;
            this.btnHour_2.Enabled = blnEnable;
            this.btnHour_3.Enabled = blnEnable;
            this.btnHour_4.Enabled = blnEnable;
            this.btnHour_5.Enabled = blnEnable;
            this.btnHour_6.Enabled = blnEnable;
            this.btnHour_7.Enabled = blnEnable;
            this.btnHour_8.Enabled = blnEnable;
            this.btnHour_9.Enabled = blnEnable;
            this.btnHour_10.Enabled = blnEnable;
            this.btnHour_11.Enabled = blnEnable;
            this.btnHour_12.Enabled = blnEnable;
            this.btnHour_13.Enabled = blnEnable;
            this.btnHour_14.Enabled = blnEnable;
            this.btnHour_15.Enabled = blnEnable;
            this.btnHour_16.Enabled = blnEnable;
            this.chkHalfHour.Enabled = blnEnable;
            this.btnHour_1.TabStop = blnEnable;
            this.btnHour_2.TabStop = blnEnable;
            this.btnHour_3.TabStop = blnEnable;
            this.btnHour_4.TabStop = blnEnable;
            this.btnHour_5.TabStop = blnEnable;
            this.btnHour_6.TabStop = blnEnable;
            this.btnHour_7.TabStop = blnEnable;
            this.btnHour_8.TabStop = blnEnable;
            this.btnHour_9.TabStop = blnEnable;
            this.btnHour_10.TabStop = blnEnable;
            this.btnHour_11.TabStop = blnEnable;
            this.btnHour_12.TabStop = blnEnable;
            this.btnHour_13.TabStop = blnEnable;
            this.btnHour_14.TabStop = blnEnable;
            this.btnHour_15.TabStop = blnEnable;
            this.btnHour_16.TabStop = blnEnable;
            this.chkHalfHour.TabStop = blnEnable;
        }

        /// <summary>
        /// Hides every button, then shows the buttons listed in the branch that equals the count. A
        /// count outside 1 to 16 leaves them all hidden.
        /// </summary>
        private void ShowButtonHourCount(int intVisabelHour)
        {
            this.ShowButtonHour(false);
            if (intVisabelHour == 1)
            {
                this.btnHour_1.Visible = true;
            }
            if (intVisabelHour == 2)
            {
                this.btnHour_1.Visible = true;
                this.btnHour_2.Visible = true;
            }
            if (intVisabelHour == 3)
            {
                this.btnHour_1.Visible = true;
                this.btnHour_2.Visible = true;
                this.btnHour_3.Visible = true;
            }
            if (intVisabelHour == 4)
            {
                this.btnHour_1.Visible = true;
                this.btnHour_2.Visible = true;
                this.btnHour_3.Visible = true;
                this.btnHour_4.Visible = true;
            }
            if (intVisabelHour == 5)
            {
                this.btnHour_1.Visible = true;
                this.btnHour_2.Visible = true;
                this.btnHour_3.Visible = true;
                this.btnHour_4.Visible = true;
                this.btnHour_5.Visible = true;
            }
            if (intVisabelHour == 6)
            {
                this.btnHour_1.Visible = true;
                this.btnHour_2.Visible = true;
                this.btnHour_3.Visible = true;
                this.btnHour_4.Visible = true;
                this.btnHour_5.Visible = true;
                this.btnHour_6.Visible = true;
            }
            if (intVisabelHour == 7)
            {
                this.btnHour_1.Visible = true;
                this.btnHour_2.Visible = true;
                this.btnHour_3.Visible = true;
                this.btnHour_4.Visible = true;
                this.btnHour_5.Visible = true;
                this.btnHour_6.Visible = true;
                this.btnHour_7.Visible = true;
            }
            if (intVisabelHour == 8)
            {
                this.btnHour_1.Visible = true;
                this.btnHour_2.Visible = true;
                this.btnHour_3.Visible = true;
                this.btnHour_4.Visible = true;
                this.btnHour_5.Visible = true;
                this.btnHour_6.Visible = true;
                this.btnHour_7.Visible = true;
                this.btnHour_8.Visible = true;
            }
            if (intVisabelHour == 9)
            {
                this.btnHour_1.Visible = true;
                this.btnHour_2.Visible = true;
                this.btnHour_3.Visible = true;
                this.btnHour_4.Visible = true;
                this.btnHour_5.Visible = true;
                this.btnHour_6.Visible = true;
                this.btnHour_7.Visible = true;
                this.btnHour_8.Visible = true;
                this.btnHour_9.Visible = true;
            }
            if (intVisabelHour == 10)
            {
                this.btnHour_1.Visible = true;
                this.btnHour_2.Visible = true;
                this.btnHour_3.Visible = true;
                this.btnHour_4.Visible = true;
                this.btnHour_5.Visible = true;
                this.btnHour_6.Visible = true;
                this.btnHour_7.Visible = true;
                this.btnHour_8.Visible = true;
                this.btnHour_9.Visible = true;
                this.btnHour_10.Visible = true;
            }
            if (intVisabelHour == 11)
            {
                this.btnHour_1.Visible = true;
                this.btnHour_2.Visible = true;
                this.btnHour_3.Visible = true;
                this.btnHour_4.Visible = true;
                this.btnHour_5.Visible = true;
                this.btnHour_6.Visible = true;
                this.btnHour_7.Visible = true;
                this.btnHour_8.Visible = true;
                this.btnHour_9.Visible = true;
                this.btnHour_10.Visible = true;
                this.btnHour_11.Visible = true;
            }
            if (intVisabelHour == 12)
            {
                this.btnHour_1.Visible = true;
                this.btnHour_2.Visible = true;
                this.btnHour_3.Visible = true;
                this.btnHour_4.Visible = true;
                this.btnHour_5.Visible = true;
                this.btnHour_6.Visible = true;
                this.btnHour_7.Visible = true;
                this.btnHour_8.Visible = true;
                this.btnHour_9.Visible = true;
                this.btnHour_10.Visible = true;
                this.btnHour_11.Visible = true;
                this.btnHour_12.Visible = true;
            }
            if (intVisabelHour == 13)
            {
                this.btnHour_1.Visible = true;
                this.btnHour_2.Visible = true;
                this.btnHour_3.Visible = true;
                this.btnHour_4.Visible = true;
                this.btnHour_5.Visible = true;
                this.btnHour_6.Visible = true;
                this.btnHour_7.Visible = true;
                this.btnHour_8.Visible = true;
                this.btnHour_9.Visible = true;
                this.btnHour_10.Visible = true;
                this.btnHour_11.Visible = true;
                this.btnHour_12.Visible = true;
                this.btnHour_13.Visible = true;
            }
            if (intVisabelHour == 14)
            {
                this.btnHour_1.Visible = true;
                this.btnHour_2.Visible = true;
                this.btnHour_3.Visible = true;
                this.btnHour_4.Visible = true;
                this.btnHour_5.Visible = true;
                this.btnHour_6.Visible = true;
                this.btnHour_7.Visible = true;
                this.btnHour_8.Visible = true;
                this.btnHour_9.Visible = true;
                this.btnHour_10.Visible = true;
                this.btnHour_11.Visible = true;
                this.btnHour_12.Visible = true;
                this.btnHour_13.Visible = true;
                this.btnHour_14.Visible = true;
            }
            if (intVisabelHour == 15)
            {
                this.btnHour_1.Visible = true;
                this.btnHour_2.Visible = true;
                this.btnHour_3.Visible = true;
                this.btnHour_4.Visible = true;
                this.btnHour_5.Visible = true;
                this.btnHour_6.Visible = true;
                this.btnHour_7.Visible = true;
                this.btnHour_8.Visible = true;
                this.btnHour_9.Visible = true;
                this.btnHour_10.Visible = true;
                this.btnHour_11.Visible = true;
                this.btnHour_12.Visible = true;
                this.btnHour_13.Visible = true;
                this.btnHour_14.Visible = true;
                this.btnHour_15.Visible = true;
            }
            if (intVisabelHour == 16)
            {
                this.btnHour_1.Visible = true;
                this.btnHour_2.Visible = true;
                this.btnHour_3.Visible = true;
                this.btnHour_4.Visible = true;
                this.btnHour_5.Visible = true;
                this.btnHour_6.Visible = true;
                this.btnHour_7.Visible = true;
                this.btnHour_8.Visible = true;
                this.btnHour_9.Visible = true;
                this.btnHour_10.Visible = true;
                this.btnHour_11.Visible = true;
                this.btnHour_12.Visible = true;
                this.btnHour_13.Visible = true;
                this.btnHour_14.Visible = true;
                this.btnHour_16.Visible = true;
            }
        }

        /// <summary>
        /// Disables every button, the half-hour box and their tab stops, then re-enables buttons 1
        /// to n for n from 1 to 16. For example, 10 leaves 11 to 16 disabled. Only Enabled is
        /// restored, so tab stops and the half-hour box stay off.
        /// </summary>
        private void EnableButtonHourCount(int intEnablelHour)
        {
            this.EnableButtonHour(false);
            if (intEnablelHour == 1)
            {
                this.btnHour_1.Enabled = true;
            }
            if (intEnablelHour == 2)
            {
                this.btnHour_1.Enabled = true;
                this.btnHour_2.Enabled = true;
            }
            if (intEnablelHour == 3)
            {
                this.btnHour_1.Enabled = true;
                this.btnHour_2.Enabled = true;
                this.btnHour_3.Enabled = true;
            }
            if (intEnablelHour == 4)
            {
                this.btnHour_1.Enabled = true;
                this.btnHour_2.Enabled = true;
                this.btnHour_3.Enabled = true;
                this.btnHour_4.Enabled = true;
            }
            if (intEnablelHour == 5)
            {
                this.btnHour_1.Enabled = true;
                this.btnHour_2.Enabled = true;
                this.btnHour_3.Enabled = true;
                this.btnHour_4.Enabled = true;
                this.btnHour_5.Enabled = true;
            }
            if (intEnablelHour == 6)
            {
                this.btnHour_1.Enabled = true;
                this.btnHour_2.Enabled = true;
                this.btnHour_3.Enabled = true;
                this.btnHour_4.Enabled = true;
                this.btnHour_5.Enabled = true;
                this.btnHour_6.Enabled = true;
            }
            if (intEnablelHour == 7)
            {
                this.btnHour_1.Enabled = true;
                this.btnHour_2.Enabled = true;
                this.btnHour_3.Enabled = true;
                this.btnHour_4.Enabled = true;
                this.btnHour_5.Enabled = true;
                this.btnHour_6.Enabled = true;
                this.btnHour_7.Enabled = true;
            }
            if (intEnablelHour == 8)
            {
                this.btnHour_1.Enabled = true;
                this.btnHour_2.Enabled = true;
                this.btnHour_3.Enabled = true;
                this.btnHour_4.Enabled = true;
                this.btnHour_5.Enabled = true;
                this.btnHour_6.Enabled = true;
                this.btnHour_7.Enabled = true;
                this.btnHour_8.Enabled = true;
            }
            if (intEnablelHour == 9)
            {
                this.btnHour_1.Enabled = true;
                this.btnHour_2.Enabled = true;
                this.btnHour_3.Enabled = true;
                this.btnHour_4.Enabled = true;
                this.btnHour_5.Enabled = true;
                this.btnHour_6.Enabled = true;
                this.btnHour_7.Enabled = true;
                this.btnHour_8.Enabled = true;
                this.btnHour_9.Enabled = true;
            }
            if (intEnablelHour == 10)
            {
                this.btnHour_1.Enabled = true;
                this.btnHour_2.Enabled = true;
                this.btnHour_3.Enabled = true;
                this.btnHour_4.Enabled = true;
                this.btnHour_5.Enabled = true;
                this.btnHour_6.Enabled = true;
                this.btnHour_7.Enabled = true;
                this.btnHour_8.Enabled = true;
                this.btnHour_9.Enabled = true;
                this.btnHour_10.Enabled = true;
            }
            if (intEnablelHour == 11)
            {
                this.btnHour_1.Enabled = true;
                this.btnHour_2.Enabled = true;
                this.btnHour_3.Enabled = true;
                this.btnHour_4.Enabled = true;
                this.btnHour_5.Enabled = true;
                this.btnHour_6.Enabled = true;
                this.btnHour_7.Enabled = true;
                this.btnHour_8.Enabled = true;
                this.btnHour_9.Enabled = true;
                this.btnHour_10.Enabled = true;
                this.btnHour_11.Enabled = true;
            }
            if (intEnablelHour == 12)
            {
                this.btnHour_1.Enabled = true;
                this.btnHour_2.Enabled = true;
                this.btnHour_3.Enabled = true;
                this.btnHour_4.Enabled = true;
                this.btnHour_5.Enabled = true;
                this.btnHour_6.Enabled = true;
                this.btnHour_7.Enabled = true;
                this.btnHour_8.Enabled = true;
                this.btnHour_9.Enabled = true;
                this.btnHour_10.Enabled = true;
                this.btnHour_11.Enabled = true;
                this.btnHour_12.Enabled = true;
            }
            if (intEnablelHour == 13)
            {
                this.btnHour_1.Enabled = true;
                this.btnHour_2.Enabled = true;
                this.btnHour_3.Enabled = true;
                this.btnHour_4.Enabled = true;
                this.btnHour_5.Enabled = true;
                this.btnHour_6.Enabled = true;
                this.btnHour_7.Enabled = true;
                this.btnHour_8.Enabled = true;
                this.btnHour_9.Enabled = true;
                this.btnHour_10.Enabled = true;
                this.btnHour_11.Enabled = true;
                this.btnHour_12.Enabled = true;
                this.btnHour_13.Enabled = true;
            }
            if (intEnablelHour == 14)
            {
                this.btnHour_1.Enabled = true;
                this.btnHour_2.Enabled = true;
                this.btnHour_3.Enabled = true;
                this.btnHour_4.Enabled = true;
                this.btnHour_5.Enabled = true;
                this.btnHour_6.Enabled = true;
                this.btnHour_7.Enabled = true;
                this.btnHour_8.Enabled = true;
                this.btnHour_9.Enabled = true;
                this.btnHour_10.Enabled = true;
                this.btnHour_11.Enabled = true;
                this.btnHour_12.Enabled = true;
                this.btnHour_13.Enabled = true;
                this.btnHour_14.Enabled = true;
            }
            if (intEnablelHour == 15)
            {
                this.btnHour_1.Enabled = true;
                this.btnHour_2.Enabled = true;
                this.btnHour_3.Enabled = true;
                this.btnHour_4.Enabled = true;
                this.btnHour_5.Enabled = true;
                this.btnHour_6.Enabled = true;
                this.btnHour_7.Enabled = true;
                this.btnHour_8.Enabled = true;
                this.btnHour_9.Enabled = true;
                this.btnHour_10.Enabled = true;
                this.btnHour_11.Enabled = true;
                this.btnHour_12.Enabled = true;
                this.btnHour_13.Enabled = true;
                this.btnHour_14.Enabled = true;
                this.btnHour_15.Enabled = true;
            }
            if (intEnablelHour == 16)
            {
                this.btnHour_1.Enabled = true;
                this.btnHour_2.Enabled = true;
                this.btnHour_3.Enabled = true;
                this.btnHour_4.Enabled = true;
                this.btnHour_5.Enabled = true;
                this.btnHour_6.Enabled = true;
                this.btnHour_7.Enabled = true;
                this.btnHour_8.Enabled = true;
                this.btnHour_9.Enabled = true;
                this.btnHour_10.Enabled = true;
                this.btnHour_11.Enabled = true;
                this.btnHour_12.Enabled = true;
                this.btnHour_13.Enabled = true;
                this.btnHour_14.Enabled = true;
                this.btnHour_15.Enabled = true;
                this.btnHour_16.Enabled = true;
            }
        }

        /// <summary>
        /// False makes txtWorkHour read-only, which is how Load leaves it.
        /// </summary>
        private void EnableManualHourAdd(bool blnEnable)
        {
            this.txtWorkHour.ReadOnly = !blnEnable;
        }

        /// <summary>
        /// Each hour button writes its own number into the hour box. The half-hour checkbox is not
        /// touched, so 7 with "1/2+" checked saves as 7.5.
        /// </summary>
        private void btnHour_1_Click(object sender, EventArgs e)
        {
            this.txtWorkHour.Text = "1";
        }

        private void btnHour_2_Click(object sender, EventArgs e)
        {
            this.txtWorkHour.Text = "2";
        }

        private void btnHour_3_Click(object sender, EventArgs e)
        {
            this.txtWorkHour.Text = "3";
        }

        private void btnHour_4_Click(object sender, EventArgs e)
        {
            this.txtWorkHour.Text = "4";
        }

        private void btnHour_5_Click(object sender, EventArgs e)
        {
            this.txtWorkHour.Text = "5";
        }

        private void btnHour_6_Click(object sender, EventArgs e)
        {
            this.txtWorkHour.Text = "6";
        }

        private void btnHour_7_Click(object sender, EventArgs e)
        {
            this.txtWorkHour.Text = "7";
        }

        private void btnHour_8_Click(object sender, EventArgs e)
        {
            this.txtWorkHour.Text = "8";
        }

        private void btnHour_9_Click(object sender, EventArgs e)
        {
            this.txtWorkHour.Text = "9";
        }

        private void btnHour_10_Click(object sender, EventArgs e)
        {
            this.txtWorkHour.Text = "10";
        }

        private void btnHour_11_Click(object sender, EventArgs e)
        {
            this.txtWorkHour.Text = "11";
        }

        private void btnHour_12_Click(object sender, EventArgs e)
        {
            this.txtWorkHour.Text = "12";
        }

        private void btnHour_13_Click(object sender, EventArgs e)
        {
            this.txtWorkHour.Text = "13";
        }

        private void btnHour_14_Click(object sender, EventArgs e)
        {
            this.txtWorkHour.Text = "14";
        }

        private void btnHour_15_Click(object sender, EventArgs e)
        {
            this.txtWorkHour.Text = "15";
        }

        /// <summary>
        /// Highest hour button; the designer places it at the right end of the second row.
        /// </summary>
        private void btnHour_16_Click(object sender, EventArgs e)
        {
            this.txtWorkHour.Text = "16";
        }

        /// <summary>
        /// Two-state handler keyed on the button caption. "Zapisz" gathers the inputs, saves them
        /// and on success returns to read-only. "Edycja" unlocks fields based on day status,
        /// acceptance and rights, then switches the captions. blnSaved keeps a successful save from
        /// falling through into the edit branch in the same click.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            bool blnSaved = false;
            if (this.btnSave.Text == "Zapisz")
            {
                int intWorkDayId = -1;
                int intWorkValId = -1;
                int intMasterEmplNum = -1;
                string strNoteAkcp = "";
                string strNotePlan = "";
                string strErrorMsg = "";
                string newMessage = "";
                string strWorkTimeCorect = "N";
                string strWorkTimeBlock = "N";
                string strNote = "";
                string newValue = "";
                string strWorkTimeIdCorect = "N";
                string strWorkIdBlock = "N";
                double dblWorkHour = -1.0;
                double dblHours = 0.0;
                // An empty or non-numeric hour box saves 0 hours. For example, "7" with the
                // half-hour box checked gives 7.5.
                if (this.cSQL.IsNumeric(this.txtWorkHour.Text))
                {
                    dblHours = Convert.ToInt32(this.txtWorkHour.Text);
                    if (this.chkHalfHour.Checked)
                    {
                        dblHours += 0.5;
                    }
                }
                strNoteAkcp = this.txtNoteAkcp.Text.ToString();
                strNotePlan = this.txtNotePlan.Text.ToString();
                // Convert.ToInt32 turns an empty selection (null) into 0, so an unselected combo
                // saves as 0.
                intWorkDayId = Convert.ToInt32(this.dtcWorkDayId.SelectedValue);
                intWorkValId = Convert.ToInt32(this.dtcWorkValId.SelectedValue);
                intMasterEmplNum = Convert.ToInt32(this.dtcMasterEmplNum.SelectedValue);
                // The four checkboxes become the string flags that SaveWorkPlanDay expects.
                strWorkTimeCorect = this.cSQL.TBoolToStringChar(this.chkWorkTimeCorect.Checked);
                strWorkTimeIdCorect = this.cSQL.TBoolToStringChar(this.chkWorkTimeIdCorect.Checked);
                strWorkTimeBlock = this.cSQL.TBoolToStringChar(this.chkWorkTimeBlock.Checked);
                strWorkIdBlock = this.cSQL.TBoolToStringChar(this.chkWorkIdBlock.Checked);
                // The plan note goes out twice: trimmed as strNote and untrimmed as strNotePlan.
                strNote = this.txtNotePlan.Text.Trim();
                // Besides success, the call returns the new cell text, a value used below as an
                // image file path, the worked hours and an error message.
                bool blnResult = cWorkPlanDay.SaveWorkPlanDay(this.mstrFormType, this.mintProjEntry, this.mintEmplNum, this.mstrDayDate, clsPulicParam.gintUserSign, intWorkDayId, dblHours, intWorkValId, strWorkTimeCorect, strWorkTimeIdCorect, strWorkTimeBlock, strWorkIdBlock, strNote, intMasterEmplNum, this.mstrStatusDay, this.mstrMonthOrWeek, strNoteAkcp, strNotePlan, this.mstrWorkTimeCalcDay, ref newValue, ref newMessage, ref dblWorkHour, ref strErrorMsg);
                if (blnResult)
                {
                    if (this.mstrMonthOrWeek == "M" || this.mstrMonthOrWeek == "W")
                    {
                        // Marks the edited cell and writes the returned value into it. When the
                        // column to its left holds images, the file named by newMessage is loaded
                        // into that cell, which is marked as well and becomes the current cell.
                        this.moDataGridView[this.mintColumnIndex, this.mintRowIndex].Style.BackColor = Color.GreenYellow;
                        this.moDataGridView[this.mintColumnIndex, this.mintRowIndex].Value = newValue;
                        if (this.moDataGridView.Columns[this.mintColumnIndex - 1].CellType.Name == "DataGridViewImageCell")
                        {
                            // Image.FromFile throws when the path does not point to a readable
                            // image file, and nothing here catches that.
                            Image value = Image.FromFile(newMessage);
                            this.moDataGridView[this.mintColumnIndex - 1, this.mintRowIndex].Value = value;
                            this.moDataGridView[this.mintColumnIndex - 1, this.mintRowIndex].Style.BackColor = Color.GreenYellow;
                        }
                        this.moDataGridView.CurrentCell = this.moDataGridView[this.mintColumnIndex - 1, this.mintRowIndex];
                    }
                    this.btnSave.Text = "Edycja";
                    this.btnCance.Text = "Zamknij";
                    this.EnableDataPlan(false);
                    blnSaved = true;
                    // The month card is reloaded only when the user has ticked the refresh box and
                    // a month form was supplied.
                    if (this.chkRefresh.Checked)
                    {
                        if (this.moWorkPlanMonth != null)
                        {
                            this.moWorkPlanMonth.RefreshCardWorkMonth();
                        }
                    }
                }
                else
                {
                    // On failure the captions stay "Zapisz" and "Anuluj", so the form remains
                    // editable and the user can retry or cancel.
                    ofrmMain.ShowMessage(strErrorMsg, true, 3);
                }
            }
            if (this.btnSave.Text == "Edycja" && !blnSaved)
            {
                // Plan fields unlock only on days from today onward.
                if (this.mstrStatusDay == "O")
                {
                    this.EnableDataPlan(true);
                }
                // A past day gets only the correction checkboxes, and only when that day was
                // accepted.
                if (this.mstrStatusDay == "C" && this.mstrWorkDayAkcp == "Y")
                {
                    this.EnableDataTimeCorect(true);
                }
                // Users with rights id 2 get, on open days, only the hour buttons up to the plan
                // count and the status combo; the other plan fields stay locked. For example, a
                // count of 10 enables buttons 1 to 10.
                if (clsPulicParam.gintRightsId == 2)
                {
                    if (this.mstrStatusDay == "O")
                    {
                        this.EnableDataPlan(false);
                        this.EnableDataTimeCorect(false);
                        this.EnableButtonHour(true);
                        this.EnableButtonHourCount(this.mintEnableButtonHourCount);
                        this.ReplaceComboToText(false, this.dtcWorkDayId, this.txtWorkDayId);
                    }
                }
                // The captions change even when nothing was unlocked, for example on a past day
                // with no acceptance.
                this.btnSave.Text = "Zapisz";
                this.btnCance.Text = "Anuluj";
            }
        }

        /// <summary>
        /// Runs after focus leaves the hour box; the bool result is ignored, since the method
        /// itself shows the message.
        /// </summary>
        private void txtWorkHour_Validated(object sender, EventArgs e)
        {
            this.ValidateNumericTextFields(this.txtWorkHour);
        }

        /// <summary>
        /// Empty text passes. Non-numeric text selects the box again, shows an error through the
        /// main form and returns false.
        /// </summary>
        private bool ValidateNumericTextFields(TextBox oTextBox)
        {
            bool result = true;
            if (oTextBox.Text.Length > 0)
            {
                if (!this.cSQL.IsNumeric(oTextBox.Text.Trim()))
                {
                    oTextBox.Select();
                    result = false;
                    ofrmMain.ShowMessage("Bład wprowadzonych danych - dopuszczalne wartości numeryczne", true, 2);
                }
            }
            return result;
        }

        /// <summary>
        /// Ignored during load. Afterwards every status change re-applies the hour-button rules for
        /// the new value.
        /// </summary>
        private void dtcCalendarDayId_SelectedValueChanged(object sender, EventArgs e)
        {
            if (!this.mblnFormLoad)
            {
                int intCalendarDayId = Convert.ToInt32(this.dtcWorkDayId.SelectedValue);
                this.SetParamOnCalendarDayId(intCalendarDayId);
            }
        }

        /// <summary>
        /// Status ids 1, 2, 3, 4 and 6 disable every hour button and clear the hours. Any other
        /// value, including 0 for no selection, enables all sixteen buttons, ignoring
        /// mintEnableButtonHourCount.
        /// </summary>
        private void SetParamOnCalendarDayId(int intCalendarDayId)
        {
            switch (intCalendarDayId)
            {
                case 1:
                {
                    this.EnableButtonHour(false);
                    this.txtWorkHour.Text = "";
                    break;
                }
                case 2:
                {
                    this.EnableButtonHour(false);
                    this.txtWorkHour.Text = "";
                    break;
                }
                case 3:
                {
                    this.EnableButtonHour(false);
                    this.txtWorkHour.Text = "";
                    break;
                }
                case 4:
                {
                    this.EnableButtonHour(false);
                    this.txtWorkHour.Text = "";
                    break;
                }
                case 6:
                {
                    this.EnableButtonHour(false);
                    this.txtWorkHour.Text = "";
                    break;
                }
                default:
                {
                    this.EnableButtonHour(true);
                    break;
                }
            }
        }

        /// <summary>
        /// Returns a new font only when the size differs; otherwise it returns the same instance,
        /// and null comes back as null. The caller owns any new Font and should dispose it.
        /// </summary>
        public static Font ChangeFontSize(Font font, float fontSize)
        {
            if (font != null)
            {
                float size = font.Size;
                if (size != fontSize)
                {
                    font = new Font(font.Name, fontSize, font.Style, font.Unit, font.GdiCharSet, font.GdiVerticalFont);
                }
            }
            return font;
        }

        /// <summary>
        /// Builds a new font only when the bold state differs. The new style is plain Bold or plain
        /// Regular, so italic, underline and strikeout are dropped. For example, an italic regular
        /// font asked to turn bold comes back bold but not italic.
        /// </summary>
        public static Font ChangeFontBold(Font font, bool blnBold)
        {
            if (font != null)
            {
                bool blnFontBold = font.Bold;
                if (blnFontBold != blnBold)
                {
                    if (blnBold)
                    {
                        font = new Font(font.Name, font.Size, FontStyle.Bold, font.Unit, font.GdiCharSet, font.GdiVerticalFont);
                    }
                    if (!blnBold)
                    {
                        font = new Font(font.Name, font.Size, FontStyle.Regular, font.Unit, font.GdiCharSet, font.GdiVerticalFont);
                    }
                }
            }
            return font;
        }

        private void frmWorkPlanDay_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// Opens the history dialog modally for the same project, employee, date and form type,
        /// sharing the static main-form references.
        /// </summary>
        private void btnArch_Click(object sender, EventArgs e)
        {
            frmWorkPlanDayArch oFormArch = new frmWorkPlanDayArch();
            oFormArch.SetStartFormParam(this.mintProjEntry, this.mintEmplNum, this.mstrDayDate);
            oFormArch.SetObjectMainForm(ofrmMain, oMenuStrip, oPanelMenu);
            oFormArch.SetFormType(this.mstrFormType);
            oFormArch.ShowDialog();
        }

        private void chkWorkTimeCorect_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Two-state like btnSave. "Anuluj" drops back to read-only without reloading, so values
        /// typed during editing stay on screen. "Zamknij" closes the form. blnCanceled keeps a
        /// cancel from closing the form in the same click.
        /// </summary>
        private void btnCance_Click(object sender, EventArgs e)
        {
            bool blnCanceled = false;
            if (this.btnCance.Text == "Anuluj")
            {
                this.btnSave.Text = "Edycja";
                this.btnCance.Text = "Zamknij";
                this.EnableDataPlan(false);
                blnCanceled = true;
            }
            if (this.btnCance.Text == "Zamknij" && !blnCanceled)
            {
                base.Close();
            }
        }

        private void chkWorkTimeClose_EnabledChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Checking the correction box enables all sixteen hour buttons and the half-hour box;
        /// unchecking disables them. The plan count is not applied here.
        /// </summary>
        private void chkWorkTimeCorect_CheckedChanged_1(object sender, EventArgs e)
        {
            if (!this.mblnFormLoad)
            {
                if (this.chkWorkTimeCorect.Checked)
                {
                    this.EnableButtonHour(true);
                }
                else
                {
                    this.EnableButtonHour(false);
                }
            }
        }

        /// <summary>
        /// Checked shows the status combo for editing. Unchecked puts back the read-only text box
        /// with the combo's current text.
        /// </summary>
        private void chkWorkTimeIdCorect_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.mblnFormLoad)
            {
                if (this.chkWorkTimeIdCorect.Checked)
                {
                    this.ReplaceComboToText(false, this.dtcWorkDayId, this.txtWorkDayId);
                }
                else
                {
                    this.ReplaceComboToText(true, this.dtcWorkDayId, this.txtWorkDayId);
                }
            }
        }

        /// <summary>
        /// Stores the choice under the same "WorkPlanDay-Refresh" key that Load reads, so the next
        /// dialog starts with it; changes made during load are not saved.
        /// </summary>
        private void chkRefresh_CheckedChanged(object sender, EventArgs e)
        {
            string newValue = "N";
            if (!this.mblnFormLoad)
            {
                if (this.chkRefresh.Checked)
                {
                    newValue = "Y";
                    this.cAppIni.SaveRejestrValue("WorkPlanDay-Refresh", newValue);
                }
                else
                {
                    newValue = "N";
                    this.cAppIni.SaveRejestrValue("WorkPlanDay-Refresh", newValue);
                }
            }
        }
    }
}
