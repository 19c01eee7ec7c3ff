using System;
using System.Windows.Forms;

namespace DalneZa
{
    public class frmEmployeePic : Form
    {
        public frmEmployeePic()
        {
        }

        public void SetStartFormParam(string strPicFullName, string strEmplId, string strEmplName)
        {
        }
    }
}
