/*
 * Event handlers and helpers for the employee window. They clear and fill the tabbed controls,
 * look employees up by code, attach and view a picture, and save or cancel edits. They also record
 * manager move assignments and settle extra hours. The captions of the save button and the toolbar
 * buttons act as mode flags: each click handler branches on the current caption and then swaps it.
 * The handlers share the fields mstrEmpId, mintEmplNum and mstrPicEmpl. The flag mblnValidating
 * stops Validated handlers from running again while one of them moves the focus.
 */
using System;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Security.AccessControl;
using System.Diagnostics;
using System.Security.Principal;

namespace DalneZa
{
    public partial class frmEmployee :System.Windows.Forms.Form
    {
        #region Funkcje i procedury standardowe dla okna wdrożeniowego

        /// <summary>
        /// Resets the controls on the data tabs to empty. Text boxes get "", combo boxes get
        /// SelectedValue -1, checkboxes are cleared, and date pickers are set to now and unchecked,
        /// so they carry no date until the user ticks them. The picture box shows the default
        /// image, but mstrPicEmpl is left unchanged, as are the move controls that
        /// ClearValueMoveEmpl resets.
        /// </summary>
        private void ClearItemFields()   //czyszczenie wszystkich kontrolek pokazujacych dane aktualnego pracownika -wyświetlanie danych dla "Szukaj" "Aktualizacja pominięta , tylko czyszczenie kontrolek na formie - dla Szukaj"
           {
            //--zakladka 1
            txtEmpId.Text ="";
            txtFirstName.Text ="";
            txtSurName.Text="";
            txtPersonalNum.Text ="";
            dtcSectionId.SelectedValue =-1;
            dtcPositionId.SelectedValue=-1;
            dtcMasterEmplNum.SelectedValue=-1;
            dtcGroupId.SelectedValue=-1;
            dtcWorkTimeId.SelectedValue=-1;
            dtcStatusId.SelectedValue=-1;
            dtcMasterEmplNumMove.SelectedValue=-1;
            dtpWorkStart.Value =DateTime.Now;
            dtpWorkStart.Checked=false;
            dtpWorkStop.Value =DateTime.Now;
            dtpWorkStop.Checked=false;
            //--zakładka 2
            txtAdresStret.Text ="";
            txtAdresBlock.Text ="";
            txtAdresCity.Text ="";
            txtAdresZipCode.Text ="";
            txtAdresCounty.Text ="";
            dtcAdresState.SelectedValue=-1;
            dtcAdresCountry.SelectedValue=-1;
            txtNoteAdress.Text=""; 
            //--zakładka 4
            txtPhone1.Text ="";
            txtPhone2.Text ="";
            txtMobPhone1.Text ="";
            txtMobPhone2.Text ="";
            txtFax.Text="";  
            txtEmail1.Text ="";
            txtEmail2.Text ="";
            txtWeb.Text=""; 
            txtNoteContact.Text="";   
            //--zakładka 3 obraz z prawej strony , dla zakładki 1
            picEmpl.Load(mstrPicItemDefault);
            //--zakładka 5
            dtcRightsId.SelectedValue=-1;
            chkLogActive.Checked =false;
            chkSuperEmpl.Checked =false;
            txtLogin.Text="";
            txtPassword.Text="";
            txtPasswordVer.Text="";
            chkLoginHost.Checked =false;
            txtLoginHostStr.Text="";
            //--zakładka 6
            txtWorkTimePlanDay.Text="";
            txtWorkTimeCalcDay.Text="";
            txtExtraHaurOver.Text="";
            dtcWorkValIdDay.SelectedValue=-1;
            txtWorkTimePlanMonth.Text="";
            dtcWorkValIdMonth.SelectedValue=-1;
            chkCalcHalfHour.Checked =false;
            chkBlockSaturday.Checked =false;
            chkBlockSunDay.Checked =false;
            chkBlockHoliday.Checked =false;
            chkFreeDayOnCalendar.Checked =false;
            chkHourOpen.Checked =false;
            txtExtraHour.Text="";
            //--zakładka 8 - czyszczenie kontrolek jest w funkcji  ClearValueMoveEmpl()
        }
        
        /// <summary>
        /// Shows a notice and returns true for any strEmplId, so a caller takes the delete as done
        /// even though no data is touched here.
        /// </summary>
        private bool DeleteEmpl(string strEmplId)   //usunięcie konkretnego pracownika o podanym ID
           {
            bool blnReturn =true; 
            ofrmMain.ShowMessage("Funkcjonalność wyłączona - wersja wdrożeniowa",false,3);
            return blnReturn;
        }

