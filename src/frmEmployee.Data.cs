/*
 * Drives the data side of the employee editing form. It switches every editor between read-only
 * and editable, narrows that by the signed-in user's rights, loads one employee from cEmployee
 * into the controls and writes the controls back through cEmployee. ShowEmpl resolves a typed
 * code, either opening a modal search or calling SetEmplDataOnForm. SetEmplDataOnForm records the
 * employee in mintEmplNum and mstrEmpId, and SaveEmplData later sends those same fields as the
 * key. ReplaceComboToText is the shared helper that shows each lookup combo as a plain text box
 * while the form is locked. After a successful save, RefreshFormOnList may update an open employee
 * list and close the form.
 */
namespace DalneZa
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;


    public partial class frmEmployee : Form
    {
        #region chapter: File..........................................................................................

        /// <summary>
        /// Applies one read-only flag to every editor on all tabs. Text boxes take ReadOnly
        /// directly, while pickers, buttons, check boxes and combos take the inverse as Enabled, so
        /// true locks everything and false unlocks it. Each lookup combo listed is also swapped for
        /// its twin text box through ReplaceComboToText. The second half removes the same controls
        /// from the tab order so Tab skips locked fields. SetGlobalActivControlRights overrides
        /// parts of this state when called after it.
        /// </summary>
        private void SetGlobalActivControl(bool blnReadOnly)
        {
            // Dane ogólne pracownika
            txtFirstName.ReadOnly = blnReadOnly;
            txtSurName.ReadOnly = blnReadOnly;
            txtPersonalNum.ReadOnly = blnReadOnly;
            dtpWorkStart.Enabled = !blnReadOnly;
            dtpWorkStop.Enabled = !blnReadOnly;
            btnPicEmplAdd.Enabled = !blnReadOnly;
            btnPicEmplClear.Enabled = !blnReadOnly;

            // The combo-to-text swap runs before the Enabled changes below; in read-only mode the
            // combo is hidden, so its Enabled state only matters once it is shown again.
            ReplaceComboToText(blnReadOnly, dtcStatusId, txtStatusId);
            ReplaceComboToText(blnReadOnly, dtcSectionId, txtSectionId);
            ReplaceComboToText(blnReadOnly, dtcPositionId, txtPositionId);
            ReplaceComboToText(blnReadOnly, dtcMasterEmplNum, txtMasterEmplNum);
            ReplaceComboToText(blnReadOnly, dtcWorkTimeId, txtWorkTimeId);
            ReplaceComboToText(blnReadOnly, dtcGroupId, txtGroupId);
            ReplaceComboToText(blnReadOnly, dtcMasterEmplNumUnder, txtMasterEmplNumUnder);

            dtcSectionId.Enabled = !blnReadOnly;
            dtcPositionId.Enabled = !blnReadOnly;
            dtcMasterEmplNum.Enabled = !blnReadOnly;
            dtcWorkTimeId.Enabled = !blnReadOnly;
            dtcGroupId.Enabled = !blnReadOnly;
            dtcMasterEmplNumUnder.Enabled = !blnReadOnly;

            // Dane kontaktowe pracownika
            txtAdresStret.ReadOnly = blnReadOnly;
            txtAdresBlock.ReadOnly = blnReadOnly;
            txtAdresCity.ReadOnly = blnReadOnly;
            txtAdresZipCode.ReadOnly = blnReadOnly;
            txtAdresCounty.ReadOnly = blnReadOnly;
            dtcAdresState.Enabled = !blnReadOnly;
            dtcAdresCountry.Enabled = !blnReadOnly;
            // Here the address note box gets only a background switch and no ReadOnly setting:
            // Control when locked, ControlLightLight when editable.
            if (blnReadOnly)
            {
                this.txtNoteAdress.BackColor = SystemColors.Control;
            }
            else
            {
                this.txtNoteAdress.BackColor = SystemColors.ControlLightLight;
            }
            ReplaceComboToText(blnReadOnly, dtcAdresState, txtAdresState);
            ReplaceComboToText(blnReadOnly, dtcAdresCountry, txtAdresCountry);

            txtPhone1.ReadOnly = blnReadOnly;
            txtPhone2.ReadOnly = blnReadOnly;
            txtMobPhone1.ReadOnly = blnReadOnly;
            txtMobPhone2.ReadOnly = blnReadOnly;
            txtFax.ReadOnly = blnReadOnly;
            txtEmail1.ReadOnly = blnReadOnly;
            txtEmail2.ReadOnly = blnReadOnly;
            txtWeb.ReadOnly = blnReadOnly;
            // The same background-only switch applies to the contact note box.
            if (blnReadOnly)
            {
                this.txtNoteContact.BackColor = SystemColors.Control;
            }
            else
            {
                this.txtNoteContact.BackColor = SystemColors.ControlLightLight;
            }

            // podległość służbowa
            dtpShowFrom.Enabled = !blnReadOnly;
            dtpShowTo.Enabled = !blnReadOnly;
            dtpMoveFrom.Enabled = !blnReadOnly;
            dtpMoveTo.Enabled = !blnReadOnly;
            dtcMasterEmplNumMove.Enabled = !blnReadOnly;
            btnFiltrShow.Enabled = !blnReadOnly;
            tlbMoveEmpl.Enabled = !blnReadOnly;
            btnManageEmplProj.Enabled = !blnReadOnly;

            // uprawnienia pracownika
            ReplaceComboToText(blnReadOnly, dtcRightsId, txtRightsId);
            dtcRightsId.Enabled = !blnReadOnly;
            chkLogActive.Enabled = !blnReadOnly;
            chkSuperEmpl.Enabled = !blnReadOnly;
            txtLogin.ReadOnly = blnReadOnly;
            txtPassword.ReadOnly = blnReadOnly;
            txtPasswordVer.ReadOnly = blnReadOnly;

            txtLoginHostStr.ReadOnly = blnReadOnly;
            chkLoginHost.Enabled = !blnReadOnly;

            // uwagi do grafiku
            chkWorkValidMonthPlan.Enabled = !blnReadOnly;
            chkBlocWorkTime.Enabled = !blnReadOnly;
            chkBlocWorkPlan.Enabled = !blnReadOnly;
            // dane do obliczania dnia pracy
            txtWorkTimePlanDay.ReadOnly = blnReadOnly;
            txtWorkTimeCalcDay.ReadOnly = blnReadOnly;
            txtExtraHaurOver.ReadOnly = blnReadOnly;

            ReplaceComboToText(blnReadOnly, dtcWorkValIdDay, txtWorkValIdDay);

            // dane do obliczania miesiąca pracy
            txtWorkTimePlanMonth.ReadOnly = blnReadOnly;

            ReplaceComboToText(blnReadOnly, dtcWorkValIdMonth, txtWorkValIdMonth);

            // dane ustawienia dni pracy
            chkCalcHalfHour.Enabled = !blnReadOnly;
            chkBlockSaturday.Enabled = !blnReadOnly;
            chkBlockSunDay.Enabled = !blnReadOnly;
            chkBlockHoliday.Enabled = !blnReadOnly;
            chkFreeDayOnCalendar.Enabled = !blnReadOnly;

            dtpExtraHourFrom.Enabled = !blnReadOnly;
            dtpExtraHourTo.Enabled = !blnReadOnly;
            chkHourOpen.Enabled = !blnReadOnly;
            btnExtraHour.Enabled = !blnReadOnly;
            txtExtraHour.ReadOnly = blnReadOnly;
            tblExtraHour.Enabled = !blnReadOnly;


            /// Dane ogólne pracownika
            txtFirstName.TabStop = !blnReadOnly;
            txtSurName.TabStop = !blnReadOnly;
            dtpWorkStart.TabStop = !blnReadOnly;
            dtpWorkStop.TabStop = !blnReadOnly;
            btnPicEmplAdd.TabStop = !blnReadOnly;
            btnPicEmplClear.TabStop = !blnReadOnly;

            dtcSectionId.TabStop = !blnReadOnly;
            dtcPositionId.TabStop = !blnReadOnly;
            dtcMasterEmplNum.TabStop = !blnReadOnly;
            dtcWorkTimeId.TabStop = !blnReadOnly;
            dtcGroupId.TabStop = !blnReadOnly;
            dtcMasterEmplNumUnder.TabStop = !blnReadOnly;

            // Dane kontaktowe pracownika
            txtAdresStret.TabStop = !blnReadOnly;
            txtAdresBlock.TabStop = !blnReadOnly;
            txtAdresCity.TabStop = !blnReadOnly;
            txtAdresZipCode.TabStop = !blnReadOnly;
            txtAdresCounty.TabStop = !blnReadOnly;
            dtcAdresState.TabStop = !blnReadOnly;
            dtcAdresCountry.TabStop = !blnReadOnly;
            txtNoteAdress.TabStop = !blnReadOnly;

            txtPhone1.TabStop = !blnReadOnly;
            txtPhone2.TabStop = !blnReadOnly;
            txtMobPhone1.TabStop = !blnReadOnly;
            txtMobPhone2.TabStop = !blnReadOnly;
            txtFax.TabStop = !blnReadOnly;
            txtEmail1.TabStop = !blnReadOnly;
            txtEmail2.TabStop = !blnReadOnly;
            txtWeb.TabStop = !blnReadOnly;
            txtNoteContact.TabStop = !blnReadOnly;

            // uprawnienia pracownika
            dtcRightsId.TabStop = !blnReadOnly;
            chkLogActive.TabStop = !blnReadOnly;
            chkSuperEmpl.TabStop = !blnReadOnly;
            txtLogin.TabStop = !blnReadOnly;
            txtPassword.TabStop = !blnReadOnly;
            txtPasswordVer.TabStop = !blnReadOnly;

            txtLoginHostStr.TabStop = !blnReadOnly;
            chkLoginHost.TabStop = !blnReadOnly;

            // uwagi do grafiku
            chkWorkValidMonthPlan.TabStop = !blnReadOnly;
            chkBlocWorkTime.TabStop = !blnReadOnly;
            chkBlocWorkPlan.TabStop = !blnReadOnly;
            // podległość służbowa
            dtpShowFrom.TabStop = !blnReadOnly;
            dtpShowTo.TabStop = !blnReadOnly;
            dtpMoveFrom.TabStop = !blnReadOnly;
            dtpMoveTo.TabStop = !blnReadOnly;
            dtcMasterEmplNumMove.TabStop = !blnReadOnly;
            btnFiltrShow.TabStop = !blnReadOnly;
            tlbMoveEmpl.TabStop = !blnReadOnly;
            btnManageEmplProj.TabStop = !blnReadOnly;

            // dane do obliczania dnia pracy
            txtWorkTimePlanDay.TabStop = !blnReadOnly;
            txtWorkTimeCalcDay.TabStop = !blnReadOnly;
            txtExtraHaurOver.TabStop = !blnReadOnly;

            dtcWorkValIdDay.TabStop = !blnReadOnly;

            // dane do obliczania miesiąca pracy
            txtWorkTimePlanMonth.TabStop = !blnReadOnly;

            dtcWorkValIdMonth.TabStop = !blnReadOnly;

            // dane ustawienia dni pracy
            chkCalcHalfHour.TabStop = !blnReadOnly;
            chkBlockSaturday.TabStop = !blnReadOnly;
            chkBlockSunDay.TabStop = !blnReadOnly;
            chkBlockHoliday.TabStop = !blnReadOnly;
            chkFreeDayOnCalendar.TabStop = !blnReadOnly;

            dtpExtraHourFrom.TabStop = !blnReadOnly;
            dtpExtraHourTo.TabStop = !blnReadOnly;
            chkHourOpen.TabStop = !blnReadOnly;
            btnExtraHour.TabStop = !blnReadOnly;
            txtExtraHour.TabStop = !blnReadOnly;
            tblExtraHour.TabStop = !blnReadOnly;
        }

        /// <summary>
        /// Narrows editing for a user whose clsPulicParam.gintRightsId is 2; for other rights ids
        /// the first block is skipped. Subordination controls follow the passed flag, but
        /// blnReadOnly is then overwritten so the general-data block is locked whatever the caller
        /// passed. A final check for group id 1 disables the move toolbar. Example: rights 2, group
        /// 1 and blnReadOnly false leave the date pickers active, but tlbMoveEmpl ends up disabled
        /// and out of the tab order.
        /// </summary>
        private void SetGlobalActivControlRights(bool blnReadOnly)
        {
            if (clsPulicParam.gintRightsId == 2)
            {
                // dane pracownika

                btnSaveItem.Enabled = true;
                if (btnSaveItem.Text == "&Zapisz")
                {
                    btnSaveItem.Enabled = false;
                }

                // podległość służbowa
                dtpShowFrom.Enabled = !blnReadOnly;
                dtpShowTo.Enabled = !blnReadOnly;
                dtpMoveFrom.Enabled = !blnReadOnly;
                dtpMoveTo.Enabled = !blnReadOnly;
                dtcMasterEmplNumMove.Enabled = !blnReadOnly;
                btnFiltrShow.Enabled = !blnReadOnly;
                tlbMoveEmpl.Enabled = !blnReadOnly;
                btnManageEmplProj.Enabled = !blnReadOnly;

                dtpShowFrom.TabStop = !blnReadOnly;
                dtpShowTo.TabStop = !blnReadOnly;
                dtpMoveFrom.TabStop = !blnReadOnly;
                dtpMoveTo.TabStop = !blnReadOnly;
                dtcMasterEmplNumMove.TabStop = !blnReadOnly;
                btnFiltrShow.TabStop = !blnReadOnly;
                tlbMoveEmpl.TabStop = !blnReadOnly;
                btnManageEmplProj.TabStop = !blnReadOnly;

                // When the shown employee (mintEmplNum) is not the signed-in user (gintUserSign),
                // a non-empty personal number is replaced by a row of asterisks; an empty one
                // stays empty. This changes the Text itself, so anything reading
                // txtPersonalNum.Text afterwards, such as SaveEmplData, gets the asterisks.
                if (mintEmplNum != clsPulicParam.gintUserSign)
                {
                    if (this.txtPersonalNum.Text != "")
                    {
                        this.txtPersonalNum.Text = "************";
                    }

                }

                // From here the parameter no longer matters: every general-data field below is
                // locked and removed from the tab order.
                blnReadOnly = true;

                // Dane ogólne pracownika
                txtFirstName.ReadOnly = blnReadOnly;
                txtSurName.ReadOnly = blnReadOnly;
                txtPersonalNum.ReadOnly = blnReadOnly;
                dtpWorkStart.Enabled = !blnReadOnly;
                dtpWorkStop.Enabled = !blnReadOnly;
                btnPicEmplAdd.Enabled = !blnReadOnly;
                btnPicEmplClear.Enabled = !blnReadOnly;

                ReplaceComboToText(blnReadOnly, dtcStatusId, txtStatusId);
                ReplaceComboToText(blnReadOnly, dtcSectionId, txtSectionId);
                ReplaceComboToText(blnReadOnly, dtcPositionId, txtPositionId);
                ReplaceComboToText(blnReadOnly, dtcMasterEmplNum, txtMasterEmplNum);
                ReplaceComboToText(blnReadOnly, dtcWorkTimeId, txtWorkTimeId);
                ReplaceComboToText(blnReadOnly, dtcGroupId, txtGroupId);
                ReplaceComboToText(blnReadOnly, dtcMasterEmplNumUnder, txtMasterEmplNumUnder);

                dtcSectionId.Enabled = !blnReadOnly;
                dtcPositionId.Enabled = !blnReadOnly;
                dtcMasterEmplNum.Enabled = !blnReadOnly;
                dtcWorkTimeId.Enabled = !blnReadOnly;
                dtcGroupId.Enabled = !blnReadOnly;
                dtcMasterEmplNumUnder.Enabled = !blnReadOnly;

                // Dane ogólne pracownika
                txtFirstName.TabStop = !blnReadOnly;
                txtSurName.TabStop = !blnReadOnly;
                dtpWorkStart.TabStop = !blnReadOnly;
                dtpWorkStop.TabStop = !blnReadOnly;
                btnPicEmplAdd.TabStop = !blnReadOnly;
                btnPicEmplClear.TabStop = !blnReadOnly;

                dtcSectionId.TabStop = !blnReadOnly;
                dtcPositionId.TabStop = !blnReadOnly;
                dtcMasterEmplNum.TabStop = !blnReadOnly;
                dtcWorkTimeId.TabStop = !blnReadOnly;
                dtcGroupId.TabStop = !blnReadOnly;
                dtcMasterEmplNumUnder.TabStop = !blnReadOnly;

                // uwagi do grafiku
                if (mstrBlocWorkPlan == "Y")
                {
                    this.btnManageEmplProj.Enabled = false;
                    this.tlbMoveEmpl.Enabled = false;
                }
            }
            // Runs after the block above and overrides it: rights 2 together with group 1 always
            // leaves the move toolbar disabled and out of the tab order.
            if (clsPulicParam.gintRightsId == 2 & clsPulicParam.gintGroupId == 1)
            {
                tlbMoveEmpl.Enabled = false;
                tlbMoveEmpl.TabStop = false;
                return;
            }
        }

        /// <summary>
        /// Shows or hides the controls used to enter a move: the date range, the new master and the
        /// description. The employee list is 285 pixels high when they are hidden and 260 when they
        /// are shown, leaving them 25 pixels. Hiding also returns the add and delete buttons to
        /// their plain captions and to images 5 and 6 of imgList.
        /// </summary>
        private void ShowMoveEmploye(bool blnShowItem)
        {
            this.lblMoveFrom.Visible = blnShowItem;
            this.dtpMoveFrom.Visible = blnShowItem;
            this.lblMoveTo.Visible = blnShowItem;
            this.dtpMoveTo.Visible = blnShowItem;
            this.lblMasterEmplNumMove.Visible = blnShowItem;
            this.dtcMasterEmplNumMove.Visible = blnShowItem;
            this.lblDescription.Visible = blnShowItem;
            this.txtDescMove.Visible = blnShowItem;

            if (!blnShowItem)
            {
                this.lstWorkEmployee.Height = 285;
                // The test uses ||, so one changed caption is enough to reset both buttons
                // together; buttons already reset are left alone.
                if (this.btnAddMove.Text != "Dodaj" || this.btnDeleteMove.Text != "Usuń")
                {
                    // button bez podglądu
                    this.btnAddMove.Text = "Dodaj";
                    this.btnAddMove.Image = this.imgList.Images[5];
                    this.btnDeleteMove.Text = "Usuń";
                    this.btnDeleteMove.Image = this.imgList.Images[6];
                }
            }
            else
            {
                this.lstWorkEmployee.Height = 260;
            }
        }

        /// <summary>
        /// Swaps a lookup combo for its read-only text box twin. In read-only mode the text box
        /// gets the combo's visible text, with two exceptions. The text "System.Data.DataRowView",
        /// which a data-bound combo shows when its display member is not resolved, leaves the text
        /// box unchanged. The placeholder "-Wybór-", compared after Trim, becomes an empty string.
        /// Example: a combo showing " -Wybór-" gives "", and one showing "Sales" gives "Sales".
        /// Switching back only flips visibility; the text box keeps its old text.
        /// </summary>
        private void ReplaceComboToText(bool blnReadOnly, ComboBox oComboBox, TextBox oTextBox)
        {
            if (blnReadOnly)
            {
                if (oComboBox.Text != "System.Data.DataRowView")
                {
                    if (System.Convert.ToString(oComboBox.Text).Trim() == "-Wybór-")
                    {
                        oTextBox.Text = "";
                    }
                    else
                    {
                        oTextBox.Text = System.Convert.ToString(oComboBox.Text);
                    }
                }
                // Visibility changes whether or not text was copied, so the swap still happens
                // when the combo has no usable text.
                oComboBox.Visible = false;
                oTextBox.Visible = true;
            }
            else
            {
                oComboBox.Visible = true;
                oTextBox.Visible = false;
            }
        }

        /// <summary>
        /// Resolves a typed employee code. A code of "*", or one whose last character as returned
        /// by cSQL.Right is "*", opens frmEmployeeSerch modally. An existing code loads that
        /// employee. Any other code clears the form and reports the code as not found.
        /// </summary>
        private void ShowEmpl(string strEmplId)
        {


            if (strEmplId == "*" | cSQL.Right(strEmplId, 1).ToString() == "*")
            {
                clsFormParam posInFrmObjectColl = new clsFormParam();
                frmEmployeeSerch frmEmployeeSerch = new frmEmployeeSerch();
                // The search dialog is shown only when clsFormParam.CheckOpenFormNameObject
                // returns true for its name; otherwise a wildcard code does nothing. The dialog
                // gets txtEmpId as its target. After the dialog closes, that box's text is checked
                // with CheckExistsEmpl, and focus moves on to the zoom button only when the code
                // exists. No employee is loaded in this branch.
                if (posInFrmObjectColl.CheckOpenFormNameObject(frmEmployeeSerch.Name))
                {
                    frmEmployeeSerch.SetObjectItemsForm(this.txtEmpId);
                    frmEmployeeSerch.SetObjectMainForm(ofrmMain, oMenuStrip, oPanelMenu);
                    posInFrmObjectColl.AddMcolObjectForm(frmEmployeeSerch, frmEmployeeSerch.Name);
                    frmEmployeeSerch.ShowDialog();
                    this.txtEmpId.Select();
                    if (cEmployee.CheckExistsEmpl(this.txtEmpId.Text))
                    {
                        this.btnPicEmplZoom.Select();
                    }
                }
            }
            else if (cEmployee.CheckExistsEmpl(strEmplId))
            {
                // The code is turned into the internal employee number that SetEmplDataOnForm and
                // the save path work with.
                int intEmplNum = cEmployee.GetEmplNum(strEmplId);
                SetEmplDataOnForm(intEmplNum);
                SetStatusForm("OK");
                this.btnPicEmplZoom.Select();
            }
            else
            {
                // The typed code is written back last, after ClearItemFields, SetStatusForm and
                // the message, so the focused box shows the code that was not found, ready for
                // correction.
                ClearItemFields();
                SetStatusForm("Serch");
                ofrmMain.ShowMessage("Nie odnaleziono pracownika o podanym kodzie:" + strEmplId + " ", false, 3);
                this.txtEmpId.Select();
                this.txtEmpId.Text = strEmplId;
            }
        }

        /// <summary>
        /// Loads one employee into the form. mintEmplNum is stored first, and the two
        /// master-employee combos are refilled before any SelectedValue is assigned, so the saved
        /// master numbers are matched against current lists. Every output variable starts at a
        /// neutral default ("", -1, 0 or "N") before the ref calls fill it.
        /// </summary>
        private void SetEmplDataOnForm(int intEmplNum)
        {
            this.mintEmplNum = intEmplNum;

            FillCommboBoxOnFormItem("dtcMasterEmplNum");
            FillCommboBoxOnFormItem("dtcMasterEmplNumUnder");

            string strEmplId = "";
            string strFirstName = "";
            string strSurName = "";
            string strPersonalNum = "";
            string strWorkStart = "";
            string strWorkStop = "";
            int intStatusId = -1;
            int intGroupId = -1;
            int intSectionId = -1;
            int intPositionId = -1;
            int intMasterEmplNum = -1;
            int intWorkTimeId = -1;
            int intMasterEmplNumUnder = -1;
            string strAdresStret = "";
            string strAdresBlock = "";
            string strAdresZipCode = "";
            string strAdresCity = "";
            string strAdresCounty = "";
            string strNoteAdres = "";
            int intAdresState = -1;
            int intAdresCountry = -1;
            int intRightsId = -1;

            string strContPhone1 = "";
            string strContPhone2 = "";
            string strContMobPhone1 = "";
            string strContMobPhone2 = "";
            string strContFax = "";
            string strContEmail1 = "";
            string strContEmail2 = "";
            string strContWeb = "";
            string strContNote = "";

            string strFilePicFullName = "";
            string strFilePicExtValue = "";
            string strLogActive = "";
            string strSuperEmpl = "";
            string strLoginName = "";
            string strLoginPassword = "";

            string strLoginHost = "N";
            string strLoginHostStr = "";

            double dblWorkTimePlanDay = 0;
            double dblWorkTimePlanMonth = 0;
            int intWorkTimePlanDay = -1;
            int intWorkTimePlanMonth = -1;
            int intWorkTimeCalcDay = -1;
            int intWorkTimeOver = -1;
            int intWorkTimeExtraDay = -1;
            int intHourAddCount = -1;
            int intWorkTimeDayCalcVal = -1;
            int intWorkTimeMonthCalcVal = -1;
            string strWorkCalcHalfHour = "N";
            string strWorkBlockSaturday = "N";
            string strWorkBlockSunDay = "N";
            string strWorkBlockHoliday = "N";
            string strWorkFreeDayOnCalendar = "N";
            string strWorkValidMonthPlan = "N";
            string strBlocWorkTime = "N";
            string strBlocWorkPlan = "N";
            double dblHourAddFrom = 0;
            /// sprawdzanie czy jest pracownik w bazie danych
            if (cEmployee.GetEmplGlobalData(intEmplNum, ref strEmplId, ref strFirstName, ref strSurName, ref strPersonalNum
                                                , ref strWorkStart, ref strWorkStop, ref intStatusId, ref intGroupId, ref intSectionId, ref intPositionId, ref intMasterEmplNum
                                                , ref intWorkTimeId, ref strAdresStret, ref strAdresBlock, ref strAdresZipCode, ref strAdresCity, ref strAdresCounty
                                                , ref intAdresState, ref intAdresCountry, ref strNoteAdres, ref strContPhone1, ref strContPhone2, ref strContMobPhone1, ref strContMobPhone2
                                                , ref strContFax, ref strContEmail1, ref strContEmail2, ref strContWeb, ref strFilePicFullName, ref strFilePicExtValue, ref strLogActive
                                                , ref strSuperEmpl, ref strLoginName, ref strLoginPassword, ref strLoginHost, ref strLoginHostStr, ref dblWorkTimePlanDay, ref dblWorkTimePlanMonth, ref intRightsId, ref intMasterEmplNumUnder))
            {
                // The work-settings query runs only after the general query succeeds, and the
                // controls are filled only when both succeed; if either fails, the controls keep
                // what they showed before.
                if (cEmployee.GetEmplGlobalDataWork(intEmplNum, ref intWorkTimePlanDay, ref intWorkTimePlanMonth
                                                            , ref intWorkTimeCalcDay, ref intWorkTimeOver, ref intWorkTimeExtraDay, ref intHourAddCount
                                                            , ref intWorkTimeDayCalcVal, ref intWorkTimeMonthCalcVal, ref strWorkCalcHalfHour
                                                            , ref strWorkBlockSaturday, ref strWorkBlockSunDay, ref strWorkBlockHoliday, ref strWorkFreeDayOnCalendar
                                                            , ref strWorkValidMonthPlan, ref dblHourAddFrom, ref strBlocWorkTime, ref strBlocWorkPlan))
                {
                    //// załadowanie danych pracownika z bazy danych do obiektu
                    this.txtEmpId.Text = strEmplId;
                    // The code box is locked once an employee is loaded, and mstrEmpId keeps the
                    // code that SaveEmplData sends as the key.
                    this.txtEmpId.ReadOnly = true;
                    this.txtEmpId.Select();
                    this.mstrEmpId = strEmplId;
                    this.txtFirstName.Text = strFirstName;
                    this.txtSurName.Text = strSurName;
                    this.txtPersonalNum.Text = strPersonalNum;
                    this.dtcStatusId.SelectedValue = intStatusId;
                    this.dtcGroupId.SelectedValue = intGroupId;
                    this.dtcSectionId.SelectedValue = intSectionId;
                    this.dtcPositionId.SelectedValue = intPositionId;
                    this.dtcMasterEmplNum.SelectedValue = intMasterEmplNum;
                    this.dtcWorkTimeId.SelectedValue = intWorkTimeId;
                    this.dtcMasterEmplNumUnder.SelectedValue = intMasterEmplNumUnder;
                    // A date is applied only when cSQL.IsDate accepts the text. An empty or
                    // invalid date leaves the picker's previous Value and Checked state in place,
                    // so this method never unchecks a picker.
                    if (cSQL.IsDate(strWorkStart))
                    {
                        dtpWorkStart.Value = Convert.ToDateTime(strWorkStart);
                        dtpWorkStart.Checked = true;
                    }
                    if (cSQL.IsDate(strWorkStop))
                    {
                        dtpWorkStop.Value = Convert.ToDateTime(strWorkStop);
                        dtpWorkStop.Checked = true;
                    }
                    this.txtAdresStret.Text = strAdresStret;
                    this.txtAdresBlock.Text = strAdresBlock;
                    this.txtAdresCity.Text = strAdresCity;
                    this.txtAdresZipCode.Text = strAdresZipCode;
                    this.txtAdresCounty.Text = strAdresCounty;
                    this.dtcAdresState.SelectedValue = intAdresState;
                    this.dtcAdresCountry.SelectedValue = intAdresCountry;
                    this.txtNoteAdress.Text = strNoteAdres;
                    this.txtPhone1.Text = strContPhone1;
                    this.txtPhone2.Text = strContPhone2;
                    this.txtMobPhone1.Text = strContMobPhone1;
                    this.txtMobPhone2.Text = strContMobPhone2;
                    this.txtFax.Text = strContFax;
                    this.txtEmail1.Text = strContEmail1;
                    this.txtEmail2.Text = strContEmail2;
                    this.txtWeb.Text = strContWeb;
                    // The contact note comes from a separate GetDataSimpleEmpl call by code with
                    // the field name "NoteContact", which replaces the empty default.
                    strContNote = cEmployee.GetDataSimpleEmpl(strEmplId, "NoteContact");
                    this.txtNoteContact.Text = strContNote;
                    this.dtcRightsId.SelectedValue = intRightsId;
                    this.chkLogActive.Checked = cSQL.TBool(strLogActive);
                    this.chkSuperEmpl.Checked = cSQL.TBool(strSuperEmpl);
                    this.txtLogin.Text = strLoginName;
                    // The stored password is put into the box and then displayed with '*' as the
                    // password character.
                    this.txtPassword.Text = strLoginPassword;
                    this.chkLoginHost.Checked = cSQL.TBool(strLoginHost);
                    this.txtLoginHostStr.Text = strLoginHostStr;
                    char charDef = '*';
                    txtPassword.PasswordChar = charDef;
                    this.mstrPicEmpl = strFilePicFullName;
                    // A non-empty picture path that cFile.FileExistFullName reports as existing is
                    // loaded; an empty path or a missing file falls back to mstrPicItemDefault.
                    if (mstrPicEmpl.Length > 0)
                    {
                        if (cFile.FileExistFullName(mstrPicEmpl))
                        {
                            this.picEmpl.Load(mstrPicEmpl);
                        }
                        else
                        {
                            this.picEmpl.Load(mstrPicItemDefault);
                        }
                    }
                    else
                    {
                        this.picEmpl.Load(mstrPicItemDefault);
                    }

                    // Work numbers are written only when above zero, so a stored 0 or the -1
                    // default leaves the text box unchanged rather than writing "0" or "-1".
                    // Example: intWorkTimePlanDay 8 shows "8", while 0 leaves whatever was there.
                    if (intWorkTimePlanDay > 0)
                        this.txtWorkTimePlanDay.Text = intWorkTimePlanDay + "";

                    if (intWorkTimePlanMonth > 0)
                        this.txtWorkTimePlanMonth.Text = intWorkTimePlanMonth + "";

                    if (intWorkTimeCalcDay > 0)
                        this.txtWorkTimeCalcDay.Text = intWorkTimeCalcDay + "";

                    if (intWorkTimeExtraDay > 0)
                        this.txtExtraHaurOver.Text = intWorkTimeExtraDay + "";

                    this.dtcWorkValIdDay.SelectedValue = intWorkTimeDayCalcVal;
                    this.dtcWorkValIdMonth.SelectedValue = intWorkTimeMonthCalcVal;
                    this.chkCalcHalfHour.Checked = cSQL.TBool(strWorkCalcHalfHour);
                    this.chkBlockSaturday.Checked = cSQL.TBool(strWorkBlockSaturday);
                    this.chkBlockSunDay.Checked = cSQL.TBool(strWorkBlockSunDay);
                    this.chkBlockHoliday.Checked = cSQL.TBool(strWorkBlockHoliday);
                    this.chkFreeDayOnCalendar.Checked = cSQL.TBool(strWorkFreeDayOnCalendar);
                    this.chkWorkValidMonthPlan.Checked = cSQL.TBool(strWorkValidMonthPlan);
                    // Unlike the integers above, the extra-hour value is always written, so 0
                    // shows as "0"; string concatenation formats the double with the current
                    // culture.
                    this.txtExtraHour.Text = dblHourAddFrom + "";
                    this.chkBlocWorkTime.Checked = cSQL.TBool(strBlocWorkTime);
                    this.chkBlocWorkPlan.Checked = cSQL.TBool(strBlocWorkPlan);
                }

                // Once the global query has succeeded, these run even if the work query failed:
                // both optional panels collapse, the show-from date resets to now and both grids
                // are refilled.
                ShowMoveEmploye(false);
                ShowExtraHourEmploye(false);
                this.dtpShowFrom.Value = DateTime.Now;
                FillGridEmplyMaster();
                FillGridExtraHour();
            }
            // Runs on every path, including when the employee could not be loaded, so the move
            // panel is always hidden when this method ends.
            ShowMoveEmploye(false);
            return;
        }
        /// <summary>
        /// Writes the form back through cEmployee in two calls and returns true only when both
        /// succeed. For "A" (add) and "U" (update) every control is read into local values. Any
        /// other code sends the defaults together with the stored mstrEmpId and mintEmplNum. After
        /// success an add adopts the new code and number, then the list is refreshed, the password
        /// is masked again, the master combos are refilled and the form may close.
        /// </summary>
        private bool SaveEmplData(string strOperaiotn)

        {
            bool flag = false;
            string strOutMessage = "";
            string strEmplId = "";
            string strEmplIdNew = "";
            string strFirstName = "";
            string strSurName = "";
            string strPersonalNum = "";
            string strWorkStart = "";
            string strWorkStop = "";
            int intStatusId = -1;
            int intGroupId = -1;
            int intSectionId = -1;
            int intPositionId = -1;
            int intMasterEmplNum = -1;
            int intWorkTimeId = -1;
            string strAdresStret = "";
            string strAdresBlock = "";
            string strAdresZipCode = "";
            string strAdresCity = "";
            string strAdresCounty = "";
            string strNoteAdress = "";
            int intAdresState = -1;
            int intAdresCountry = -1;
            string strPhone1 = "";
            string strPhone2 = "";
            string strMobPhone1 = "";
            string strMobPhone2 = "";
            string strFax = "";
            string strEmail1 = "";
            string strEmail2 = "";
            string strWeb = "";
            string strNoteContact = "";
            string strPicFile = "";
            string strPicFileExtValue = "";
            int intEmplNumNew = -1;
            int intRightsId = -1;
            string strLogActiv = "";
            string strSuperEmpl = "";
            string strLogin = "";
            string strPassword = "";
            string strLoginHost = "N";
            string strLoginHostStr = "";
            int intMasterEmplNumUnder = -1;


            // intWorkTimeOver and intHourExtraCount are not read from any control, so they are
            // always sent as -1.
            int intWorkTimePlanDay = -1;
            int intWorkTimePlanMonth = -1;
            int intWorkTimeCalcDay = -1;
            int intWorkTimeOver = -1;
            int intWorkTimeExtraDay = -1;
            int intHourExtraCount = -1;
            int intWorkTimeDayCalcVal = -1;
            int intWorkTimeMonthCalcVal = -1;
            string strWorkCalcHalfHour = "N";
            string strWorkBlockSaturday = "N";
            string strWorkBlockSunDay = "N";
            string strWorkBlockHoliday = "N";
            string strWorkFreeDayOnCalendar = "N";
            string strWorkValidMonthPlan = "N";
            string strBlocWorkTime = "N";
            string strBlocWorkPlan = "N";

            /// pobranie danych z formularza       
            strEmplId = mstrEmpId;
            int intEmplNum = mintEmplNum;
            if (strOperaiotn == "A" | strOperaiotn == "U")
            {
                // A null picture path is turned into "" before it is split below.
                if (mstrPicEmpl == null)
                {
                    mstrPicEmpl = "";
                }
                strFirstName = txtFirstName.Text.Trim();
                strSurName = this.txtSurName.Text.Trim();
                strPersonalNum = this.txtPersonalNum.Text.Trim();
                // An unchecked date picker sends an empty string, so clearing the picker's check
                // box is how a start or stop date is removed.
                if (dtpWorkStart.Checked)
                {
                    strWorkStart = cSQL.SimpleDataStr(dtpWorkStart.Value.ToString());
                }
                if (dtpWorkStop.Checked)
                {
                    strWorkStop = cSQL.SimpleDataStr(dtpWorkStop.Value.ToString());
                }
                // Convert.ToInt32 gives 0 for a null SelectedValue and throws when the value
                // cannot be converted.
                intStatusId = Convert.ToInt32(dtcStatusId.SelectedValue);
                intGroupId = Convert.ToInt32(dtcGroupId.SelectedValue);
                intSectionId = System.Convert.ToInt32(dtcSectionId.SelectedValue);
                intPositionId = Convert.ToInt32(dtcPositionId.SelectedValue);
                intMasterEmplNum = Convert.ToInt32(dtcMasterEmplNum.SelectedValue);
                intWorkTimeId = Convert.ToInt32(dtcWorkTimeId.SelectedValue);
                intMasterEmplNumUnder = Convert.ToInt32(dtcMasterEmplNumUnder.SelectedValue);

                strAdresStret = txtAdresStret.Text.Trim();
                strAdresBlock = txtAdresBlock.Text.Trim();
                strAdresZipCode = txtAdresZipCode.Text.Trim();
                strAdresCity = txtAdresCity.Text.Trim();
                strAdresCounty = txtAdresCounty.Text.Trim();
                strNoteAdress = txtNoteAdress.Text.Trim();
                intAdresState = Convert.ToInt32(dtcAdresState.SelectedValue);
                intAdresCountry = Convert.ToInt32(dtcAdresCountry.SelectedValue);
                strPhone1 = txtPhone1.Text.Trim();
                strPhone2 = txtPhone2.Text.Trim();
                strMobPhone1 = txtMobPhone1.Text.Trim();
                strMobPhone2 = txtMobPhone2.Text.Trim();
                strFax = txtFax.Text.Trim();
                strEmail1 = txtEmail1.Text.Trim();
                strEmail2 = txtEmail2.Text.Trim();
                strWeb = txtWeb.Text.Trim();
                strNoteContact = txtNoteContact.Text.Trim();


                string strPatchOrg = "";
                string strFileNameOrg = "";
                string strFileExtOrg = "";
                // When cSQL.GetFullFileNameRate splits the path, a file not yet in mstrDesctPatch
                // is copied there and the saved path points at the copy. If that file name already
                // exists there, mstrPicEmpl is saved unchanged. A failed split or copy leaves
                // strPicFile empty. Example: if the split yields a.jpg and mstrDesctPatch lacks
                // it, the saved path is mstrDesctPatch combined with a.jpg.
                if (cSQL.GetFullFileNameRate(mstrPicEmpl, ref strPatchOrg, ref strFileNameOrg, ref strFileExtOrg))
                {
                    if (!cFile.FileExist(mstrDesctPatch, strFileNameOrg))
                    {
                        if (cFile.CopyFile(strPatchOrg, mstrDesctPatch, strFileNameOrg, true))
                        {
                            strPicFile = System.IO.Path.Combine(mstrDesctPatch, strFileNameOrg);
                        }
                    }
                    else
                    {
                        strPicFile = mstrPicEmpl;
                    }
                }
                // The picture extension value is always sent empty.
                strPicFileExtValue = "";

                intRightsId = Convert.ToInt32(dtcRightsId.SelectedValue);
                // Check boxes are stored through cSQL.TBoolToStringChar, mirroring the cSQL.TBool
                // reads in SetEmplDataOnForm.
                strLogActiv = cSQL.TBoolToStringChar(chkLogActive.Checked);
                strSuperEmpl = cSQL.TBoolToStringChar(chkSuperEmpl.Checked);
                strLogin = txtLogin.Text.Trim();
                strPassword = txtPassword.Text.Trim();
                strLoginHost = cSQL.TBoolToStringChar(chkLoginHost.Checked);
                strLoginHostStr = txtLoginHostStr.Text.Trim();

                // Each work number is taken only when cSQL.IsIntValue accepts the text. An empty
                // or non-numeric box leaves -1, which SetEmplDataOnForm does not display because
                // it writes only values above zero.
                if (cSQL.IsIntValue(txtWorkTimePlanDay.Text))
                {
                    intWorkTimePlanDay = Convert.ToInt32(txtWorkTimePlanDay.Text);
                }
                if (cSQL.IsIntValue(txtWorkTimePlanMonth.Text))
                {
                    intWorkTimePlanMonth = Convert.ToInt32(txtWorkTimePlanMonth.Text);
                }
                if (cSQL.IsIntValue(txtWorkTimeCalcDay.Text))
                {
                    intWorkTimeCalcDay = Convert.ToInt32(txtWorkTimeCalcDay.Text);
                }
                if (cSQL.IsIntValue(txtExtraHaurOver.Text))
                {
                    intWorkTimeExtraDay = Convert.ToInt32(txtExtraHaurOver.Text);
                }
                intWorkTimeDayCalcVal = Convert.ToInt32(dtcWorkValIdDay.SelectedValue);
                intWorkTimeMonthCalcVal = Convert.ToInt32(dtcWorkValIdMonth.SelectedValue);
                strWorkCalcHalfHour = cSQL.TBoolToStringChar(chkCalcHalfHour.Checked);
                strWorkBlockSaturday = cSQL.TBoolToStringChar(chkBlockSaturday.Checked);
                strWorkBlockSunDay = cSQL.TBoolToStringChar(chkBlockSunDay.Checked);
                strWorkBlockHoliday = cSQL.TBoolToStringChar(chkBlockHoliday.Checked);
                strWorkFreeDayOnCalendar = cSQL.TBoolToStringChar(chkFreeDayOnCalendar.Checked);
                strWorkValidMonthPlan = cSQL.TBoolToStringChar(chkWorkValidMonthPlan.Checked);
                strBlocWorkTime = cSQL.TBoolToStringChar(chkBlocWorkTime.Checked);
                strBlocWorkPlan = cSQL.TBoolToStringChar(chkBlocWorkPlan.Checked);
            }

            /// wywołanie klasy bibiotecznej cEmployee z zapisem danych
            if (cEmployee.SaveEmplData(strOperaiotn, strEmplId, clsPulicParam.gintUserSign, intEmplNum, strFirstName, strSurName
                                            , strPersonalNum, strWorkStart, strWorkStop, intStatusId, intGroupId, intSectionId, intPositionId, intMasterEmplNum, intWorkTimeId
                                            , strAdresStret, strAdresBlock, strAdresZipCode, strAdresCity, strAdresCounty, intAdresState, intAdresCountry, strNoteAdress
                                            , strPhone1, strPhone2, strMobPhone1, strMobPhone2, strFax, strEmail1, strEmail2, strWeb, strNoteContact, strPicFile, strPicFileExtValue
                                            , strLogActiv, strSuperEmpl, strLogin, strPassword, strLoginHost, strLoginHostStr, intRightsId, intMasterEmplNumUnder, ref intEmplNumNew, ref strEmplIdNew, ref strOutMessage))
            {
                // The work record is saved under the number the first call returns in
                // intEmplNumNew, for updates as well as adds, so a new employee's settings attach
                // to the row just created.
                intEmplNum = intEmplNumNew;
                // zapis dodatkowych danych

                if (cEmployee.SaveEmplDataWork(strOperaiotn, intEmplNum, intWorkTimePlanDay, intWorkTimePlanMonth
                                                        , intWorkTimeCalcDay, intWorkTimeOver, intWorkTimeExtraDay, intHourExtraCount
                                                        , intWorkTimeDayCalcVal, intWorkTimeMonthCalcVal, strWorkCalcHalfHour
                                                        , strWorkBlockSaturday, strWorkBlockSunDay, strWorkBlockHoliday, strWorkFreeDayOnCalendar
                                                        , strWorkValidMonthPlan, strBlocWorkTime, strBlocWorkPlan, clsPulicParam.gintUserSign, ref strOutMessage))
                {
                    // funkcje wykonywane po zapisie danych
                    flag = true;
                    // Only an add copies the new code and number into mstrEmpId and mintEmplNum,
                    // so later saves and the list refresh below use the new employee's key.
                    if (strOperaiotn == "A")
                    {
                        ofrmMain.ShowMessage("Deklaracja nowego pracownika została zapisana", false, 2);
                        this.mstrEmpId = strEmplIdNew;
                        this.mintEmplNum = intEmplNum;

                        SetStatusForm("OK");
                    }
                    if (strOperaiotn == "U")
                    {
                        ofrmMain.ShowMessage("Dane pracownika zostały zapisane", false, 2);
                        SetStatusForm("OK");
                    }

                    // RefreshFormOnList(true) can close the form when chkCloseToSave is visible
                    // and not checked, and the test below closes it when the box is checked.
                    RefreshFormOnList(true);
                    char charDef = '*';
                    txtPassword.PasswordChar = charDef;
                    // The master values read from the form before saving are reassigned after the
                    // refill so the combos show the saved masters again.
                    FillCommboBoxOnFormItem("dtcMasterEmplNumUnder");
                    FillCommboBoxOnFormItem("dtcMasterEmplNum");
                    this.dtcMasterEmplNum.SelectedValue = intMasterEmplNum;
                    this.dtcMasterEmplNumUnder.SelectedValue = intMasterEmplNumUnder;

                    if (this.chkCloseToSave.Checked)
                    {
                        this.Close();
                    }
                }
            }
            else
            {
                // strOutMessage is shown as an error only when the first call fails; if
                // SaveEmplDataWork fails, the method returns false with no message here.
                ofrmMain.ShowMessage(strOutMessage, true, 3);
            }

            return flag;
        }
        /// <summary>
        /// Refreshes the employee list form held in moEmployeeList after a save.
        /// clsFormParam.CheckOpenFormNameObject("frmEmployeeList") decides the path: a false result
        /// marks the list as usable, and a true result drops the reference. The list is refreshed,
        /// the saved employee is selected by mstrEmpId and its master combo is refilled only when
        /// the reference is set and the check returned false. With blnClose true, the form then
        /// closes when chkCloseToSave is visible and unchecked.
        /// </summary>
        private void RefreshFormOnList(bool blnClose)
        {
            bool blnOpenOnModul;
            blnOpenOnModul = false;
            clsFormParam frmOpenParam = new clsFormParam();
            if (!frmOpenParam.CheckOpenFormNameObject("frmEmployeeList"))
            {
                blnOpenOnModul = true;
            }
            else
            {
                // Once the reference is dropped, no refresh can happen on this or later calls
                // until moEmployeeList is set again.
                moEmployeeList = null;
            }

            /// podczas zapisu list pracownicy odświeża swoją listę

            if (moEmployeeList != null && blnOpenOnModul)
            {
                moEmployeeList.ShowEmployeeList();
                moEmployeeList.SelectEmplLine(mstrEmpId);
                moEmployeeList.FillCommboBoxOnFormItem("dtcMasterEmplNum");
                if (blnClose)
                {
                    if (this.chkCloseToSave.Visible)
                    {
                        if (!this.chkCloseToSave.Checked)
                        {
                            this.Close();
                        }
                    }
                }
            }
        }

        #endregion
    }
}
