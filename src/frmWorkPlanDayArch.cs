using System;
using System.Windows.Forms;

namespace DalneZa
{
    public class frmWorkPlanDayArch : Form
    {
        public frmWorkPlanDayArch()
        {
        }

        public void SetStartFormParam(int intProjEntry, int intEmplNum, string strDayDate)
        {
        }

        public void SetObjectMainForm(frmMain oForm, MenuStrip oMenuStripForm, FlowLayoutPanel oFlayPanelMenu)
        {
        }

        public void SetFormType(string strType)
        {
        }
    }
}