        /// <summary>
        /// Runs the search in cEmployee.GetSerchEmpl with the code, the search mode and the current
        /// user's sign. The found code comes back through strEmplIdR, and a message through strSQL
        /// and blnMsgBox. If that call returns false, the form is left as it was. When it succeeds,
        /// mstrEmpId takes the returned code even when that code is empty.
        /// </summary>
        private void SerchEmpl(string strEmplId, string strSerchStat)  //szukanie pracownika o podanym ID
            {
                string strSQL = "";
                string strEmplIdR = "";
                bool blnMsgBox = false;

                if (cEmployee.GetSerchEmpl (strEmplId ,strSerchStat,clsPulicParam.gintUserSign,ref strEmplIdR,ref strSQL,ref blnMsgBox))
                    {
                    mstrEmpId =strEmplIdR;
                    // This is called on every successful search, before any employee data is
                    // placed, so it runs on both the found and the not-found branch.
                    FillCommboBoxOnForm(); //wypełnianie pudełek kombi na formie
                    if (strEmplIdR !="")    //sprawdzenie czy znaleziono pracownika
                        {
                        // The form is loaded by the internal number, not by the code, so the code
                        // is mapped first.
                        int intEmplNum = cEmployee.GetEmplNum(strEmplIdR);      //wyznaczanie numeru wewnetrznego pracownika
                        SetEmplDataOnForm(intEmplNum);      //wypełenienie wszystkich kontrolek na formie (Tabcontrol) danymi aktualnie "Przypisanego " pracownika.   -intEmplNum
                        SetStatusForm("OK");  //czyszczenie kontrolek na formie
                        btnPicEmplZoom.Select();  //dla szybkiego przewijania
                        // strSQL is only a message text returned by the search here, and it is
                        // shown only when the search set blnMsgBox.
                        if (blnMsgBox) { ofrmMain.ShowMessage(strSQL, false, 2); }
                        }
                    else
                        {
                        // An empty returned code means no match. The form goes back to search mode
                        // and the user is told no move is possible.
                        SetStatusForm("Serch");  //czyszczenie kontrolek na formie
                        ofrmMain.ShowMessage("Nie został znaleziony żaden pracownik. Przesuniecie nie możliwe",true ,2);
                        }
                    }
           }

        #endregion

        #region przycisk o nazwie picEmpl   Panele

        /// <summary>
        /// After a Yes, only the default image is shown and mstrPicEmpl is emptied. The Open and
        /// Zoom buttons then report that no picture is assigned.
        /// </summary>
        private void btnPicEmplClear_Click(object sender, System.EventArgs e)       //czyszczenie przypisanego obrazu do pracownika z formy 
           {
            if (MessageBox.Show( this,"Czy napewno chcesz usunąć przypisany obraz do pracownika ?","Operacja bezpowrotna usunięcia obrazu",MessageBoxButtons.YesNo,MessageBoxIcon.Warning ,MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign ) == DialogResult.Yes)
                {
                picEmpl.Load(mstrPicItemDefault);
                mstrPicEmpl ="";  
                }
            }

        /// <summary>
        /// FileName is reset before ShowDialog and the dialog result is not checked. Cancelling
        /// therefore leaves an empty name, and the check below skips all work.
        /// </summary>
        private void btnPicEmplAdd_Click(object sender, System.EventArgs e)       //dodawanie do pracownika plik obrazu 
           {
            OpenFileDialog.InitialDirectory = "C:";
            OpenFileDialog.Title ="Wybór pliku obrazu";
            OpenFileDialog.Filter="Wszystkie pliki (*.*)|*.*|Pliki graficzne ( *.bmp ) |*.bmp|Pliki graficzne ( *.jpg ) |*.jpg|Pliki graficzne ( *.tif ) |*.tif";
            OpenFileDialog.FileName="";
            OpenFileDialog.ShowDialog ();   
            string  strPatch=OpenFileDialog.FileName ;

            if (strPatch != "")
                {
                // The folder and name are split at the last backslash or slash. A name with no dot makes
                // LastIndexOf return -1, so the whole name is used as the extension and the file
                // is rejected.
                int intLocLast= strPatch.LastIndexOfAny(new[] { '\\', '/' });
                // For example, C:\img\a.JPG gives the folder C:\img, the name a.JPG and the
                // extension JPG.
                string strPathFile=strPatch.Substring(0,intLocLast);
                string strNameFile =strPatch.Substring(intLocLast+1,strPatch.Length-intLocLast-1);
                string strExtFile=strNameFile.Substring(strNameFile.LastIndexOf(@".")+1,strNameFile.Length-strNameFile.LastIndexOf(@".")-1);
                // The extension is lowered before comparing, so JPG and jpg both pass. Names such
                // as .jpeg or .tiff fail these exact matches and get the message.
                if ((strExtFile.ToLower() == "jpg") || (strExtFile.ToLower() == "bmp") || (strExtFile.ToLower() == "tif"))
                    {
                    // The image is loaded before the path is stored. If Load throws, mstrPicEmpl
                    // keeps its previous value.
                    picEmpl.Load(strPatch);
                    mstrPicEmpl = strPatch ;
                    }
                else
                    {
                    ofrmMain.ShowMessage("Wybrany plik nie jest plikiem obrazu (Pliki dopuszczalne to *.bmp , *.jpg , *.tif)",false, 2); 
                    }                
                }
            }

        /// <summary>
        /// Opens the stored picture full screen in the Windows image viewer through rundll32. Any
        /// exception, for example from Process.Start, is written to the error log with this
        /// method's name and is not shown to the user.
        /// </summary>
        private void btnPicEmplOpen_Click(object sender, System.EventArgs e)      //wyświetlenie pliku obrazu 
            {
            try
                {
                // Both the empty and the null case count as having no picture.
                if (mstrPicEmpl != "" && mstrPicEmpl!= null)
                    {
                    System.Diagnostics.Process oProc = new System.Diagnostics.Process();
                    oProc.EnableRaisingEvents = false;
                    oProc.StartInfo.FileName = @"C:\windows\system32\rundll32.exe";
                    oProc.StartInfo.Arguments = @"C:\WINDOWS\System32\shimgvw.dll,ImageView_Fullscreen " + mstrPicEmpl;
                    oProc.StartInfo.RedirectStandardOutput = true;
                    oProc.StartInfo.UseShellExecute = false;
                    oProc.Start();
                    }
                  else
                    {
                    ofrmMain.ShowMessage("Brak przypisanego obrazu dla materiału",false,2); 
                    }
                 }
             catch (Exception exc)
                {
                cErr.SaveErrLog(exc.Message + ":frmEmployee:btnPicEmplOpen_Click");
                }        
            }

