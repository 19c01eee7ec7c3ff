/*
 * Opens and holds three SQL Server connections, a main one, a test one and a temporary one. Each
 * is kept in a static field, so every clsConnect instance reads and replaces the same three
 * objects through its properties. Each connect method builds a connection string from server,
 * database, user and password, opens a new connection and reports success by checking its state.
 * GetDataBaseList runs on the temporary connection, so ConnectToDataBaseTym must have succeeded
 * before it is called.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace DalneZa
{
    class clsConnect
    {
        const string CLASE_NAME = "clsConnect";

        /// <summary>
        /// Static, so a connect call on one instance replaces the connection seen by all instances;
        /// the previous connection object is not closed here before being replaced.
        /// </summary>
        private static SqlConnection connection;
        public System.Data.SqlClient.SqlConnection Connection
        {
            get { return connection; }
            set { connection = value; }
        }

        clsErr cErr;
        //Testowe połączenie
        static private SqlConnection connectionTest;
        /// <summary>
        /// Backed by a static field like Connection, so the test connection is shared across
        /// instances.
        /// </summary>
        public System.Data.SqlClient.SqlConnection ConnectionTest
        {
            get { return connectionTest; }
            set { connectionTest = value; }
        }

        //Tymczasowe połączenie
        static private SqlConnection connectionTym;
        /// <summary>
        /// Also backed by a static field; GetDataBaseList reads this property, so the list always
        /// comes from the connection opened last by ConnectToDataBaseTym.
        /// </summary>
        public System.Data.SqlClient.SqlConnection ConnectionTym
        {
            get { return connectionTym; }
            set { connectionTym = value; }
        }
        public clsConnect()
        {
            cErr = new clsErr();
        }
        #region "Production"
        public bool ConnectToDataBase(string strServerName, string strDataBase, string strUserID, string strUserPass)
        {
            string strConn;
            bool blnReturn = false;

            // SQL Server authentication string, e.g. server 'srv1', database 'db', user 'u' and
            // password 'p' give 'server=srv1;DATABASE=db;UID=u;PWD=p'.
            strConn = "server=" + strServerName + ";DATABASE=" + strDataBase + ";UID=" + strUserID + ";PWD=" + strUserPass;
            try
            {
                connection = new System.Data.SqlClient.SqlConnection();
                connection.ConnectionString = strConn;
                // Only SqlException is caught; any other exception raised while setting the string
                // or opening propagates to the caller.
                connection.Open();
            }
            catch (SqlException ErrorMess)
            {
                cErr.ShowMessageErr(ErrorMess.Message + ";clsConnect");
                cErr.SaveErrLog(ErrorMess.Message + ";clsConnect");
                blnReturn = false;
                return (false);
            }
            // Compares the enum's name, so any state other than Open yields false.
            if (connection.State.ToString() == "Open")
            {
                blnReturn = true;
            }
            return blnReturn;
        }
        #endregion
        #region "Testowe połączenie"
        public bool ConnectToDataBaseTest(string strServerName, string strDataBase, string strUserID, string strUserPass)
        {
            string strConn;
            bool blnReturn = false;

            strConn = "server=" + strServerName + ";DATABASE=" + strDataBase + ";UID=" + strUserID + ";PWD=" + strUserPass;
            try
            {
                connectionTest = new System.Data.SqlClient.SqlConnection();
                connectionTest.ConnectionString = strConn;
                connectionTest.Open();
            }
            catch (SqlException ErrorMess)
            {
                // Unlike ConnectToDataBase, this catch does not return early; the state check
                // below still runs on the unopened connection and gives false.
                cErr.SaveErrLog(ErrorMess.Message + ";ConnectToDataBaseTest;clsConnect");
                cErr.ShowMessageBox(ErrorMess.Message, CLASE_NAME, MessageBoxIcon.Error);
                blnReturn = false;
            }
            if (connectionTest.State.ToString() == "Open")
            {
                blnReturn = true;
            }
            return blnReturn;
        }
        #endregion
        #region "Tymczasowe połączenie"
        public bool ConnectToDataBaseTym(string strServerName, string strDataBase, string strUserID, string strUserPass)
        {
            string strConn;
            bool blnReturn = false;

            strConn = "server=" + strServerName + ";DATABASE=" + strDataBase + ";UID=" + strUserID + ";PWD=" + strUserPass;
            try
            {
                connectionTym = new System.Data.SqlClient.SqlConnection();
                connectionTym.ConnectionString = strConn;
                connectionTym.Open();
            }
            catch (SqlException ErrorMess)
            {
                cErr.SaveErrLog(ErrorMess.Message + ";ConnectToDataBaseTym;clsConnect");
                cErr.ShowMessageBox(ErrorMess.Message, CLASE_NAME, MessageBoxIcon.Error);
                blnReturn = false;
            }
            if (connectionTym.State.ToString() == "Open")
            {
                blnReturn = true;
            }
            return blnReturn;
        }
        #endregion
        #region "Lista baz na serverze"
        public bool GetDataBaseList(ref List<string> lstDBList)
        {
            bool blnReturn = true;
            SqlCommand command;
            SqlDataReader reader;
            string strDataBase = "";
            try
            {
                // Reads database names from sysdatabases and leaves out the four system databases;
                // ExecuteReader needs ConnectionTym to be already open.
                string strSql = "select name from sysdatabases where name not in('master','tempdb','model','msdb')";
                command = new SqlCommand(strSql, ConnectionTym);
                reader = command.ExecuteReader();
                // Names are appended to the caller's list without clearing it first, so repeated
                // calls add the same names again.
                while (reader.Read())
                {
                    strDataBase = reader["name"].ToString();
                    lstDBList.Add(strDataBase);
                }
                reader.Close();
            }
            catch (SqlException ErrorMess)
            {
                // On a SqlException, the names already added stay in the list while false is
                // returned.
                cErr.SaveErrLog(ErrorMess.Message + ";GetDataBaseList;clsConnect");
                blnReturn = false;
                return (false);
            }
            return blnReturn;
        }
        #endregion
    }
}
