/*
 * Runs two administrative stored procedures over the connection from clsConnect. One call takes a
 * source and target master employee number, a note and the acting user's sign; the other takes no
 * arguments. Both read the integer return value and treat any negative result as failure. That
 * includes the -1 kept when a SqlException is caught. Only the replace call reports text back,
 * through strErrDesc. Neither method opens or closes the connection itself.
 */
using System.Data;
using System.Data.SqlClient;

namespace DalneZa
{
    class clsAdmUserLog
    {
        //---------------------------------------------------------
        // Administration: replace master employee and clear data
        //---------------------------------------------------------

        #region Public Dim

        private const string CLASS_NAME = "clsAdmUserLog";

        #endregion

        #region Private Dim

        /// <summary>
        /// Source of the connection for every command here. Each call reads its Connection property
        /// and hands that connection to a new SqlCommand.
        /// </summary>
        private clsConnect oConect;
        private clsErr cErr;
        private clsPublicSQL cSQL;

        #endregion

        #region Public Methods
        //
        //                                CLASS EVENT
        //
        //==========================================================

        public clsAdmUserLog()
        {
            oConect = new clsConnect();
            cErr = new clsErr();
            cSQL = new clsPublicSQL();
        }

        public bool ReplaceMasterEmplNum(int intEmplNumMasterFrom, int intEmplNumMasterTo, string strNote, int intUserSign, ref string strErrDesc)
        {
            //---------------------------------------------------------
            // Desc: Replace Empl Num Master
            //---------------------------------------------------------
            // Parameters: int intEmplNumMasterFrom
            //                     int intEmplNumMasterTo
            //                     string strNote
            //                     int intUserSign
            // Return value: TRUE or FALSE
            //---------------------------------------------------------
            bool blnRetValue = true;

            SqlConnection sqlConn = oConect.Connection;
            SqlCommand myCommand = new SqlCommand();
            // Starts at -1 so that a SqlException, which skips the assignment below, makes the
            // method return false.
            int intReplace = -1;

            try
            {

                myCommand.Connection = sqlConn;
                myCommand.CommandType = CommandType.StoredProcedure;
                myCommand.CommandText = "jop_apl_adm_ReplaceMasterEmpl";
                // The return-value parameter must stay the first one added, because the result is
                // read back by index 0 after execution. SqlClient binds the other stored-procedure
                // parameters by name, so their order among themselves does not matter.
                myCommand.Parameters.Add(new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue,
                                       10, 0, null, DataRowVersion.Current, false, null, "", "", ""));
                myCommand.Parameters.Add("@EmplNumMasterFrom", SqlDbType.Int).Value = intEmplNumMasterFrom;
                myCommand.Parameters.Add("@EmplNumMasterTo", SqlDbType.Int).Value = intEmplNumMasterTo;
                myCommand.Parameters.Add("@Note", SqlDbType.NVarChar, 50).Value = strNote;
                myCommand.Parameters.Add("@UserSign", SqlDbType.Int).Value = intUserSign;

                SqlParameter oparam;
                oparam = myCommand.Parameters.Add("@ErrDesc",
                                                      SqlDbType.NVarChar, 500);
                oparam.Direction = ParameterDirection.Output;

                myCommand.ExecuteNonQuery();
                // Example: a procedure return of 0 leaves intReplace at 0 and the method returns
                // true; a return of -2 makes it return false.
                intReplace = (int)myCommand.Parameters[0].Value;
                // ErrDesc is added last, so it is read by the last index; a NULL output gives
                // null.
                strErrDesc = myCommand.Parameters[myCommand.Parameters.Count - 1].Value as string;

                myCommand = null;
            }
            catch (SqlException err)
            {
                myCommand = null;
                strErrDesc = err.Message;
                cErr.SaveErrLog(err.Message + ":" + CLASS_NAME + ":ReplaceMasterEmplNum");
            }

            if (intReplace < 0)
            {
                blnRetValue = false;
            }

            return blnRetValue;

        }//ReplaceMasterEmplNum

        /// <summary>
        /// Follows the same pattern as ReplaceMasterEmplNum but has no inputs and no error text. A
        /// SqlException is only logged, so the caller sees just false.
        /// </summary>
        public bool ClearData()
        {
            //---------------------------------------------------------
            // Desc: Clear data
            //---------------------------------------------------------
            // Parameters: 
            // Return value: TRUE or FALSE
            //---------------------------------------------------------
            bool blnRetValue = true;

            SqlConnection sqlConn = oConect.Connection;
            SqlCommand myCommand = new SqlCommand();
            int intReplace = -1;

            try
            {

                myCommand.Connection = sqlConn;
                myCommand.CommandType = CommandType.StoredProcedure;
                myCommand.CommandText = "jop_apl_adm_ClearData";
                myCommand.Parameters.Add(new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue,
                                       10, 0, null, DataRowVersion.Current, false, null, "", "", ""));

                myCommand.ExecuteNonQuery();
                intReplace = (int)myCommand.Parameters[0].Value;

                myCommand = null;
            }
            catch (SqlException err)
            {
                myCommand = null;
                cErr.SaveErrLog(err.Message + ":" + CLASS_NAME + ":ClearData");
            }

            if (intReplace < 0)
            {
                blnRetValue = false;
            }

            return blnRetValue;

        }//ClearData


        #endregion

    }
}
