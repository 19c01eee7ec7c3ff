/*
 * Runs single SQL statements against the application's database: it looks up a user name by user
 * number, maps a workstation host string to an employee number, rewrites report and icon paths in
 * configuration tables, and starts the daily job analysis procedure. Every method uses the one
 * SqlConnection taken in the constructor, with a new command and reader for each call. Failures
 * are logged through clsErr and returned as an empty string or false. The three methods that catch
 * only SqlException let other errors reach the caller.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Windows.Forms;

namespace DalneZa
{
	class clsMain
	{
		private const string CLASE_NAME = "clsMain";

		private clsConnect cCon;
		private SqlConnection Conection;
		private clsErr cErr;
        private clsPublicSQL cSQL;



		/// <summary>
		/// Takes the shared connection from a clsConnect created here. This class never opens or
		/// closes that connection, so it must already be usable when a method runs.
		/// </summary>
		public clsMain(clsConnect cConect)
		{

            cCon = new clsConnect();
            Conection = cCon.Connection;
            cErr = new clsErr();

            cSQL = new clsPublicSQL();


		}
        //pobierz nazwe uzytkownika
        //zwraca nazwe uzytkownika na podstawie numeru uzytkownika klienta
        public string GetUserName(int intUserSign)
        {
            SqlCommand cmd;
            SqlDataReader datreader = null;
            string strRetVal = "";

            // The integer is joined into the query text. The (nolock) hint reads OUSR without
            // waiting on locks held by other sessions.
            string strSQL = "select U_name from OUSR(nolock) where UserID = " + intUserSign;
            try
            {
                cmd = new SqlCommand(strSQL, Conection);
                datreader = cmd.ExecuteReader();
                // Only the first row is read. When no user matches, Read returns false and the
                // column access throws, so the catch logs and shows the message and the method
                // returns an empty string.
                datreader.Read();
                strRetVal = (string)datreader["U_name"];
            }
            catch (Exception err)
            {
                // The reader is closed on every exit path because, by default, the shared
                // connection cannot run its next command while a reader on it is still open.
                if (datreader != null) datreader.Close();
                cErr.SaveErrLog(err.Message + ":clsMain");
                cErr.ShowMessageErr(err.Message + ":clsMain");
                strRetVal = "";
            }
            if (datreader != null) datreader.Close();
            return strRetVal;
        }
        //pobierz numer pracownika
        //zwraca numer pracownika na podstawie nazwy stanowiska
        public bool GetEmplNum(string strHostName, ref int intEmplNum)
        {
            // Returns true when the host string matched at least one row, with intEmplNum set to
            // the employee number found. On an exception, intEmplNum becomes -1.
            bool blnReturn = false;
            SqlCommand cmd;
            SqlDataReader datreader = null;
            bool blnTestUser = true;

            try
            {
                string strSQLTemp = "select EmplNum from jop_apl_empl(nolock) where LoginHostStr = @HostName AND LoginHost = 'Y' AND LoginEmpl = 'Y'";
                cmd = new SqlCommand(strSQLTemp, Conection);
                cmd.Parameters.AddWithValue("@HostName", (object)strHostName ?? DBNull.Value);
                datreader = cmd.ExecuteReader();
                while (datreader.Read())
                {
                    // When several rows match, each one overwrites the last, so the final row read
                    // decides intEmplNum.
                    intEmplNum = System.Convert.ToInt32(datreader["EmplNum"]);
                    blnReturn = true;
                }
                datreader.Close();

                if (intEmplNum > 0)
                {
                    blnReturn = true;
                }


            }
            catch (Exception err)
            {
                if (datreader != null) datreader.Close();
                cErr.SaveErrLog(err.Message + ":clsMain");
                intEmplNum = -1;
            }

            if (datreader != null) datreader.Close();


            // Test-workstation fallback, used only when no row matched and the debug flag in
            // clsPublicVariables is set. One fixed host string then passes with employee number 0.
            // Example: with no rows and the flag true, the matching host gives true and 0, while
            // any other host stays false.
            if (!blnReturn)
            {
                blnTestUser = clsPublicVariables.gblnAppDebagProduct;
                if (blnTestUser)
                {
                    if (strHostName == "TEST-PC\\TestUser")
                    {
                        blnReturn = true;
                        intEmplNum = 0;//Testowa osoba
                    }
                }
            }


            return blnReturn;

        }

        /// <summary>
        /// The update has no filter, so it sets both path columns of every row in
        /// rap_jop_RaportList to the same value. A null path is stored as SQL NULL.
        /// </summary>
        public bool ChangePathRaport(string strRaportPath)
        {

            SqlCommand cmd;
            SqlDataReader datreader;
            bool blnRet = false;
            string strSQLStep1 = "";

            try
            {
                strSQLStep1 = "Update rap_jop_RaportList Set FilePathRaport = @RaportPath, FilePathRaportOut = @RaportPath";

                cmd = new SqlCommand(strSQLStep1, Conection);
                cmd.Parameters.AddWithValue("@RaportPath", (object)strRaportPath ?? DBNull.Value);
                datreader = cmd.ExecuteReader();
                datreader.Close();

                blnRet = true;
            }
            catch (System.Data.SqlClient.SqlException err)
            {
                cErr.SaveErrLog(err.Message + ":clsMain:ChangePathRaport");
                blnRet = false;
            }

            return blnRet;
        }



        /// <summary>
        /// Same pattern as ChangePathRaport, writing strRaportPath into IconPath on every row of
        /// jop_apl_conf.
        /// </summary>
        public bool ChangePathIcon(string strRaportPath)
        {

            SqlCommand cmd;
            SqlDataReader datreader;
            bool blnRet = false;
            string strSQLStep1 = "";

            try
            {
                strSQLStep1 = "Update jop_apl_conf Set IconPath = @IconPath";

                cmd = new SqlCommand(strSQLStep1, Conection);
                cmd.Parameters.AddWithValue("@IconPath", (object)strRaportPath ?? DBNull.Value);
                datreader = cmd.ExecuteReader();
                datreader.Close();

                blnRet = true;
            }
            catch (System.Data.SqlClient.SqlException err)
            {
                cErr.SaveErrLog(err.Message + ":clsMain:ChangePathIcon");
                blnRet = false;
            }

            return blnRet;
        }

        /// <summary>
        /// Runs jop_apl_job_day_analize for one user number and discards any result. Example: user
        /// 12 gives the text exec jop_apl_job_day_analize 12. True only means no SqlException was
        /// raised.
        /// </summary>
        public bool JobDayAnalize(int intUserSign)
        {

            SqlCommand cmd;
            SqlDataReader datreader;
            bool blnRet = false;
            string strSQLStep1 = "";

            try
            {
                strSQLStep1 = "exec jop_apl_job_day_analize " + intUserSign.ToString();

                cmd = new SqlCommand(strSQLStep1, Conection);
                datreader = cmd.ExecuteReader();
                datreader.Close();

                blnRet = true;
            }
            catch (System.Data.SqlClient.SqlException err)
            {
                cErr.SaveErrLog(err.Message + ":clsMain:JobDayAnalize");
                blnRet = false;
            }

            return blnRet;
        }



	}
	
}
