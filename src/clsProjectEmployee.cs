/*
 * Adds and removes employee records on a project through stored procedures, and reads the project
 * header plus a pair of dates used for removing a range. Every method uses the connection created
 * in the constructor. Each one logs a SqlException with the class and method name and returns
 * false instead of rethrowing. The write methods also turn a negative procedure return into false,
 * with a message in strErrDesc. The read methods leave their ref arguments unchanged when no row
 * comes back. Output parameters are read back by position, so ErrDesc must stay the last parameter
 * added in each write call.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;

namespace DalneZa
{
internal class clsProjectEmployee 
{
	private const string CLASS_NAME = "clsProjectEmployee";
	private frmProjectEmployee oForm;
	private clsConnect	    oConect;
	private	clsErr		    cErr;
	private clsPublicSQL    cSQL;

	//***********************************public function****************************************
	public clsProjectEmployee(frmProjectEmployee Form)			//konstruktor
	{
		this.oForm   = Form;
		oConect			= new clsConnect();
		cErr			= new clsErr();
		cSQL			= new clsPublicSQL();		
	}							//konstruktor
	
	//***********************************************************
//Pobranie podstawowych danych projektu do nagłówka SPECYFIKACJI PRACOWNIKÓW
//***********************************************************
	public bool GetProjectEmployeeDataNag(int intProjEntry, 
	                                      ref string strProjCode,
	                                      ref string strProjName)
	{
	    SqlCommand	cmdDB;
		SqlDataReader dtrDB;
		// Set to true on any row. When several rows match, the last one read supplies the code and
		// the name.
		bool blnReturn = false;
		

		try
	    {

            // The entry number is formatted into the SQL text, and nolock avoids waiting on locks
            // held by other transactions.
            string strSQL = "select ProjCode,ProjName from jop_apl_opro(nolock) where ProjEntry = " + intProjEntry.ToString();

		   cmdDB = new SqlCommand(strSQL,this.oConect.Connection);
		   dtrDB = cmdDB.ExecuteReader();
			   
		   while(dtrDB.Read())
		   {
				// DBNull prints as an empty string, so a NULL column yields an empty code or name
				// rather than null.
				strProjCode = Convert.ToString(dtrDB["ProjCode"].ToString());
                strProjName = Convert.ToString(dtrDB["ProjName"].ToString());
                blnReturn = true;
		   }
	       dtrDB.Close();

	    }
	    catch(SqlException SQLexc)
	    {
			this.cErr.SaveErrLog(SQLexc.Message + ":" + CLASS_NAME + ":" + "GetProjectEmployeeDataNag");
            blnReturn = false;
	    }
	    finally
	    {
	    }

		return blnReturn;


	}

	//---------------------------------------------
//Zachowanie danych
//---------------------------------------------
	public bool SaveProjectEmployee(int intProjEntry, 
	                                int intEmplNum, 
	                                int intMasterEmplNum, 
	                                string strWorkFrom, 
	                                string strWorkTo, 
	                                string strUseProjData, 
	                                string strInheritance, 
	                                int intWorkDayId, 
	                                double dblWorkTimePlan, 
	                                int intWorkValId, 
	                                string strFreeDayOnCalendar, 
	                                string strFreeSaturDay, 
	                                string strFreeSunDay, 
	                                string strWorkDayIdBlock, 
	                                int intUserSign, 
	                                ref string strErrDesc)
	{
		// The result is false only for a negative procedure return or a SqlException; zero or
		// positive returns mean success.
		bool blnReturn = true;
		Int32 intReturn;
		SqlConnection	cnnDB	= this.oConect.Connection;

		SqlCommand cmdDB = new SqlCommand();
		
		try
		{
		   cmdDB.Connection = cnnDB;
		   cmdDB.CommandType = CommandType.StoredProcedure;
		   cmdDB.CommandText = "jop_apl_AddProjectEmployee";

			   // Index 0 holds the procedure's return value, and the read after execution depends
			   // on it being added first.
			   cmdDB.Parameters.Add(new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, 10, 0, null, DataRowVersion.Current, false, null, "", "", ""));  
			   
			   cmdDB.Parameters.Add("@ProjEntry", SqlDbType.Int).Value  =  intProjEntry;
			   cmdDB.Parameters.Add("@EmplNum", SqlDbType.Int).Value  =  intEmplNum;
			   cmdDB.Parameters.Add("@MasterEmplNum", SqlDbType.Int).Value  =  intMasterEmplNum;
			   // Work-period dates are passed as text of up to 30 characters.
			   cmdDB.Parameters.Add("@WorkFrom", SqlDbType.NVarChar,30).Value  = strWorkFrom;
			   cmdDB.Parameters.Add("@WorkTo", SqlDbType.NVarChar,30).Value  = strWorkTo;
			   // The one-character flags from UseProjData through WorkDayIdBlock are sent exactly
			   // as given; this method does not check their values.
			   cmdDB.Parameters.Add("@UseProjData", SqlDbType.NVarChar,1).Value  = strUseProjData;
			   cmdDB.Parameters.Add("@Inheritance", SqlDbType.NVarChar,1).Value  = strInheritance;
			   cmdDB.Parameters.Add("@WorkDayId", SqlDbType.Int).Value  =  intWorkDayId;
			   // Planned work time is sent as a SQL float, matching the double argument, so a
			   // fractional value such as 7.5 keeps its fraction.
			   cmdDB.Parameters.Add("@WorkTimePlan", SqlDbType.Float).Value  =  dblWorkTimePlan;
			   cmdDB.Parameters.Add("@WorkValId", SqlDbType.Int).Value  =  intWorkValId;
			   cmdDB.Parameters.Add("@FreeDayOnCalendar", SqlDbType.NVarChar,1).Value  = strFreeDayOnCalendar;
			   cmdDB.Parameters.Add("@FreeSaturDay", SqlDbType.NVarChar,1).Value  = strFreeSaturDay;
			   cmdDB.Parameters.Add("@FreeSunDay", SqlDbType.NVarChar,1).Value  = strFreeSunDay;
			   cmdDB.Parameters.Add("@WorkDayIdBlock", SqlDbType.NVarChar,1).Value  = strWorkDayIdBlock;
		       cmdDB.Parameters.Add("@UserSign", SqlDbType.Int).Value  =  intUserSign;

		       // ErrDesc must be the last parameter added, because it is read back at Count-1.
		       cmdDB.Parameters.Add("@ErrDesc", SqlDbType.NVarChar,255).Direction = ParameterDirection.Output;

			   cmdDB.ExecuteNonQuery();

			   // Example: a return of -1 gives false, while 0 or 2 gives true.
			   intReturn =	(int)cmdDB.Parameters[0].Value;
			   // A NULL ErrDesc gives null.
			   strErrDesc =	cmdDB.Parameters[(cmdDB.Parameters.Count-1)].Value as string;
			   cmdDB = null;

		}
		catch(SqlException SQLexc)
		{
			string k = SQLexc.Message;
			cmdDB	= null;
			// A SqlException is mapped to -1, so it ends as false, with the exception text placed
			// in strErrDesc.
			intReturn = -1;
			strErrDesc = SQLexc.Message;
			
			this.cErr.SaveErrLog(SQLexc.Message + ":" + CLASS_NAME + ":" + "SaveProjectEmployee");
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

	//---------------------------------------------
//Usuwanie pracownika z projektu
//---------------------------------------------
	public bool DeleteProjectEmployee(int intProjEntry, int intEmplNum, string strDayData, int intUserSign, ref string strErrDesc)
	{
		// Removes the employee from the project for the single day in strDayData. The same
		// negative-return rule decides the result.
		bool blnReturn = true;
		Int32 intReturn;
		SqlConnection	cnnDB	= this.oConect.Connection;

		SqlCommand cmdDB = new SqlCommand();
		
		try
		{
		   cmdDB.Connection = cnnDB;
		   cmdDB.CommandType = CommandType.StoredProcedure;
		   cmdDB.CommandText = "jop_apl_DellProjectEmployee";

			   cmdDB.Parameters.Add(new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, 10, 0, null, DataRowVersion.Current, false, null, "", "", ""));  
			   
			   cmdDB.Parameters.Add("@ProjEntry", SqlDbType.Int).Value  =  intProjEntry;
			   cmdDB.Parameters.Add("@EmplNum", SqlDbType.Int).Value  =  intEmplNum;
			   // The strDayData argument is sent under the parameter name @DayDate; only the names
			   // differ.
			   cmdDB.Parameters.Add("@DayDate", SqlDbType.NVarChar,30).Value  = strDayData;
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
			intReturn = -1;
			strErrDesc = SQLexc.Message;
			
			this.cErr.SaveErrLog(SQLexc.Message + ":" + CLASS_NAME + ":" + "DeleteProjectEmployee");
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

	//---------------------------------------------
//Usuwanie pracownika z projektu - widełki
//---------------------------------------------
	public bool DeleteAllProjectEmployee(int intProjEntry, int intEmplNum, string strWorkFromDell, string strWorkToDell, int intUserSign, ref string strErrDesc)
	{
		// Follows the single-day removal pattern but sends a from and to date pair, so the
		// procedure receives a range instead of one day.
		bool blnReturn = true;
		Int32 intReturn;
		SqlConnection	cnnDB	= this.oConect.Connection;

		SqlCommand cmdDB = new SqlCommand();
		
		try
		{
		   cmdDB.Connection = cnnDB;
		   cmdDB.CommandType = CommandType.StoredProcedure;
		   cmdDB.CommandText = "jop_apl_DellAllProjectEmployee";

			   cmdDB.Parameters.Add(new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, 10, 0, null, DataRowVersion.Current, false, null, "", "", ""));  
			   
			   cmdDB.Parameters.Add("@ProjEntry", SqlDbType.Int).Value  =  intProjEntry;
			   cmdDB.Parameters.Add("@EmplNum", SqlDbType.Int).Value  =  intEmplNum;
			   // Both range bounds are sent as text of up to 30 characters.
			   cmdDB.Parameters.Add("@WorkFromDell", SqlDbType.NVarChar,30).Value  = strWorkFromDell;
			   cmdDB.Parameters.Add("@WorkToDell", SqlDbType.NVarChar,30).Value  = strWorkToDell;
		       cmdDB.Parameters.Add("@UserSign", SqlDbType.Int).Value  =  intUserSign;

		       cmdDB.Parameters.Add("@ErrDesc", SqlDbType.NVarChar,255).Direction = ParameterDirection.Output;

			   cmdDB.ExecuteNonQuery();

			   intReturn =	(int)cmdDB.Parameters[0].Value;
			   // ErrDesc is again read at Count-1, so it must remain the final parameter.
			   strErrDesc =	cmdDB.Parameters[(cmdDB.Parameters.Count-1)].Value as string;
			   cmdDB = null;

		}
		catch(SqlException SQLexc)
		{
			string k = SQLexc.Message;
			cmdDB	= null;
			intReturn = -1;
			strErrDesc = SQLexc.Message;
			
			this.cErr.SaveErrLog(SQLexc.Message + ":" + CLASS_NAME + ":" + "DeleteAllProjectEmployee");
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
	
	//------------------
	//Pobranie daty nagłowka DELL
	//------------------
	public bool GetDataDell(int intProjEntry, int intEmplNum, int intUserSign, ref string strDataFromDell, ref string strDataToDell, ref string strErrDesc)
	{
	    SqlCommand	cmdDB;
		SqlDataReader dtrDB;
		// False covers three cases: no row, a row with a nonzero ErrNum, or a SQL error. Only the
		// nonzero ErrNum case fills strErrDesc.
		bool blnReturn = false;
		

		try
	    {

            // The three integers are formatted straight into the exec text, in the order entry,
            // employee, user.
            string strSQL = "exec jop_apl_GetDataDellProject " + intProjEntry.ToString() + "," + intEmplNum.ToString() + "," + intUserSign.ToString();

		   cmdDB = new SqlCommand(strSQL,this.oConect.Connection);
		   dtrDB = cmdDB.ExecuteReader();
			   
		   if (dtrDB.Read())
		   {
                // ErrNum 0 means the dates are returned. ErrNum 2, for example, gives false with
                // the row's ErrDesc and leaves both dates as passed in.
                if (Convert.ToInt32(dtrDB["ErrNum"]) == 0)
                {
                    strDataFromDell = Convert.ToString(dtrDB["DataFromDell"].ToString());
                    strDataToDell = Convert.ToString(dtrDB["DataToDell"].ToString());
                    blnReturn = true;
                }
                else
                {
                    strErrDesc = Convert.ToString(dtrDB["ErrDesc"].ToString());
                }
		   }
	       dtrDB.Close();

	    }
	    catch(SqlException SQLexc)
	    {
			this.cErr.SaveErrLog(SQLexc.Message + ":" + CLASS_NAME + ":" + "GetDataDell");
            blnReturn = false;
	    }
	    finally
	    {
	    }

		return blnReturn;


	}
	

}
}