        private void btnPicEmplZoom_Click(object sender, System.EventArgs e)       //powiekszenie pliku obrazu 
           {
            // A new picture window is created on each click, even when no picture is assigned and
            // it is never shown.
            frmEmployeePic ofrmEmployeePic = new frmEmployeePic();

            if (mstrPicEmpl != ""  && mstrPicEmpl!=null)
                {
                // The window title data are the code plus first name and surname. These are read
                // by two separate GetDataSimpleEmpl lookups on mstrEmpId, not from the text boxes.
                ofrmEmployeePic.SetStartFormParam(mstrPicEmpl, mstrEmpId , cEmployee.GetDataSimpleEmpl ( mstrEmpId , "FirstName") + " " +  cEmployee.GetDataSimpleEmpl ( mstrEmpId , "SurName") );
                ofrmEmployeePic.ShowDialog(); 
                }
              else
                {
                ofrmMain.ShowMessage ("Brak przypisanego obrazu dla pracownika",false,2); 
                }
            }

        #endregion
   
        #region Panele przyciski operacyjne - operacje na paraneli Anuluj , Zapisz

        /// <summary>
        /// The save button's caption is the form mode. Cancel while editing (&amp;Zapisz) returns
        /// to the view mode, and cancel while adding (&amp;Dodaj) returns to search mode; both show
        /// the first tab. In search and view modes, Cancel closes the window. The captions must
        /// match exactly, including the &amp; mnemonic, or nothing happens.
        /// </summary>
        private void btnCancelItem_Click(object sender, System.EventArgs e)    //przycisk Anuluj
           {
            switch (btnSaveItem.Text)
                {
                case "&Zapisz" :     // anuluj zapisąnia aktualizacji pozycji
                    SetStatusForm("OK");  //czyszczenie kontrolek na formie

                    tabEmplData.SelectTab (0);
                    break;
                case "&Dodaj" :     //anuluj zapisąnia nowej pozycji
                    SetStatusForm("Serch");  //czyszczenie kontrolek na formie
                    tabEmplData.SelectTab (0);
                    break;
                case "&Szukaj" :    //zakończenie pracy okna wyszukiwania
                    Close();
                    break;
                case "&OK" :        //zakończenie pracy okna
                    Close();
                    break;
                }
            }

        /// <summary>
        /// Same caption switch as Cancel. U saves an update and A adds a new record, and only a
        /// successful save jumps back to the first tab. A failed save therefore leaves the user on
        /// the tab they were editing.
        /// </summary>
        private void btnSaveItem_Click(object sender, System.EventArgs e)   //przycisk Zapisz
           {
            switch (btnSaveItem.Text)
                {
                case "&Zapisz" :        //zapisanie danych aktualizowanego dotyczących pracownika
                    if (SaveEmplData("U"))
                        { tabEmplData.SelectTab (0); }
                    break;
                case "&Dodaj" :         //zapisanie nowych danych dotyczących pracownika
                    if (SaveEmplData("A")){ tabEmplData.SelectTab (0); }
                    break;
                case "&Szukaj" :        //wyszukiwanie pozycji
                    // The code is taken as typed, without the zero padding applied in
                    // txtEmpId_Validated.
                    string strEmplId = txtEmpId.Text;         //pobranie kodu pracownika do wyszukiwania pozycji

                    if (cEmployee.CheckExistsEmpl(strEmplId)) 
                        {
                        int intEmplNum = cEmployee.GetEmplNum(strEmplId);      //wyznaczanie numeru wewnetrznego pracownika
                        SetEmplDataOnForm(intEmplNum);      //wypełenienie wszystkich kontrolek na formie (Tabcontrol) danymi aktualnie "Przypisanego " pracownika.   -intEmplNum
                        SetStatusForm("OK");  //czyszczenie kontrolek na formie
                        }
                    else
                        {
                        // A miss clears every field, keeps search mode and returns the focus to
                        // the code box for a new try.
                        ClearItemFields();        //czyszczenie kontrolek z okna programu
                        SetStatusForm("Serch");  //wprowadzanie danych do wyszukiwania
                        ofrmMain.ShowMessage("Nie odnaleziono pracownika o podanym kodzie: " + strEmplId+" ",false,3);
                        txtEmpId.Select();
                        }
                    break;
                case "&OK" :          //zakończenie pracy okna
                    Close();
                    break;
                }
            }

