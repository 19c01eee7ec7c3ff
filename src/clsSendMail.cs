/*
 * Sends an email with optional file attachments by running the SMTP dialogue itself over a
 * TcpClient and writing the MIME text by hand. A caller sets the server, port, credentials,
 * sender, subject and body through the properties, adds recipients with AddEmailTo and file paths
 * with AddAtachment, then calls SendMail. SendMail first reads each attachment and base64-encodes
 * it into 76-character lines kept in lstAtachment. SendEmail then greets the server, logs in with
 * AUTH LOGIN when the server offers it, names the sender and recipients, and streams the headers,
 * a plain-text part and the attachment parts. ReadBuffer, WriteBuffer and GetSmtpResponse do the
 * raw I/O and record failures in the shared mstrErrDesc and mstrErrNum fields, while
 * TestConnectToSmtp runs the same dialogue only as far as MAIL FROM.
 */
using System;
using System.Net.Mail;
using System.Net.Sockets;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Threading;
using System.IO;
using System.Windows.Forms;

namespace DalneZa
{
    class clsSendMail
    {
        private const string CLASS_NAME = "clsSendMail";
        private clsErr cErr;

        //parametry wiadomości
        private string mstrAtachFile = "";
        private string _emailFrom = "";
        private string _emailSubject = "";
        private string _emailMessage = "";
        /// <summary>
        /// Envelope recipients, each of which gets its own RCPT TO. The list stays null until
        /// AddEmailTo is first called.
        /// </summary>
        private ArrayList _emailTo = null;
        /// <summary>
        /// Attachment paths in the order they were added. SendEmail reads entry i here together
        /// with entry i of lstAtachment, so the two lists must stay in step.
        /// </summary>
        private ArrayList _atachment = null;

        //parametry serwera SMPT
        private string mstrSMPTServer = "";
        private int mintSMPTPort = 0;
        private string mstrSMTPUser = "";
        private string mstrSMTPPass = "";

        //parametry protokołu internetowego
        private string mstrTo = "";
        private string mstrPriority = "";
        private string mstrImportance = "";
        private string mstrMime_Version = "";

        //parametry komunikacji
        private string mstrErrDesc = "";
        /// <summary>
        /// Last error code recorded by any method of this object: -1 failed send, -2 unparsable
        /// reply, -3 write error, -4 reply timeout, -5 read error, -6 file open or read error, -7
        /// base64 error. Only the ErrorNum setter puts it back to another value, so a code carries
        /// over between calls on the same instance.
        /// </summary>
        private int mstrErrNum = 0;

        //parametry załączników
        private MessageType _emailMessageType = MessageType.Text;
        /// <summary>
        /// Scratch list that MakeAtachmentOnFile fills with one file's encoded lines before moving
        /// it into lstAtachment.
        /// </summary>
        private ArrayList _strLine = null;
        /// <summary>
        /// Holds one list of base64 lines for each attachment file that was read successfully.
        /// </summary>
        private List<ArrayList> lstAtachment = new List<ArrayList>();


        /// <summary>
        /// The fields start as empty strings, so each default below is always applied. Callers
        /// override the defaults through the properties afterwards.
        /// </summary>
        public clsSendMail()
        {
            cErr = new clsErr();

            if (mstrPriority == "")
            {
                Priority = "Normal";
            }
            if (mstrImportance == "")
            {
                Importance = "Normal";
            }
            if (mstrTo == "")
            {
                // Default display text for the To header only. Delivery addresses come solely from
                // the EmailTo list.
                To = "Mail System Ralnomex";
            }
            if (mstrMime_Version == "")
            {
                Mime_Version = "1.0";
            }
        }

        /// <summary>
        /// Appends the address without checking its format or duplicates, so a duplicate address
        /// gets a second RCPT TO.
        /// </summary>
        public void AddEmailTo(string email)
        {
            if (_emailTo == null)
            {
                _emailTo = new ArrayList();
            }

            _emailTo.Add(email);
        }

        //dodanie załącznika do pliku
        public void AddAtachment(string strAtachment)
        {
            // Only the path is stored here. The file is opened and encoded later, inside SendMail.
            if (_atachment == null)
            {
                _atachment = new ArrayList();
            }

            _atachment.Add(strAtachment);
        }

        //parametry załącznika
        public string AtachFile
        {
            get
            {
                return mstrAtachFile;
            }
            set
            {
                mstrAtachFile = value;
            }

        }

