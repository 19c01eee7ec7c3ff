using System;
using System.Windows.Forms;

namespace DalneZa
{
    public class frmLogin : Form
    {
        public frmLogin()
        {
        }

        public void SetStartParam(int intTop, int intLeft)
        {
        }
    }
}
