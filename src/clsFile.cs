/*
 * Wraps file and folder work for the application, mixing the COM FileSystemObject with System.IO.
 * Most methods that take a folder and a file name join them through CheckShleshPath, which adds a
 * trailing backslash when one is missing. The listing methods turn a directory into records of
 * name, creation time, size and base64 content, filtered by extension or creation date. Other
 * methods copy, delete, size and read single files, look for program executables under the Program
 * Files folders, and write parameter files, with errors going to clsErr.
 */
using System;
using System.Collections.Generic;
using Scripting;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
namespace DalneZa
{
    class clsFile
    {
        const string CLASE_NAME = "clsFile";

        /// <summary>
        /// Error sink used by each catch in this class; GetSizeKB has no catch, so its exceptions
        /// reach the caller.
        /// </summary>
        clsErr cErr;

        public clsFile()
        {
            cErr = new clsErr();
        }

        /**********************************************************************/
        /*                                                                    */
        /* Funkcja wczytuje zawartość pliku do tablicy Array dynamicznej      */
        /*                                                                    */
        /* strPathName - nazwa ścieżki dostępu                                */
        /* strFileName - nazwa pliku o roszezeniu txt                         */
        /* lstFileLine - lista ze składnikami z pliku                         */
        /*                                                                    */
        /**********************************************************************/