        public string EmailFrom
        {
            get
            {
                return _emailFrom;
            }
            set
            {
                _emailFrom = value;
            }
        }

        public string EmailSubject
        {
            get
            {
                return _emailSubject;
            }

            set
            {
                _emailSubject = value;
            }
        }

        public string EmailMessage
        {
            get
            {
                return _emailMessage;
            }
            set
            {
                _emailMessage = value;
            }
        }

        /// <summary>
        /// Returns the internal list itself, so it is null before the first AddEmailTo and changes
        /// made through it affect the send.
        /// </summary>
        public ArrayList EmailTo
        {
            get
            {
                return _emailTo;
            }
        }

        public string SMPTServer
        {
            get
            {
                return mstrSMPTServer;
            }
            set
            {
                mstrSMPTServer = value;
            }
        }

        public int SMPTPort
        {
            get
            {
                return mintSMPTPort;
            }
            set
            {
                mintSMPTPort = value;
            }
        }

        public string SMTPUser
        {
            get
            {
                return mstrSMTPUser;
            }
            set
            {
                mstrSMTPUser = value;
            }
        }

        public string SMTPPass
        {
            get
            {
                return mstrSMTPPass;
            }
            set
            {
                mstrSMTPPass = value;
            }
        }

        /// <summary>
        /// Written twice into the To header, as display name and as bracketed address. Example: a
        /// value x gives to: x &lt;x&gt;.
        /// </summary>
        public string To
        {
            get
            {
                return mstrTo;
            }
            set
            {
                mstrTo = value;
            }
        }

        public string Priority
        {
            get
            {
                return mstrPriority;
            }
            set
            {
                mstrPriority = value;
            }
        }

        public string Importance
        {
            get
            {
                return mstrImportance;
            }
            set
            {
                mstrImportance = value;
            }
        }

        public string Mime_Version
        {
            get
            {
                return mstrMime_Version;
            }
            set
            {
                mstrMime_Version = value;
            }
        }
        public string ErrorDesc
        {
            get
            {
                return mstrErrDesc;
            }
            set
            {
                mstrErrDesc = value;
            }
        }

        /// <summary>
        /// SendMail treats any nonzero value as failure.
        /// </summary>
        public int ErrorNum
        {
            get
            {
                return mstrErrNum;
            }
            set
            {
                mstrErrNum = value;
            }
        }




        public enum MessageType : int
        {
            Text = 0,
            HTML = 1
        } //MessageType


        //wsywłanie macierzystej procedury wysłania wiadomości poczty elektronicznej
        public bool SendMail(ref int intErrNum, ref string strErrDesc)
        {
            bool blnRet = true;
            string strSMPTSend = ""; //parametr użyty do odnalezienia błędu

            try
            {
                //wysłanie wiadomości poczty elektronicznej
                MailMessage msg = new MailMessage();

                //załączenie pliku do wiadomości
                if (_atachment != null)
                {
                    // Every file is encoded before any connection is opened. A file that cannot be
                    // read sets ErrorNum to -6, which makes this method return false.
                    if (_atachment.Count > 0)
                    {
                        for (int i = 0; i < _atachment.Count; i++)
                        {
                            MakeAtachmentOnFile(_atachment[i].ToString());
                        }
                    } //if
                } //if

                //sprawdzenie wysłania wiadomości poczty elektronicznej
                SendEmail(msg, ref strSMPTSend);

                // The helpers also set ErrorNum, so an unparsable reply (-2) or a failed
                // attachment (-6) makes the result false. strErrDesc then receives the last
                // description recorded.
                if (ErrorNum != 0)
                {
                    blnRet = false;
                    strErrDesc = ErrorDesc;
                }

            } //try
            catch (Exception err)
            {
                //obsłużenie błędu przy próbie połaczenia się z portem SMTP
                blnRet = false;
                // Exceptions reach this catch from the TcpClient constructor, which sits outside
                // SendEmail's try, or from SendEmail's own catch, for example when its QUIT write
                // fails. Only an exception message with exactly this wording gets the SMTP-port
                // text.
                if (err.Message == "No such host is known")
                {
                    strErrDesc = "Błąd brak połączenia z portem SMPT:" + strSMPTSend;
                }
                else
                {
                    strErrDesc = err.Message + ":" + strSMPTSend;
                }
            } //catch

            return blnRet;
        } //SendMail