        private void txtEmpId_Validated(object sender, System.EventArgs e)
            {
            // Skipped in Add mode, so typing a new code does not load an existing employee. Also
            // skipped while another handler holds mblnValidating.
            if (mstrStatusForm != "Add" && !mblnValidating)
                {
                string strEmplId = txtEmpId.Text;         //odczytanie indexu  aktualnej pozycji all tree
                // The code is prefixed with 000 and passed to cSQL.Right with length 4. If Right
                // keeps the last four characters, 7 becomes 0007 and 12345 becomes 2345.
                if (strEmplId.Length > 0) { strEmplId = cSQL.Right("000" + strEmplId, 4); }
                // The flag is held while ShowEmpl runs, so any Validated handler in this file that
                // fires meanwhile does nothing.
                mblnValidating = true;
                if (strEmplId.Length > 0) { ShowEmpl(strEmplId); }
                mblnValidating = false;
                }

            }
        #endregion

        #region  Operacje na TE Move zakładka X

        /// <summary>
        /// Toolbar for manager move entries. Add/Delete (Dodaj/Usuń) is the idle pair, and
        /// Save/Cancel (Zapisz/Anuluj) is the entry pair. blnExit stops the second check in a case
        /// from acting on the caption the first check just set. Without it, clicking Dodaj would
        /// flip the caption to Zapisz and save at once.
        /// </summary>
        private void tlbMoveEmpl_ItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
            {
            bool blnExit;
            blnExit = false;
           // The selection is read once, before the switch, and only the delete branch uses it.
           ListView.SelectedListViewItemCollection oListItem= lstWorkEmployee .SelectedItems;

            switch (e.ClickedItem.Name)
                {
                case "btnDeleteMove":    //przycisk Usuń
                    if (btnDeleteMove.Text == "Anuluj")
                        {
                        // Leaving entry mode needs a selected employee. Without one, the entry
                        // controls stay open and the captions stay Zapisz/Anuluj.
                        if (mintEmplNum > 0)          //jeżeli wybrano pracownika
                            {
                            // Image indexes 5 and 6 are the idle images. Indexes 3 and 4 are used
                            // in entry mode below.
                            btnAddMove.Text = "Dodaj";
                            btnAddMove.Image = imgList.Images[5];
                            btnDeleteMove.Text = "Usuń";
                            btnDeleteMove.Image = imgList.Images[6];
                            btnAddMove.Enabled = true;
                            blnExit = true;
                            ShowMoveEmploye(false);
                            }
                        else
                            {ofrmMain.ShowMessage("Brak wybranego pracownika",false,3); }
                        }

                    if (btnDeleteMove.Text == "Usuń" && blnExit == false )          //jeżeli wybrano pracownika
                        {
                        if (mintEmplNum > 0)
                            {
                            // Exactly one row must be selected; zero or several rows give the same
                            // message.
                            if (oListItem.Count == 1)     //dopuszczalne usunięcie tylko pojedyńczego rekordu 
                                {
                                // The row's data is read from the last four columns, counted from
                                // the right: the day type flag, the date, the manager's internal
                                // number and the employee's internal number. Columns added after
                                // these would shift every index.
                                string strTypeMove = oListItem[0].SubItems [lstWorkEmployee .Columns .Count -4].Text ;
                                // Only rows flagged O can be deleted; any other flag is refused
                                // with a message.
                                if (strTypeMove == "O")
                                    {
                                    string strDayDateDel = cSQL.SimpleDataStr ( oListItem[0].SubItems [lstWorkEmployee .Columns .Count -3].Text); //data od --> do
                                    // Convert.ToInt32 throws on non-numeric cell text, and nothing
                                    // here catches it.
                                    int intEmplNumMastDel = System.Convert.ToInt32( oListItem[0].SubItems [lstWorkEmployee .Columns .Count -2].Text); //nr wew kierownika
                                    int intEmplNumDel= System.Convert.ToInt32( oListItem[0].SubItems [lstWorkEmployee .Columns .Count -1].Text);   //nr wew przypisanego pracownika
                                    // On a successful delete the grid is not refreshed here,
                                    // unlike after an add.
                                    SaveEmplMove("D", intEmplNumDel, intEmplNumMastDel , strDayDateDel );   //usuniecie wszystkich rekordów dla pracownika (nr wew), dnia (date), nr wew kierownika
                                    }
                                else
                                    {ofrmMain.ShowMessage ("Brak możliwości usunięcia pozycji dnia przeszłego",false,3);}
                                }
                            else
                                {ofrmMain.ShowMessage ("Brak wybrenej pozycji dnia do usunięcia przypisania kierownika",false,3);}
                             }
                        else
                            {ofrmMain.ShowMessage("Brak wybranego pracownika",false,3); }
                         }
 

                    break;

               case "btnAddMove":    //przycisk Zapisz/Dodaj
                    if (btnAddMove.Text == "Dodaj")
                        {
                        // Entering a move needs a selected employee. The entry controls are
                        // cleared before they are shown, so no values from a previous entry carry
                        // over.
                        if (mintEmplNum > 0)          //jeżeli wybrano pracownika
                            {
                                btnAddMove.Text = "Zapisz";
                                btnAddMove.Image = imgList.Images[3];
                                btnDeleteMove.Text = "Anuluj";
                                btnDeleteMove.Image = imgList.Images[4];
                                ClearValueMoveEmpl();
                                ShowMoveEmploye(true);
                                blnExit = true;
                            }
                        else
                            {ofrmMain.ShowMessage("Brak wybranego pracownika",false,3); }
                        }

                    if (btnAddMove.Text == "Zapisz" && blnExit == false)          //jeżeli wybrano pracownika
                        {
                            // The -1, -1 and "" arguments are ignored by the add branch of
                            // SaveEmplMove. On failure the form stays in entry mode, and
                            // SaveEmplMove has already shown the returned message.
                            if (SaveEmplMove("A", -1,-1,""))
                                {
                                btnAddMove.Text = "Dodaj";
                                btnAddMove.Image = imgList.Images[5];
                                btnDeleteMove.Text = "Usuń";
                                btnDeleteMove.Image = imgList.Images[6];
                                ShowMoveEmploye(false);
                                // The master grid is reloaded only after a successful add, so the
                                // new assignment appears.
                                FillGridEmplyMaster();
                                }
                        }
                    break;            
                }     
                    

            }

