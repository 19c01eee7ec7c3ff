/*
 * Serves the work-plan form with two reads on a connection created in the constructor. The first
 * loads the result of a caller-supplied SQL query into a DataTable. The second reads a
 * calendar-configuration row returned by a stored procedure. SQL errors are logged with the class
 * and method name. After an error the query method returns the table as filled so far, and the
 * configuration method returns false.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;

namespace DalneZa
{
internal class clsWorkPlan 
{
	private const string CLASS_NAME = "clsWorkPlan";
	private frmWorkPlan oForm;
	private clsConnect	    oConect;
	private	clsErr		    cErr;
	private clsPublicSQL    cSQL;

	//***********************************public function****************************************
	public clsWorkPlan(frmWorkPlan Form)			//konstruktor
	{
		this.oForm   = Form;
		oConect			= new clsConnect();
		cErr			= new clsErr();
		cSQL			= new clsPublicSQL();		
	}	
	
	//---------------------------------------------
	//Pobranie danych TABELARYCZNYCH
	//---------------------------------------------
	public DataTable GetSearchResults(string strSQL)
	{
		SqlCommand	    cmdDB;
		SqlDataAdapter  sdaDB;
		// The table is created before the try, so a SQL error still returns a table object, which
		// is empty when Fill fails before loading rows.
		DataTable		dtbDane = new DataTable();
			       
	    try
	    {
            // The query text runs exactly as the caller supplied it.
            cmdDB	= new SqlCommand(strSQL,this.oConect.Connection);
			sdaDB	= new SqlDataAdapter(cmdDB);
			sdaDB.Fill(dtbDane);

			string[] arr;
			
			string strCaptionNew ="";
			string[] arrWidth = new string[dtbDane.Columns.Count];
			
			foreach(DataColumn dt in dtbDane.Columns)
			{
				
				
				arr = dt.Caption.Split(new char[]{':'});

				if (arr.Length > 0)
				{
					strCaptionNew = arr[0].ToString();
					string[] arrSpLineHeader;
					arrSpLineHeader = strCaptionNew.Split(new char[]{';'});
				}
				
			}

	    }
	    catch (SqlException SQLexc)
        {
			this.cErr.SaveErrLog(SQLexc.Message + ":" + CLASS_NAME + ":" + "GetSearchResults");
	    }
	    finally
	    {
	    }
		
		
		
		
		return dtbDane;
		
	}
	
//---------------------------------------------
//Pobranie konfiguracji kalendarza
//---------------------------------------------
	public bool GetEmplDataConfigWorkPlan(int intEmplNum, 
	                                      int intYear, 
	                                      int intMonth, 
	                                      string strDayDataFirst, 
	                                      string strDayDataLast, 
	                                      string strFormType, 
	                                      ref string strShowWeek, 
	                                      ref string strActualDay)
	{
	    SqlCommand	cmdDB;
		SqlDataReader dtrDB;
		bool blnReturn = false;
		int intErrNum = 0;

	    try
	    {
		// The integers are formatted into the exec text, while the two dates and the form type are
		// named parameters that turn null into DBNull.
		string strSQL = "exec jop_apl_GetEmplDataConfigWorkPlan " + intEmplNum.ToString() + "," +
		                                                             intYear.ToString() + "," +
		                                                             intMonth.ToString() + "," +
		                                                             "@DayDataFirst" + "," + 
		                                                             "@DayDataLast" + "," + 
		                                                             "@FormType";

		   cmdDB = new SqlCommand(strSQL,this.oConect.Connection);
		   cmdDB.Parameters.AddWithValue("@DayDataFirst", (object)strDayDataFirst ?? DBNull.Value);
		   cmdDB.Parameters.AddWithValue("@DayDataLast", (object)strDayDataLast ?? DBNull.Value);
		   cmdDB.Parameters.AddWithValue("@FormType", (object)strFormType ?? DBNull.Value);
		   dtrDB = cmdDB.ExecuteReader();
			   
		   // Only the first row is examined; with no row the result stays false and both ref
		   // strings keep the caller's values.
		   if(dtrDB.Read())
		   {

				// ErrNum decides success: 0 fills ShowWeek and ActualDay and returns true, while
				// 3, for example, returns false and leaves both unchanged.
				intErrNum = Convert.ToInt32(dtrDB["ErrNum"]);
				    
				if (intErrNum == 0)
				{
					// Convert.ToString gives an empty string for NULL columns, so neither output
					// becomes null.
					strShowWeek = Convert.ToString(dtrDB["ShowWeek"]);
					strActualDay = Convert.ToString(dtrDB["ActualDay"]);
					blnReturn = true;
				}

		   }
	       dtrDB.Close();

	    }
	    catch(SqlException SQLexc)
	    {
			// The false result tells the caller the configuration was not read; the details go
			// only to the error log.
			blnReturn = false;
			this.cErr.SaveErrLog(SQLexc.Message + ":" + CLASS_NAME + ":" + "GetEmplDataConfigWorkPlan");
	    }
	    finally
	    {
	    }

		return blnReturn;


	}	
	
	
}
}