        public bool SendEmail(MailMessage msg, ref string strErrDesc)
        {
            bool blnRet = true;
            string strSMPTSend = ""; //parametr użyty do odnalezienia błędu

            // The connection is opened outside the try, so an unknown host or a refused port
            // throws out of this method instead of returning false.
            using (TcpClient smtp = new TcpClient(mstrSMPTServer, mintSMPTPort))
            {
                using (NetworkStream ns = smtp.GetStream())
                {
                    try
                    {
                        // 220 is the server's greeting; any other code ends the session.
                        Int32 iRes = GetSmtpResponse(ReadBuffer(ns));
                        if (iRes != 220) ///strona otwarta
                        {
                            strSMPTSend = "Błąd brak połączenia z portem";
                            throw new SystemException();
                        }

                        // The EHLO reply is kept so it can be searched for AUTH. Only 500 and 501
                        // count as a rejection, and any other code lets the dialogue carry on.
                        WriteBuffer(ns, "ehlo -a" + "\r\n");

                        string contents = ReadBuffer(ns);
                        iRes = GetSmtpResponse(contents);
                        if (iRes == 501 || iRes == 500)
                        {
                            WriteBuffer(ns, "QUIT" + "\r\n");
                            strSMPTSend = "Brak odpowiedzi poru i wskazania obiorcy SMTP";
                            throw new SystemException();
                        }
                        // AUTH LOGIN is used only when the EHLO reply advertises it. Otherwise
                        // MAIL FROM follows directly and the stored credentials are never sent.
                        if (contents.IndexOf("AUTH PLAIN LOGIN") >= 0 ||
                            contents.IndexOf("AUTH LOGIN PLAIN ") > 0 ||
                            contents.IndexOf("AUTH LOGIN") >= 0)
                        {
                            WriteBuffer(ns, "AUTH LOGIN" + "\r\n");
                            iRes = GetSmtpResponse(ReadBuffer(ns));
                            if (iRes != 334)
                            {
                                strSMPTSend = "Błąd inicjani logowania do servere SMTP (logaowanie z uwierzytelnianiem)";
                                throw new SystemException();
                            }

                            // After AUTH LOGIN the server expects the user name and then the
                            // password, each base64-encoded on its own line. A 334 reply asks for
                            // the next item, and 235 confirms the login.
                            WriteBuffer(ns, Convert.ToBase64String(Encoding.ASCII.GetBytes(mstrSMTPUser)) + "\r\n");
                            iRes = GetSmtpResponse(ReadBuffer(ns));
                            if (iRes != 334)
                            {
                                strSMPTSend = "Błąd autoryzaji z serwerem SMTP:login nie poprawny lub nie istniejacy";
                                throw new SystemException();
                            }

                            WriteBuffer(ns, Convert.ToBase64String(Encoding.ASCII.GetBytes(mstrSMTPPass)) + "\r\n");
                            iRes = GetSmtpResponse(ReadBuffer(ns));
                            if (iRes != 235)
                            {
                                strSMPTSend = "Błąd autoryzaji z serwerem SMTP:hasło nie poprawne dla logina";
                                throw new SystemException();
                            }

                        } //if
                        WriteBuffer(ns, "mail from:" + EmailFrom + "\r\n");
                        iRes = GetSmtpResponse(ReadBuffer(ns));
                        // 250 or 251 accepts the sender. Each recipient below must also get 250 or
                        // 251, so one refused address fails the whole send.
                        if (iRes != 250 && iRes != 251)
                        {
                            strSMPTSend = "Błąd zapisu do portu smtp-Err:mail from::250,251";
                            throw new SystemException();
                        }

                        // Without any AddEmailTo call the list is null, so this foreach throws and
                        // the catch reports a failed send.
                        foreach (string emil in EmailTo)
                        {
                            WriteBuffer(ns, "rcpt to: " + emil + "\r\n");
                            iRes = GetSmtpResponse(ReadBuffer(ns));
                            if (iRes != 250 && iRes != 251)
                            {
                                strSMPTSend = "Błąd zapisu do portu smtp-Err:rcpt to:250,251";
                                throw new SystemException();
                            }
                        }

                        WriteBuffer(ns, "data" + "\r\n");
                        iRes = GetSmtpResponse(ReadBuffer(ns));
                        // A 354 reply means the server now accepts message text until a line
                        // holding only a dot.
                        if (iRes != 354)
                        {
                            strSMPTSend = "Błąd zapisu do portu smtp-Err:354";
                            throw new SystemException();
                        }

                        System.Random cMyRandom = new System.Random();

                        string strPodzielnik = "\"";
                        string strContentRecord = "";
                        // intMyRandom_1 is in 1..99 and intMyRandom_2 in 100..999. The two
                        // boundaries swap their order and end in -01 and -02, so the encoded texts
                        // always differ.
                        int intMyRandom_1 = cMyRandom.Next(1, 100);
                        int intMyRandom_2 = cMyRandom.Next(100, 1000);
                        // Base64 limits the boundary to letters, digits, +, / and =, and the
                        // boundary is written in quotes in the Content-type header.
                        string strSepar = Convert.ToBase64String(Encoding.ASCII.GetBytes(
                            DateTime.Now + "-" + intMyRandom_1.ToString() + "-" + intMyRandom_2.ToString() + "-01"));
                        string strSeparText = Convert.ToBase64String(Encoding.ASCII.GetBytes(
                            DateTime.Now + "-" + intMyRandom_2.ToString() + "-" + intMyRandom_1.ToString() + "-02"));

                        // Rebuilding the DateTime from its parts drops the fractional seconds.
                        // FormatRFCDate then writes local time without a zone offset.
                        string strzaDate = FormatRFCDate(new System.DateTime(
                            System.DateTime.Now.Year, System.DateTime.Now.Month, System.DateTime.Now.Day,
                            System.DateTime.Now.Hour, System.DateTime.Now.Minute, System.DateTime.Now.Second));

                        //nagłówek wiadomości
                        WriteBuffer(ns, "Subject: =?utf-8?B?" + strConvertCharBase64(EmailSubject) + "?=\r\n");//temat
                        WriteBuffer(ns, "to: " + To + " <" + To + ">\r\n");//odbiorca
                        WriteBuffer(ns, "date:" + strzaDate + "\r\n");//data wysałna
                        WriteBuffer(ns, "priority: " + Priority + "\r\n");//priorytt wiadomości
                        WriteBuffer(ns, "importance: " + Importance + "\r\n");//zzasięg wiadomości
                        WriteBuffer(ns, "Mime-Version: " + Mime_Version + "\r\n");//wersja MIME


                        //załącznik wiadomości
                        WriteBuffer(ns, "Content-type: Multipart/Related;" + "\r\n" + "\t" + "boundary=" + strPodzielnik + strSepar + strPodzielnik + "\r\n");
                        WriteBuffer(ns, "\r\n");
                        // The structure written is an outer Multipart/Related whose first part is
                        // a Multipart/Alternative holding one base64 text part. One further part
                        // follows for each attachment.
                        WriteBuffer(ns, "--" + strSepar + "\r\n");
                        WriteBuffer(ns, "Content-type: Multipart/Alternative;" + "\r\n" + "\t" + "boundary=" + strPodzielnik + strSeparText + strPodzielnik + "\r\n");
                        WriteBuffer(ns, "\r\n");

                        WriteBuffer(ns, "--" + strSeparText + "\r\n");
                        //sposób wyświetlania wiadomości
                        WriteBuffer(ns, "Content-disposition: inline" + "\r\n");
                        WriteBuffer(ns, "Content-type: Text/Plain; charset=utf-8" + "\r\n");
                        WriteBuffer(ns, "Content-transfer-encoding: base64" + "\r\n");
                        WriteBuffer(ns, "\r\n");
                        // The whole body goes out as a single base64 line of its UTF-8 bytes.
                        strContentRecord = strConvertCharBase64(EmailMessage);
                        WriteBuffer(ns, strContentRecord + "\r\n");
                        WriteBuffer(ns, "\r\n");

                        WriteBuffer(ns, "--" + strSeparText + "--" + "\r\n");
                        // This delimiter opens the first attachment part. When there are no
                        // attachments, the part it opens stays empty before the closing delimiter.
                        WriteBuffer(ns, "--" + strSepar + "\r\n");

                        if (_atachment != null)
                        {
                            if (_atachment.Count > 0)
                            {
                                for (int i = 0; i < _atachment.Count; i++)
                                {
                                    mstrAtachFile = _atachment[i].ToString();
                                    // Takes the file name without its last four characters, which
                                    // assumes a dot and a three-letter extension. Example:
                                    // C:\dir\report.pdf gives report for the Content-id and
                                    // report.pdf for FileName. Without a backslash, LastIndexOf
                                    // returns -1 and the whole string counts as the name.
                                    string strNameAtachmentID = mstrAtachFile.Substring(mstrAtachFile.LastIndexOf("\\") + 1,
                                        mstrAtachFile.Length - mstrAtachFile.LastIndexOf("\\") - 5);
                                    string strNameAtachment = mstrAtachFile.Substring(mstrAtachFile.LastIndexOf("\\") + 1,
                                        mstrAtachFile.Length - mstrAtachFile.LastIndexOf("\\") - 1);

                                    // Takes the text after the last dot, pdf in the example above.
                                    string strFileExtensions = mstrAtachFile.Substring(mstrAtachFile.LastIndexOf(".") + 1, mstrAtachFile.Length - mstrAtachFile.LastIndexOf(".") - 1);
                                    // Matching is case-sensitive, so PDF or Zip falls to the
                                    // default type.
                                    switch (strFileExtensions)
                                    {
                                        case "zip":
                                            // From here on, strzaDate holds the attachment's
                                            // Content-type instead of the date.
                                            strzaDate = "Text/XZipCompressed";
                                            break;
                                        case "txt":
                                            strzaDate = "Text/Other";
                                            break;
                                        case "gif":
                                            strzaDate = "image/gif";
                                            break;
                                        case "pdf":
                                            strzaDate = "application/pdf";
                                            break;

                                        default:
                                            strzaDate = "Other/Other";
                                            break;
                                    } //switch

                                    WriteBuffer(ns, "Content-id: <PLIK-" + strNameAtachmentID + ">\r\n");//nazwa załącznika
                                    WriteBuffer(ns,
                                        "Content-disposition: attachment;" + "\r\n" + "\t" + "FileName=" +
                                        strPodzielnik + strNameAtachment + strPodzielnik + "\r\n");
                                    WriteBuffer(ns, "Content-type: " + strzaDate + "\r\n"); //typ pliku
                                    WriteBuffer(ns, "Content-transfer-encoding: base64" + "\r\n");
                                    WriteBuffer(ns, "\r\n");
                                    // The encoded lines come from the same index in lstAtachment,
                                    // which MakeAtachmentOnFile filled during SendMail.
                                    foreach (string line in lstAtachment[i])
                                    {
                                        WriteBuffer(ns, line + "\r\n");
                                    }

                                    // A delimiter is written only between attachments; the last
                                    // attachment is followed by the closing delimiter below.
                                    if(i < _atachment.Count - 1) 
                                        WriteBuffer(ns, "--" + strSepar + "\r\n"); //wypisanie rozdzieli wielu załączników
                                } //for
                            } //if
                        } //if

                        WriteBuffer(ns, "\r\n");
                        // The closing delimiter ends the outer multipart, and the lone dot on its
                        // own line ends the DATA phase.
                        WriteBuffer(ns, "--" + strSepar + "--" + "\r\n" + "." + "\r\n");

                        iRes = GetSmtpResponse(ReadBuffer(ns));
                        // 250 means the server accepted the message.
                        if (iRes != 250)
                        {
                            strSMPTSend = "Błąd złożenia treśći wiadomości SMTP:" + iRes;
                            throw new SystemException();
                        }

                        WriteBuffer(ns, "quit\r\n");

                    }//try

                    catch (Exception err)
                    {
                        // QUIT is attempted even after a write error. If that write throws too,
                        // the exception leaves this method and reaches SendMail.
                        WriteBuffer(ns, "QUIT\r\n");

                        strErrDesc = err.Message + ":" + strSMPTSend + ":SendEmail-clsSendMail";
                        blnRet = false;

                        mstrErrDesc = strErrDesc;
                        mstrErrNum = -1;
                    } //catch

                } //using

            } //using

            return blnRet;
        } //SendEmail


