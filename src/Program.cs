using System;
using System.Windows.Forms;

namespace DalneZa
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new frmMain());
        }
    }
}
