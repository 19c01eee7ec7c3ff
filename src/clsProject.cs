/*
 * Reads and writes project records for a project form, using a connection object that the
 * constructor creates and every method then reuses. Existence checks and lookups query the
 * jop_apl_opro table directly. Saving, searching and loading full project data go through stored
 * procedures. Each method catches SqlException, writes its message with the class and method name
 * to the error log, and reports failure through a false or -1 result instead of rethrowing.
 * Stored-procedure calls read the return value and the output parameters back by position, so the
 * order in which parameters are added matters.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;

namespace DalneZa
{
internal class clsProject 
{
	/// <summary>
	/// This text goes into every error-log entry, so each logged line names this class next to the
	/// method.
	/// </summary>
	private const string CLASS_NAME = "clsProject";
	private frmProject oForm;
	/// <summary>
	/// Supplies the Connection for every command in this class; none of these methods opens or
	/// closes it.
	/// </summary>
	private clsConnect	    oConect;
	private	clsErr		    cErr;
	private clsPublicSQL    cSQL;

	//***********************************public function****************************************
	public clsProject(frmProject Form)			//konstruktor
	{
		this.oForm   = Form;
		oConect			= new clsConnect();
		cErr			= new clsErr();
		cSQL			= new clsPublicSQL();		
	}							//konstruktor

	//---------------------------------------------
//Sprawdzenie czy istnieją rejestry z projektem
//---------------------------------------------
	public bool CheckExistsProject(Int32 intProjEntry)
	{
	    SqlCommand	cmdDB;
		SqlDataReader dtrDB;
		// Stays false unless the query returns at least one row; a SQL error also leaves it false.
		bool blnReturn = false;
	    try
	    {
	    string strReturn;
		// The entry number is formatted straight into the SQL text. The nolock hint reads without
		// waiting on locks held by other transactions, so rows that are not yet committed can be
		// seen.
		string strSQL = "select 1 from jop_apl_opro(nolock) where ProjEntry = " + intProjEntry.ToString();

		   cmdDB = new SqlCommand(strSQL,this.oConect.Connection);
		   dtrDB = cmdDB.ExecuteReader();
			   
		   // Any row at all means the project exists; the selected value is read, but only the
		   // presence of a row matters.
		   while(dtrDB.Read())
		   {
			   strReturn = dtrDB[0].ToString();
			   blnReturn = true;

		   }
	       dtrDB.Close();

	    }
	    catch(SqlException SQLexc)
	    {
			// The message joins the error text, class name and method name with colons; the method
			// then returns false, just as when no row exists.
			this.cErr.SaveErrLog(SQLexc.Message + ":" + CLASS_NAME + ":" + "CheckExistsProject");
	    }
	    finally
	    {
	    }

		return blnReturn;


	}

	//---------------------------------------------
//Sprawdzenie czy istnieją rejestry z kodem kartoteki projektu
//---------------------------------------------
	public bool CheckExistsProjectCode(string strProjCode)
	{
	    SqlCommand	cmdDB;
		SqlDataReader dtrDB;
		bool blnReturn = false;
	    try
	    {
	    string strReturn;
		// The code is sent as a parameter, and a null code becomes DBNull. In SQL, NULL never
		// equals a value, so a null code finds no row and the result is false.
		string strSQL = "select 1 from jop_apl_opro(nolock) where ProjCode IS NOT NULL AND  ProjCode = @ProjCode";

		   cmdDB = new SqlCommand(strSQL,this.oConect.Connection);
		   cmdDB.Parameters.AddWithValue("@ProjCode", (object)strProjCode ?? DBNull.Value);
		   dtrDB = cmdDB.ExecuteReader();
			   
		   while(dtrDB.Read())
		   {
			   strReturn = dtrDB[0].ToString();
			   blnReturn = true;

		   }
	       dtrDB.Close();

	    }
	    catch(SqlException SQLexc)
	    {
			this.cErr.SaveErrLog(SQLexc.Message + ":" + CLASS_NAME + ":" + "CheckExistsProjectCode");
	    }
	    finally
	    {
	    }

		return blnReturn;


	}

	//-----------------------------------------------------------
//Pobranie numeru ewidencyjnego z danego kodu kartoteki projektu
//-----------------------------------------------------------
	public int GetProjEntry(string strProjCode)
	{
	    SqlCommand	cmdDB;
		SqlDataReader dtrDB;
		// -1 means either that no row was found or that a SQL error occurred; the caller gets the
		// same value for both.
		int intReturn = -1;

	    try
	    {
		string strSQL = "select ProjEntry from jop_apl_opro where ProjCode IS NOT NULL AND ProjCode = @ProjCode";

		   cmdDB = new SqlCommand(strSQL,this.oConect.Connection);
		   cmdDB.Parameters.AddWithValue("@ProjCode", (object)strProjCode ?? DBNull.Value);
		   dtrDB = cmdDB.ExecuteReader();
			   
		   // If several rows share the code, each pass overwrites the result, so the last row read
		   // wins: rows 5 then 8 return 8.
		   while(dtrDB.Read())
		   {
			   intReturn = Convert.ToInt32(dtrDB["ProjEntry"].ToString());

		   }
	       dtrDB.Close();

	    }
	    catch(SqlException SQLexc)
	    {
			this.cErr.SaveErrLog(SQLexc.Message + ":" + CLASS_NAME + ":" + "GetProjEntry");
			intReturn = -1;		 
	    }
	    finally
	    {
	    }

		return intReturn;


	}

	//---------------------------------------------
//Zachowanie pobranych danych
//---------------------------------------------
	public bool SaveProjectData(string strOperation, int intProjEntry, string strProjCode, string strProjName, string strProjStart, string strProjStop, string strNote, int intStatusId, int intTradeId, int intUserSign, ref int intProjEntryNew, ref string strErrDesc)
	{
		// The result is false only when the procedure returns a negative value or a SqlException
		// occurs; zero and positive values both count as success.
		bool blnReturn = true;
		Int32 intReturn;
		SqlConnection	cnnDB	= this.oConect.Connection;

		SqlCommand cmdDB = new SqlCommand();
		
		try
		{
		   cmdDB.Connection = cnnDB;
		   cmdDB.CommandType = CommandType.StoredProcedure;
		   cmdDB.CommandText = "jop_apl_SaveDataProject";

			   // The return-value parameter must stay at index 0, because it is read back by that
			   // position after execution.
			   cmdDB.Parameters.Add(new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, 10, 0, null, DataRowVersion.Current, false, null, "", "", ""));  
			   
			   // The operation code is sent as a single character, and the stored procedure
			   // interprets it.
			   cmdDB.Parameters.Add("@Operation", SqlDbType.Char,1).Value  =  strOperation;
			   cmdDB.Parameters.Add("@ProjEntry", SqlDbType.Int).Value  =  intProjEntry;
			   // The string sizes cap what is sent. For example, a 12-character code goes out as
			   // its first 9 characters.
			   cmdDB.Parameters.Add("@ProjCode", SqlDbType.NVarChar,9).Value  = strProjCode;
			   cmdDB.Parameters.Add("@ProjName", SqlDbType.NVarChar,60).Value  = strProjName;
			   // Start and stop dates are passed as text, not as date values.
			   cmdDB.Parameters.Add("@ProjStart", SqlDbType.NVarChar,30).Value  = strProjStart;
			   cmdDB.Parameters.Add("@ProjStop", SqlDbType.NVarChar,30).Value  = strProjStop;
			   cmdDB.Parameters.Add("@StatusId", SqlDbType.Int).Value  =  intStatusId;
			   cmdDB.Parameters.Add("@TradeId", SqlDbType.Int).Value  =  intTradeId;
			   cmdDB.Parameters.Add("@Note", SqlDbType.NVarChar,200).Value  = strNote;
		       cmdDB.Parameters.Add("@UserSign", SqlDbType.Int).Value  =  intUserSign;

		       // These two output parameters must remain the last two added, because ErrDesc is
		       // read at Count-2 and ProjEntryNew at Count-1.
		       cmdDB.Parameters.Add("@ErrDesc", SqlDbType.NVarChar,255).Direction = ParameterDirection.Output;
		       cmdDB.Parameters.Add("@ProjEntryNew", SqlDbType.Int).Direction = ParameterDirection.Output;

			   cmdDB.ExecuteNonQuery();


			   intReturn =	(int)cmdDB.Parameters[0].Value;
			   strErrDesc =	cmdDB.Parameters[(cmdDB.Parameters.Count-2)].Value as string;
			    // intProjEntryNew receives the procedure's output key only after a successful
			    // execute; on a SqlException it keeps the value the caller passed.
			    intProjEntryNew = (int)cmdDB.Parameters[(cmdDB.Parameters.Count-1)].Value;
			   cmdDB = null;

		}
		catch(SqlException SQLexc)
		{
			string k = SQLexc.Message;
			cmdDB	= null;
			// Forcing -1 sends a database error into the same false result as a negative procedure
			// return, with the exception text in strErrDesc for the caller.
			intReturn = -1;
			strErrDesc = SQLexc.Message;
			
			this.cErr.SaveErrLog(SQLexc.Message + ":" + CLASS_NAME + ":" + "SaveProjectData");
		}
		finally
		{
		}

		// Example: a return of 0 or 3 gives true, and -2 gives false.
		if (intReturn < 0)
		{
			blnReturn = false;
		}

		return blnReturn;




	}

	//---------------------------------------------
//Wyszukiwanie projektu
//---------------------------------------------
	public bool GetSerchProject(int intProjEntry, string strSerchStat, ref int intProjEntryOut, ref string strErrDesc, ref bool blnShowMsg)
	{
		// There are three outcomes. A negative return gives false. Zero gives true and leaves
		// blnShowMsg as the caller passed it. A positive return gives true and sets blnShowMsg.
		bool blnReturn = true;
		Int32 intReturn;
		SqlConnection	cnnDB	= this.oConect.Connection;

		SqlCommand cmdDB = new SqlCommand();

		try
		{
		   cmdDB.Connection = cnnDB;
		   cmdDB.CommandType = CommandType.StoredProcedure;
		   cmdDB.CommandText = "jop_apl_SerchProject";

			   cmdDB.Parameters.Add(new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, 10, 0, null, DataRowVersion.Current, false, null, "", "", ""));  
			   
			   cmdDB.Parameters.Add("@ProjEntry", SqlDbType.Int).Value  =  intProjEntry;
			   // The one-character search mode is forwarded to the procedure unchanged.
			   cmdDB.Parameters.Add("@SerchStat", SqlDbType.Char,1).Value  =  strSerchStat;

		       // ErrDesc allows 500 characters here, and the same positional read applies: Count-2
		       // for ErrDesc and Count-1 for ProjEntryNew.
		       cmdDB.Parameters.Add("@ErrDesc", SqlDbType.NVarChar,500).Direction = ParameterDirection.Output;
		       cmdDB.Parameters.Add("@ProjEntryNew", SqlDbType.Int).Direction = ParameterDirection.Output;

			   cmdDB.ExecuteNonQuery();


			   intReturn =	(int)cmdDB.Parameters[0].Value;
			   strErrDesc =	cmdDB.Parameters[(cmdDB.Parameters.Count-2)].Value as string;
			    intProjEntryOut =	(int)cmdDB.Parameters[(cmdDB.Parameters.Count-1)].Value;

			   cmdDB = null;

		}
		catch(SqlException SQLexc)
		{
			string k = SQLexc.Message;
			cmdDB	= null;
			intReturn = -1;
			strErrDesc = SQLexc.Message;
			// On a database error the exception text is returned in strErrDesc, but the message
			// flag is cleared.
			blnShowMsg = false;

			this.cErr.SaveErrLog(SQLexc.Message + ":" + CLASS_NAME + ":" + "GetSerchProject");
		}
		finally
		{
		}

		if (intReturn < 0)
		{
			blnReturn = false;
		}

		// A positive return turns the message flag on; a zero return leaves the flag as the caller
		// passed it.
		if (intReturn > 0)
		{
			blnShowMsg = true;
		}

		return blnReturn;




	}

	//-------------------
//Pobranie danych globalnych projektu
//-------------------
	public bool GetProjctGlobalData(int intProjEntry, ref string strProjCode, ref string strProjName, ref int intStatusId, ref string strProjStart, ref string strProjStop, ref int intTradeId, ref string strNote)
	{
	    SqlCommand	cmdDB;
		SqlDataReader dtrDB;
		// True only when the procedure returns a row; with no row, every ref argument keeps the
		// value the caller passed.
		bool blnReturn = false;
		

		try
	    {
		// The procedure runs as a text batch with the entry number formatted in, and the reader
		// takes its first result set.
		string strSQL = "exec jop_apl_GetDataProject " + intProjEntry.ToString() ;

		   cmdDB = new SqlCommand(strSQL,this.oConect.Connection);
		   dtrDB = cmdDB.ExecuteReader();
			   
		   // Only the first row is read; any further rows are ignored.
		   if (dtrDB.Read())
		   {
				// Convert.ToString turns a database NULL into an empty string, so the text fields
				// never come back null.
				strProjCode = Convert.ToString(dtrDB["ProjCode"]);
				strProjName = Convert.ToString(dtrDB["ProjName"]);
				intStatusId = Convert.ToInt32(dtrDB["StatusId"]);
				strProjStart = Convert.ToString(dtrDB["ProjStart"]);
				strProjStop = Convert.ToString(dtrDB["ProjStop"]);
				intTradeId = Convert.ToInt32(dtrDB["TradeId"]);
				strNote = Convert.ToString(dtrDB["Note"]);
				blnReturn = true;

		   }
	       dtrDB.Close();

	    }
	    catch(SqlException SQLexc)
	    {
			blnReturn = false;
			this.cErr.SaveErrLog(SQLexc.Message + ":" + CLASS_NAME + ":" + "GetProjctGlobalData");
	    }
	    finally
	    {
	    }

		return blnReturn;


	}
	

}
}