        //metoda odnaleinia loch przyczyg dlaczego wywołana metoda nie wywołana
        private int GetSmtpResponse(string sResponse)
        {
            // Takes the reply code from the first line: the digits before the first space, or
            // before a hyphen when the hyphen comes first, as in multi-line replies. Example:
            // 250-SIZE gives 250 and 220 ready gives 220. Text with no space gives 0, and text
            // that will not parse gives 0 and records error -2.
            int iRes = 0;
            int i = sResponse.IndexOf(" ");
            int j = sResponse.IndexOf("-");

            if (j > 0 && j < i) i = sResponse.IndexOf("-");

            try
            {
                if (i > 0) iRes = int.Parse(sResponse.Substring(0, i));
            }
            catch (Exception)
            {
                mstrErrDesc = "GetSmtpResponse:clsSendMail";
                mstrErrNum = -2;
            }

            return iRes;
        }


        //metoda zapisu wiadomości i załączników

        private void WriteBuffer(NetworkStream ns, string sBuffer)
        {
            try
            {
                // ASCII encoding turns characters outside that range into '?', so non-ASCII text
                // must already be base64 by the time it gets here, as the subject and body are.
                Byte[] baSend = Encoding.ASCII.GetBytes(sBuffer);
                ns.Write(baSend, 0, baSend.Length);
            }
            catch (System.IO.IOException err)
            {
                mstrErrDesc = err.Message + "WriteBuffer:clsSendMail : Error sending data to Smtp server.";
                mstrErrNum = -3;
                // The error fields are set before the IOException is turned into an SmtpException.
                // Other exception types pass through unchanged.
                throw new SmtpException("Error sending data to Smtp server.");
            }
        }