        public bool CreateFileLineArray(string strPathName, string strFileName, ref List<string> lstFileLine)
        {
            // Returns true only when the file existed and was read to its end; a missing file
            // returns false without logging, and an exception is both logged and shown.
            bool blnReturn = false;
            FileSystemObject fso = new FileSystemObject();

            try
            {
                string strFileFullName = CheckShleshPath(strPathName) + strFileName;

                string strLinia = "";

                //Wczytanie zawartości pliku do listy
                if (FileExist(strPathName, strFileName))
                {
                    // Opened for reading without creating it, as ASCII; each line is appended to
                    // the caller's list, which is not cleared first.
                    TextStream f = fso.OpenTextFile(strFileFullName, IOMode.ForReading, false, Tristate.TristateFalse);
                    //Zawartość pliku wczytana do tablicy

                    while (f.AtEndOfStream != true)
                    {
                        strLinia = f.ReadLine();
                        lstFileLine.Add(strLinia);
                    }
                    f.Close();
                    blnReturn = true;
                }
                else
                {
                    blnReturn = false;
                }
            }
            catch (Exception ErrorMess)
            {
                
                cErr.SaveErrLog(ErrorMess.Message+":clsFile");
                cErr.ShowMessageErr(ErrorMess.Message + ":clsFile");
                blnReturn = false;
            }

            return (blnReturn);
        }
        /**********************************************************************/
        /*                                                                    */
        /* Funkcja sprawdzająca istnienie pliku                               */
        /*                                                                    */
        /* strPathName - nazwa ścieżki dostępu                                */
        /* strFileName - nazwa pliku o roszezeniu txt                         */
        /*                                                                    */
        /**********************************************************************/
        public bool FileExist(string strPathName, string strFileName)
        {
            bool blnReturn = false;
            FileSystemObject fso = new FileSystemObject();

            // Joins folder and name, e.g. 'C:\data' and 'a.txt' give 'C:\data\a.txt'.
            string strFileFullName = CheckShleshPath(strPathName) + strFileName;

            if (fso.FileExists(strFileFullName))
            {
                blnReturn = true;
            }
            return (blnReturn);
        }
        /**********************************************************************/
        /*                                                                    */
        /* Funkcja sprawdzająca istnienie pliku                               */
        /*                                                                    */
        /* strFileFullName - pełna nazwa pliku                                */
        /*                                                                    */
        /**********************************************************************/
        public bool FileExistFullName(string strFileFullName)
        {
            // Takes a complete path and does no backslash joining, unlike FileExist.
            bool blnReturn = false;
            FileSystemObject fso = new FileSystemObject();

            if (fso.FileExists(strFileFullName))
            {
                blnReturn = true;
            }
            return (blnReturn);
        }
        /**********************************************************************/
        /*                                                                    */
        /* Funkcja sprawdzająca istnienie folderu                             */
        /*                                                                    */
        /* strPatchFolderName - nazwa ścieżki dostępu                         */
        /*                                                                    */
        /**********************************************************************/
        public bool FolderExists(string strPatchFolderName)
        {
            bool blnReturn = false;
            FileSystemObject fso = new FileSystemObject();

            // FolderExists tests for folders only, so a file at this path gives false.
            if (fso.FolderExists(strPatchFolderName))
            {
                blnReturn = true;
            }
            return (blnReturn);
        }
        /**********************************************************************/
        /*                                                                    */
        /* Funkcja która tworzy folder                                        */
        /*                                                                    */
        /* strPatchFolderName - nazwa ścieżki dostępu                         */
        /*                                                                    */
        /**********************************************************************/
        public bool CreateFolder(string strPatchFolderName)
        {
            // True means a folder was created by this call; an existing folder also gives false,
            // so false alone does not mean an error occurred.
            bool blnReturn = false;
            try
            {
                FileSystemObject fso = new FileSystemObject();
                if (!fso.FolderExists(strPatchFolderName))
                {
                    // FileSystemObject.CreateFolder does not create missing parent folders, so a
                    // path whose parent is absent raises an error, which is logged.
                    fso.CreateFolder(strPatchFolderName);
                    blnReturn = true;
                }
                
            }
            catch(Exception Er)
            {
                cErr.SaveErrLog(Er.Message+":CreateFolder:clsFile");
                blnReturn = false;
            }
            return (blnReturn);
        }
        /**********************************************************************/
        /*                                                                    */
        /* Funkcja sprawdzająca \                                             */
        /*                                                                    */
        /* jeżeli znak nie ma "\" na końcu to dodaje go                       */
        /*                                                                    */
        /* strPathName - nazwa ściezki                                        */
        /*                                                                    */
        /**********************************************************************/
        public string CheckShleshPath(string strPathName)
        {
            // 'C:\data' becomes 'C:\data\', 'C:\data\' is returned unchanged, and an empty string
            // stays empty. A null path throws on Length; the catch logs and shows the message and
            // returns null.
            string strPathRet = strPathName;
            try
            {
                if (strPathName.Length > 0)
                {
                    if (strPathName.Substring(strPathName.Length - 1, 1) != "\\")
                        strPathRet = strPathName + @"\";
                }
            }
            catch (Exception ErrorMess)
            {
                strPathRet = strPathName;
                cErr.SaveErrLog(ErrorMess.Message + ":clsFile");
                cErr.ShowMessageErr(ErrorMess.Message + ":clsFile");
            }
            return (strPathRet);
        }
        /**********************************************************************/
        /*                                                                    */
        /* Funkcja która wczytuje dane z folderu *.txt - rozszerzenie pliku    */
        /*                                                                    */
        /* strPath - nazwa ścieżki dostępu                                    */
        /*                                                                    */
        /**********************************************************************/
        public bool GetFileNameList(string strPath, string strAmplification, ref List<string[]> lstFileName)
        {
            // strAmplification picks the search pattern: 'txt' gives '*.txt', while 'dif' and
            // 'all' both list every file. Under 'dif', files whose extension is exactly '.csv' are
            // then dropped; the test is case-sensitive, so '.CSV' files are kept.
            bool blnReturn = true;
            string strAmp;

            if ((strAmplification == "dif")||(strAmplification == "all"))
            {
                strAmp = "*";
            }
            else
            {
                strAmp = "*." + strAmplification;
            }
            
            try
            {

                // A missing folder makes GetFiles throw; the catch logs and shows the message and
                // returns false.
                DirectoryInfo dir = new DirectoryInfo(strPath);
                FileInfo[] finfo = dir.GetFiles(strAmp);
                

                foreach (FileInfo f in finfo)
                {
                    // Each record has four slots: name, creation time as a local-format string,
                    // size in bytes, and the whole content as base64.
                    string[] fileRecord = new string[4];
                    //Nazwa pliku
                    fileRecord[0] = f.Name;
                    //Data utworzenia pliku
                    fileRecord[1] = f.CreationTime.ToString();
                    //Rozmiar pliku
                    fileRecord[2] = f.Length.ToString();
                    //Zawartość pliku w postaci ciągu znaków
                    FileStream fs = new FileStream(f.FullName.ToString(), FileMode.Open, FileAccess.Read);
                    // The whole file is loaded into one byte array and encoded, so the base64 text
                    // is about four thirds of the file size.
                    byte[] fileContent = new byte[fs.Length];
                    fs.Read(fileContent, 0, (int)fs.Length);
                    fileRecord[3] = Convert.ToBase64String(fileContent);
                    fs.Close();
                    // The extension filter runs after the content has been read, so under 'dif' a
                    // .csv file is still opened and read before it is left out.
                    if (strAmplification == "dif")
                    {
                        if (f.Extension != ".csv")
                        {
                            lstFileName.Add(fileRecord);
                        }
                    }
                    else
                    {
                        lstFileName.Add(fileRecord);
                    }
                }
            }
            catch (Exception ErrorMess)
            {
                // Any failure, such as a file locked by another process, stops the loop; records
                // already added stay in the list, and false is returned.
                cErr.SaveErrLog(ErrorMess.Message + ":clsFile");
                cErr.ShowMessageErr(ErrorMess.Message + ":clsFile");
                blnReturn = false;
            }
            return (blnReturn);
        }
        /**********************************************************************/
        /*                                                                    */
        /* Funkcja która wczytuje dane z folderu *.txt - rozszerzenie pliku    */
        /*                                                                    */
        /* strFileFullName - nazwa ścieżki dostępu                            */
        /*                                                                    */
        /**********************************************************************/
        public bool GetFileNameListSimple(string strFileFullName, string strAmplification, ref List<string> lstFileName, string strFilterFile)
        {
            // strFileFullName is used as a directory path; only file names are collected, with no
            // content.
            bool blnReturn = true;

            
            try
            {
                string strAmp;

                // Same pattern choice as GetFileNameList, but here 'dif' does not exclude .csv
                // files, because no extension test follows.
                if ((strAmplification == "dif")||(strAmplification == "all"))
                {
                    strAmp = "*";
                }
                else
                {
                    strAmp = "*." + strAmplification;
                }
                DirectoryInfo dir = new DirectoryInfo(strFileFullName);
                FileInfo[] finfo = dir.GetFiles(strAmp);

                foreach (FileInfo f in finfo)
                {
                    // Case-sensitive substring match on the file name; an empty filter matches
                    // every file, since IndexOf of an empty string returns 0, and a null filter
                    // throws and is logged.
                    if (f.Name.IndexOf(strFilterFile) >= 0)
                    {
                        lstFileName.Add(f.Name);
                    }
                }
            }
            catch (Exception ErrorMess)
            {
                cErr.SaveErrLog(ErrorMess.Message + ":clsFile");
                cErr.ShowMessageErr(ErrorMess.Message + ":GetFileNameListSimple:clsFile");
                blnReturn = false;
            }
            return (blnReturn);
        }
        /**********************************************************************/
        /*                                                                    */
        /* Funkcja która wczytuje dane z folderu *.txt - rozszerzenie pliku    */
        /*                                                                    */
        /*                                                                    */
        /* strPath - nazwa ścieżki dostępu pliku                              */
        /*                                                                    */
        /* strAmplification - nazwa rozszerzenia pliku                        */
        /**********************************************************************/
        public bool GetFileNameListFilter(string strPath, string strAmplification, ref List<string[]> lstFileName, DateTime dtDataOd, DateTime dtDataDo)
        {
            // Same records and extension rules as GetFileNameList, with an added creation-time
            // range.
            bool blnReturn = true;
            string strAmp;
            
            if ((strAmplification == "dif")||(strAmplification == "all"))
            {
                strAmp = "*";
            }
            else
            {
                strAmp = "*." + strAmplification;
            }

            try
            {

                DirectoryInfo dir = new DirectoryInfo(strPath);
                FileInfo[] finfo = dir.GetFiles(strAmp);

                foreach (FileInfo f in finfo)
                {

                    string[] fileRecord = new string[4];
                    //Nazwa pliku
                    fileRecord[0] = f.Name;
                    //Data utworzenia pliku
                    fileRecord[1] = f.CreationTime.ToString();
                    //Rozmiar pliku
                    fileRecord[2] = f.Length.ToString();
                    //Zawartość pliku w postaci ciągu znaków
                    FileStream fs = new FileStream(f.FullName.ToString(), FileMode.Open, FileAccess.Read);
                    byte[] fileContent = new byte[fs.Length];
                    fs.Read(fileContent, 0, (int)fs.Length);
                    fileRecord[3] = Convert.ToBase64String(fileContent);
                    fs.Close();

                    // Both bounds are inclusive, so a file created exactly at dtDataOd or dtDataDo
                    // is kept; a dtDataDo at midnight therefore leaves out files created later
                    // that same day.
                    if ((DateTime.Compare(f.CreationTime, dtDataOd) >= 0) && (DateTime.Compare(f.CreationTime, dtDataDo) <= 0))
                    {
                        if (strAmplification == "dif")
                        {
                            if (f.Extension != ".csv")
                            {
                                lstFileName.Add(fileRecord);
                            }
                        }
                        else
                        {
                            lstFileName.Add(fileRecord);
                        }
                    }
                }
            }
            catch (Exception ErrorMess)
            {
                cErr.SaveErrLog(ErrorMess.Message + ":clsFile");
                cErr.ShowMessageErr(ErrorMess.Message + ":clsFile");
                blnReturn = false;
            }
            return (blnReturn);
        }
        /**********************************************************************/
        /*                                                                    */
        /* Funkcja której kopiuje plik z miejsca źródłowego do docelowego     */
        /*                                                                    */
        /* strFileName - nazwa pliku                                          */
        /*                                                                    */
        /* Funkcja zwraca true albo false                                     */
        /**********************************************************************/
        public bool CopyFile(string strPathFileSorce, string strPathFileDest, string strFileName, bool blnOverWriteFile)
        {
            // Returns false without logging when the source file or the destination folder is
            // missing; only exceptions raised by the copy itself are logged.
            bool blnReturn = true;

            FileSystemObject fso = new FileSystemObject();

            string strPathFileSorceName = CheckShleshPath(strPathFileSorce) + strFileName;
            string strPathFileDestName = CheckShleshPath(strPathFileDest) + strFileName;

            try
            {
                if (fso.FileExists(strPathFileSorceName))
                {
                    // Tests the destination folder as passed, while the target file path is built
                    // with the backslash added.
                    if (fso.FolderExists(strPathFileDest))
                    {
                        // With blnOverWriteFile false, an existing target file makes
                        // FileSystemObject raise an error, which ends in the catch with a false
                        // result.
                        fso.CopyFile(strPathFileSorceName, strPathFileDestName, blnOverWriteFile);
                    }
                    else
                    {
                        blnReturn = false;
                    }
                }
                else
                {
                    blnReturn = false;
                }
            }
            catch (Exception ErrorMess)
            {
                cErr.SaveErrLog(ErrorMess.Message + ":clsFile:CopyFile");
                blnReturn = false;
            }

            return (blnReturn);
        }
        /**********************************************************************/
        /*                                                                    */
        /* Funkcja której kopiuje plik z miejsca źródłowego do docelowego     */
        /*  Oraz zmienia nazwę                                                */
        /*                                                                    */
        /* strFileName - nazwa pliku                                          */
        /*                                                                    */
        /* Funkcja zwraca true albo false                                     */
        /**********************************************************************/
        public bool CopyFileAndChangeName(string strPathFileSorce, string strPathFileDest, string strFileName, string strNewFileName, bool blnOverWriteFile)
        {
            // Same checks and results as CopyFile, but the target is named strNewFileName, so a
            // file is copied and renamed in one step, e.g. 'a.txt' in the source folder becomes
            // 'b.txt' in the destination.
            bool blnReturn = true;

            FileSystemObject fso = new FileSystemObject();

            string strPathFileSorceName = CheckShleshPath(strPathFileSorce) + strFileName;
            string strPathFileDestName = CheckShleshPath(strPathFileDest) + strNewFileName;

            try
            {
                if (fso.FileExists(strPathFileSorceName))
                {
                    if (fso.FolderExists(strPathFileDest))
                    {
                        fso.CopyFile(strPathFileSorceName, strPathFileDestName, blnOverWriteFile);
                    }
                    else
                    {
                        blnReturn = false;
                    }
                }
                else
                {
                    blnReturn = false;
                }
            }
            catch (Exception ErrorMess)
            {
                cErr.SaveErrLog(ErrorMess.Message + ":clsFile:CopyFile");
                blnReturn = false;
            }
            return (blnReturn);
        }
        /**********************************************************************/
        /*                                                                    */
        /* Funkcja która usuwa wskazany plik                                  */
        /*                                                                    */
        /* strPathName - nazwa ścieżki dostępu                                */
        /* strFileName - nazwa pliku o roszezeniu txt                         */
        /*                                                                    */
        /**********************************************************************/
        public void DeleteFile(string strPathName, string strFileName)
        {
            try
            {
                FileSystemObject fso = new FileSystemObject();

                string strFileFullName = CheckShleshPath(strPathName) + strFileName;

                // Force is false, so a read-only file is not deleted; that error and a missing
                // file are only logged, and the caller gets no result to tell success from
                // failure.
                fso.DeleteFile(strFileFullName, false);
            }
            catch (Exception ErrorMess)
            {
                cErr.SaveErrLog(ErrorMess.Message + ":clsFile");
            }
        }
        /**********************************************************************/
        /*                                                                    */
        /* Funkcja zwraca zawartość plików (txt,rtp)                          */
        /*                                                                    */
        /* strFileName - pełna nazwa pliku                                    */
        /*                                                                    */
        /**********************************************************************/
        public string GetContent(string strFileName)
        {
            FileSystemObject fso = new FileSystemObject();

            // Returns the whole file as base64, or an empty string when the file is missing or
            // cannot be read; an empty file also gives an empty string.
            string strReturn = "";

            try
            {
                if (fso.FileExists(strFileName))
                {
                    DirectoryInfo dir = new DirectoryInfo(strFileName);

                    // Opened read-only with FileStream's default sharing, which lets other readers
                    // open the file but fails if another process already holds it open for
                    // writing.
                    FileStream fs = new FileStream(strFileName, FileMode.Open, FileAccess.Read);
                    byte[] fileContent = new byte[fs.Length];
                    fs.Read(fileContent, 0, (int)fs.Length);
                    strReturn = Convert.ToBase64String(fileContent);
                    fs.Close();
                }
            }
            catch (Exception ErrorMess)
            {
                cErr.SaveErrLog(ErrorMess.Message + ":clsFile:GetContent");
                strReturn = "";
            }

            return (strReturn);
        }
        /**********************************************************************/
        /*                                                                    */
        /* Funkcja zwraca rozmiar pliku w kb                                  */
        /*                                                                    */
        /* strFileName - pełna nazwa pliku                                    */
        /*                                                                    */
        /**********************************************************************/
        public long GetSizeKB(string strFileName)
        {
            // Converts bytes to kilobytes by integer division, except that a non-empty file under
            // 1024 bytes counts as 1: 0 bytes give 0, 500 give 1, 1536 give 1 and 2048 give 2.
            long lngSize = 0;
            FileSystemObject fso = new FileSystemObject();
            // GetFile raises an error for a missing file, and there is no catch here, so the
            // caller receives it.
            Scripting.File f = fso.GetFile(strFileName);

            lngSize = Convert.ToInt64(f.Size);

            // Rozmiar w kb
            if ((lngSize < 1024) && (lngSize > 0))
            {
                lngSize = 1;
            }
            else
            {
                lngSize = lngSize / 1024;
            }
            // Rozmiar w kb
            return (lngSize);
        }
        /**********************************************************************/
        /*                                                                    */
        /* Funkcja pobiera informację na temat wysokości                      */
        /*               i szerokości bitmapy                                 */
        /*                                                                    */
        /* strBitmapFullName - nazwa bitmapy                                  */
        /*                                                                    */
        /**********************************************************************/
        public bool GetBitmapSize(string strBitmapFullName, ref int intWidth, ref int intHeight)
        {
            // Reports width and height in pixels; on any failure, such as a file that is not an
            // image, both are set to -1 and the error is logged and shown.
            bool blnReturn = true;

            try
            {
                System.IO.FileInfo fi = new System.IO.FileInfo(@strBitmapFullName);
                Bitmap bmp = new Bitmap(@strBitmapFullName);
                intWidth = bmp.Width;
                intHeight = bmp.Height;
                // Disposing releases the file handle that the Bitmap keeps for as long as it
                // exists.
                bmp.Dispose();
            }
            catch (Exception ErrorMess)
            {
                intWidth = -1;
                intHeight = -1;
                cErr.SaveErrLog(ErrorMess.Message + ":GetBitmapSize:clsFile");
                cErr.ShowMessageErr(ErrorMess.Message + ":GetBitmapSize:clsFile");
                blnReturn = false;
            }
            return (blnReturn);

        }

