/*
 * Builds the program's information dialog and a tool that produces a licence key from the
 * machine's hardware data. On load, the handler creates the helper objects and sizes the window;
 * if the crypt tools are switched off, the lower group is hidden. It then reads mail settings from
 * the registry through GetParamReg, and enables the send-by-mail box only when those settings are
 * complete and an SMTP test succeeds. Generating a key first checks the company fields, then
 * builds a scrambled key and can write it to a text file, mail that file, or both. A count and a
 * last-send date kept in the registry allow one mailed key per day. The lower group turns a pasted
 * key back into its plain form and can write it to a .reg file.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Scripting;


namespace DalneZa
{
    /// <summary>
    /// Holds helper objects and mail settings as fields shared by the event handlers. The mail
    /// fields are set only in GetParamReg, and only on the same path that enables chkSendOnMail, so
    /// the send path in GenerateLicencyKey never runs while they are unset.
    /// </summary>
    public class frmInfo : System.Windows.Forms.Form
    {
        /// <summary>
        /// Added after the method name in every error-log entry, so that a logged message shows
        /// which form and method failed.
        /// </summary>
        private string FORM_NAME = "frmInfo";
        #region "Class data region"
        //Referencje obiektów
        private clsCrypt cCrypt;
        /// <summary>
        /// Every helper object is created in frmInfo_Load, so any handler that runs before Load
        /// would find these fields null.
        /// </summary>
        private clsAppIni cAppIni;
        private clsErr cErr;
        private clsSendMail cSendMail;
        private clsPublicSQL cSQL;
        private clsFile cFile;

        //Mail
        private string mstrMailUser;
        /// <summary>
        /// Filled from decoded registry values once the SMTP connection test passes; SendMailInLic
        /// reads them when it sets up the message.
        /// </summary>
        private string mstrMailSmtp;
        private int mintMailSmtpPort;
        private string mstrMailPassword;
        private string mstrMailFrom;
        private string mstrMailTo;
        private string mstrSubject;
        //Dodatkowi odbiorcy klucza
        private string mstrMailTo1;
        private string mstrMailTo2;
        private string mstrMailTo3;
        #endregion "Class data region"
        private GroupBox frmInfoData;
        private GroupBox groupBox1;
        private TextBox txtHardwareKey;
        private Label lblKey;
        private Button btnGenerateKey;
        private CheckBox chkSaveOnDisc;
        private CheckBox chkSendOnMail;
        private Label lblDataKeyD;
        private Label lblDataKeyL;
        private Label LblInfo;
        private TextBox lblInfoData;
        private GroupBox frmCryptData;
        private TextBox txtValueA;
        private Button btnDecrypt;
        private Button btnCrypt;
        private TextBox txtValueB;
        private Label label2;
        private Label label1;
        private TextBox txtKeyOut;
        private TextBox txtKeyIn;
        private Label label4;
        private Label label3;
        private Button txtGenKeyOut;
        private CheckBox chkSaveKeyInOnDisc;
        private Label label6;
        private Label label5;
        private TextBox txtCompantyPhone;
        private TextBox txtCompanyEmail;
        private TextBox txtCompanyLicTradNum;
        private TextBox txtCompanyName;
        private Label label8;
        private Label label7;
        private System.ComponentModel.IContainer components = null;

        public frmInfo()
        {
            InitializeComponent();
        }

        #region "Form event region"
        //*****************************************************************************************************
        // Name         : frmInfo_Load
        // Desc.        : akcje podczas ładowxania
        // Parameters   :
        // Revision     :   26-08-2008
        //*****************************************************************************************************
        private void frmInfo_Load(object sender, EventArgs e)
        {
            // Created here and not in the constructor, so the helper objects exist before
            // GetParamReg runs a few lines below.
            cCrypt = new clsCrypt();
            cAppIni = new clsAppIni();
            cErr = new clsErr();
            cSendMail = new clsSendMail();
            cSQL = new clsPublicSQL();
            cFile = new clsFile();

            // The mail option starts disabled and is enabled only by GetParamReg after a
            // successful SMTP test.
            chkSendOnMail.Enabled = false;
            lblDataKeyD.Text = "";
            // The creation-date caption stays hidden until a key has been generated.
            lblDataKeyL.Visible = false;

            //Wyprowadzanie opcji zkodowania hasła gdy nie jest to wersja debagowa
            if (clsPublicVariables.gblnInfoFormCryptActive)
            {
                // The crypt group is shown only when both flags are set; in every other case the
                // form is cut to 260 pixels high, which hides the group placed below y = 224.
                if (!clsPublicVariables.gblnAppDebagProduct)
                {
                    frmCryptData.Visible = false;
                    this.Height = 260;
                }
                else
                {
                    frmCryptData.Visible = true;
                    this.Height = 445;
                }
            }
            else
            {
                frmCryptData.Visible = false;
                this.Height = 260;
            }
            //============================================================

            if (GetParamReg())
            {

            }
            //============================================================
            //Wyprowadzanie danych oprogramowania                               
            string strInfo = "System rejestracji i rozliczenia czasu pracy pracowników\r\n";
            strInfo += "Ralnomex Informatyka     kontakt: www.ralnomex.example     info@ralnomex.example\r\n";
            // The information box shows the version and compile date from clsPublicVariables and
            // the product name, following the fixed lines above.
            strInfo = strInfo + "Wersja: " + clsPublicVariables.gstrAppWersion + "     Data kompilacji:" + clsPublicVariables.gstrDateCompilation + "     Produkt:" + Application.ProductName;
            lblInfoData.Text = strInfo;
        }
        #endregion

        #region "Control event region"
        //*****************************************************************************************************
        // Name         : btnCryptClick
        // Desc.        : akcje pomocnicze do kodowania hasła
        // Parameters   :
        // Revision     : 26-08-2008
        //*****************************************************************************************************
        private void btnCrypt_Click(object sender, EventArgs e)
        {
            // Runs the trimmed text in txtValueA through cCrypt.DecryptString and shows the result
            // in txtValueB.
            string strValueA = "";
            string strValueB = "";
            //Init
            strValueA = txtValueA.Text.Trim();
            strValueB = cCrypt.DecryptString(strValueA);
            txtValueB.Text = strValueB;
        }
        //*****************************************************************************************************
        // Name         : btnDecrypt_Click
        // Desc.        : akcje pomocnicze do kodowania hasła
        // Parameters   :
        // Revision     : 26-08-2008
        //*****************************************************************************************************
        private void btnDecrypt_Click(object sender, EventArgs e)
        {
            // Runs the trimmed text through cCrypt.EcryptString; the key text that comes back
            // through the ref argument is not used.
            string strValueA = "";
            string strValueB = "";
            string strValueKeyOut = "";
            //Init
            strValueA = txtValueA.Text.Trim();
            strValueB = cCrypt.EcryptString(strValueA, ref strValueKeyOut);
            txtValueB.Text = strValueB;
            //============================================================
        }
        #endregion "Control event region"

        #region "Form functions region"
        //*****************************************************************************************************
        // Name         : GetParamReg
        // Desc.        : Pobranie parametrów z rejestru
        // Parameters   : 
        // Revision     :   26-08-2008
        //*****************************************************************************************************
        private bool GetParamReg()
        {
            // Both paths return false; the caller makes use only of the fields this method fills
            // and of the check box it enables.
            bool blnResult = false;
            string strKeyOut = "";
            string strMailUser = "";
            string strMailSmtp = "";
            string strMailSmtpPort = "";
            string strMailPasswordSMTP = "";
            string strMailFrom = "";
            string strMailTo = "";
            string strMailSubject = "";

            string strCsmMailAdrOut1 = "";
            string strCsmMailAdrOut2 = "";
            string strCsmMailAdrOut3 = "";

            string strSentKeyMail = "";
            string strCsmSentKeyMail = "";
            string strLastDate = "";
            int intmSentKeyMail = 0;

            // Today's date as yyyy-MM-dd: Right("0" + month, 2) pads the value, so 3 becomes "03"
            // and 12 becomes "012", then "12". Convert.ToDateTime parses this form in the
            // send-limit check below.
            string strNowDate = System.DateTime.Now.Year.ToString() + "-" + cSQL.Right("0" + System.DateTime.Now.Month.ToString(), 2) + "-" + cSQL.Right("0" + System.DateTime.Now.Day.ToString(), 2);
            try
            {
                //Parametry maila aplikacji
                strMailUser = cCrypt.EcryptString(cAppIni.GetRejestrValue("MU"), ref strKeyOut);
                strMailSmtp = cCrypt.EcryptString(cAppIni.GetRejestrValue("MS"), ref strKeyOut);
                strMailSmtpPort = cCrypt.EcryptString(cAppIni.GetRejestrValue("MP"), ref strKeyOut);
                strMailPasswordSMTP = cCrypt.EcryptString(cAppIni.GetRejestrValue("MPS"), ref strKeyOut);
                strMailFrom = cCrypt.EcryptString(cAppIni.GetRejestrValue("MF"), ref strKeyOut);
                strMailTo = cCrypt.EcryptString(cAppIni.GetRejestrValue("MT"), ref strKeyOut);
                strMailSubject = cCrypt.EcryptString(cAppIni.GetRejestrValue("MSU"), ref strKeyOut);
                strCsmMailAdrOut1 = cCrypt.EcryptString(cAppIni.GetRejestrValue("MA1"), ref strKeyOut);
                strCsmMailAdrOut2 = cCrypt.EcryptString(cAppIni.GetRejestrValue("MA2"), ref strKeyOut);
                strCsmMailAdrOut3 = cCrypt.EcryptString(cAppIni.GetRejestrValue("MA3"), ref strKeyOut);

                //Parametry wysłania maila klucza
                strSentKeyMail = cCrypt.EcryptString(cAppIni.GetRejestrValue("SSM"), ref strKeyOut);
                // Date of the last mailed key. When it is missing, today is used instead, so a
                // non-zero count with no date still blocks sending today.
                strLastDate = cCrypt.EcryptString(cAppIni.GetRejestrValue("LDSM"), ref strKeyOut);
                if (strLastDate == "")
                {
                    strLastDate = strNowDate;
                }
                // Number of keys mailed on the last send day. Empty or non-numeric text leaves it
                // at 0, and a count of 0 allows sending.
                strCsmSentKeyMail = cCrypt.EcryptString(cAppIni.GetRejestrValue("CSM"), ref strKeyOut);
                if (strCsmSentKeyMail != "")
                {
                    if (cSQL.IsNumeric(strCsmSentKeyMail)) intmSentKeyMail = Convert.ToInt32(strCsmSentKeyMail);
                }


                //============================================================

                // Zwykła metoda logowania bez certyfikatu		
                if ((strMailUser != "") && (strMailSmtp != "") && (strMailSmtpPort != "") && (strMailPasswordSMTP != "") && (strMailFrom != "") && (strMailTo != "") && ((strCsmMailAdrOut1 != "") || (strCsmMailAdrOut2 != "") || (strCsmMailAdrOut3 != "")))
                {
                    // Sending is allowed when no key has been mailed yet or when today is later
                    // than the last send date. For example, a count of 1 with today's date blocks
                    // sending, while the same count with yesterday's date allows it.
                    if (intmSentKeyMail < 1 || Convert.ToDateTime(strNowDate) > Convert.ToDateTime(strLastDate))
                    {
                        // Port:   587 - TLS
                        //         465 - SSL
                        if (strMailSmtpPort == "25") strMailSmtpPort = "587";

                        // The mail fields are filled and the check box is enabled only after a
                        // test login to the server succeeds, so a failed test leaves mailing
                        // unavailable.
                        if (cSendMail.TestConnectToSmtp(strMailUser, strMailSmtp, Convert.ToInt32(strMailSmtpPort), strMailPasswordSMTP, strMailFrom))
                        {
                            //============================================================
                            chkSendOnMail.Enabled = true;
                            mstrMailUser = strMailUser;
                            mstrMailSmtp = strMailSmtp;
                            mintMailSmtpPort = Convert.ToInt32(strMailSmtpPort);
                            mstrMailPassword = strMailPasswordSMTP;
                            mstrMailFrom = strMailFrom;
                            mstrMailTo = strMailTo;
                            mstrSubject = strMailSubject;
                            mstrMailTo1 = strCsmMailAdrOut1;
                            mstrMailTo2 = strCsmMailAdrOut2;
                            mstrMailTo3 = strCsmMailAdrOut3;
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                // Any failure while reading or testing is logged and the form stays usable;
                // mailing simply stays disabled.
                cErr.SaveErrLog(Ex.Message + ":GetParamReg:" + FORM_NAME);
                blnResult = false;
            }
            return blnResult;
        }
        //*****************************************************************************************************
        // Name         : btnGenerateKey_Click
        // Desc.        : Generowanie klucza licencji
        // Parameters   : 
        // Revision     : 26-08-2008
        //*****************************************************************************************************
        private void btnGenerateKey_Click(object sender, EventArgs e)
        {
            // Checks the company fields in order: name, tax number, e-mail, phone. Every check
            // after the first also needs blnResult to still be true, so only the first problem's
            // message is shown. For example, an empty name together with a bad e-mail reports only
            // the missing name.
            string strCompanyName = "";
            string strCompanyLicTradNum = "";
            string strCompanyEmail = "";
            string strCompanyPhone = "";
            string strMess = "";
            bool blnResult = true;

            //Kontrola uzupełnienia danch firmy
            strCompanyName = txtCompanyName.Text.Trim();
            strCompanyLicTradNum = txtCompanyLicTradNum.Text.Trim();
            strCompanyEmail = txtCompanyEmail.Text.Trim();
            strCompanyPhone = txtCompantyPhone.Text.Trim();

            // An empty name leaves the focus where it is, unlike the later checks, which move it
            // to the faulty box.
            if (strCompanyName.Length == 0)
            {
                blnResult = false;
                strMess = "Brak podanej nazwy firmy";
            }
            if (strCompanyLicTradNum.Length == 0 && blnResult)
            {
                blnResult = false;
                strMess = "Brak podanego nip-u firmy";
                txtCompanyLicTradNum.Select();
            }
            if (strCompanyLicTradNum.Length > 0)
            {
                // The tax number counts as valid when it is numeric after dashes and spaces are
                // removed, so "123-456 78" is checked as "12345678".
                if (blnResult && !cSQL.IsNumeric(strCompanyLicTradNum.Replace("-", "").Replace(" ", "")))
                {
                    blnResult = false;
                    strMess = "Błąd podanego nip-u firmy";
                    txtCompanyLicTradNum.Select();
                }
            }
            if (strCompanyEmail.Length == 0 && blnResult)
            {
                blnResult = false;
                strMess = "Brak podanego adresu kontaktowego E-mail";
                txtCompanyEmail.Select();
            }
            if (strCompanyEmail.Length > 0)
            {
                // Format of the address is judged by cSQL.IsEmail.
                if (blnResult && !cSQL.IsEmail(strCompanyEmail))
                {
                    blnResult = false;
                    strMess = "Bład podanego adresu kontaktowego E-mail";
                    txtCompanyEmail.Select();
                }
            }
            if (strCompanyPhone.Length == 0 && blnResult)
            {
                blnResult = false;
                strMess = "Brak podanego kontaktowego numeru telefonu";
                txtCompantyPhone.Select();
            }
            if (strCompanyPhone.Length > 0)
            {
                // The phone check removes dashes and spaces in the same way as the tax-number
                // check.
                if (blnResult && !cSQL.IsNumeric(strCompanyPhone.Replace("-", "").Replace(" ", "")))
                {
                    blnResult = false;
                    strMess = "Błąd podanego kontaktowego numeru telefonu";
                    txtCompantyPhone.Select();
                }
            }
            //============================================================
            if (blnResult)
            {
                // A key is built only when every field passed its check; otherwise the first
                // message found is shown in an information box.
                GenerateLicencyKey(strCompanyName, strCompanyLicTradNum, strCompanyEmail, strCompanyPhone);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(null, strMess, "Komunikat", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
            }
        }
        //*****************************************************************************************************
        // Name         : GenerateLicencyKey
        // Desc.        : Przygotowanie wartości klucza
        // Parameters   : strCompanyName - nazwa firmy
        //                strCompanyLicTradNum - nip firmy
        //                strCompanyEmail - adres e-mail do kontaktu
        //                strCompanyPhone - numer telefonu do kontaktu
        // Revision     :  10-09-2008
        //*****************************************************************************************************
        private void GenerateLicencyKey(String strCompanyName,
                                        String strCompanyLicTradNum,
                                        String strCompanyEmail,
                                        String strCompanyPhone)
        {
            // Makes the key: it scrambles a timestamp, the product name and the hardware key, adds
            // ten random digits, and inserts a random letter before every fifth character. The
            // result is shown on the form, then optionally saved to disk and mailed.
            Random random = new Random();
            // Random.Next(1, 100) gives 1 to 99; "00" in front and the last two characters kept
            // give two digits, so 7 becomes "07" and 42 becomes "42". The five pairs make the ten
            // characters that txtGenKeyOut_Click later strips from the end.
            string strCodeAdd1 = (cSQL.Right("00" + random.Next(1, 100).ToString(), 2));
            string strCodeAdd2 = (cSQL.Right("00" + random.Next(1, 100).ToString(), 2));
            string strCodeAdd3 = (cSQL.Right("00" + random.Next(1, 100).ToString(), 2));
            string strCodeAdd4 = (cSQL.Right("00" + random.Next(1, 100).ToString(), 2));
            string strCodeAdd5 = (cSQL.Right("00" + random.Next(1, 100).ToString(), 2));
            //Pobieranie klucza sprzętowego
            string strHardwareKey = GetHardwareKey().Replace("\\", "\\\\");
            string strAppName = System.Windows.Forms.Application.ProductName;
            // A timestamp shaped as yyyy-MM-dd, " g ", then HH:mm: 10 + 3 + 5 = 18 characters, so
            // Left(…, 18) keeps all of it. The same text is shown as the key's creation date.
            string strNowDateTimeSecond = cSQL.Left(System.DateTime.Now.Year.ToString() + "-" + cSQL.Right("0" + System.DateTime.Now.Month.ToString(), 2) + "-" + cSQL.Right("0" + System.DateTime.Now.Day.ToString(), 2) + " g " + cSQL.Right("0" + System.DateTime.Now.Hour.ToString(), 2) + ":" + cSQL.Right("0" + System.DateTime.Now.Minute.ToString(), 2), 18);
            string strValueA = strNowDateTimeSecond + " " + strAppName + "+" + strHardwareKey;
            string strNowDate = System.DateTime.Now.Year.ToString() + "-" + cSQL.Right("0" + System.DateTime.Now.Month.ToString(), 2) + "-" + cSQL.Right("0" + System.DateTime.Now.Day.ToString(), 2);
            string strKeyOut = "";
            string strKeyFileName = "";
            // Scrambled text followed by the ten random digits; the random letters are inserted
            // into this value in the loop below.
            string strValueB = cCrypt.DecryptString(strValueA) + strCodeAdd1 + strCodeAdd2 + strCodeAdd3 + strCodeAdd4 + strCodeAdd5;
            string strHardwareKeyCryptModyfi = "";
            string strRandom = "";
            bool blnSaved = false;

            // Before each character at index 0, 5, 10 and so on, a random character with a code
            // from 65 to 119 is inserted (Next's upper bound is excluded). For example, "ABCDEFG"
            // becomes "xABCDEyFG". The inserted characters end up at output positions 0, 6, 12 and
            // so on, which is what txtGenKeyOut_Click removes.
            for (int lngSign = 0; lngSign < strValueB.Length; lngSign++)
            {
                strRandom = "";
                if (lngSign % 5 == 0) strRandom = Convert.ToString(Convert.ToChar(random.Next(65, 120)));
                strHardwareKeyCryptModyfi = strHardwareKeyCryptModyfi + strRandom + strValueB.Substring(lngSign, 1);
            }
            //Zapis wartości na kontrolce
            txtHardwareKey.Text = strHardwareKeyCryptModyfi;
            //Zapis daty utworzenia klucza
            lblDataKeyD.Text = strNowDateTimeSecond;
            lblDataKeyL.Visible = true;

            // After a successful save the box is cleared, so the next key is not saved unless the
            // box is ticked again.
            if (chkSaveOnDisc.Checked)
            {
                if (SaveKeyOnDisc(strHardwareKeyCryptModyfi, ref strKeyFileName, strCompanyName, strCompanyLicTradNum, strCompanyEmail, strCompanyPhone))
                {
                    System.Windows.Forms.MessageBox.Show(null, "Klucz licencji został wygenerowany i zapisany na dysku", "Komunikat", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    chkSaveOnDisc.Checked = false;
                    blnSaved = true;
                }
            }
            // Mailing writes the key file again, whether or not it was just saved, because
            // SaveKeyOnDisc supplies the file name that SendMailInLic attaches.
            if (chkSendOnMail.Checked)
            {
                if (SaveKeyOnDisc(strHardwareKeyCryptModyfi, ref strKeyFileName, strCompanyName, strCompanyLicTradNum, strCompanyEmail, strCompanyPhone))
                {
                    if (SendMailInLic(strKeyFileName))
                    {
                        System.Windows.Forms.MessageBox.Show(null, "Klucz licencji został wygenerowany i wysłany", "Komunikat", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                        // After a successful send, the registry records a sent flag, today's date
                        // and the count plus one. chkSendOnMail_CheckedChanged and GetParamReg
                        // read these values to allow one send per day.
                        cAppIni.SaveRejestrValue("SSM", cCrypt.DecryptString("Y"));
                        cAppIni.SaveRejestrValue("LDSM", cCrypt.DecryptString(strNowDate));
                        string strSentKeyMail = cCrypt.EcryptString(cAppIni.GetRejestrValue("CSM"), ref strKeyOut);
                        int intmSentKeyMail = 0;
                        if (strSentKeyMail != "")
                        {
                            // Reads the count back the same way as GetParamReg; an empty or
                            // non-numeric count restarts from 0 before the increment.
                            if (cSQL.IsNumeric(strSentKeyMail)) intmSentKeyMail = Convert.ToInt32(strSentKeyMail);
                        }
                        ++intmSentKeyMail;
                        cAppIni.SaveRejestrValue("CSM", cCrypt.DecryptString(intmSentKeyMail.ToString()));
                        chkSendOnMail.Checked = false;
                        blnSaved = true;
                    }
                }
            }
            //Czyszczenie dnaych firmy
            if (blnSaved)
            {
                txtCompanyName.Text = "";
                txtCompanyLicTradNum.Text = "";
                txtCompanyEmail.Text = "";
                txtCompantyPhone.Text = "";
            }
        }
        //*****************************************************************************************************
        // Name         : SendMailInLicy
        // Desc.        : Wysyłanie maila z klucz licencji
        // Parameters   : strKeyFileName - nazwa pliku z kluczem
        // Revision     : 10-09-2008
        //*****************************************************************************************************
        private bool SendMailInLic(String strKeyFileName)
        {
            // Builds one message with the key file attached and sends it through cSendMail with
            // the settings stored by GetParamReg. It returns true on success; on failure it logs
            // the error code and text and returns false.
            string strAppPath = System.Windows.Forms.Application.ExecutablePath; //ścieżka aplikacji
            // The executable name is cut off at the last path separator, leaving the folder that holds
            // the key file.
            int intPos = strAppPath.LastIndexOfAny(new[] { '\\', '/' });
            strAppPath = strAppPath.Substring(0, intPos);

            bool blnResult = true;
            //inicjuje sendmail object 
            cSendMail.EmailFrom = mstrMailFrom; //adres e-mail z ktorego bedzie wysylana wiadomosc
            //Dodanie adresów do wysłania adresów maili
            if (mstrMailTo1 != "") cSendMail.AddEmailTo(mstrMailTo1);
            if (mstrMailTo2 != "") cSendMail.AddEmailTo(mstrMailTo2);
            if (mstrMailTo3 != "") cSendMail.AddEmailTo(mstrMailTo3);
            cSendMail.To = mstrMailTo; //adres e-mail do ktorego bedzie wysylana wiadomosc
            cSendMail.EmailSubject = "Licencja " + System.Windows.Forms.Application.ProductName.ToString();//temat wiadomosci
            cSendMail.EmailMessage = "Licencja " + System.Windows.Forms.Application.ProductName.ToString();//tresc wiadomosci
            cSendMail.EmailMessageType = clsSendMail.MessageType.Text; // rodzaj tresci wiadomosci
            // Attaches the file from the executable's folder if it is there; otherwise AtachFile
            // is set to an empty string and the message goes out without an attachment.
            if (cFile.FileExist(strAppPath, strKeyFileName))
            {
                cSendMail.AddAtachment(strAppPath + "\\" + strKeyFileName);
            } //nazwa i sciezka do zalacznika
            else
            {
                cSendMail.AtachFile = "";
            }
            //inicjuje mailserver
            cSendMail.SMPTPort = mintMailSmtpPort; //port smtp servera
            cSendMail.SMPTServer = mstrMailSmtp; // adres servera SMTP
            // Both the password and the user name are sent in lower case.
            cSendMail.SMTPPass = mstrMailPassword.ToLower();
            cSendMail.SMTPUser = mstrMailUser.ToLower(); // uzytkownik SMTP
            //
            int intErr = 0;
            string strErrDesc = "";
            // SendMail reports failure through its return value and fills the error code and
            // description through ref arguments; these go to the error log.
            if (!cSendMail.SendMail(ref intErr, ref strErrDesc))
            {
                cErr.SaveErrLog(intErr.ToString() + ":" + strErrDesc + ":SendMailInLic:" + FORM_NAME);
                blnResult = false;
            }
            else
            {
                blnResult = true;
            }

            return blnResult;
        }
        //*****************************************************************************************************
        // Name         : SaveKeyOnDisc
        // Desc.        : Zapis klucza na dysk
        // Parameters   :
        // Revision     : 27-08-2008
        //*****************************************************************************************************
        private bool SaveKeyOnDisc(String strHardwareKeyCrypt,
                                    ref string strKeyFileName,
                                    string strCompanyName,
                                    string strCompanyLicTradNum,
                                    string strCompanyEmail,
                                    string strCompanyPhone)
        {
            // Writes a text file named LicKey_<host name>.txt next to the executable. It holds the
            // product, time, version, company data, computer name and every address of the host,
            // followed by the key. The file name is returned through strKeyFileName; an exception
            // is logged and the method returns false.
            string strComputerName = "";
            string strComputerIP = "";
            Boolean blnResult = true;
            try
            {
                string strSaveText1 = "Klucz licencji aplikacji:" + Application.ProductName;
                string strSaveText2 = "Data:" + System.DateTime.Now.ToString();
                string strSaveText3 = "Wersja:" + clsPublicVariables.gstrAppWersion.ToString();
                string strSaveText4 = "Data Kompilacji:" + clsPublicVariables.gstrDateCompilation.ToString();
                string strCompanyNameT = "Nazwa Firmy:" + strCompanyName;
                string strCompanyLicTradNumT = "Nip:" + strCompanyLicTradNum;
                string strCompanyEmailT = "E-mail:" + strCompanyEmail;
                string strCompanyPhoneT = "Telefon:" + strCompanyPhone;
                // The entry for the local machine: its name forms the key file name, and all its
                // addresses are listed in the file.
                IPHostEntry IPHost = Dns.GetHostEntry(Dns.GetHostName());
                strComputerName = IPHost.HostName;
                string strAppPath = System.Windows.Forms.Application.ExecutablePath; //ścieżka aplikacji
                string strStartPath = System.Windows.Forms.Application.StartupPath; //ścieżka uruchomienia aplikacji
                int intPos = strAppPath.LastIndexOfAny(new[] { '\\', '/' });
                // The name is set before the file is opened, so the caller gets it back even if
                // the write then fails.
                strKeyFileName = "LicKey_" + strComputerName + ".txt";
                strAppPath = strAppPath.Substring(0, intPos) + "\\" + strKeyFileName;

                FileSystemObject fso = new FileSystemObjectClass();
                // Opens the file through the Scripting FileSystemObject for writing, creating it
                // if needed; TristateFalse writes it as ASCII. An existing file of the same name
                // is overwritten.
                TextStream ts = fso.OpenTextFile(strAppPath, IOMode.ForWriting, true, Tristate.TristateFalse);
                ts.WriteLine(strSaveText1);
                ts.WriteLine(strSaveText2);
                ts.WriteLine(strSaveText3);
                ts.WriteLine(strSaveText4);
                ts.WriteLine(strCompanyNameT);
                ts.WriteLine(strCompanyLicTradNumT);
                ts.WriteLine(strCompanyEmailT);
                ts.WriteLine(strCompanyPhoneT);
                ts.WriteLine("Komputer:" + strComputerName);
                // One "IP:" line is written for each address returned for the host, so a machine
                // with several adapters gives several lines.
                for (int intLP = 0; intLP < IPHost.AddressList.Length; intLP++)
                {
                    strComputerIP = IPHost.AddressList[intLP].ToString();
                    ts.WriteLine("IP:" + strComputerIP);
                }
                // A blank line separates the details from the "Klucz:" line, which holds the key
                // exactly as shown in txtHardwareKey.
                ts.WriteLine(""); // puste miejsce przed zapisem aktualnego klucza sprzętowego
                ts.WriteLine("Klucz:" + strHardwareKeyCrypt);
                ts.Close();
            }
            catch (Exception Ex)
            {
                cErr.SaveErrLog(Ex.Message + ":SaveKeyOnDisc:" + FORM_NAME);
                blnResult = false;
            }

            return blnResult;
        }
        //*****************************************************************************************************
        // Name         : GetHardwareKey
        // Desc.        : Pobranie klucza sprzętowego
        // Parameters   :
        // Revision     : 27-08-2008
        //*****************************************************************************************************
        public string GetHardwareKey()
        {
            // Joins the BIOS number, maker and caption, read through cAppIni, with '+' and trims
            // the ends; GenerateLicencyKey then doubles any backslashes in it.
            string strHardwareKey = "";
            string strValue="";
            strValue = (cAppIni.GetBiosNumber() + "+" + (cAppIni.GetBIOSmaker()) + "+" + (cAppIni.GetBIOScaption()));
            strHardwareKey = strValue.Trim();
            return strHardwareKey;
        }
        #endregion

        /// <summary>
        /// Enforces the daily limit when the box is ticked. If keys have been mailed and today is
        /// later than the last send date, the count is reset to 0. If the last send was today, the
        /// box is unticked again, which fires this handler once more with Checked false, so nothing
        /// further happens.
        /// </summary>
        private void chkSendOnMail_CheckedChanged(object sender, EventArgs e)
        {
            int intmSentKeyMail=0;
            string strCsmSentKeyMail="";
            string strDummyKey = "";
            string strNowDate = System.DateTime.Now.Year.ToString() + "-" + cSQL.Right("0" + System.DateTime.Now.Month.ToString(), 2) + "-" + cSQL.Right("0" + System.DateTime.Now.Day.ToString(), 2);
            string strLastDate = "";
            if (chkSendOnMail.Checked)
            {
                 strCsmSentKeyMail = cCrypt.EcryptString(cAppIni.GetRejestrValue("CSM"), ref strDummyKey);
                 strLastDate = cCrypt.EcryptString(cAppIni.GetRejestrValue("LDSM"), ref strDummyKey);
                if (strCsmSentKeyMail != "")
                {
                    if (cSQL.IsNumeric(strCsmSentKeyMail)) intmSentKeyMail = Convert.ToInt32(strCsmSentKeyMail);
                }
                if (intmSentKeyMail > 0)
                {
                    // A date stored through DecryptString is read back and compared with today as
                    // a date, so only whole days matter.
                    if (Convert.ToDateTime(strNowDate) > Convert.ToDateTime(strLastDate))
                    {
                        intmSentKeyMail = 0;
                        cAppIni.SaveRejestrValue("CSM", cCrypt.DecryptString(intmSentKeyMail.ToString()));
                    }
                    else
                    {
                        chkSendOnMail.Checked = false;
                    }
                }
            }
        }

        /// <summary>
        /// Reverses the insertion done in GenerateLicencyKey: it drops the characters at positions
        /// 0, 6, 12 and so on, then the last ten characters, which are the random digits. For
        /// example, "xABCDEyFG" becomes "ABCDEFG" before the ten digits are cut off.
        /// </summary>
        private void txtGenKeyOut_Click(object sender, EventArgs e)
        {
            string strKeyFileName = "AppKey.reg";
            string strKeyIN="";
            string strKeyOUT="";
            string strCompSymbDummy="";
            strKeyIN=txtKeyIn.Text.Trim();
            for (int i =0;i<strKeyIN.Length;i++)
            {
                strCompSymbDummy = strKeyIN.Substring(i, 1);
                if (i % 6 == 0)strCompSymbDummy = "";
                strKeyOUT = strKeyOUT + strCompSymbDummy;
            }
            // The text left after the letters are stripped must be at least ten characters long;
            // shorter input makes Substring throw, and this handler catches nothing.
            strKeyOUT=strKeyOUT.Substring(0,strKeyOUT.Length-10);
            txtKeyOut.Text = strKeyOUT;

            if (chkSaveKeyInOnDisc.Checked)
            {
                // Backslashes are doubled again only for the saved copy, because a string value in
                // a .reg file writes each backslash as two; the box above shows the undoubled key.
                strKeyOUT = strKeyOUT.Replace("\\", "\\\\");
                
                if (SaveKeyRegOnDisc(strKeyOUT, strKeyFileName))
                {
                }
            }
        }
        //*****************************************************************************************************
        // Name         : SaveKeyRegOnDisc
        // Desc.        : Zapis klucza w formacie reg nadesłanego przez klienta
        // Parameters   :
        //*****************************************************************************************************
        private bool SaveKeyRegOnDisc(String strHardwareKeyCryptModyfiBack, 
                                    string strKeyFileName)
        {
            // Writes a registry-import file, AppKey.reg by default, next to the executable. It
            // holds the editor header, the parent key, the subkey and an "AppKey" string value
            // with the given key. Returns false and logs the error on any exception.
            Boolean blnResult = true;
            try
            {
                string strSaveText1 = "Windows Registry Editor Version 5.00";
                string strSaveText2 = "";
                string strSaveText3 = "[HKEY_CURRENT_USER\\Software\\Ralnomex]";
                string strSaveText4 = "";
                string strSaveText5 = "[HKEY_CURRENT_USER\\Software\\Ralnomex\\CompleteItemOut]";
                string strSaveText6 = "\"AppKey\"=\"" + strHardwareKeyCryptModyfiBack + "\"";
                string strAppPath = System.Windows.Forms.Application.ExecutablePath; //ścieżka aplikacji
                string strStartPath = System.Windows.Forms.Application.StartupPath; //ścieżka uruchomienia aplikacji
                // Unlike the other path code here, this looks only for a backslash as the
                // separator.
                int intPos = strAppPath.LastIndexOf("\\");
                strAppPath = strAppPath.Substring(0, intPos) + "\\" + strKeyFileName;

                FileSystemObject fso = new FileSystemObjectClass();
                // Opened for writing with create set to true, so each run replaces the previous
                // file of that name.
                TextStream ts = fso.OpenTextFile(strAppPath, IOMode.ForWriting, true, Tristate.TristateFalse);

                ts.WriteLine(strSaveText1);
                ts.WriteLine(strSaveText2);
                ts.WriteLine(strSaveText3);
                ts.WriteLine(strSaveText4);
                ts.WriteLine(strSaveText5);
                ts.WriteLine(strSaveText6);

                ts.Close();
            }
            catch (Exception Ex)
            {
                cErr.SaveErrLog(Ex.Message + ":SaveKeyRegOnDisc:" + FORM_NAME);
                blnResult = false;
            }

            return blnResult;
        }

        /// <summary>
        /// Frees the designer's component container when disposing, then lets the base Form release
        /// the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls. The three groups are stacked at y = 4, 83 and 224, so
        /// the heights set in frmInfo_Load either show or cut off the bottom crypt group. The event
        /// handlers are also connected here, including Load.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DalneZa.frmInfo));
            this.frmInfoData = new System.Windows.Forms.GroupBox();
            this.lblInfoData = new System.Windows.Forms.TextBox();
            this.LblInfo = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtCompantyPhone = new System.Windows.Forms.TextBox();
            this.txtCompanyEmail = new System.Windows.Forms.TextBox();
            this.txtCompanyLicTradNum = new System.Windows.Forms.TextBox();
            this.txtCompanyName = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblDataKeyD = new System.Windows.Forms.Label();
            this.lblDataKeyL = new System.Windows.Forms.Label();
            this.chkSendOnMail = new System.Windows.Forms.CheckBox();
            this.chkSaveOnDisc = new System.Windows.Forms.CheckBox();
            this.lblKey = new System.Windows.Forms.Label();
            this.txtHardwareKey = new System.Windows.Forms.TextBox();
            this.frmCryptData = new System.Windows.Forms.GroupBox();
            this.chkSaveKeyInOnDisc = new System.Windows.Forms.CheckBox();
            this.txtGenKeyOut = new System.Windows.Forms.Button();
            this.txtKeyOut = new System.Windows.Forms.TextBox();
            this.txtKeyIn = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtValueB = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtValueA = new System.Windows.Forms.TextBox();
            this.btnDecrypt = new System.Windows.Forms.Button();
            this.btnCrypt = new System.Windows.Forms.Button();
            this.btnGenerateKey = new System.Windows.Forms.Button();
            this.frmInfoData.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.frmCryptData.SuspendLayout();
            this.SuspendLayout();
            // 
            // frmInfoData
            // 
            this.frmInfoData.Controls.Add(this.lblInfoData);
            this.frmInfoData.Controls.Add(this.LblInfo);
            this.frmInfoData.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.frmInfoData.Location = new System.Drawing.Point(5, 4);
            this.frmInfoData.Margin = new System.Windows.Forms.Padding(0);
            this.frmInfoData.Name = "frmInfoData";
            this.frmInfoData.Size = new System.Drawing.Size(708, 76);
            this.frmInfoData.TabIndex = 0;
            this.frmInfoData.TabStop = false;
            // 
            // lblInfoData
            // 
            this.lblInfoData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblInfoData.Enabled = false;
            this.lblInfoData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblInfoData.Location = new System.Drawing.Point(116, 11);
            this.lblInfoData.Multiline = true;
            this.lblInfoData.Name = "lblInfoData";
            this.lblInfoData.Size = new System.Drawing.Size(475, 60);
            this.lblInfoData.TabIndex = 11;
            this.lblInfoData.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LblInfo
            // 
            this.LblInfo.Location = new System.Drawing.Point(57, 11);
            this.LblInfo.Name = "LblInfo";
            this.LblInfo.Size = new System.Drawing.Size(63, 17);
            this.LblInfo.TabIndex = 10;
            this.LblInfo.Text = "Informacje:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtCompantyPhone);
            this.groupBox1.Controls.Add(this.txtCompanyEmail);
            this.groupBox1.Controls.Add(this.txtCompanyLicTradNum);
            this.groupBox1.Controls.Add(this.txtCompanyName);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.lblDataKeyD);
            this.groupBox1.Controls.Add(this.lblDataKeyL);
            this.groupBox1.Controls.Add(this.chkSendOnMail);
            this.groupBox1.Controls.Add(this.chkSaveOnDisc);
            this.groupBox1.Controls.Add(this.btnGenerateKey);
            this.groupBox1.Controls.Add(this.lblKey);
            this.groupBox1.Controls.Add(this.txtHardwareKey);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox1.Location = new System.Drawing.Point(5, 83);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(708, 141);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // txtCompantyPhone
            // 
            this.txtCompantyPhone.Location = new System.Drawing.Point(262, 102);
            this.txtCompantyPhone.MaxLength = 15;
            this.txtCompantyPhone.Name = "txtCompantyPhone";
            this.txtCompantyPhone.Size = new System.Drawing.Size(108, 20);
            this.txtCompantyPhone.TabIndex = 18;
            // 
            // txtCompanyEmail
            // 
            this.txtCompanyEmail.Location = new System.Drawing.Point(262, 80);
            this.txtCompanyEmail.MaxLength = 35;
            this.txtCompanyEmail.Name = "txtCompanyEmail";
            this.txtCompanyEmail.Size = new System.Drawing.Size(212, 20);
            this.txtCompanyEmail.TabIndex = 17;
            // 
            // txtCompanyLicTradNum
            // 
            this.txtCompanyLicTradNum.Location = new System.Drawing.Point(262, 58);
            this.txtCompanyLicTradNum.MaxLength = 15;
            this.txtCompanyLicTradNum.Name = "txtCompanyLicTradNum";
            this.txtCompanyLicTradNum.Size = new System.Drawing.Size(108, 20);
            this.txtCompanyLicTradNum.TabIndex = 16;
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.Location = new System.Drawing.Point(262, 36);
            this.txtCompanyName.MaxLength = 50;
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.Size = new System.Drawing.Size(439, 20);
            this.txtCompanyName.TabIndex = 15;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(175, 104);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(86, 17);
            this.label8.TabIndex = 14;
            this.label8.Text = "Tel. kontaktowy:";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(175, 83);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(73, 17);
            this.label7.TabIndex = 13;
            this.label7.Text = "Adres E-mail:";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(175, 62);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(73, 14);
            this.label6.TabIndex = 12;
            this.label6.Text = "Nip:";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(175, 40);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(73, 17);
            this.label5.TabIndex = 11;
            this.label5.Text = "Nazwa Firmy:";
            // 
            // lblDataKeyD
            // 
            this.lblDataKeyD.Location = new System.Drawing.Point(88, 123);
            this.lblDataKeyD.Name = "lblDataKeyD";
            this.lblDataKeyD.Size = new System.Drawing.Size(112, 14);
            this.lblDataKeyD.TabIndex = 10;
            this.lblDataKeyD.Text = "2010-05-09 10:45";
            // 
            // lblDataKeyL
            // 
            this.lblDataKeyL.Location = new System.Drawing.Point(3, 122);
            this.lblDataKeyL.Name = "lblDataKeyL";
            this.lblDataKeyL.Size = new System.Drawing.Size(90, 14);
            this.lblDataKeyL.TabIndex = 9;
            this.lblDataKeyL.Text = "Data utworzenia:";
            // 
            // chkSendOnMail
            // 
            this.chkSendOnMail.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSendOnMail.Location = new System.Drawing.Point(10, 56);
            this.chkSendOnMail.Name = "chkSendOnMail";
            this.chkSendOnMail.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkSendOnMail.Size = new System.Drawing.Size(148, 23);
            this.chkSendOnMail.TabIndex = 3;
            this.chkSendOnMail.Text = "Wyślij klucz na maila";
            this.chkSendOnMail.UseVisualStyleBackColor = true;
            this.chkSendOnMail.CheckedChanged += new System.EventHandler(this.chkSendOnMail_CheckedChanged);
            // 
            // chkSaveOnDisc
            // 
            this.chkSaveOnDisc.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSaveOnDisc.Location = new System.Drawing.Point(10, 38);
            this.chkSaveOnDisc.Name = "chkSaveOnDisc";
            this.chkSaveOnDisc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkSaveOnDisc.Size = new System.Drawing.Size(148, 21);
            this.chkSaveOnDisc.TabIndex = 2;
            this.chkSaveOnDisc.Text = "Zapisz klucz na dysku";
            this.chkSaveOnDisc.UseVisualStyleBackColor = true;
            // 
            // lblKey
            // 
            this.lblKey.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblKey.Location = new System.Drawing.Point(7, 13);
            this.lblKey.Name = "lblKey";
            this.lblKey.Size = new System.Drawing.Size(88, 17);
            this.lblKey.TabIndex = 3;
            this.lblKey.Text = "Klucz licencji:";
            this.lblKey.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtHardwareKey
            // 
            this.txtHardwareKey.Location = new System.Drawing.Point(96, 12);
            this.txtHardwareKey.Name = "txtHardwareKey";
            this.txtHardwareKey.Size = new System.Drawing.Size(605, 20);
            this.txtHardwareKey.TabIndex = 2;
            this.txtHardwareKey.TabStop = false;
            // 
            // frmCryptData
            // 
            this.frmCryptData.Controls.Add(this.chkSaveKeyInOnDisc);
            this.frmCryptData.Controls.Add(this.txtGenKeyOut);
            this.frmCryptData.Controls.Add(this.txtKeyOut);
            this.frmCryptData.Controls.Add(this.txtKeyIn);
            this.frmCryptData.Controls.Add(this.label4);
            this.frmCryptData.Controls.Add(this.label3);
            this.frmCryptData.Controls.Add(this.btnDecrypt);
            this.frmCryptData.Controls.Add(this.btnCrypt);
            this.frmCryptData.Controls.Add(this.txtValueB);
            this.frmCryptData.Controls.Add(this.label2);
            this.frmCryptData.Controls.Add(this.label1);
            this.frmCryptData.Controls.Add(this.txtValueA);
            this.frmCryptData.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.frmCryptData.Location = new System.Drawing.Point(5, 224);
            this.frmCryptData.Margin = new System.Windows.Forms.Padding(0);
            this.frmCryptData.Name = "frmCryptData";
            this.frmCryptData.Size = new System.Drawing.Size(708, 179);
            this.frmCryptData.TabIndex = 3;
            this.frmCryptData.TabStop = false;
            // 
            // chkSaveKeyInOnDisc
            // 
            this.chkSaveKeyInOnDisc.Image = global::DalneZa.Properties.Resources.save_as;
            this.chkSaveKeyInOnDisc.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSaveKeyInOnDisc.Location = new System.Drawing.Point(445, 152);
            this.chkSaveKeyInOnDisc.Name = "chkSaveKeyInOnDisc";
            this.chkSaveKeyInOnDisc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkSaveKeyInOnDisc.Size = new System.Drawing.Size(148, 21);
            this.chkSaveKeyInOnDisc.TabIndex = 21;
            this.chkSaveKeyInOnDisc.Text = "Zapisz klucz na dysku";
            this.chkSaveKeyInOnDisc.UseVisualStyleBackColor = true;
            // 
            // txtGenKeyOut
            // 
            this.txtGenKeyOut.Image = global::DalneZa.Properties.Resources.fill_down;
            this.txtGenKeyOut.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtGenKeyOut.Location = new System.Drawing.Point(599, 150);
            this.txtGenKeyOut.Name = "txtGenKeyOut";
            this.txtGenKeyOut.Size = new System.Drawing.Size(102, 23);
            this.txtGenKeyOut.TabIndex = 20;
            this.txtGenKeyOut.TabStop = false;
            this.txtGenKeyOut.Text = "Gen Klucz Out";
            this.txtGenKeyOut.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.txtGenKeyOut.UseVisualStyleBackColor = true;
            this.txtGenKeyOut.Click += new System.EventHandler(this.txtGenKeyOut_Click);
            // 
            // txtKeyOut
            // 
            this.txtKeyOut.Location = new System.Drawing.Point(61, 124);
            this.txtKeyOut.Name = "txtKeyOut";
            this.txtKeyOut.Size = new System.Drawing.Size(640, 20);
            this.txtKeyOut.TabIndex = 19;
            this.txtKeyOut.TabStop = false;
            // 
            // txtKeyIn
            // 
            this.txtKeyIn.Location = new System.Drawing.Point(62, 101);
            this.txtKeyIn.Name = "txtKeyIn";
            this.txtKeyIn.Size = new System.Drawing.Size(639, 20);
            this.txtKeyIn.TabIndex = 18;
            this.txtKeyIn.TabStop = false;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(6, 124);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 17);
            this.label4.TabIndex = 17;
            this.label4.Text = "Klucz Out:";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(6, 103);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 17);
            this.label3.TabIndex = 16;
            this.label3.Text = "Klucz In:";
            // 
            // txtValueB
            // 
            this.txtValueB.Location = new System.Drawing.Point(61, 34);
            this.txtValueB.Name = "txtValueB";
            this.txtValueB.Size = new System.Drawing.Size(640, 20);
            this.txtValueB.TabIndex = 13;
            this.txtValueB.TabStop = false;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(7, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 17);
            this.label2.TabIndex = 12;
            this.label2.Text = "Wynik:";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(7, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 17);
            this.label1.TabIndex = 11;
            this.label1.Text = "Wartość:";
            // 
            // txtValueA
            // 
            this.txtValueA.Location = new System.Drawing.Point(61, 12);
            this.txtValueA.Name = "txtValueA";
            this.txtValueA.Size = new System.Drawing.Size(640, 20);
            this.txtValueA.TabIndex = 3;
            this.txtValueA.TabStop = false;
            // 
            // btnDecrypt
            // 
            this.btnDecrypt.Image = ((System.Drawing.Image)(resources.GetObject("btnDecrypt.Image")));
            this.btnDecrypt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDecrypt.Location = new System.Drawing.Point(506, 61);
            this.btnDecrypt.Name = "btnDecrypt";
            this.btnDecrypt.Size = new System.Drawing.Size(102, 23);
            this.btnDecrypt.TabIndex = 15;
            this.btnDecrypt.TabStop = false;
            this.btnDecrypt.Text = "Rozkodowanie";
            this.btnDecrypt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDecrypt.UseVisualStyleBackColor = true;
            this.btnDecrypt.Click += new System.EventHandler(this.btnDecrypt_Click);
            // 
            // btnCrypt
            // 
            this.btnCrypt.Image = ((System.Drawing.Image)(resources.GetObject("btnCrypt.Image")));
            this.btnCrypt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCrypt.Location = new System.Drawing.Point(614, 60);
            this.btnCrypt.Name = "btnCrypt";
            this.btnCrypt.Size = new System.Drawing.Size(87, 23);
            this.btnCrypt.TabIndex = 14;
            this.btnCrypt.TabStop = false;
            this.btnCrypt.Text = "Kodowanie";
            this.btnCrypt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCrypt.UseVisualStyleBackColor = true;
            this.btnCrypt.Click += new System.EventHandler(this.btnCrypt_Click);
            // 
            // btnGenerateKey
            // 
            this.btnGenerateKey.Image = ((System.Drawing.Image)(resources.GetObject("btnGenerateKey.Image")));
            this.btnGenerateKey.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGenerateKey.Location = new System.Drawing.Point(572, 112);
            this.btnGenerateKey.Name = "btnGenerateKey";
            this.btnGenerateKey.Size = new System.Drawing.Size(129, 23);
            this.btnGenerateKey.TabIndex = 19;
            this.btnGenerateKey.Text = "Pobierz klucz licencji";
            this.btnGenerateKey.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGenerateKey.UseVisualStyleBackColor = true;
            this.btnGenerateKey.Click += new System.EventHandler(this.btnGenerateKey_Click);
            // 
            // frmInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(226)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(718, 412);
            this.Controls.Add(this.frmCryptData);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.frmInfoData);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInfo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Info...";
            this.Load += new System.EventHandler(this.frmInfo_Load);
            this.frmInfoData.ResumeLayout(false);
            this.frmInfoData.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.frmCryptData.ResumeLayout(false);
            this.frmCryptData.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
