using System.Windows.Forms;

namespace DalneZa
{
    public class ListViewEx : ListView
    {
    }
}