        //odczytanie bufora pobranego z postawionego serwera SMPT

        private string ReadBuffer(NetworkStream ns)
        {
            Byte[] baRead = new Byte[1024];
            int k = 0;
            int iByte;
            // t is taken once per call, so the 20-second limit covers the whole reply rather than
            // each packet.
            int t = Environment.TickCount;
            string strRead;
            int intLastLine;

            try
            {
                // The lines of a reply may come in several packets, so reading goes on until the
                // reply's last line (a space after the code) has come whole.
                do
                {
                    // Polls every 100 ms. If nothing arrives within the limit, error -4 is
                    // recorded.
                    while (!ns.DataAvailable && Environment.TickCount - t < 20000)
                    {
                        Thread.Sleep(100);
                    }
                    if (!ns.DataAvailable)
                    {
                        mstrErrDesc = "ReadBuffer:clsSendMail : No response received from Smtp server.";
                        mstrErrNum = -4;
                        throw new SmtpException("No response received from Smtp server.");
                    }

                    // Reads byte by byte until the stream has nothing more for now or 1024 bytes
                    // are held. Once the buffer is full the outer loop stops as well.
                    while (k < baRead.Length && ns.DataAvailable)
                    {
                        iByte = ns.ReadByte();
                        baRead[k++] = (Byte)iByte;
                    }
                    strRead = Encoding.ASCII.GetString(baRead, 0, k);
                    // intLastLine is where the reply's last line starts, and a hyphen at offset 3,
                    // right after the code, marks a continuation. Example: after 250-host\r\n
                    // alone the check sees 250- and reads on, and once 250 OK\r\n follows, that
                    // position holds a space and the loop ends. Lines shorter than 6 characters
                    // count as final.
                    intLastLine = strRead.LastIndexOf('\n', Math.Max(strRead.Length - 2, 0)) + 1;
                } while (k < baRead.Length && !(strRead.EndsWith("\r\n") && (strRead.Length - intLastLine < 6 || strRead[intLastLine + 3] != '-')));
            }
            catch (System.IO.IOException err)
            {
                mstrErrDesc = err.Message + "ReadBuffer:clsSendMail : Error receiving data from Smtp server.";
                mstrErrNum = -5;
                throw new SmtpException("Error receiving data from Smtp server.");
            }

            // Converts all 1024 bytes, so NUL characters follow the reply text. The callers'
            // searches and code parsing are not affected by them.
            return Encoding.ASCII.GetString(baRead);
        }


