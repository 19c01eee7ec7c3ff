using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DalneZa
{
    /// <summary>
    /// History of the changes of one day of the work plan or work card (modal, opened by the day editor).
    /// </summary>
    public class frmWorkPlanDayArch : Form
    {
        private const string FORM_NAME = "frmWorkPlanDayArch";
        /// <summary>
        /// These fields are static, so every instance shares the main form references and the menu
        /// name, and the last SetObjectMainForm call wins.
        /// </summary>
        private static MenuStrip oMenuStrip;
        private static frmMain ofrmMain;
        private static FlowLayoutPanel oPanelMenu;
        private static int mintFormNum;
        public static string mstrMenuName;

        private int mintProjEntry;
        private int mintEmplNum;
        private string mstrDayDate;
        private string mstrFormType;
        private clsFormObjectFillFunction cFillFun;

        private GroupBox frmArchData;
        private ListView lstWorkPlanDayArch;
        private Button btnCancel;
        private IContainer components = null;

        public frmWorkPlanDayArch()
        {
            InitializeComponent();
            MenuName = "Historia zmian dnia";
            mintFormNum = 11;
        }

        public string MenuName
        {
            get { return mstrMenuName; }
            set { mstrMenuName = value; }
        }

        public void SetStartFormParam(int intProjEntry, int intEmplNum, string strDayDate)
        {
            mintProjEntry = intProjEntry;
            mintEmplNum = intEmplNum;
            mstrDayDate = strDayDate;
        }

        public void SetObjectMainForm(frmMain oForm, MenuStrip oMenuStripForm, FlowLayoutPanel oFlayPanelMenu)
        {
            ofrmMain = oForm;
            oMenuStrip = oMenuStripForm;
            oPanelMenu = oFlayPanelMenu;
        }

        /// <summary>
        /// Call this after SetStartFormParam, because the title reads the day date set there.
        /// </summary>
        public void SetFormType(string strType)
        {
            mstrFormType = strType;
            this.Text = "Historia zmian - " + (strType == "WorkTime" ? "Karta pracy" : "Grafik pracy") + " " + mstrDayDate;
        }

        private void frmWorkPlanDayArch_Load(object sender, EventArgs e)
        {
            cFillFun = new clsFormObjectFillFunction();
            this.Top = 420;
            // SetObjectMainForm must run before the form loads; without it ofrmMain is null and
            // Load throws.
            this.Left = ofrmMain.Left + 300;
            ShowWorkPlanDayArch();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        public void ShowWorkPlanDayArch()
        {
            lstWorkPlanDayArch.Items.Clear();
            // mstrDayDate must parse under the current culture. The procedure gets it as eight
            // digits (year, month, day), then 1 for a work card or 0 for a work plan.
            string strSQL = "exec jop_apl_grd_work_plan_day_arch " + mintProjEntry.ToString() + "," + mintEmplNum.ToString() + ","
                + Convert.ToDateTime(mstrDayDate).ToString("yyyyMMdd") + "," + (mstrFormType == "WorkTime" ? "1" : "0") + ","
                + clsPulicParam.gintUserSign.ToString();
            cFillFun.FillListView(lstWorkPlanDayArch, strSQL, true, 0);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmWorkPlanDayArch));
            this.frmArchData = new GroupBox();
            this.lstWorkPlanDayArch = new ListView();
            this.btnCancel = new Button();
            this.frmArchData.SuspendLayout();
            this.SuspendLayout();
            this.frmArchData.Controls.Add(this.lstWorkPlanDayArch);
            this.frmArchData.FlatStyle = FlatStyle.System;
            this.frmArchData.Location = new Point(5, 0);
            this.frmArchData.Name = "frmArchData";
            this.frmArchData.Size = new Size(747, 252);
            this.frmArchData.TabStop = false;
            this.lstWorkPlanDayArch.BackColor = Color.FromArgb(255, 255, 230);
            this.lstWorkPlanDayArch.FullRowSelect = true;
            this.lstWorkPlanDayArch.GridLines = true;
            this.lstWorkPlanDayArch.Location = new Point(6, 10);
            this.lstWorkPlanDayArch.MultiSelect = false;
            this.lstWorkPlanDayArch.Name = "lstWorkPlanDayArch";
            this.lstWorkPlanDayArch.Size = new Size(736, 235);
            this.lstWorkPlanDayArch.UseCompatibleStateImageBehavior = false;
            this.lstWorkPlanDayArch.View = View.Details;
            this.btnCancel.BackColor = Color.FromArgb(190, 185, 205);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new Point(677, 258);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.Text = "Zamknij";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(255, 226, 255);
            this.CancelButton = this.btnCancel;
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
            this.Load += new EventHandler(this.frmWorkPlanDayArch_Load);
            this.frmArchData.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
