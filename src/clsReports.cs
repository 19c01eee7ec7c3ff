/*
 * Runs two acceptance stored procedures on a connection created in the constructor: one for an
 * employee's month and one for a group of selected items. Both add the return value first and
 * ErrDesc last, then read them back at index 0 and at Count-1, so the order of the parameters
 * matters. A negative return value or a SqlException gives false, with the message in strErrDesc;
 * SqlException text is also written to the error log.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;


namespace DalneZa
{
internal class clsReports
{
	private const string CLASS_NAME = "clsReports";
	private clsConnect	    oConect;
	private	clsErr		    cErr;
	private clsPublicSQL    cSQL;

	//***********************************public function****************************************
	public clsReports()			//konstruktor
	{
		oConect			= new clsConnect ();
		cErr			= new clsErr();
		cSQL			= new clsPublicSQL ();		
	}							//konstruktor

//---------------------------------------------
//Akceptacja podsumowania na kalendarzu
//---------------------------------------------
	public bool AkceptCardMonth(int intYear, int intMonth, int intEmplNum, int intUserSign, ref string strErrDesc)
	{
		// True unless the procedure returns a negative value or the SQL call fails: a return of 0
		// gives true, and -1 gives false.
		bool blnReturn = true;
		Int32 intReturn;
		SqlConnection	cnnDB	= this.oConect.Connection;

		SqlCommand cmdDB = new SqlCommand();
		
		try
		{
		   cmdDB.Connection = cnnDB;
		   cmdDB.CommandType = CommandType.StoredProcedure;
		   cmdDB.CommandText = "jop_apl_AkceptWorkCardMonth";

			   cmdDB.Parameters.Add(new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, 10, 0, null, DataRowVersion.Current, false, null, "", "", ""));  
			   
			   // Year and month are not range-checked here, so a value such as month 13 reaches
			   // the procedure unchanged.
			   cmdDB.Parameters.Add("@Year", SqlDbType.Int).Value  =  intYear;
			   cmdDB.Parameters.Add("@Month", SqlDbType.Int).Value  =  intMonth;
			   cmdDB.Parameters.Add("@EmplNum", SqlDbType.Int).Value  =  intEmplNum;
		       cmdDB.Parameters.Add("@UserSign", SqlDbType.Int).Value  =  intUserSign;

		       cmdDB.Parameters.Add("@ErrDesc", SqlDbType.NVarChar,255).Direction = ParameterDirection.Output;

			   cmdDB.ExecuteNonQuery();

			   intReturn =	(int)cmdDB.Parameters[0].Value;
			   strErrDesc =	cmdDB.Parameters[(cmdDB.Parameters.Count-1)].Value as string;
			   cmdDB = null;

		}
		catch(SqlException SQLexc)
		{
			string k = SQLexc.Message;
			cmdDB	= null;
			// Mapping the exception to -1 makes the later negative check return false.
			intReturn = -1;
			strErrDesc = SQLexc.Message;
			
			this.cErr.SaveErrLog(SQLexc.Message + ":" + CLASS_NAME + ":" + "AkceptCardMonth");
		}
		finally
		{
		}

		if (intReturn < 0)
		{
			blnReturn = false;
		}

		return blnReturn;




	}

	//------
//Akceptacja wybranych w SZCZEGÓŁOWYM PODSUMOWANIU CZASU PRACY (projektowym)
//------
	public bool AkceptProjectTimeGroup(string strGroupCheck,  string strEmplOrProj, int intUserSign, ref string strErrDesc)
	{
		// The same rule applies here: a negative return or a SqlException gives false, and zero or
		// positive gives true.
		bool blnReturn = true;
		Int32 intReturn;
		SqlConnection	cnnDB	= this.oConect.Connection;

		SqlCommand cmdDB = new SqlCommand();
		
		try
		{
		   cmdDB.Connection = cnnDB;
		   cmdDB.CommandType = CommandType.StoredProcedure;
		   cmdDB.CommandText = "jop_apl_AkceptProjectTimeGroup";

			   cmdDB.Parameters.Add(new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, 10, 0, null, DataRowVersion.Current, false, null, "", "", ""));  
			   
			   // The whole selection travels as one string of up to 4000 characters; a longer
			   // string is cut to that size before it is sent.
			   cmdDB.Parameters.Add("@GroupCheck", SqlDbType.NVarChar,4000).Value  = strGroupCheck;
			   // The one-character switch is forwarded unchanged to the procedure.
			   cmdDB.Parameters.Add("@EmplOrProj", SqlDbType.Char,1).Value  =  strEmplOrProj;
				cmdDB.Parameters.Add("@UserSign", SqlDbType.Int).Value  =  intUserSign;

		       cmdDB.Parameters.Add("@ErrDesc", SqlDbType.NVarChar,255).Direction = ParameterDirection.Output;

			   cmdDB.ExecuteNonQuery();

			   intReturn =	(int)cmdDB.Parameters[0].Value;
			   // ErrDesc is read at Count-1, so it must stay the last parameter added.
			   strErrDesc =	cmdDB.Parameters[(cmdDB.Parameters.Count-1)].Value as string;
			   cmdDB = null;

		}
		catch(SqlException SQLexc)
		{
			string k = SQLexc.Message;
			cmdDB	= null;
			intReturn = -1;
			strErrDesc = SQLexc.Message;
			
			this.cErr.SaveErrLog(SQLexc.Message + ":" + CLASS_NAME + ":" + "AkceptProjectTimeGroup");
		}
		finally
		{
		}

		if (intReturn < 0)
		{
			blnReturn = false;
		}

		return blnReturn;




	}
}
}