        //------------------------------------------------------------

        //public parameters
        public MessageType EmailMessageType
        {
            get
            {
                return _emailMessageType;
            }
            set
            {
                _emailMessageType = value;
            }
        }

        public ArrayList strLine
        {
            get { return _strLine; }
        }

        /// <summary>
        /// Creates the scratch list on first use. MakeAtachmentOnFile sets it back to null after
        /// each file.
        /// </summary>
        public void AddLineAtechment(string strLine)
        {
            if (_strLine == null)
            {
                _strLine = new ArrayList();
            }

            _strLine.Add(strLine);
        }






        //metoda załaczenia pliku 
        public void MakeAtachmentOnFile(string mstrAtachFile)
        {
            // The parameter hides the field of the same name, so this method reads only the path
            // passed in and leaves the field unchanged.
            FileStream fs;
            byte[] bin;
            //próba otwarcia pliku
            try
            {
                // The whole file is read into one byte array before encoding.
                fs = new FileStream(mstrAtachFile, FileMode.Open, FileAccess.Read);

                //zapisanie plików do tablicy bajtowej
                bin = new byte[fs.Length];
                long RetVal = fs.Read(bin, 0, (int)fs.Length);
                fs.Close();
            }

            catch (Exception err)
            {
                // Any failure while opening or reading records -6 and returns without adding an
                // entry to lstAtachment.
                mstrErrDesc = err.Message + "MakeAtachmentOnFile:clsSendMail";
                mstrErrNum = -6;
                return;
            }//catch

            //próba zapisu danych base64 
            string strEncodedData;
            try
            {
                strEncodedData = Convert.ToBase64String(bin, 0, bin.Length);
            }

            catch (System.ArgumentNullException err)
            {
                mstrErrDesc = err.Message + "MakeAtachmentOnFile:clsSendMail:Binary data array is null.";
                mstrErrNum = -7;
                return;
            }
            //przygotowanie danych do nadania pliku w liniach po 76 znaków
            string strStep1;
            string strStep2;
            strStep1 = "";
            strStep2 = "";

            // Splits the base64 text into lines of at most 76 characters. Example: a 100-byte file
            // encodes to 136 characters, giving lines of 76 and 60.
            for (int x = 0; x < strEncodedData.Length; x++)
            {
                strStep1 = strEncodedData.Substring(x, 1);
                strStep2 += strStep1;
                if (strStep2.Length == 76)
                {
                    AddLineAtechment(strStep2);
                    strStep2 = "";
                }
                if (strStep2.Length > 0 && x == strEncodedData.Length - 1)
                {
                    AddLineAtechment(strStep2);
                }
                strStep1 = "";


            }//for

            // The finished list moves into lstAtachment and the scratch reference is cleared, so
            // the next file starts with a new list.
            lstAtachment.Add(_strLine);
            _strLine = null;
        }