        /// <summary>
        /// Builds the arguments for cEmployee.SaveEmplMove from the operation. A reads the current
        /// employee and the form controls. D uses the values passed in from the selected row. Any
        /// other operation string sends -1 numbers and empty strings. On failure the text returned
        /// through strOperationReturn is shown.
        /// </summary>
        private bool SaveEmplMove( string strOperation, int intEmplNumDel, int intEmplNumMastDel , string strDayDateDel)     //zapisywanie danych przesunięcia kierownika w planie
            {
            bool blnReturn   = false;
            string strDateFrom = "";
            string strDateTo = "";
            string strDesc = "";
            string strOperationReturn = "";
            int intEmplNum = -1;
            int intEmplMast = -1;


            if (strOperation == "A")
                {
                intEmplNum = mintEmplNum;     //bierzący pracownik
                // The manager comes from the move combo box. ClearValueMoveEmpl sets it to -1
                // before each entry.
                intEmplMast = System.Convert.ToInt32 (dtcMasterEmplNumMove.SelectedValue );     //bierzący kierownik
                // An unchecked picker leaves its date empty, so the range is open at that end.
                if(dtpMoveFrom.Checked == true){ strDateFrom = cSQL .SimpleDataStr( dtpMoveFrom.Value.ToString()); }
                if(dtpMoveTo.Checked == true) { strDateTo = cSQL .SimpleDataStr(dtpMoveTo.Value.ToString());}
                strDesc = txtDescMove.Text.Trim();
                }

            // A delete covers a single day, so the row's date is sent as both the start and the
            // end of the range.
            if (strOperation =="D")
                {
                intEmplNum =intEmplNumDel;
                intEmplMast =intEmplNumMastDel;
                strDateFrom =strDayDateDel;
                strDateTo = strDayDateDel;
                }

            if (cEmployee .SaveEmplMove (strOperation,intEmplNum , intEmplMast , strDateFrom ,strDateTo, strDesc  , clsPulicParam.gintUserSign ,ref strOperationReturn) == true)
                {
                blnReturn = true;
                }
            else
                {
                ofrmMain .ShowMessage(strOperationReturn,true , 3);
                }
            return blnReturn;
            }
        
        /// <summary>
        /// Prepares the move entry controls for a new record. The pickers show today but are
        /// unchecked, so SaveEmplMove sends empty dates unless the user ticks them.
        /// </summary>
        private void ClearValueMoveEmpl()                       //czyszczenie kontrolek przesunięcia pracownika
            {
            dtcMasterEmplNumMove.SelectedValue = -1;
            dtpMoveFrom.Value = DateTime.Now;
            dtpMoveTo.Value = DateTime.Now;
            dtpMoveFrom.Checked  = false ;
            dtpMoveTo.Checked = false;
            txtDescMove.Text = "";
            }

        #endregion
        #region  Operacje na TE Kontakt zakładka 3
 
        /// <summary>
        /// Both boxes are trimmed before comparing, so " abc " matches "abc". On a mismatch the
        /// focus goes back to the confirmation box and the box is emptied. The flag is set around
        /// Select so the other guarded Validated handlers stay quiet while the focus moves.
        /// </summary>
        private void txtPasswordVer_Validated(object sender, System.EventArgs e)
            {
                string strPassword = txtPassword.Text.Trim();
                string  strPasswordVer = txtPasswordVer.Text.Trim();
                    if (strPasswordVer != strPassword && !mblnValidating)
                        {
                        mblnValidating = true;
                        txtPasswordVer.Select();
                        mblnValidating = false;
                        txtPasswordVer.Text="";
                        ofrmMain.ShowMessage("Błąd weryfikacji hasła",false,3);
                        }
            }

        #endregion
        #region  Operacje na przyciskach generujących login i hasło  zakładka 5

        /// <summary>
        /// Asks cEmployee to generate a login and password for the current internal number. On
        /// success both are shown and PasswordChar is set to '\0', so the password is readable. On
        /// failure the boxes keep their contents.
        /// </summary>
        private void btnGenLogin_Click(object sender, System.EventArgs e)
            {
            string strLogin = "";
            string strPassword = "";
            if (cEmployee.GenerateLogin(mintEmplNum, clsPulicParam.gintUserSign, ref strLogin, ref strPassword))
                {
                txtLogin.Text =strLogin.Trim ();
                txtPassword.Text = strPassword.Trim();
                txtPassword.PasswordChar = '\0';
                }

            }

        private void txtLogin_Validated(object sender, System.EventArgs e)
            {
             // Each time the login box is validated, the password box stays in plain-text display.
             txtPassword.PasswordChar = '\0';   //ponowne ustawienie właczenia porzedniego bloku

            }
        #endregion

