/*
 * A Windows Forms dialog that, when it loads, fills a checkbox list view with rows from a stored
 * procedure run for the current user, and closes from its one button. The host form must be passed
 * in through SetObjectMainForm before the dialog loads, because the Load handler places the window
 * relative to it. The host references and the menu name are static, so every instance shares them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DalneZa
{
    public class frmAdmUserLogArch : Form
    {
        private const string FORM_NAME = "frmAdmUserLogArch";
        private static MenuStrip oMenuStrip;
        private static frmMain ofrmMain;
        private static FlowLayoutPanel oPanelMenu;
        private static string mstrStatusForm;
        private static int mintFormNum;
        private bool blnFormLoad;
        public static string mstrMenuName;

        private static clsWorkPlanDay cWorkPlanDay;
        private clsPublicSQL cSQL;
        private clsFormObjectFillFunction cFillFun;

        private GroupBox frmArchData;
        private ListView lstWorkPlanDayArch;
        private Button btnCancel;
        private IContainer components = null;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public frmAdmUserLogArch()
        {
            InitializeComponent();
            MenuName = "Zmiana kierownika - Archiwum";

            mintFormNum = 11;
        }

        /// <summary>
        /// The backing field is static, so setting this on one instance changes it for all.
        /// </summary>
        public string MenuName
        {
            get { return mstrMenuName; }
            set { mstrMenuName = value; }
        }

        /// <summary>
        /// Przekazanie formularza nadrzędnego jako parametru do obiektu
        /// </summary>
        /// <param name="oForm"></param>
        /// <param name="oMenuStripForm"></param>
        public void SetObjectMainForm(frmMain oForm, MenuStrip oMenuStripForm, FlowLayoutPanel oFlayPanelMenu)
        {
            ofrmMain = oForm;
            oMenuStrip = oMenuStripForm;
            oPanelMenu = oFlayPanelMenu;
        }

        private void frmAdmUserLogArch_Load(object sender, EventArgs e)
        {
            clsFormParam oParam = new clsFormParam();

            cWorkPlanDay = new clsWorkPlanDay();
            cFillFun = new clsFormObjectFillFunction();

            cSQL = new clsPublicSQL();

            blnFormLoad = true;
            this.Top = 420;
            // Top is fixed at 420, while Left is 300 pixels right of the main form, which
            // SetObjectMainForm must have supplied.
            this.Left = ofrmMain.Left + 300;

            // cFillFun must be created above first, because ShowWorkPlanDayArch uses it.
            ShowWorkPlanDayArch();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Funkcja ładuje archiwum jednego dnia i wyświetla je w formularzu
        /// </summary>
        public void ShowWorkPlanDayArch()
        {
            // Clearing first keeps a repeated call from appending rows to the earlier ones.
            lstWorkPlanDayArch.Items.Clear();

            // The user identifier is the only argument, so user 5 gives "exec
            // jop_apl_grd_user_log_arch 5".
            string strSQL = "exec jop_apl_grd_user_log_arch " + clsPulicParam.gintUserSign.ToString() ;
            bool blnAddEmptyRow = true;
            cFillFun.FillListView(lstWorkPlanDayArch, strSQL, blnAddEmptyRow, 0);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires the Load and Click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmAdmUserLogArch));
            this.frmArchData = new GroupBox();
            this.lstWorkPlanDayArch = new ListView();
            this.btnCancel = new Button();
            this.frmArchData.SuspendLayout();
            this.SuspendLayout();
            // 
            // frmArchData
            // 
            this.frmArchData.Controls.Add(this.lstWorkPlanDayArch);
            this.frmArchData.FlatStyle = FlatStyle.System;
            this.frmArchData.Location = new Point(5, 0);
            this.frmArchData.Name = "frmArchData";
            this.frmArchData.Size = new Size(747, 252);
            this.frmArchData.TabIndex = 110;
            this.frmArchData.TabStop = false;
            // 
            // lstWorkPlanDayArch
            // 
            this.lstWorkPlanDayArch.BackColor = Color.FromArgb(255, 255, 230);
            this.lstWorkPlanDayArch.CheckBoxes = true;
            this.lstWorkPlanDayArch.FullRowSelect = true;
            this.lstWorkPlanDayArch.GridLines = true;
            this.lstWorkPlanDayArch.Location = new Point(6, 10);
            this.lstWorkPlanDayArch.MultiSelect = false;
            this.lstWorkPlanDayArch.Name = "lstWorkPlanDayArch";
            this.lstWorkPlanDayArch.Size = new Size(736, 235);
            this.lstWorkPlanDayArch.TabIndex = 87;
            this.lstWorkPlanDayArch.UseCompatibleStateImageBehavior = false;
            this.lstWorkPlanDayArch.View = View.Details;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = Color.FromArgb(190, 185, 205);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new Point(677, 258);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 111;
            this.btnCancel.Text = "Zamknij";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // frmAdmUserLogArch
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(255, 226, 255);
            this.ClientSize = new Size(757, 288);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.frmArchData);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = FORM_NAME;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Historia zmian";
            this.Load += new EventHandler(this.frmAdmUserLogArch_Load);
            this.frmArchData.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
