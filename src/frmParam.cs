/*
 * A dialog for editing database connection settings. On load it creates its helper objects and
 * fills the server, login, password and database fields from the parameter file, if that file
 * exists. Opening the database list connects to the master database with the typed credentials and
 * lists the server's databases. The test button tries a connection with the current field values.
 * The save button writes the values as "Key:value" lines to the parameter file.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DalneZa
{
    public partial class frmParam : Form
    {
        public frmParam()
        {
            InitializeComponent();
        }

        private void frmParam_Load(object sender, EventArgs e)
        {
            // These helpers must exist before ShowParam runs, and cErr must exist before any
            // button handler shows a message.
            cPublicParam = new clsPulicParam();
            cFile = new clsFile();
            cFillFunction = new clsFormObjectFillFunction();
            cErr = new clsErr();

            ShowParam();
        }

        #region Zdarzenie buttonów

        /// <summary>
        /// test połączenia z bazą danych
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTestConnDB_Click(object sender, EventArgs e)
        {
            clsConnect cConn = new clsConnect();

            // Values are trimmed, so stray spaces in the fields do not reach the connection. A
            // message appears only on success.
            if (cConn.ConnectToDataBaseTest(txtSerwer.Text.Trim(), dtcDataBase.Text.Trim(), txtLogin.Text.Trim(), txtPassword.Text.Trim()))
            {
                cErr.ShowMessageBox(
                            "Połączenie z bazą danych zostało nawiązane !!!", "Komunikat", MessageBoxIcon.Information);
            }

            // The test connection reference is dropped once the test is done, whether or not it
            // succeeded.
            cConn.ConnectionTest = null;
        }

        /// <summary>
        /// zapis paramerów do pliku konfiguracyjnego
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSaveParamConnect_Click(object sender, EventArgs e)
        {
            SaveParamToFileIni();
        }

        /// <summary>
        /// zapis parametrów do pliku konfiguracyjnego ini
        /// </summary>
        private void SaveParamToFileIni()
        {
            List<string> lstParamLine = new List<string>();
            clsFile cFile = new clsFile();
            clsCrypt cCrypt = new clsCrypt();

            // Each entry is one "Key:value" line: four header lines, then the four connection
            // values in a fixed order.
            lstParamLine.Add("Company:Exampleco");
            lstParamLine.Add("Contact:kontakt@exampleco.example");
            lstParamLine.Add("DateCreate:" + DateTime.Now.ToString());
            lstParamLine.Add("ProductVersion:" + Application.ProductVersion);

            // Each value goes through cCrypt.DecryptString before it is stored, so the file holds
            // that method's output rather than the raw field text.
            lstParamLine.Add("Server:" + cCrypt.DecryptString(txtSerwer.Text)); 
            lstParamLine.Add("UserDB:" + cCrypt.DecryptString(txtLogin.Text));
            lstParamLine.Add("PassDB:" + cCrypt.DecryptString(txtPassword.Text));
            lstParamLine.Add("DataBase:" + cCrypt.DecryptString(dtcDataBase.Text));

            clsPublicSQL cPublicWork = new clsPublicSQL();

            // The list is passed by ref to SavaParamApp. The confirmation, which asks the user to
            // restart the application, appears only when the save reports success.
            if (cFile.SavaParamApp(clsPulicParam.gstrFileParamName, ref lstParamLine))
            {
                cErr.ShowMessageBox(
                    "Parametry zostały zapisane w pliku konfiguracyjnym : Uruchom ponownie aplikacje z nowymi parametrami ", "Komunikat", MessageBoxIcon.Information);
            }

        }
        /// <summary>
        /// procedura dla przycisku zamknij
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// odczyt listy baz danych
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtcDataBase_DropDown(object sender, EventArgs e)
        {
            // The list is cleared and rebuilt on every drop-down, so it reflects the current
            // server and credentials.
            dtcDataBase.Items.Clear();
            List<string> lst = new List<string>();

            clsConnect cConn = new clsConnect();
            // Only the login is checked. An empty password is still sent to the server.
            if (this.txtLogin.Text.Trim() != "")
            {
                // The connection targets "master" so that databases can be listed before one has
                // been chosen.
                if (cConn.ConnectToDataBaseTym(txtSerwer.Text.Trim(), "master", txtLogin.Text.Trim(), txtPassword.Text.Trim()))
                {
                    if (cConn.GetDataBaseList(ref lst))
                    {
                        for (int i = 0; i < lst.Count; i++)
                        {
                            dtcDataBase.Items.Add(lst[i].ToString());
                        }
                    }
                }

                // The temporary connection reference is cleared whether the connection or the
                // listing succeeded or failed.
                cConn.ConnectionTym = null;
            }
            else
            {
                this.cErr.ShowMessageBox("Brak podanego loginu i hasła do serwera bazy danych", "Komunukat", MessageBoxIcon.Information);    
            }
        }

        #endregion

        /// <summary>
        /// metoda wyświetla parametry połączenia z bazą danych
        /// </summary>
        private void ShowParam()
        {
            string strPath =  System.Windows.Forms.Application.ExecutablePath;
            int inPos;

            inPos = strPath.LastIndexOfAny(new[] { '\\', '/' });
            strPath = strPath.Substring(0, inPos);
            clsPulicParam cWork = new clsPulicParam();
            clsFile cFile = new clsFile();

            string strSerwer = "", strUser = "", strPassword = "", strDB = "";
            string strAppStatus = "", strWorkstationDesc = "", strRemapFilePath = "";

            // The path is replaced by the global connection-file location, and that path is the
            // one the file check and the read use.
            strPath = clsPulicParam.gstrAppFileConnect;

            // If no parameter file is found, every field stays empty.
            if (cFile.FileExist(strPath, cWork.FileParamName))
            {
                cWork.GetParamFromFileToShow(strPath, cWork.FileParamName, ref strSerwer, ref strUser, ref strPassword, ref strDB, ref strAppStatus, ref strWorkstationDesc, ref strRemapFilePath);

                this.txtSerwer.Text = strSerwer;
                // The combo uses DropDownList style, so setting Text only selects a value that is
                // already an item. Adding the stored name first makes it show. For example, a
                // stored name "Sales" would show only after it is added.
                if (dtcDataBase.Items.Count == 0)
                {
                    dtcDataBase.Items.Add(strDB);
                    dtcDataBase.Text = strDB;
                }
                else
                {
                    dtcDataBase.Text = strDB;
                }

                this.txtLogin.Text = strUser;
                this.txtPassword.Text = strPassword;               
            }
        }

        /// <summary>
        ///  zakończenie procedury zamknięcie okna
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExitPara_Click(object sender, EventArgs e)
        {
            // This handler closes the form the same way mnuClose_Click does.
            this.Close();
        }
    }
}
