/*
 * Looks up one employee row in zenvitix_apl_empl, either by login string or by employee number,
 * and copies its columns into the caller's ref parameters. Both lookups use the SqlConnection
 * taken from a clsConnect at construction and read only the first row. On failure they log through
 * clsErr and return false instead of throwing.
 */
using System;
using System.Linq;
using System.Data.SqlClient;

namespace DalneZa
{
    class clsLogin
    {
        /// <summary>
        /// Static, so each new clsLogin replaces these helpers for all instances.
        /// </summary>
        private static clsPublicSQL cSQL;
        private static clsErr cErr;  

        private clsConnect cCon;
        private SqlConnection Conection;
        private string CLASE_NAME = "clsLogin"; 

        public clsLogin()
        {
            cSQL = new clsPublicSQL();
            cErr = new clsErr();
            cCon = new clsConnect();
            // ExecuteReader needs this connection open; any failure there is caught and logged.
            Conection = cCon.Connection;
        }

        /// <summary>
        /// Returns true once all seven columns of the row whose LoginStr equals strLogin are copied
        /// out. If no row matches, Read returns false, the first column access throws, and the
        /// method logs and returns false with the outputs unchanged.
        /// </summary>
        public bool GetAutoryzationData(string strLogin, ref string strPassEmpl, ref int intEmpNum, ref string strEmplId, ref string strFirstName, ref string strSurName, ref string strLoginEmpl, ref string strSuperEmpl)
        {
            SqlCommand oCommand;
            SqlDataReader oRapDataReader = null;
            bool blnResoult = true;
            string strSQL = "select EmplNum,EmplId,FirstName,SurName,PassStr,LoginEmpl,SuperEmpl from zenvitix_apl_empl(nolock) where LoginStr = @LoginStr";


            try
            {
                oCommand = new SqlCommand(strSQL, this.Conection);
                // The login travels as a parameter value, not as part of the SQL text.
                oCommand.Parameters.AddWithValue("@LoginStr", strLogin);
                oRapDataReader = oCommand.ExecuteReader();
                // Only the first matching row is read; further rows with the same LoginStr are
                // ignored.
                oRapDataReader.Read();
                strPassEmpl = Convert.ToString(oRapDataReader["PassStr"]);
                // Convert.ToInt32 throws on a NULL EmplNum, which also ends in the catch block.
                intEmpNum = Convert.ToInt32(oRapDataReader["EmplNum"]);
                strEmplId = Convert.ToString(oRapDataReader["EmplId"]);
                strFirstName = Convert.ToString(oRapDataReader["FirstName"]);
                strSurName = Convert.ToString(oRapDataReader["SurName"]);
                strLoginEmpl = Convert.ToString(oRapDataReader["LoginEmpl"]);
                strSuperEmpl = Convert.ToString(oRapDataReader["SuperEmpl"]);
            }
            catch (Exception ex)
            {
                if (oRapDataReader != null) oRapDataReader.Close();
                cErr.SaveErrLog(ex.Message+":"+CLASE_NAME + ":" + "GetAutoryzationData");
                blnResoult = false;
            }

            // Releases the reader on the success path, since an open reader blocks further
            // commands on the same connection unless multiple active result sets are enabled.
            if (oRapDataReader != null) oRapDataReader.Close();
            return blnResoult;

        } 

        /// <summary>
        /// Same pattern keyed by EmplNum, also returning LoginStr through strLogin; no matching
        /// employee means a logged error and false.
        /// </summary>
        public bool GetDataEmployeeLogin(int intEmpNum, ref string strEmplId, ref string strLogin, ref string strPassEmpl, ref string strFirstName,
    ref string strSurName, ref string strLoginEmpl, ref string strSuperEmpl)
        {
            SqlCommand oCommand;
            SqlDataReader oRapDataReader = null;
            bool blnResoult = true;
            string strSQL = "select LoginStr,EmplId,FirstName,SurName,LoginStr," +
                "PassStr,LoginEmpl,SuperEmpl from zenvitix_apl_empl(nolock) where EmplNum = " + Convert.ToString(intEmpNum);


            try
            {
                oCommand = new SqlCommand(strSQL, this.Conection);
                oRapDataReader = oCommand.ExecuteReader();
                oRapDataReader.Read();
                strLogin = Convert.ToString(oRapDataReader["LoginStr"]);                                
                strPassEmpl = Convert.ToString(oRapDataReader["PassStr"]);
                strEmplId = Convert.ToString(oRapDataReader["EmplId"]);
                strFirstName = Convert.ToString(oRapDataReader["FirstName"]);
                strSurName = Convert.ToString(oRapDataReader["SurName"]);
                strLoginEmpl = Convert.ToString(oRapDataReader["LoginEmpl"]);
                strSuperEmpl = Convert.ToString(oRapDataReader["SuperEmpl"]);

            }
            catch (Exception ex)
            {
                if (oRapDataReader != null) oRapDataReader.Close();
                // The log entry joins the exception message, class name and method name with
                // colons.
                cErr.SaveErrLog(ex.Message + ":" + CLASE_NAME + ":" + "GetDataEmployeeLogin");
                blnResoult = false;
            }

            if (oRapDataReader != null) oRapDataReader.Close();
            return blnResoult;
        }
    }
}