        /**********************************************************************/
        /*                                                                    */
        /* Funkcja pobiera informację o katalogu gdzie jest Acrobat Reader    */
        /*                                                                    */
        /*                                                                    */
        /*                                                                    */
        /**********************************************************************/
        public bool GetPatToExecFileAcrobat(string strApp, ref string strPatToExecFileAcrobat, ref string strErrDesc)
        {
            // Looks under one fixed vendor folder in each Program Files root for the first
            // subfolder whose name contains the case-sensitive marker word, then for strApp inside
            // that subfolder's fixed inner folder.
            bool blnReturn = true;
            List<string> lstFilePath = new List<string>();
            lstFilePath.Add("C:\\Program Files\\Adobe");
            lstFilePath.Add("C:\\Program Files (x86)\\Adobe");
            string strFileNameReader = "";
            string strFileNameReaderList = "";
            string strAdobe = "";
            bool blnReader = false;
            bool blnFound = false;
            FileSystemObject fso = new FileSystemObject();

            // The 64-bit root is tried before the x86 root, and the first existing file ends the
            // search, so when both roots hold a match the first root's path is returned.
            for (int intF = 0; (intF < lstFilePath.Count); intF++)
            {
                strAdobe = lstFilePath[intF];
                if (fso.FolderExists(strAdobe))
                {
                    // GetDirectories lists only immediate subfolders, so the matched folder must
                    // sit directly under the vendor folder.
                    DirectoryInfo di = new DirectoryInfo(@strAdobe);
                    DirectoryInfo[] dirs = di.GetDirectories();
                    foreach (DirectoryInfo fi in dirs)
                    {
                        strFileNameReaderList = fi.Name;
                        // The break keeps the first matching subfolder in enumeration order.
                        if (strFileNameReaderList.IndexOf("Reader", 0) >= 0)
                        {
                            strFileNameReader = fi.Name;
                            blnReader = true;
                            break;
                        }
                    }
                    
                    if (blnReader == true)
                    {
                        // The tested path is root, matched subfolder, fixed inner folder, then
                        // strApp.
                        if (fso.FileExists(strAdobe + "\\" + strFileNameReader + "\\Reader\\" + strApp))
                        {
                            strPatToExecFileAcrobat = strAdobe + "\\" + strFileNameReader + "\\Reader\\" + strApp;
                            blnFound = true;
                            break;
                        }
                    }
                }

            }

            // On failure the ref path is left unchanged, strErrDesc receives a message for the
            // caller, and the same text is logged.
            if (blnFound == false)
            {
                strErrDesc = "Nie została odnaleziona ścieżka do produktu Acrobat Reader -  brak instalacji produktu";
                cErr.SaveErrLog("Nie została odnaleziona ścieżka do produktu Acrobat Reader - brak instalacji produktu:clsFile:GetPatToExecFileAcrobat");
                blnReturn = false;
            }

            return (blnReturn);
        }
        /**********************************************************************/
        /*                                                                    */
        /* Funkcja pobiera informację o katalogu gdzie jest MicroSoft WORD    */
        /*                                                                    */
        /*                                                                    */
        /**********************************************************************/
        public bool GetPatToExecFileWordOrexcel(string strApp, ref string strPatToExecFileWordOrexcel, ref string strErrDesc)
        {
            // Same search scheme with a case-insensitive 'office' match, but strApp is looked for
            // directly inside the matched subfolder, without an inner folder.
            bool blnReturn = true;
            List<string> lstFilePath = new List<string>();
            lstFilePath.Add("C:\\Program Files\\Microsoft Office");
            lstFilePath.Add("C:\\Program Files (x86)\\Microsoft Office");
            string strFileNameOffice = "";
            string strFileNameOfficeList = "";
            string strMsOffice = "";
            bool blnOffice = false;
            bool blnFound = false;

            FileSystemObject fso = new FileSystemObject();

            for (int intF = 0; (intF < lstFilePath.Count); intF++)
            {
                strMsOffice = lstFilePath[intF];
                if (fso.FolderExists(strMsOffice))
                {
                    DirectoryInfo di = new DirectoryInfo(@strMsOffice);
                    DirectoryInfo[] dirs = di.GetDirectories();
                    foreach (DirectoryInfo fi in dirs)
                    {
                        strFileNameOfficeList = fi.Name;
                        // There is no break here, so when several subfolders match, the last one
                        // enumerated is the one that gets checked.
                        if (strFileNameOfficeList.ToLower().IndexOf("office", 0) >= 0)
                        {
                            strFileNameOffice = fi.Name;
                            blnOffice = true;
                        }
                    }
                }
                if (blnOffice == true)
                {
                    // The tested path is root, matched subfolder, then strApp.
                    if (fso.FileExists(strMsOffice + "\\" + strFileNameOffice + "\\" + strApp))
                    {
                        strPatToExecFileWordOrexcel = strMsOffice + "\\" + strFileNameOffice + "\\" + strApp;
                        blnFound = true;
                        break;
                    }
                }
            }

            if (blnFound == false)
            {
                strErrDesc = "Nie została odnaleziona ścieżka do produktu Microsoft Office - brak instalacji produktu";
                cErr.SaveErrLog("Nie została odnaleziona ścieżka do produktu Microsoft Office - brak instalacji produktu:clsFile:GetPatToExecFileWordOrexcel");
                blnReturn = false;
                
            }

            return (blnReturn);
        }
        /**********************************************************************/
        /*                                                                    */
        /* Funkcja pobiera informację o katalogu gdzie jest WinRar            */
        /*                                                                    */
        /*                                                                    */
        /*                                                                    */
        /**********************************************************************/
        public bool GetPatToWinRar(string strApp, ref string strPatToExecWinRar, ref string strErrDesc)
        {
            // Searches the Program Files roots themselves for the first subfolder whose lowercased
            // name contains the searched word, and checks for strApp directly inside it.
            bool blnReturn = true;
            List<string> lstFilePath = new List<string>();
            lstFilePath.Add("C:\\Program Files");
            lstFilePath.Add("C:\\Program Files (x86)");
            string strFileNameWinRar = "";
            string strFileNameWinRarList = "";
            string strWinRar = "";
            bool blnWinRar = false;
            bool blnFound = false;

            FileSystemObject fso = new FileSystemObject();

            for (int intF = 0; (intF < lstFilePath.Count); intF++)
            {
                strWinRar = lstFilePath[intF];
                if (fso.FolderExists(strWinRar))
                {
                    DirectoryInfo di = new DirectoryInfo(@strWinRar);
                    DirectoryInfo[] dirs = di.GetDirectories();
                    foreach (DirectoryInfo fi in dirs)
                    {
                        strFileNameWinRarList = fi.Name;
                        // Lowercasing makes the match ignore letter case; the break keeps the
                        // first match in each root.
                        if (strFileNameWinRarList.ToLower().IndexOf("winrar", 0) >= 0)
                        {
                            strFileNameWinRar = fi.Name;
                            blnWinRar = true;
                            break;
                        }
                    }
                }
                if (blnWinRar == true)
                {
                    if (fso.FileExists(strWinRar + "\\" + strFileNameWinRar + "\\" + strApp))
                    {
                        strPatToExecWinRar = strWinRar + "\\" + strFileNameWinRar + "\\" + strApp;
                        blnFound = true;
                        break;
                    }
                }
            }

            // As in the other lookups, failure leaves the ref path unchanged, fills strErrDesc and
            // logs the message.
            if (blnFound == false)
            {
                strErrDesc = "Nie została odnaleziona ścieżka do produktu WinRar- brak instalacji produktu";
                cErr.SaveErrLog("Nie została odnaleziona ścieżka do produktu WinRar  - brak instalacji produktu:clsFile:GetPatToWinRar");
                blnReturn = false;
                
            }

            return (blnReturn);
        }
        /**********************************************************************/
        /*                                                                    */
        /* Funkcja zapisuje plik konfiguracyjny aplikacji                     */
        /*                                                                    */
        /*                                                                    */
        /*                                                                    */
        /**********************************************************************/
        public bool SavaParamApp(string strFileName, ref List<string> lstListParam)
        {
            // Writes each list entry as one line, first in the startup folder and then, when the
            // path differs, under the folder in clsPulicParam.gstrAppFileConnect.
            bool blnReturn = true;
            string strPathName = System.Windows.Forms.Application.StartupPath;
            //Użytkownik zawsze ma możliwość zapisania parametrów aplikacji w katalogu exec
            string strWriteFile = strPathName;
            string strWriteFileDefault = "";
            try
            {
                strWriteFile = strWriteFile + "\\" + strFileName;
                // The comparison below is an exact string match, so a path that differs only in
                // letter case or in slashes counts as different, and the file is written a second
                // time.
                strWriteFileDefault = clsPulicParam.gstrAppFileConnect + "\\" + strFileName;
                FileSystemObject fso = new FileSystemObject();
                // ForWriting with create set to true makes a new file or replaces the contents of
                // an existing one, written as ASCII.
                TextStream f = fso.OpenTextFile(strWriteFile, IOMode.ForWriting, true, Tristate.TristateFalse);
                for (int intI = 0; (intI < lstListParam.Count); intI++)
                {
                    f.WriteLine(lstListParam[intI]);
                }
                f.Close();
                //Przypadek kiedy aplikacja jest uruchomiona z katalogu instalacyjnego
                if (strWriteFileDefault != strWriteFile)
                {
                    // If this second write fails, the method returns false even though the
                    // startup-folder file has already been written.
                    f = fso.OpenTextFile(strWriteFileDefault, IOMode.ForWriting, true, Tristate.TristateFalse);
                    for (int intI = 0; (intI < lstListParam.Count); intI++)
                    {
                        f.WriteLine(lstListParam[intI]);
                    }
                    f.Close();
                }

            }
            catch (Exception ErrorMess)
            {
                cErr.SaveErrLog(ErrorMess.Message + ":clsFile");
                blnReturn = false;
            }
            return (blnReturn);
        }


    }
}