        #region Operacje na przyciskach z zakładki 4   Moduły zaawansowane

        private void btnManageEmplProj_Click(object sender, System.EventArgs e)

            {
            ShowProjectAddToEmpl();
            }

        /// <summary>
        /// Opens the project assignment window only for a selected employee.
        /// CheckOpenFormNameObject decides by the form's name whether it may open; if not, a
        /// message says it is already active. The new window is given the main form objects and
        /// registered with AddMcolObjectForm before its start data (employee number, current year
        /// and month) are set. It is then shown modally.
        /// </summary>
        private void ShowProjectAddToEmpl()      //otwarcie okna przypisania pracownika do projektów
            {
            if (mintEmplNum > 0)          //jeżeli wybrano pracownika
                {
                frmEmployeeProject ofrmEmployeeProject = new frmEmployeeProject();
                clsFormParam cFormParam = new clsFormParam();
                if (cFormParam.CheckOpenFormNameObject(ofrmEmployeeProject.Name))
                    {
                    int intYear = DateTime.Now.Year;
                    int intMonth = DateTime.Now.Month;
                    ofrmEmployeeProject.SetObjectMainForm(ofrmMain, oMenuStrip, oPanelMenu);
                    cFormParam.AddMcolObjectForm(ofrmEmployeeProject, ofrmEmployeeProject.Name);
                    ofrmEmployeeProject.SetStartFormParam(mintEmplNum, intYear, intMonth);
                    ofrmEmployeeProject.ShowDialog();
                    }
                else
                    {
                    ofrmMain.ShowMessage("Okno zarządzania pracownikami w ramach projektu jest już aktywne", false, 2);
                    }
                }
            else
                {
                ofrmMain.ShowMessage("Brak wybranego pracownika dla przypisania projektu ", false, 3);
                }
            }

        #endregion


        #region Operacje na przycisku z  zakładka 5 Ustawienia

        private void btnGetHostName_Click(object sender, System.EventArgs e)
            {
            //nazwa dla serwera SQL
            string  strHostName = cEmployee.GetHostNameSQLServer();
            //nazwa usera komputera   
            string strHostName2 = WindowsIdentity.GetCurrent().Name;
            txtLoginHostStr.Text =   strHostName2;

            }


        #endregion

        #region Operacje na TekstBoxach i przyciskach z  zakładki 6   Czas pracy

        private void txtWorkTimePlanDay_Validated(object sender, System.EventArgs e)
            {

            string  strReturn = "";
            // cSQL.ValidateSimpleNumber checks the box's text and returns a message through
            // strReturn when it fails. The focus is moved back with mblnValidating set, so the
            // handler of the box being left does not also report. The three handlers below follow
            // the same pattern for their own boxes.
            if (!mblnValidating && cSQL.ValidateSimpleNumber(txtWorkTimePlanDay, ref strReturn) == false)
                {
                ofrmMain.ShowMessage (strReturn, false,3);
                mblnValidating = true;
                txtWorkTimePlanDay.Select();
                mblnValidating = false;
                }

            }

        private void txtWorkTimeCalcDay_Validated(object sender, System.EventArgs e)
            {
            string  strReturn = "";
            // Same check as for the planned daily time, applied to the calculated daily time.
            if (!mblnValidating && cSQL.ValidateSimpleNumber(txtWorkTimeCalcDay , ref strReturn) == false)
                {
                ofrmMain.ShowMessage (strReturn, false,3);
                mblnValidating = true;
                txtWorkTimeCalcDay.Select();
                mblnValidating = false;
                }

            }

        private void txtExtraHaurOver_Validated(object sender, System.EventArgs e)
            {
            string  strReturn = "";
            // Same check applied to the overtime box.
            if (!mblnValidating && cSQL.ValidateSimpleNumber(txtExtraHaurOver , ref strReturn) == false)
                {
                ofrmMain.ShowMessage (strReturn, false,3);
                mblnValidating = true;
                txtExtraHaurOver.Select();
                mblnValidating = false;
                }

            }

        private void txtWorkTimePlanMonth_Validated(object sender, System.EventArgs e)
            {
            string  strReturn = "";
            // Same check applied to the planned monthly time.
            if (!mblnValidating && cSQL.ValidateSimpleNumber(txtWorkTimePlanMonth ,ref strReturn) == false)
                {
                ofrmMain.ShowMessage (strReturn, false , 3);
                mblnValidating = true;
                txtWorkTimePlanMonth.Select();
                mblnValidating = false;
                }

            }

        #endregion

        #region Operacje na przycisku  i TextBox  z zakładki  przycisk Godz nadliczbowe

        private void btnExtraHour_Click(object sender, System.EventArgs e)
            {

            // Reloads the extra hour list for the current employee.
            FillGridExtraHour();
            }

        #endregion

        #region Operacje na przyciskach , TextBox , DateTimePicker  z zakładki  Godz nadliczbowe

