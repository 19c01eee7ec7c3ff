/*
 * Main MDI window of the work-time system. On load it finds the database connection file,
 * connects, checks the trial dates kept in the registry, the application folders and the Windows
 * version, and then logs the user in by Windows account or through a login dialog. AfterLogin
 * turns menu items and side-panel buttons on or off from the rights held in clsPulicParam, and
 * each module handler checks those rights again before opening its child form. Child forms are
 * recorded in clsFormParam so that each one can be open only once. Status-bar messages go through
 * ShowMessage and are cleared by timerErrDesc, which counts one-second ticks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Comarch.Genrap.Version.ComarchReport;
using Comarch.Genrap.Version.ComarchGenrap;
using System.IO;
using System.Security.Principal;

using System.Drawing.Imaging;
using System.Data.SqlClient;
using System.Diagnostics;



namespace DalneZa
{
    public partial class frmMain : Form
    {

        private const string FORM_NAME = "frmMain";


        /// <summary>
        /// Registry of open forms. CheckOpenFormNameObject is asked before a child form opens and
        /// AddMcolObjectForm records it, so the FormXxxOpen methods share this one instance;
        /// FormCalendarOpen is the exception and builds its own.
        /// </summary>
        private clsFormParam cFormParam;
        private clsPulicParam cPubliParam;
        private clsAppIni cAppIni;
        private clsErr cErr;
        private clsEmployee cEmployee;
        private clsCrypt cCrypt;
        private clsPublicSQL cSQL;
        private clsFile cFile;


        /// <summary>
        /// Counts timer1 ticks after a login; timer1_Tick hides the start picture once the count
        /// passes 1.
        /// </summary>
        private int mintTimer;

        /// <summary>
        /// Ticks elapsed since the current status message was shown; ShowMessage and
        /// timerErrDesc_Tick reset it to 0.
        /// </summary>
        private int mintTimerErrDesc;
        /// <summary>
        /// Number of ticks a status message stays visible; each ShowMessage call sets it, and
        /// frmMain_Load starts it at 2.
        /// </summary>
        private int mintTimerErrDescTimeShow;




        public frmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the global large-DPI flag only when both axes report exactly 120; any other value,
        /// such as 144, leaves it false. On an exception it logs through cErr and returns false;
        /// frmMain_Load ignores the result.
        /// </summary>
        private bool SetDpiParam()
        {
            bool blnRes =true;
            try
            {
                Graphics g = this.CreateGraphics();
                float x = g.DpiX;
                float y = g.DpiY;
                clsPublicVariables.gblnLargeDpi= false;
                if (x == 120 && y == 120)
                { clsPublicVariables.gblnLargeDpi = true; }
            }
            catch (Exception ex)
            {
                blnRes = false;
                cErr.SaveErrLog(ex.Message+":SetDpiParam:frmMain");
            }
            return blnRes; 
        }


        //Uruchomienie formatki
        private void frmMain_Load(object sender, EventArgs e)
        {

            // All helpers are built here and not in the constructor, so no method that uses them
            // may run before Load; cErr in particular must exist before SetDpiParam, whose catch
            // block logs through it.
            cPubliParam = new clsPulicParam();
            cFormParam = new clsFormParam();
            cAppIni = new clsAppIni();
            cErr = new clsErr();
            cCrypt = new clsCrypt();
            cEmployee = new clsEmployee(null);
            cSQL = new clsPublicSQL();
            cFile = new clsFile();

            SetDpiParam();

 

            clsPublicVariables.gblnPanelVisable = true;
            mintTimer = 0;
            mintTimerErrDesc = 0;
            // Default display time for status messages, in timerErrDesc ticks.
            mintTimerErrDescTimeShow = 2;

            string strMessage;
            clsMain cMain;

            string strCaption;


            strCaption = "System rejestracji i rozliczenia czasu pracy pracowników";
            this.Text = strCaption;


            strMessage ="";

            //Odszukanie informacji dla konfiguracji połączenia z bazą danych

            string strFilePatch;

            // The folder holding the connection .ini comes from the registry value ConnectionPath;
            // an empty value falls back to the executable's folder.
            strFilePatch = cAppIni.GetRejestrValue("ConnectionPath");

            if (strFilePatch == "")
            { strFilePatch = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath); }




            cPubliParam.SetParamPatchFileCoonect(strFilePatch);
            cPubliParam.FileParamName = "ConnectionDalneZa.ini";
           
            //Sprawdzenie istnienia pliku parametrów połączenia
            if (cFile.FileExist(strFilePatch, cPubliParam.FileParamName))
            { 
                // Must run before ConnectToDataBase below, which reads ServerName, DataBaseName,
                // UserName and Password from cPubliParam.
                cPubliParam.GetParamFromFile(strFilePatch, cPubliParam.FileParamName);

                //Odszukanie informacji dla katalogu aplikacji

                clsConnect cConnect = new clsConnect();
                //Odszukanie informacji dla katalogu aplikacji
                clsPublicVariables cPublicVariables = new clsPublicVariables();
                string strApplicationPatch;
                // Same fallback as ConnectionPath, here for the application folder that
                // TestFolderStructure checks later.
                strApplicationPatch = cAppIni.GetRejestrValue("ApplicationPath");
                if (strApplicationPatch == "")
                { strApplicationPatch = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath); }
                cPublicVariables.SetParamPatchAplication(strApplicationPatch);

                // ________Sprawdzanie wersji aplikacji dla danego systemu operacyjnego

                List<string> alsOperationSystem = new List<string>();
                alsOperationSystem.Add("5.1.2600");//Xp
                alsOperationSystem.Add("6.1.760");//Win 7

                // ConfirmOperationSystem compares only the first character of each entry, so these
                // two entries accept any Windows version string that begins with 5 or 6.
                cPublicVariables.SetApplicationOperationSystem(ref alsOperationSystem);


                // The version also names the registry value holding the client end date: "0.1"
                // loses its dot and gives "DNE01". Changing it makes GetEndDateFromRegister read
                // and write a different value, and a missing value takes its first-run branch.
                clsPublicVariables.gstrAppWersion = "0.1";
                clsPublicVariables.gstrDateCompilation = "2023-03-15";



                // Fixed end date, parsed with Convert.ToDateTime under the current culture both
                // here and in TestLicenceOnApplication, where it is the bound measured as
                // intDifIn1.
                clsPublicVariables.gstrAppDateEndToUse = "2024-06-30";

                // Debug off and demo on select the non-debug trial branch of
                // TestLicenceOnApplication and make DataDemoVersion run after connecting.
                clsPublicVariables.gblnAppDebagProduct = false;
                clsPublicVariables.gblnInfoFormCryptActive = false;
                clsPublicVariables.gblnAppDemoProduct = true;
                // Trial length in days. GetEndDateFromRegister and SetLicencyClient are called
                // with one day more, so 91. This must be set before GetEndDateFromRegister runs.
                clsPublicVariables.gintDayDemoWersion = 90;



                cPublicVariables.SetApplicationLicVersionEnd(Convert.ToDateTime(clsPublicVariables.gstrAppDateEndToUse));


                string strInfo;

                strInfo = "Kontakt: info@firma.example      tel: 000-000-000";


                toolStripStatusVersionData.Text = clsPublicVariables.gstrAppWersion;


                // Registers the main form itself in the open-form list if it is not already there.
                if (cFormParam.CheckOpenFormNameObject(this.Name) == true)
                { 
                    //przekazanie referencji do obiektu
                    cFormParam.AddMcolObjectForm(this, this.Name);
                }


                //Sprawdzanie licencji aplikacji
                GetEndDateFromRegister();
     
                // Connects with the parameters read from the ini. On failure the status bar shows
                // ERROR and only the Settings menu stays usable.
                if (cConnect.ConnectToDataBase(cPubliParam.ServerName, cPubliParam.DataBaseName, cPubliParam.UserName, cPubliParam.Password) == true)
                {
                    clsPublicVariables.gblnCoonnectDB = true;
                    toolStripStatusDBData.Text = cPubliParam.DataBaseName;

                    // cMain wraps the open connection and is used for the demo data and the
                    // Windows-account login.
                    cMain= new clsMain(cConnect);

                    if (clsPublicVariables.gblnAppDemoProduct)
                    {
                        DataDemoVersion(cMain);
                    }

                    // Parses gstrAppDateEndToUseClient, which GetEndDateFromRegister filled just
                    // above, so that call must come first. The day-count text in strMessage is
                    // appended to the caption whether the check passes or fails.
                    if (TestLicenceOnApplication(clsPublicVariables.gblnAppDebagProduct, clsPublicVariables.gblnAppDemoProduct, ref strMessage))
                    {
                        this.Text = strCaption + " : " + strMessage;

                        // TestFolderStructure shows its own message and locks the menu when
                        // folders are missing, which is why there is no else here; the form then
                        // stays without a login.
                        if (TestFolderStructure(strApplicationPatch))
                        {

                            string strMessageOsVersion = "";

                            if (ConfirmOperationSystem(ref strMessageOsVersion))
                            {
                                    // Login by Windows account is tried first. Only when it
                                    // returns false does the dialog open, given this form's middle
                                    // point. AfterLogin runs in both cases to apply whatever login
                                    // state resulted.
                                    if(LoginHostName(cMain)==false)
                                    {
                                        frmLogin frmLogin = new frmLogin();
                                        frmLogin.SetStartParam(this.Top + (this.Height / 2), this.Left + (this.Width / 2));
                                        frmLogin.ShowDialog();
                                    }
                                    AfterLogin();
                            }
                            else
                            {
                                // Unsupported Windows version: the message stays for 10 ticks and
                                // the menus are locked except Settings.
                                ShowMessage(strMessageOsVersion, true, 10);
                                EnableMainMenu();

                            }
                        }

                    }
                    else
                    {
                        // Licence check failed. EnableMainMenu enables Settings, and the two lines
                        // after it disable Settings and Window again, so this order matters; of
                        // the top-level items only Koniec stays usable.
                        this.Text = strCaption + " : " + strMessage;
                        EnableMainMenu();
                        mnuMainParam.Enabled = false;
                        mnuMainWindow.Enabled = false;
                        ShowMessage(strInfo, true, 10);
                    }
                }
                else
                {
                    clsPublicVariables.gblnCoonnectDB = false;

                    toolStripStatusDBData.Text = "ERROR";
                    // No connection: only Settings stays enabled, so the connection can be
                    // corrected through Baza danych.
                    ShowMessage("Brak połączenia z bazą danych - Zweryfikuja ustawienia połączenia", true, 10);
                    EnableMainMenu();

                }
            }
            else
            {
                //dał komunikat o braki pliku konfiguracji połączenia z bazą danych
                ShowMessage("Brak pliku konfiguracji połączenia z bazą danych - Ustawienia/Baza danych", true, 10);
                // Missing ini file: the same locked state; Settings stays enabled so the file can
                // be set up.
                EnableMainMenu();
            }


        }

        /// <summary>
        /// Returns true only when the Windows account maps to an employee number and that employee
        /// may log in; every other path returns false, and frmMain_Load then shows the login
        /// dialog.
        /// </summary>
        private bool LoginHostName(clsMain cMain)
        {
            bool blnRes = false; ;


            string hostname = WindowsIdentity.GetCurrent().Name;


            // Stays -1 when GetEmplNum does not set it.
            int intEmplNum = -1;

            if (cMain.GetEmplNum(hostname, ref intEmplNum))
            {
                // Employee number 0 logs in as the built-in system user with sign 0; AfterLogin
                // gives that sign full rights through SetRightEmploye(-1, "Y", "Y", -1).
                if (intEmplNum == 0)
                {
                    clsPublicVariables.gstrApplicationLog = true;
                    clsPulicParam.gintUserSign = 0;
                    clsPulicParam.gintEmplNum = intEmplNum;
                    clsPulicParam.gstrUserNameApp = "manager";
                    clsPulicParam.gstrUserFullNameApp = "Użytkownik Systemowy";
                    blnRes = true;
                }
                else
                {

                    clsLogin cLogin = new clsLogin();
                    string strEmplId = "";
                    string strEmployeeName = "";
                    string strEmployeeQualif = "";
                    string strEmployeeEnabledLog = "";
                    string strEmployeeSuperUser = "";
                    string strLoginName = "";
                    string strPassword = "";

                    // If the login data cannot be read, blnRes stays false and the dialog follows.
                    if (cLogin.GetDataEmployeeLogin(intEmplNum, ref strEmplId, ref strLoginName, ref strPassword,
                                                     ref strEmployeeName, ref strEmployeeQualif, ref strEmployeeEnabledLog,
                                                     ref strEmployeeSuperUser))
                    {
        
        
                      
                        // aktywność loggowania
                        if (strEmployeeEnabledLog == "Y")
                        {

                            // The sign and the employee number are the same value; AfterLogin uses
                            // the sign to load rights.
                            clsPulicParam.gintUserSign = intEmplNum;
                            clsPulicParam.gintEmplNum = intEmplNum;
                            clsPulicParam.gstrEmplId = strEmplId;
                            clsPulicParam.gstrUserNameApp = strLoginName;
                            clsPulicParam.gstrUserFullNameApp = strEmployeeName + " " + strEmployeeQualif;
                            clsPublicVariables.gstrApplicationLog = true;

                            // The employee flag "Y" is the only value that makes the user a master
                            // user; anything else clears it.
                            if (strEmployeeSuperUser == "Y")
                            { clsPulicParam.gblnMasterUser = true; }
                            else
                            { clsPulicParam.gblnMasterUser = false;}
                            

                            // Password is kept lowercased in a global.
                            clsPublicVariables.gstrProtectPass = strPassword.ToLower();


                            blnRes = true;
        
                        }
                        else
                        {
                            // Login is disabled for this employee: the message shows for 3 ticks
                            // and false is returned, so frmMain_Load still opens the login dialog.
                            clsPublicVariables.gstrApplicationLog = false;
                            ShowMessage("Użytkownik ma wyłączoną możliwość logowania", true, 3);
                        }
                    }
                }
            }

            return blnRes; 
        }








        /// <summary>
        /// The default message stays and false is returned unless some list entry shares the first
        /// character of the running version string.
        /// </summary>
        private bool ConfirmOperationSystem(ref string strMessageOsVersion)
        {
            clsPublicSQL cSQL = new clsPublicSQL();

            bool blnRes = false;
            strMessageOsVersion = "Aplikacja nie przewidziana na tą wersje systemu operacyjnego";
            // Environment.OSVersion.Version formatted as text, such as "6.1.7601".
            string strCurrentOSVersion = System.Environment.OSVersion.Version.ToString();





            for (int i = 0; i < clsPublicVariables.glstOperationSystem.Count; i++)
            {
                // Compares one character only. Example: "10.0.19045" gives "1", which matches
                // neither "5" nor "6", so the method returns false.
                if (cSQL.Left(strCurrentOSVersion,1) == cSQL.Left(clsPublicVariables.glstOperationSystem[i], 1))
                {

                    // Only the leading digits 5 and 6 set gstrClientSystem; they are also the only
                    // ones the list can match.
                    if (cSQL.Left(strCurrentOSVersion, 1) == "5")
                    {
                        clsPulicParam.gstrClientSystem="WinXp";
                    }
                    if (cSQL.Left(strCurrentOSVersion, 1) == "6")
                    {
                        clsPulicParam.gstrClientSystem = "Win7";
                    }


                    blnRes = true;
                    strMessageOsVersion = "";
                    // The first matching entry ends the search.
                    break;
                }
            }



            return blnRes; 
        }










        /// <summary>
        /// True only when the application folder and its AtachmentEmpl and Report subfolders all
        /// exist. A missing folder shows a message and locks the menu here.
        /// </summary>
        private bool TestFolderStructure(string strAppPatch)
        {
 
            bool blnRes =false;
            clsFile cFile = new clsFile();

            try
            {
             
                if (cFile.FolderExists(strAppPatch) &&
                    cFile.FolderExists(strAppPatch + "\\AtachmentEmpl") &&
                    cFile.FolderExists(strAppPatch + "\\Report")){
                    blnRes = true;

                }
                else
                { 
                    ShowMessage("Brak zlokalizowanej struktury folderów dla aplikacji : " + strAppPatch,true,10);
                    EnableMainMenu();
               }


               // C:\Temp is created when absent, whether or not the check above passed.
               if (cFile.FolderExists("C:\\Temp") == false)
               {
                   cFile.CreateFolder("C:\\Temp");
               }


            }
            catch (Exception ex)
            {
                // Exceptions are logged and return false, but unlike the missing-folder case they
                // do not lock the menu.
                cErr.SaveErrLog(ex.Message + ":TestFolderStructure:frmMain");
                blnRes = false;

            }

            return blnRes;
        }


        /// <summary>
        /// Fills gstrAppDateEndToUseClient from the registry value named after the version, and
        /// keeps a run counter in the registry value Count.
        /// </summary>
        private void GetEndDateFromRegister()
        {
            string strWersionApp = "";
            

            string strReg;
            string strParam;


            strReg="";


            // Example: version "0.1" reads the value "DNE01".
            strReg = cAppIni.GetRejestrValue("DNE" + clsPublicVariables.gstrAppWersion.Replace(".", ""));
            int cnt=0;

            //Jeżeli jest informacja to odczytujw poprzednich logowaniach
            if (strReg != "")
            {
                // The counter is only read and incremented when the date value already exists.
                strParam = cAppIni.GetRejestrValue("Count");

                //test na liczbe w ilości logowań
                if (cSQL.IsNumeric(strParam))
                {
                    // A non-numeric Count leaves cnt at 0, and "0" is saved. Values above 32767
                    // make Convert.ToInt16 throw, and nothing here catches that.
                    cnt = Convert.ToInt16(strParam);
                    cnt = cnt + 1;
                }
                    
                


                // The stored text goes through cCrypt.EcryptString, and the result is used only
                // when IsDate accepts it, normalised by SimpleData.
                strReg=  cCrypt.EcryptString(strReg,ref strWersionApp);
                if (cSQL.IsDate(strReg))
                { clsPublicVariables.gstrAppDateEndToUseClient = cSQL.SimpleData(Convert.ToDateTime(strReg)).ToString(); }

                //zapis nowej ilości logowań
                cAppIni.SaveRejestrValue("Count", cnt.ToString());

                // The value already exists here, so SetLicencyClient with false writes nothing,
                // because it writes only when the stored value is empty.
                SetLicencyClient(clsPublicVariables.gintDayDemoWersion  + 1, false);



            }
            else
            {

             
          
                // First run: the counter starts at 1 and SetLicencyClient stores now plus 91 days.
                // Example: a first run on day D stores D+91. The value is then read back so the
                // client date is filled in the same call.
                cnt = 1;
                cAppIni.SaveRejestrValue("Count", cnt.ToString());

                SetLicencyClient(clsPublicVariables.gintDayDemoWersion + 1, false);



                strReg = cAppIni.GetRejestrValue("DNE" + clsPublicVariables.gstrAppWersion.Replace(".", ""));
                strReg = cCrypt.EcryptString(strReg, ref strWersionApp);
                if (cSQL.IsDate(strReg))
                { clsPublicVariables.gstrAppDateEndToUseClient = cSQL.SimpleData(Convert.ToDateTime(strReg)).ToString(); }

            }

            
        }


        /// <summary>
        /// Runs only for the demo product: it points reports and icons at the application folder,
        /// builds calendar data and refreshes the work-time analysis.
        /// </summary>
        private void DataDemoVersion(clsMain cMain)
        {
            clsCalendar cCalendar;
 


            cMain.ChangePathRaport(clsPublicVariables.gstrApplicationPatch + "\\Report");
            cMain.ChangePathIcon(clsPublicVariables.gstrApplicationPatch + "\\Icon\\");

            cCalendar = new clsCalendar();
            string strMessage = "";
            int intMonth;
            intMonth = System.DateTime.Now.Month;
            // Calendar for the current year.
            cCalendar.GenerateCalendar(System.DateTime.Now.Year, 0, "Y", ref strMessage);

            // In November and December the next year's calendar is built as well.
            if (intMonth == 11 || intMonth == 12)
            { cCalendar.GenerateCalendar(System.DateTime.Now.Year + 1, 0, "Y", ref strMessage); }

            //generowanie uzupełnie analizy czasu pracy
            cMain.JobDayAnalize(0);
 







        }








        //Sprawdzaniedaty ważności licencji
        public bool TestLicenceOnApplication(bool blnDebug, bool blnDemoProduct, ref string strMessage)
        {
            // Returns true when the registry application key matches this machine. On a mismatch
            // the result depends on the debug and demo flags and on two day counts: days to the
            // fixed end date and days to the client end date.
            bool blnRes;
            string strKeyHw;
            string strKeyApp;

            string strKeyAppFromReg;

            strKeyAppFromReg = "";
            strKeyApp = "";
            strKeyAppFromReg = "";
            blnRes=true;

            clsCrypt cCrypt = new clsCrypt();

            clsAppIni cAppIni = new clsAppIni();
            strKeyHw = cAppIni.GetHardwareKey();
            // Expected key: product name, "+", and the hardware key. It always contains "+", so it
            // can never equal an empty strAppKey.
            strKeyApp = Application.ProductName + "+" + strKeyHw;

            string strAppKey="";
            string strWersionAppLic="";
            string strKeyAppDecrypt="";
            string strCryptParam="";


            //Odczyt z rejestru


            strKeyAppFromReg = cAppIni.GetRejestrValue("AppKey");

            // The registry AppKey is passed through EcryptString; the decoded text holds an
            // 18-character version part followed by the key.
            strKeyAppDecrypt = cCrypt.EcryptString(strKeyAppFromReg, ref strCryptParam);

            // The split happens only when the raw registry value is longer than 18 characters;
            // otherwise strAppKey stays empty and the keys cannot match.
            if (strKeyAppFromReg != "" && strKeyAppFromReg.Length>18)
            {
                strWersionAppLic = cSQL.Left(strKeyAppDecrypt, 18);
                strAppKey = strKeyAppDecrypt.Substring(18).Trim();
            }



            DateTime DataToDay =DateTime.Now;
            DateTime DataEnd = Convert.ToDateTime(clsPublicVariables.gstrAppDateEndToUse);
            // Parsed from the value set by GetEndDateFromRegister.
            DateTime DataEndClient = Convert.ToDateTime(clsPublicVariables.gstrAppDateEndToUseClient);

  

            // TimeSpan.Days truncates toward zero: 36 hours left gives 1 and 12 hours past gives
            // 0, so a count turns negative only once a full day has passed.
            TimeSpan tDate1 = DataEnd.Subtract(DataToDay);
            TimeSpan tDate2 = DataEndClient.Subtract(DataToDay);

            int intDifIn1;
            int intDifIn2;


            intDifIn1 = tDate1.Days;
            intDifIn2 = tDate2.Days;




            // More than 90 days left on the client date resets it to now plus 91 days. intDifIn2
            // keeps the older count for this run's message.
            if (intDifIn2 > clsPublicVariables.gintDayDemoWersion)
            {
                SetLicencyClient(clsPublicVariables.gintDayDemoWersion + 1,true);              
            }

            // The same substitution is applied to both keys before comparing, so it cannot make
            // equal keys differ.
            strKeyApp = strKeyApp.Replace("65", "XX").Replace("56", "XX");
            strAppKey = strAppKey.Replace("65", "XX").Replace("56", "XX");

            //Porównanie kluczy
            if (strKeyApp != strAppKey)
            {
                // Keys equal: none of this runs, blnRes stays true and strMessage is left as the
                // caller passed it. The debug branch below is never taken from frmMain_Load, which
                // passes false.
                if (blnDebug)
                {
                    if (blnDemoProduct == false)
                    {
                        if (intDifIn1 < 0)
                        { strMessage = "Wersja produkcyjna : Ilość dni używania aplikacji : " + intDifIn2.ToString() ;
                        }
                        else
                        {
                            strMessage = "Wersja produkcyjna : Ilość dni używania aplikacji : " + intDifIn2.ToString() ;
                        }

                        blnRes = true;
                        if (intDifIn2 < 0)
                        {
                            blnRes = false;
                        }
                        // A passed product end date overrides the message and fails the check even
                        // when client days remain.
                        if (intDifIn1 < 0)
                        {
                            strMessage = "Wygasła licencja wersji trial";
                            blnRes = false;
                    
                        }

                    }

                    if (blnDemoProduct == true)
                    {
                        if (intDifIn2 < 0)
                        {
                            strMessage = "Wersja trial : Ilość dni używania aplikacji : " + intDifIn2.ToString();
                        }
                        else
                        {
                            strMessage = "Wersja trial : Ilość dni używania aplikacji : " + intDifIn2.ToString();
                        }
                        blnRes = true;
                        if (intDifIn2 < 0)
                        {
                            blnRes = false;
                        }
                        if (intDifIn1 < 0)
                        {
                            strMessage = "Wygasła licencja wersji trial";
                            blnRes = false;
                    
                        }
                    }

                }
                else
                {
                    // Non-debug path, the one frmMain_Load takes. A non-demo product without a
                    // matching key always fails.
                    if (blnDemoProduct == false)
                    {
                        strMessage = "Brak rejestracji aplikacji ";
                        blnRes = false;
                    }

                    // Demo: the day count is written to the error log on every run. The result is
                    // false when either date has passed. Example: 10 client days with the end date
                    // still ahead gives true and "... : 10".
                    if (blnDemoProduct == true)
                    {
                        if (intDifIn2 < 0)
                        {
                            strMessage = "Wersja Trial : Ilość dni używania aplikacji : " + intDifIn2.ToString();
                            cErr.SaveErrLog(strMessage);
                        }
                        else
                        {
                            strMessage = "Wersja Trial : Ilość dni używania aplikacji : " +intDifIn2.ToString();
                            cErr.SaveErrLog(strMessage);
                        }
                        blnRes = true;
                        if (intDifIn2 < 0)
                        {
                            blnRes = false;
                        }
                        if (intDifIn1 < 0)
                        {
                            strMessage = "Wygasła licencja wersji trial";
                            cErr.SaveErrLog(strMessage);
                            blnRes = false;
                        }
                    }

                }
      
            
            }
            return blnRes;
 
        }


 

        //Zarządzanie licencjami
        public void SetLicencyClient(int intDayLic,bool blnNewSign)
        {
            //licencje lokalne


            string strReg;
    

            // With false, the value is written only when it is missing. With true it is always
            // overwritten. Both write now plus intDayLic days.
            if (blnNewSign==false)
            {
                strReg = cAppIni.GetRejestrValue("DNE" + clsPublicVariables.gstrAppWersion.Replace(".","")); 

                if (strReg == "")
                {
                    string strR = "";
                    // The date goes through a DateTime-to-string-and-back round trip under the
                    // current culture and is then passed through cCrypt.DecryptString before
                    // storing.
                    if (cSQL.IsDate(cCrypt.EcryptString(strReg,ref strR)) == false)
                        cAppIni.SaveRejestrValue("DNE" + clsPublicVariables.gstrAppWersion.Replace(".", ""), cCrypt.DecryptString(Convert.ToDateTime(DateTime.Now.AddDays(intDayLic).ToString()).ToString()));
                }
            }


            if (blnNewSign == true)
            {
                // Used by TestLicenceOnApplication to cap the client date at now plus 91 days.
                cAppIni.SaveRejestrValue("DNE" + clsPublicVariables.gstrAppWersion.Replace(".", ""), cCrypt.DecryptString(Convert.ToDateTime(DateTime.Now.AddDays(intDayLic).ToString()).ToString()));
            }

        }

        /// <summary>
        /// Locked-down state after a startup failure. Settings stays enabled so the database
        /// connection can be set up; Koniec and Okna are not touched.
        /// </summary>
        private void EnableMainMenu()
        {
            mnuMainWork.Enabled = false;
            mnuMainParam.Enabled = true;
            mnuMainAdm.Enabled = false;
            mnuMainDictionary.Enabled = false;
            mnuMainLogin.Enabled = false;
            mnuMainRapWorkTimeMonth.Enabled = false;
            mnuMainReports.Enabled = false;
            PanelMenu.Enabled = false;

        }





        /// <summary>
        /// ItemClicked fires for the top-level items only; the dropdown entries have their own
        /// Click handlers.
        /// </summary>
        private void mnuMain_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "mnuMainClose":
                    // Close raises FormClosed, whose handler already exits and kills the process,
                    // so the next two lines run only if closing does not complete.
                    this.Close();
                    Application.Exit();
                    Process.GetCurrentProcess().Kill();
                    break;
                case "mnuMainLogin":
                    // AfterLogin switches this text between "&Logowanie" and "&Wyloguj", so the
                    // text decides between logging in and logging out. Logging out only clears the
                    // flag and reruns AfterLogin.
                    if (e.ClickedItem.Text == "&Logowanie")
                    {
                        frmLogin frmLogin = new frmLogin();
                        frmLogin.ShowDialog();
                        AfterLogin();
                    }
                    else
                    {
                        clsPublicVariables.gstrApplicationLog = false;
                        AfterLogin();
                    }


                    break;
                case "mnuMainWindow":
                    break;

 
            }


        }

        /// <summary>
        /// Applies the current login state. When logged in it shows the user, starts timer1,
        /// enables the menus and then grants items by rights; when logged out it disables
        /// everything but Koniec and the login item.
        /// </summary>
        public void AfterLogin()
        {


            if (clsPublicVariables.gstrApplicationLog == true)
            {
                this.toolStripStatusUserLogData.Text = clsPulicParam.gstrUserFullNameApp;
                this.mnuMain.Enabled = true;



                // Each "\r" starts a new line in the label, giving an empty line before the user
                // name.
                this.lblShowStartMessage.Text = "Witamy w systemie rejestracji i rozliczeń czasu pracy pracowników" + "\r" +
                                              "\r" + "Użytkownik: " + clsPulicParam.gstrUserFullNameApp;


                //Uzupełniony zostaje timer wysuwającej się informacji o programie
                timer1.Enabled = true;

                // Starts at index 2 to skip Koniec (0) and the login item (1), enabling Moduły,
                // Słowniki, Ustawiania, Raporty and Okna in the designer's order.
                for (int i = 2; i < mnuMain.Items.Count; i++)
                {
                    mnuMain.Items[i].Enabled = true;
                }


                mnuMain.Items[1].Text = "&Wyloguj";




                int intEmpl; // kod pracownika
                int intSysGrp; // kod grupy uprawnien
                string strEnabledLog;  // czy pracownik uprawniony do logowania
                string strAdmUser; // czy pracownik jest administratorem


                string strBlockCreateWorkPlan;
                string strBlockCreateWorkTime;

                intEmpl = -1;
                intSysGrp = -1;
                strEnabledLog = "N";
                strAdmUser = "N";

                // Rights are loaded only for a positive sign; if GetRightsEmployee fails, the
                // previously set rights remain.
                if (clsPulicParam.gintUserSign > 0)
                {
                    if (cEmployee.GetRightsEmployee(clsPulicParam.gintUserSign, ref intEmpl, ref strEnabledLog, ref strAdmUser, ref intSysGrp))
                    {
                        cPubliParam.SetRightEmploye(intEmpl, strEnabledLog, strAdmUser, intSysGrp);
                    }
                    
                }
                if (clsPulicParam.gintUserSign == 0)
                {

                    // Sign 0 is the system user from LoginHostName and gets login and admin flags.
                    cPubliParam.SetRightEmploye(-1, "Y", "Y", -1);
                }


                strBlockCreateWorkPlan = "N";
                strBlockCreateWorkTime = "N";

                // The block flags stay "N" unless GetBlockParam sets them.
                cEmployee.GetBlockParam(clsPulicParam.gintUserSign, ref strBlockCreateWorkTime, ref strBlockCreateWorkPlan);


                // Everything is reset before granting, so a user logging in after one with more
                // rights does not keep that user's items. The checks below read gintRightsId and
                // gblnSuperEmpl, which this method does not set itself.
                mnuMainProject.Enabled = false;
                mnuMainEmployee.Enabled = false;
                mnuMainWorkPlan.Enabled = false;
                mnuMainWorkTime.Enabled = false;
                mnuMainCalendar.Enabled = false;
                mnuMainDictionary.Enabled = false;
                mnuMainAdm.Enabled = false;
                mnuMainRapWorkTimeMonth.Enabled = false;
                mnuMainRapWorkTime.Enabled = false;


                btnPanelProject.Enabled = false;
                btnPanelEmployee.Enabled = false;
                btnPanelWorkPlan.Enabled = false;
                btnPanelWorkTime.Enabled = false;
                btnPanelCalendar.Enabled = false;
                btnPanelDictionary.Enabled = false;

            
                // Rights 3 or a super employee enable every module, administration and two of the
                // reports. The block flags are not applied here.
                if (clsPulicParam.gintRightsId == 3 || clsPulicParam.gblnSuperEmpl == true)
                {
                    btnPanelProject.Enabled = true;
                    btnPanelEmployee.Enabled = true;
                    btnPanelWorkPlan.Enabled = true;
                    btnPanelWorkTime.Enabled = true;
                    btnPanelCalendar.Enabled = true;
                    btnPanelDictionary.Enabled = true;


                    mnuMainProject.Enabled = true;
                    mnuMainEmployee.Enabled = true;
                    mnuMainWorkPlan.Enabled = true;
                    mnuMainWorkTime.Enabled = true;
                    mnuMainCalendar.Enabled = true;
                    mnuMainDictionary.Enabled = true;


                    mnuMainAdm.Enabled = true;
                    mnuMainRapWorkTimeMonth.Enabled = true;
                    mnuMainRapWorkTime.Enabled = true;
                    

                }


                // Rights 2 exclude Calendar, Dictionary and administration. The work plan and work
                // time blocks apply only here. mnuMainRapWorkTimeNoAkcept and
                // mnuMainRapProjectTime are never changed in this method, so their handlers'
                // checks are what restrict them.
                if (clsPulicParam.gintRightsId == 2)
                {
                    btnPanelProject.Enabled = true;
                    btnPanelEmployee.Enabled = true;
                    btnPanelWorkTime.Enabled = true;
                    btnPanelWorkPlan.Enabled = true;


                    mnuMainProject.Enabled = true;
                    mnuMainEmployee.Enabled = true;
                    mnuMainWorkTime.Enabled = true;
                    mnuMainWorkPlan.Enabled = true;

                    if (strBlockCreateWorkPlan == "Y")
                    {

                        btnPanelWorkPlan.Enabled = false;
                        mnuMainWorkPlan.Enabled = false;
                    }
                    if (strBlockCreateWorkTime == "Y")
                    {
                        btnPanelWorkTime.Enabled = false;
                        mnuMainWorkTime.Enabled = false;
                    }


                    mnuMainRapWorkTimeMonth.Enabled = true;
                    mnuMainRapWorkTime.Enabled = true;

                }


            }
            else
            {
                // The menu strip stays enabled so Koniec and Logowanie remain clickable, while
                // every item from index 2 is disabled.
                mnuMain.Enabled = false;
                this.toolStripStatusUserLogData.Text = "";
                this.mnuMain.Enabled = true;
                PanelMenu.Visible = false;
                for (int i = 2; i < mnuMain.Items.Count; i++)
                {
                    mnuMain.Items[i].Enabled = false;
                }

                mnuMain.Items[1].Text = "&Logowanie";


            }


        }

        private void mnuMainWin_Menu_Click(object sender, EventArgs e)
        {
            PanelMenu.Visible = true;
            clsPublicVariables.gblnPanelVisable = true;
        }

        private void PBtnClosePanel_Click(object sender, EventArgs e)
        {
            PanelMenu.Visible = false;
            clsPublicVariables.gblnPanelVisable = false;
        }





        /// <summary>
        /// Red text for errors and dark blue otherwise. Resetting the counter gives each new
        /// message its full time. Example: intTimeShow 3 clears the text on the fourth tick, about
        /// four seconds later.
        /// </summary>
        public void ShowMessage(string strMsg, bool blnErr,int intTimeShow)
        {

            if (blnErr)
            {
                this.toolStripStatusErrDesc.Text = strMsg;
                toolStripStatusErrDesc.ForeColor = Color.Red;
                mintTimerErrDescTimeShow = intTimeShow;

            }
            else
            {
               
                this.toolStripStatusErrDesc.Text = strMsg;
                toolStripStatusErrDesc.ForeColor = Color.DarkBlue;
                mintTimerErrDescTimeShow = intTimeShow;


            }

            mintTimerErrDesc = 0;
            timerErrDesc.Enabled = true;
        }

        private void timerErrDesc_Tick(object sender, EventArgs e)
        {
            mintTimerErrDesc = mintTimerErrDesc + 1;
            // Clears once the count exceeds the limit, then stops the timer until the next
            // ShowMessage.
            if (mintTimerErrDesc > mintTimerErrDescTimeShow)
            {
                timerErrDesc.Enabled = false;
                mintTimerErrDesc = 0;
                this.toolStripStatusErrDesc.Text = "";
            }
        }



        /// <summary>
        /// The first tick only counts. The second, about two seconds after login, swaps the start
        /// picture for the side panel. mintTimer is reset only in frmMain_Load, so after a later
        /// login the first tick already passes the check.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            mintTimer = mintTimer + 1;
            if (mintTimer > 1)
            {
                timer1.Enabled = false;
                pnlPanelLogPicture.Visible = false;
                PanelMenu.Visible = true;
            }
        }

        /// <summary>
        /// The process is ended right after Exit, so whatever remains of the application stops with
        /// the main form.
        /// </summary>
        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
            Process.GetCurrentProcess().Kill();
        }

        private void PanelMenu_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Rights 2, rights 3 or a super employee; this is the same test as mnuMainProject_Click.
        /// </summary>
        private void btnPanelProject_Click(object sender, EventArgs e)
        {
            if (clsPulicParam.gintRightsId == 3 || clsPulicParam.gintRightsId == 2 || clsPulicParam.gblnSuperEmpl == true)
            {
                FormProjectOpen();
            }
            else
            {
                ShowMessage("Brak uprawnień dla wykonania czynności", false, 3);

            }

        }

        private void mnuMainProject_Click(object sender, EventArgs e)
        {
            if (clsPulicParam.gintRightsId == 3 || clsPulicParam.gintRightsId == 2 || clsPulicParam.gblnSuperEmpl == true)
            {
                FormProjectOpen();
            }
            else
            {
                ShowMessage("Brak uprawnień dla wykonania czynności", false, 3);

            }

        }

        /// <summary>
        /// The form is built first only to read its Name. CheckOpenFormNameObject returning true
        /// means none is open; the form then receives this window, the menu and the panel, is
        /// registered, and is shown as an MDI child. Otherwise the new instance is dropped without
        /// being shown.
        /// </summary>
        private void FormProjectOpen()
        {

            frmProject cFormShow = new frmProject();
            if (cFormParam.CheckOpenFormNameObject(cFormShow.Name))
            {
                cFormShow.SetObjectMainForm(this, mnuMain, PanelMenu);
                cFormParam.AddMcolObjectForm(cFormShow, cFormShow.Name);
                cFormShow.MdiParent = this;
                cFormShow.Show();
            }
            else
            {
                ShowMessage("Okno projektów jest już aktywne", false, 2);
            }
        }

        private void btnPanelEmployee_Click(object sender, EventArgs e)
        {
            if (clsPulicParam.gintRightsId == 3 || clsPulicParam.gintRightsId == 2 || clsPulicParam.gblnSuperEmpl == true)
            {
                FormEmployeeOpen();
            }
            else
            {
                ShowMessage("Brak uprawnień dla wykonania czynności", false, 3);

            }

        }

        private void FormEmployeeOpen()
        {

            frmEmployee cFormShow = new frmEmployee();
            if (cFormParam.CheckOpenFormNameObject(cFormShow.Name) == true)
            {
                cFormShow.SetObjectMainForm(this, mnuMain, PanelMenu);
                cFormParam.AddMcolObjectForm(cFormShow, cFormShow.Name);
                cFormShow.MdiParent = this;
                cFormShow.Show();
            }
            else
            {
                ShowMessage("Okno pracowników jest już aktywne", false, 2);
            }
        }


        /// <summary>
        /// Dictionaries need rights 3 or a super employee; rights 2 are refused.
        /// </summary>
        private void btnPanelDictionary_Click(object sender, EventArgs e)
        {
            if (clsPulicParam.gintRightsId == 3 || clsPulicParam.gblnSuperEmpl == true)
            {
                FormDictionaryOpen();
            }
            else
            {
                ShowMessage("Brak uprawnień dla wykonania czynności", false, 3);

            }

        }

        private void FormDictionaryOpen()
        {

            frmDictionary cFormShow = new frmDictionary();
            if (cFormParam.CheckOpenFormNameObject(cFormShow.Name) == true)
            {
                cFormShow.SetObjectMainForm(this, mnuMain, PanelMenu);
                cFormParam.AddMcolObjectForm(cFormShow, cFormShow.Name);
                cFormShow.MdiParent = this;
                cFormShow.Show();
            }
            else
            {
                ShowMessage("Okno słowników jest już aktywne", false, 2);
            }
        }


        private void mnuMainEmployee_Click(object sender, EventArgs e)
        {
            if (clsPulicParam.gintRightsId == 3 || clsPulicParam.gintRightsId == 2 || clsPulicParam.gblnSuperEmpl == true)
            {
                FormEmployeeOpen();
            }
            else
            {
                ShowMessage("Brak uprawnień dla wykonania czynności", false, 3);

            }


        }

        private void btnPanelWorkPlan_Click(object sender, EventArgs e)
        {
            if (clsPulicParam.gintRightsId == 2 || clsPulicParam.gintRightsId == 3 || clsPulicParam.gblnSuperEmpl == true)
            {
                FormWorkPlanOpen();
            }
            else
            {
                ShowMessage("Brak uprawnień dla wykonania czynności", false, 3);

            }

        }

        /// <summary>
        /// The work plan and work time screens are the same frmWorkPlan class, set up by
        /// SetFormType; -1 is passed as the start parameter.
        /// </summary>
        private void FormWorkPlanOpen()
        {

            frmWorkPlan cFormShow = new frmWorkPlan();
            if (cFormParam.CheckOpenFormNameObject(cFormShow.Name))
            {
                cFormShow.SetObjectMainForm(this, mnuMain, PanelMenu);
                cFormShow.SetFormType("WorkPlan");
                cFormShow.SetStartFormParam(-1);
                cFormParam.AddMcolObjectForm(cFormShow, cFormShow.Name);
                cFormShow.MdiParent = this;
                cFormShow.Show();
            }
            else
            {
                ShowMessage("Okno grafiku jest już aktywne", false, 2);
            }
        }


        private void btnPanelWorkTime_Click(object sender, EventArgs e)
        {
            if (clsPulicParam.gintRightsId == 2 || clsPulicParam.gintRightsId == 3 || clsPulicParam.gblnSuperEmpl == true)
            {
                FormWorkTimeOpen();
            }
            else
            {
                ShowMessage("Brak uprawnień dla wykonania czynności", false, 3);

            }

        }

        /// <summary>
        /// Like FormWorkPlanOpen, it reads Name from a fresh frmWorkPlan before SetFormType, so
        /// both open checks test whatever name the constructor gives.
        /// </summary>
        private void FormWorkTimeOpen()
        {

            frmWorkPlan cFormShow = new frmWorkPlan();
            if (cFormParam.CheckOpenFormNameObject(cFormShow.Name))
            {
                cFormShow.SetObjectMainForm(this, mnuMain, PanelMenu);
                cFormShow.SetFormType("WorkTime");
                cFormShow.SetStartFormParam(-1);
                cFormParam.AddMcolObjectForm(cFormShow, cFormShow.Name);
                cFormShow.MdiParent = this;
                cFormShow.Show();
            }
            else
            {
                ShowMessage("Okno rejestracji czasu pracy jest już aktywne", false, 2);
            }
        }



        /// <summary>
        /// The calendar needs rights 3 or a super employee.
        /// </summary>
        private void btnPanelCalendar_Click(object sender, EventArgs e)
        {
            if (clsPulicParam.gintRightsId == 3 || clsPulicParam.gblnSuperEmpl == true)
            {

                FormCalendarOpen();
            }
            else
            {
                ShowMessage("Brak uprawnień dla wykonania czynności", false, 3);

            }

        }

        /// <summary>
        /// Uses its own new clsFormParam here rather than the cFormParam field the other openers
        /// share.
        /// </summary>
        private void FormCalendarOpen()
        {

            frmCalendar cFormShow = new frmCalendar();
            clsFormParam cFormParam = new clsFormParam();
            if (cFormParam.CheckOpenFormNameObject(cFormShow.Name))
            {
                cFormShow.SetObjectMainForm(this, mnuMain, PanelMenu);

                cFormParam.AddMcolObjectForm(cFormShow, cFormShow.Name);
                cFormShow.MdiParent = this;
                cFormShow.Show();
            }
            else
            {
                ShowMessage("Okno kalendarza jest już aktywne", false, 2);
            }
        }


        private void mnuMainWorkPlan_Click(object sender, EventArgs e)
        {

            if (clsPulicParam.gintRightsId == 2 || clsPulicParam.gintRightsId == 3 || clsPulicParam.gblnSuperEmpl == true)
            {
                FormWorkPlanOpen();
            }
            else
            {
                ShowMessage("Brak uprawnień dla wykonania czynności", false, 3);

            }


        }

        private void mnuMainWorkTime_Click(object sender, EventArgs e)
        {


            if (clsPulicParam.gintRightsId == 2 || clsPulicParam.gintRightsId == 3 || clsPulicParam.gblnSuperEmpl == true)
            {


                FormWorkTimeOpen();
            }
            else
            {
                ShowMessage("Brak uprawnień dla wykonania czynności", false, 3);

            }


        }

        private void mnuMainCalendar_Click(object sender, EventArgs e)
        {
            if (clsPulicParam.gintRightsId == 3 || clsPulicParam.gblnSuperEmpl == true)
            {
                FormCalendarOpen();
            }
            else
            {
                ShowMessage("Brak uprawnień dla wykonania czynności", false, 3);

            }

        }

        private void mnuMainDictionary_Click(object sender, EventArgs e)
        {
            if (clsPulicParam.gintRightsId == 3 || clsPulicParam.gblnSuperEmpl == true)
            {
                FormDictionaryOpen();
            }
            else
            {
                ShowMessage("Brak uprawnień dla wykonania czynności", false, 3);

            }

        }



        /// <summary>
        /// Besides rights 3 and super employees, the global gblnChangeAdmUser also allows
        /// administration.
        /// </summary>
        private void mnuMainAdm_Click(object sender, EventArgs e)
        {
            if (clsPulicParam.gintRightsId == 3 || clsPulicParam.gblnSuperEmpl == true || clsPublicVariables.gblnChangeAdmUser==true)
            {
                FormAdmUserLogOpen();
            }
            else
            {
                ShowMessage("Brak uprawnień dla wykonania czynności", false, 3);

            }

        }
        /// <summary>
        /// Opened modally and not as an MDI child; it also receives the mnuMainAdm item.
        /// </summary>
        private void FormAdmUserLogOpen()
        {
            frmAdmUserLog cFormShow = new frmAdmUserLog();
            if (cFormParam.CheckOpenFormNameObject(cFormShow.Name))
            {
                cFormShow.SetObjectMainForm(this, mnuMain, PanelMenu, mnuMainAdm);
                cFormParam.AddMcolObjectForm(cFormShow, cFormShow.Name);
                cFormShow.ShowDialog();
            }
            else
            {
                ShowMessage("Okno zestawienia jest już aktywne", false, 2);
            }
        }


        /// <summary>
        /// Monthly work-card report: rights 2 or 3 or a super employee.
        /// </summary>
        private void mnuMainRapWorkTimeMonth_Click(object sender, EventArgs e)
        {
            if (clsPulicParam.gintRightsId == 2 || clsPulicParam.gintRightsId == 3 || clsPulicParam.gblnSuperEmpl == true)
            {
                FormRapWorkPlanMonthOpen();
            }
            else
            {
                ShowMessage("Brak uprawnień dla wykonania czynności", false, 3);

            }
        }
        private void FormRapWorkPlanMonthOpen()
        {
            frmRapWorkPlanMonth cFormShow = new frmRapWorkPlanMonth();
            if (cFormParam.CheckOpenFormNameObject(cFormShow.Name))
            {
                cFormShow.SetObjectMainForm(this, mnuMain, PanelMenu);
                cFormParam.AddMcolObjectForm(cFormShow, cFormShow.Name);
                cFormShow.MdiParent = this;
                cFormShow.Show();
            }
            else
            {
                ShowMessage("Okno zestawienia jest już aktywne", false, 2);
            }
        }


        /// <summary>
        /// This item is never disabled in AfterLogin, so this rights check is what restricts it.
        /// </summary>
        private void mnuMainRapWorkTimeNoAkcept_Click(object sender, EventArgs e)
        {
            if (clsPulicParam.gintRightsId == 2 || clsPulicParam.gintRightsId == 3 || clsPulicParam.gblnSuperEmpl == true)
            {
                FormRapWorkPlanNoAkceptOpen();
            }
            else
            {
                ShowMessage("Brak uprawnień dla wykonania czynności", false, 3);

            }
        }
        private void FormRapWorkPlanNoAkceptOpen()
        {
            frmRapWorkTimeNoAkcept cFormShow = new frmRapWorkTimeNoAkcept();
            if (cFormParam.CheckOpenFormNameObject(cFormShow.Name))
            {
                cFormShow.SetObjectMainForm(this, mnuMain, PanelMenu);
                cFormParam.AddMcolObjectForm(cFormShow, cFormShow.Name);
                cFormShow.MdiParent = this;
                cFormShow.Show();
            }
            else
            {
                ShowMessage("Okno zestawienia jest już aktywne", false, 2);
            }
        }



        /// <summary>
        /// Work-time summary: rights 2 or 3 or a super employee.
        /// </summary>
        private void mnuMainRapWorkTime_Click(object sender, EventArgs e)
        {
            if (clsPulicParam.gintRightsId == 2 || clsPulicParam.gintRightsId == 3 || clsPulicParam.gblnSuperEmpl == true)
            {
                FormRapWorkTimeOpen();
            }
            else
            {
                ShowMessage("Brak uprawnień dla wykonania czynności", false, 3);

            }
        }
        private void FormRapWorkTimeOpen()
        {
            frmRapWorkTime cFormShow = new frmRapWorkTime();
            if (cFormParam.CheckOpenFormNameObject(cFormShow.Name))
            {
                cFormShow.SetObjectMainForm(this, mnuMain, PanelMenu);
                cFormParam.AddMcolObjectForm(cFormShow, cFormShow.Name);
                cFormShow.MdiParent = this;
                cFormShow.Show();
            }
            else
            {
                ShowMessage("Okno zestawienia jest już aktywne", false, 2);
            }
        }


        /// <summary>
        /// Project time report: rights 3 or a super employee only. Like the item above, AfterLogin
        /// never disables it.
        /// </summary>
        private void mnuMainRapProjectTime_Click(object sender, EventArgs e)
        {
            if (clsPulicParam.gintRightsId == 3 || clsPulicParam.gblnSuperEmpl == true)
            {
                FormRapProjectTimeOpen();
            }
            else
            {
                ShowMessage("Brak uprawnień dla wykonania czynności", false, 3);

            }
        }
        private void FormRapProjectTimeOpen()
        {
            frmRapProjectTime cFormShow = new frmRapProjectTime();
            if (cFormParam.CheckOpenFormNameObject(cFormShow.Name))
            {
                cFormShow.SetObjectMainForm(this, mnuMain, PanelMenu);
                cFormParam.AddMcolObjectForm(cFormShow, cFormShow.Name);
                cFormShow.MdiParent = this;
                cFormShow.Show();
            }
            else
            {
                ShowMessage("Okno zestawienia jest już aktywne", false, 2);
            }
        }




        /// <summary>
        /// No rights check, and EnableMainMenu leaves Settings enabled, so the connection
        /// parameters can be edited before any login.
        /// </summary>
        private void mnuMainDataBase_Click(object sender, EventArgs e)
        {

            frmParam frmData = new frmParam();
            frmData.ShowDialog();
        }

        /// <summary>
        /// Opens the information window modally.
        /// </summary>
        private void picInfo_Click(object sender, EventArgs e)
        {
            frmInfo frmInfo = new frmInfo();
            frmInfo.ShowDialog();
        }
    }


}
