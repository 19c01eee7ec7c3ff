/*
 * Creates a connection helper, an error logger and a shared SQL helper when constructed, and keeps
 * each of them in a private field.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace DalneZa
{
internal class clsEmployeeSerch 
{
	private const string CLASS_NAME = "clsEmployeeSerch";
	private clsConnect	    oConect;
	private	clsErr		    cErr;
	private clsPublicSQL    cSQL;

	//***********************************public function****************************************
	public clsEmployeeSerch()			//konstruktor
	{				
		oConect			= new clsConnect();
		cErr			= new clsErr();
		cSQL			= new clsPublicSQL();		
	}							//konstruktor
}
}