        /// <summary>
        /// Toolbar for settling extra hours. Settle (Rozliczenie) is the idle caption and Confirm
        /// (Zatwierdź) the entry caption, with blnExit working as in the move toolbar. Column 0
        /// holds the checkboxes: it is hidden with width 0 while idle and shown at width 52 during
        /// entry, so rows can only be picked in entry mode.
        /// </summary>
        private void tblExtraHour_ItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
            {
            bool blnExit;
            blnExit = false;
            switch (e.ClickedItem.Name)
                {
                case "tlbExtraHourCancel":    //przycisk anuluj
                    // Cancel only acts while its caption is still Anuluj.
                    if (tlbExtraHourCancel.Text == "Anuluj")
                        {
                        tlbExtraHourTakeBack.Text = "Rozliczenie";
                        tlbExtraHourTakeBack.Image = imgList.Images[8];
                        tlbExtraHourCancel.Enabled = false;
                        blnExit = true;
                        ShowExtraHourEmploye(false);
                        lstExtraHour.Columns[0].Width = 0; //ukrywanie pierwszej kolumny tabeli (kolumna zaznaczania)
                        }
                    break;

                case "tlbExtraHourTakeBack":    //przycisk z dwoma opcjami Rozliczenie (Zatwierdź)
                    if (tlbExtraHourTakeBack.Text == "Rozliczenie")
                        {
                        // Starting a settlement needs a selected employee.
                        if (mintEmplNum > 0)          //jeżeli wybrano pracownika
                            {
                            tlbExtraHourTakeBack.Text = "Zatwierdź";
                            tlbExtraHourTakeBack.Image = imgList.Images[3];
                            tlbExtraHourCancel.Enabled = true;
                            ClearValueExtraHour();
                            ShowExtraHourEmploye(true);
                            txtDocNumExtraHour.ReadOnly=true;
                            // The document number is produced by cEmployee for this employee, and
                            // the box is read-only so it cannot be changed.
                            txtDocNumExtraHour.Text=cEmployee.GetNewNumberDocExtraHour(mintEmplNum);
                            blnExit = true;
                            lstExtraHour.Columns[0].Width = 52;     //pokazywanie pierwszej kolumny tabeli (kolumna zaznaczania)
                            }
                        else
                            { ofrmMain.ShowMessage("Brak wybranego pracownika", false, 3); }
                        }

                    if (tlbExtraHourTakeBack.Text == "Zatwierdź" && blnExit == false)          //jeżeli wybrano pracownika
                        {
                        // If the save fails, the form stays in entry mode with the rows still
                        // checked.
                        if (SaveExtraHour())
                            {
                            tlbExtraHourTakeBack.Text = "Rozliczenie";
                            tlbExtraHourTakeBack.Image = imgList.Images[8];
                            tlbExtraHourCancel.Enabled = false;
                            ShowExtraHourEmploye(false);
                            FillGridExtraHour();
                            }
                        }
                    break;
               }

            }

        /// <summary>
        /// Shows or hides the settlement entry controls and resizes the list from 285 to 265 to
        /// make room for them. Hiding always disables Cancel. If either caption has changed, hiding
        /// restores both captions with images 8 and 4, so the toolbar returns to its idle state
        /// whatever path led here.
        /// </summary>
        private void ShowExtraHourEmploye(bool blnShowItem)
            {
            lblDocNumExtraHour.Visible = blnShowItem;
            txtDocNumExtraHour.Visible= blnShowItem;
            lblDocDateExtraHour.Visible = blnShowItem;
            dtpDocDateExtraHour.Visible = blnShowItem ;
            lblDescExtraHour.Visible= blnShowItem;
            txtDescExtraHour.Visible= blnShowItem;
            txtExtraHourTakeBack.Visible= blnShowItem;
            lblExtraHourTakeBack.Visible = blnShowItem;
            chkExtraHourPlan.Visible = blnShowItem;
            if (blnShowItem == false)
                {
                lstExtraHour.Height = 285;
                tlbExtraHourCancel.Enabled = false ;
                if (tlbExtraHourTakeBack.Text != "Rozliczenie" || tlbExtraHourCancel.Text != "Anuluj")
                    {
                    tlbExtraHourTakeBack.Text = "Rozliczenie";
                    tlbExtraHourTakeBack.Image = imgList.Images[8];
                    tlbExtraHourCancel.Text = "Anuluj";
                    tlbExtraHourCancel.Image = imgList.Images[4];
                    }
                }
            else
                {
                lstExtraHour.Height = 265;
                }
            }