        //metoda kowersji kodowania znaków utf8
        private string strConvertCharUtf8(string strString, string strType)
        {
            // Replaces each listed upper- and lower-case Polish letter with the =XX=XX escape
            // written beside it; all other characters are kept.
            string strStep1 = strString.Replace("Ą", "=C4=84");
            strStep1 = strStep1.Replace("Ż", "=C5=BB");
            strStep1 = strStep1.Replace("Ź", "=C5=B9");
            strStep1 = strStep1.Replace("Ń", "=C5=83");
            strStep1 = strStep1.Replace("Ę", "=C4=98");
            strStep1 = strStep1.Replace("Ó", "=C3=93");
            strStep1 = strStep1.Replace("Ł", "=C5=81");
            strStep1 = strStep1.Replace("Ś", "=C5=9A");
            strStep1 = strStep1.Replace("Ć", "=C4=86");
            strStep1 = strStep1.Replace("ą", "=C4=85");
            strStep1 = strStep1.Replace("ż", "=C5=BC");
            strStep1 = strStep1.Replace("ź", "=C5=BA");
            strStep1 = strStep1.Replace("ń", "=C5=84");
            strStep1 = strStep1.Replace("ę", "=C4=99");
            strStep1 = strStep1.Replace("ó", "=C3=B3");
            strStep1 = strStep1.Replace("ł", "=C5=82");
            strStep1 = strStep1.Replace("ś", "=C5=9B");
            strStep1 = strStep1.Replace("ć", "=C4=87");

            if (strType == "HTML")
            {
                strStep1 = strStep1.Replace("\r", "<BR>");
            }

            strStep1 = strStep1.Replace("<BR>", "\r");

            return strStep1;
        }







        //metoda konersji znaków 

        private string strConvertCharBase64(string strString)
        {
            // <BR> markers become carriage returns, and the UTF-8 bytes are then base64-encoded as
            // one line. Example: Hi<BR> becomes the bytes 48 69 0D, which encode to SGkN.
            strString = strString.Replace("<BR>", "\r");
            Byte[] baStep1 = UTF8Encoding.UTF8.GetBytes(strString);
            string strStep1 = Convert.ToBase64String(baStep1);

            return strStep1;
        }





        //zapis daty w formacie RFC