        /// <summary>
        /// Saves a settlement of the checked extra hour rows. Only checked rows flagged O are
        /// taken. Each of their dates is converted with Convert.ToDateTime, reformatted by
        /// cSQL.SimpleData and joined with commas into one string for cEmployee.SaveEmpExtraHour.
        /// The document date is empty if its picker is unchecked. The plan flag comes from the
        /// checkbox via TBoolToStringChar.
        /// </summary>
        private bool SaveExtraHour()     //zapisanie rozliczenia nadgodzin
            {
            bool blnReturn = false;
            string strDocDate = "";
            string strDocNum = "";
            string strDesc = "";
            string strDayDateAddTakeBack = "";
            string strReturn = "";
            string strChk = "N";
            System.Collections.Generic.List<string> aDayTakeBack =new System.Collections.Generic.List <string>();     // lista dni do rozliczenia

            //sparsowanie danych z formy
            strDocNum = txtDocNumExtraHour.Text.Trim();
            if (dtpDocDateExtraHour.Checked)
                {
                strDocDate = cSQL.SimpleDataStr(dtpDocDateExtraHour.Value.ToString());
                }
            strDesc = txtDescExtraHour.Text.Trim();
            // The initial value N is always replaced here by the checkbox state.
            strChk = cSQL.TBoolToStringChar(chkExtraHourPlan.Checked);

            //ustalenie informacji o dniach zaplanowanego wykonania Nadgodzin które są podlegaą do rozliczenia
            ListView.CheckedListViewItemCollection oListChecked = lstExtraHour.CheckedItems;

            for (int i = 0; i < oListChecked.Count; i++)
                {
                // The flag sits third from the right and the date second from the right, so the
                // list's trailing column order must hold.
                string strDayTakeBack = oListChecked[i].SubItems[lstExtraHour.Columns.Count - 3].Text;
                if (strDayTakeBack == "O")
                    {
                    string strDayDate = oListChecked[i].SubItems[lstExtraHour.Columns.Count - 2].Text;
                    aDayTakeBack.Add(cSQL.SimpleData(Convert.ToDateTime(strDayDate)).ToString()) ;
                    }
                }

            //zapisanie danych jeżeli cokolwiek jest zaznaczone
            if (aDayTakeBack.Count >0)
                {
                strDayDateAddTakeBack = cSQL.ReplaceListOnString(ref aDayTakeBack , ",");
                if (cEmployee.SaveEmpExtraHour(mintEmplNum, strDocNum, strDocDate, strDesc, strDayDateAddTakeBack, strChk, clsPulicParam.gintUserSign, ref strReturn))
                    {
                    blnReturn = true;
                    }
                else
                    {
                    ofrmMain.ShowMessage(strReturn, true, 3);
                    }
                }
            else
            { ofrmMain.ShowMessage("Brak wybranych pozycji do rozliczenia godzin nadliczbowych", false, 3); }
            return blnReturn; 

            }

        /// <summary>
        /// Empties the settlement entry fields before a new settlement. The document number is
        /// filled afterwards from cEmployee.
        /// </summary>
        private void ClearValueExtraHour()
            {
            txtDocNumExtraHour.Text ="";
            dtpDocDateExtraHour.Value = DateTime.Now;
            txtDescExtraHour.Text ="";
            chkExtraHourPlan.Checked =false;
            txtExtraHourTakeBack.Text="";
            }

        /// <summary>
        /// Keeps the settlement total in step with the checked rows. It sums the hours column,
        /// sixth from the right, over checked rows flagged O and skips non-numeric cells. For
        /// example, rows with 2 and 1.5 give 3.5, written with the current culture's decimal sign.
        /// While mblnFormLoad is true the loop is skipped and the total is set to 0.
        /// </summary>
        private void lstExtraHour_ItemChecked(object sender, System.Windows.Forms.ItemCheckedEventArgs e)
            {
            ListView.CheckedListViewItemCollection  olisChecked = lstExtraHour.CheckedItems;
            double dblHourSum=0;
           if (mblnFormLoad == false)
            {
            for (int i = 0; i < olisChecked.Count; i++)
                {
                string strHourSumDay = olisChecked[i].SubItems[lstExtraHour.Columns.Count - 3].Text;
                if (strHourSumDay == "O")
                    {
                    string strHrSumDay =  olisChecked[i].SubItems[lstExtraHour.Columns.Count - 6].Text;
                    if (cSQL .IsNumeric(strHrSumDay))
                        {
                        dblHourSum = dblHourSum + Convert.ToDouble(strHrSumDay);
                        }
                    }
                else
                    {
                    // Unchecking a settled row fires this handler again, which writes the total
                    // of the rows left checked.
                    olisChecked[i].Checked = false;
                    // The method returns without writing the total. The new total comes from the
                    // handler call raised by the uncheck above.
                    ofrmMain.ShowMessage("Pozycja rozliczona",false,3);
                    return; }
                }
            }
             txtExtraHourTakeBack.Text = dblHourSum.ToString();

            }

        #endregion

        private void tabEmplData_Selected(object sender, System.Windows.Forms.TabControlEventArgs e)
            {
            
            // Only users with rights id 2 are limited here. For them, selecting any tab from index
            // 1 to 5 sends them back to the first tab with a message, while index 0 and any index
            // above 5 are allowed.
            if (clsPulicParam.gintRightsId == 2)
                { 
                switch (e.TabPageIndex)
                    {
                    case 0:
                        break;
                    case 1:
                        tabEmplData.SelectTab(0);
                        ofrmMain.ShowMessage("Brak uprawnień do wglądu w zakładkę", false, 3);
                        break;
                    case 2:
                        tabEmplData.SelectTab(0);
                        ofrmMain.ShowMessage("Brak uprawnień do wglądu w zakładkę", false, 3);
                        break;
                    case 3:
                        tabEmplData.SelectTab(0);
                        ofrmMain.ShowMessage("Brak uprawnień do wglądu w zakładkę", false, 3);
                        break;
                    case 4:
                        tabEmplData.SelectTab(0);
                        ofrmMain.ShowMessage("Brak uprawnień do wglądu w zakładkę", false, 3);
                        break;
                    case 5:
                        tabEmplData.SelectTab(0);
                        ofrmMain.ShowMessage("Brak uprawnień do wglądu w zakładkę", false, 3);
                        break;
                    }
            


                }

            }

        private void btnFiltrShow_Click(object sender, System.EventArgs e)
            {

            // Reloads the master grid, the same refresh used after a move is added.
            FillGridEmplyMaster();
            }

        /// <summary>
        /// The usual form disposal. The components container is disposed only on an explicit
        /// Dispose and only if it exists, and then the base Form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