        public String FormatRFCDate(DateTime pubDate)
        {
            // en-GB supplies English day and month abbreviations, and no time zone offset is
            // appended.
            String rfcDatePattern = "ddd, dd MMM yyyy HH:mm:ss";
            System.Globalization.CultureInfo provider = new System.Globalization.CultureInfo("en-GB");
            String result = pubDate.ToString(rfcDatePattern, provider);

            return result;
        }

        /// <summary>
        /// Checks a server configuration without sending mail. It connects with the given arguments
        /// rather than the properties, runs the greeting, EHLO, optional AUTH LOGIN and MAIL FROM,
        /// then sends QUIT. Failures are logged through clsErr and return false, and the shared
        /// helpers still set mstrErrDesc and mstrErrNum on this object.
        /// </summary>
        public bool TestConnectToSmtp(string strSMTPUser, string strSMPTServer, int intSMPTPort, string strSMTPPass, string strMailFrom)
        {
            bool blnRet = true;//funkcja ret
            string SMPTSend = ""; //parametr użyty do odnalezienia błędu


            TcpClient smtp;
            try
            {
                // A connection failure is logged and returns before any stream is opened.
                smtp = new TcpClient(strSMPTServer, intSMPTPort);
            }
            catch (Exception err)
            {
                cErr.SaveErrLog(err.Message + ":" + SMPTSend + ":TestConnectToSmtp:clsSendMail");
                return false;
            }
            // The using block disposes the already created TcpClient when the block ends,
            // including after an exception.
            using (smtp)
            {
                using (NetworkStream ns = smtp.GetStream())
                {
                    try
                    {
                        Int32 iRes = GetSmtpResponse(ReadBuffer(ns));
                        if (iRes != 220) ///strona otwarta
                        {
                            SMPTSend = "Błąd brak połączenia z portem";
                            throw new SystemException();
                        }

                        WriteBuffer(ns, "ehlo -a" + "\r\n");

                        string contents = ReadBuffer(ns);
                        iRes = GetSmtpResponse(contents);
                        if (iRes == 501 || iRes == 500)
                        {
                            WriteBuffer(ns, "QUIT" + "\r\n");
                            SMPTSend = "Brak odpowiedzi poru i wskazania obiorcy SMTP";
                            throw new SystemException();
                        }
                        if (contents.IndexOf("AUTH PLAIN LOGIN") >= 0 ||
                            contents.IndexOf("AUTH LOGIN PLAIN ") > 0 ||
                            contents.IndexOf("AUTH LOGIN") >= 0)
                        {
                            WriteBuffer(ns, "AUTH LOGIN" + "\r\n");
                            iRes = GetSmtpResponse(ReadBuffer(ns));
                            if (iRes != 334)
                            {
                                SMPTSend = "Błąd inicjani logowania do servere SMTP (logaowanie z uwierzytelnianiem)";
                                throw new SystemException();
                            }

                            WriteBuffer(ns, Convert.ToBase64String(Encoding.ASCII.GetBytes(strSMTPUser)) + "\r\n");
                            iRes = GetSmtpResponse(ReadBuffer(ns));
                            if (iRes != 334)
                            {
                                SMPTSend = "Błąd autoryzaji z serwerem SMTP:login nie poprawny lub nie istniejacy";
                                throw new SystemException();
                            }

                            WriteBuffer(ns, Convert.ToBase64String(Encoding.ASCII.GetBytes(strSMTPPass)) + "\r\n");
                            iRes = GetSmtpResponse(ReadBuffer(ns));
                            if (iRes != 235)
                            {
                                SMPTSend = "Błąd autoryzaji z serwerem SMTP:hasło nie poprawne dla logina";
                                throw new SystemException();
                            }

                        } //if

                        // Acceptance of the sender is the last check; no recipient or message text
                        // is sent.
                        WriteBuffer(ns, "mail from:" + strMailFrom + "\r\n");
                        iRes = GetSmtpResponse(ReadBuffer(ns));
                        if (iRes != 250 && iRes != 251)
                        {
                            SMPTSend = "Błąd zapisu do portu smtp-Err:mail from::250,251";
                            throw new SystemException();
                        }

                        WriteBuffer(ns, "QUIT" + "\r\n");
                    }


                    catch (Exception err)
                    {
                        WriteBuffer(ns, "QUIT\r\n");

                        blnRet = false;
                        cErr.SaveErrLog(err.Message + ":" + SMPTSend + ":TestConnectToSmtp:clsSendMail");
                    }
                }

            }
            return blnRet;
        }

    } //class clsSendMail

}
