using System.Windows.Forms;
using System.Collections.Generic;

namespace DalneZa
{
    internal class clsFormParam
    {
        /// <summary>
        /// These lists are static, so every instance shares the same registry of open forms.
        /// </summary>
        private static List<object[]> mcolObjectsForm = new List<object[]>();
        private static List<string> lstFormOpen = new List<string>();
        private static List<string> lstFormOpenResizeMax = new List<string>();

        public List<object[]> McolObjectForm
        {
            get { return mcolObjectsForm; }
            set { mcolObjectsForm = value; }
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="clsFormParam"/> class.
        /// </summary>
        public clsFormParam()
        {
        }

        /// <summary>
        /// Adds the m col object form.
        /// </summary>
        /// <param name="oObjectClass">The o object class.</param>
        /// <param name="oFormUID">The o form uid.</param>
        public void AddMcolObjectForm(object oObjectClass, string oFormUID)
        {
            object[] objForm = new object[2];
            objForm[0] = oObjectClass;
            objForm[1] = oFormUID;
            mcolObjectsForm.Add(objForm);
        }

        /// <summary>
        /// Removes the m col object form.
        /// </summary>
        /// <param name="oFormUID">The o form uid.</param>
        public void RemoveMcolObjectForm(string oFormUID)
        {
            // Removing inside a forward loop skips the element after each removal, so of two
            // adjacent entries with the same UID only the first is removed in one call.
            for (int i = 0; i < mcolObjectsForm.Count; i++)
            {
                object[] objForm = new object[2];
                objForm = mcolObjectsForm[i];
                if (objForm[1].ToString() == oFormUID)
                {
                    // Remove deletes the first array equal by reference, which here is the one
                    // just read.
                    mcolObjectsForm.Remove(objForm);
                }
            }
        }

        /// <summary>
        /// Checks the name of the open form.
        /// </summary>
        /// <param name="strFormName">Name of the string form.</param>
        /// <returns><c>true</c> if no form object with this name is registered, <c>false</c> otherwise.</returns>
        public bool CheckOpenFormNameObject(string strFormName)
        {
            // The check returns true when the name is absent, meaning the form may be opened.
            bool blnOK = true;
            for (int i = 0; i < mcolObjectsForm.Count; i++)
            {
                if (mcolObjectsForm[i][1].ToString() == strFormName)
                {
                    blnOK = false;
                }
            }
            return blnOK;
        }

        /// <summary>
        /// Gets the form open object.
        /// </summary>
        /// <param name="strFormName">Name of the string form.</param>
        /// <returns>object.</returns>
        public object GetFormOPenObject(string strFormName)
        {
            object oObject = null;
            for (int i = 0; i < mcolObjectsForm.Count; i++)
            {
                object[] objForm = new object[2];
                objForm = mcolObjectsForm[i];
                if (objForm[1].ToString() == strFormName)
                {
                    oObject = objForm[0];
                    break;
                }
            }
            return oObject;
        }

        /// <summary>
        /// Adds the name of the new open form.
        /// </summary>
        /// <param name="strFormName">Name of the string form.</param>
        public void AddNewOpenFormName(string strFormName)
        {
            lstFormOpen.Add(strFormName);
        }

        /// <summary>
        /// Removes the name of the new open form.
        /// </summary>
        /// <param name="strFormName">Name of the string form.</param>
        public void RemoveNewOpenFormName(string strFormName)
        {
            for (int i = 0; i < lstFormOpen.Count; i++)
            {
                if (lstFormOpen[i] == strFormName)
                {
                    // List.Remove deletes only the first occurrence, and the loop goes on over the
                    // shortened list.
                    lstFormOpen.Remove(strFormName);
                }
            }
        }

        /// <summary>
        /// Checks the name of the open form.
        /// </summary>
        /// <param name="strFormName">Name of the string form.</param>
        /// <returns><c>true</c> if the form name is not registered as open, <c>false</c> otherwise.</returns>
        public bool CheckOpenFormName(string strFormName)
        {
            bool blnOK = true;
            for (int i = 0; i < lstFormOpen.Count; i++)
            {
                if (lstFormOpen[i] == strFormName)
                {
                    blnOK = false;
                }
            }
            return blnOK;
        }

        /// <summary>
        /// Adds the name of the new open form resize maximum.
        /// </summary>
        /// <param name="strFormName">Name of the string form.</param>
        public void AddNewOpenFormNameResizeMax(string strFormName)
        {
            lstFormOpenResizeMax.Add(strFormName);
        }

        /// <summary>
        /// Removes the name of the new open form resize maximum.
        /// </summary>
        /// <param name="strFormName">Name of the string form.</param>
        public void RemoveNewOpenFormNameResizeMax(string strFormName)
        {
            for (int i = 0; i < lstFormOpenResizeMax.Count; i++)
            {
                if (lstFormOpenResizeMax[i] == strFormName)
                {
                    lstFormOpenResizeMax.Remove(strFormName);
                }
            }
        }

        /// <summary>
        /// Checks the name of the open form resize maximum.
        /// </summary>
        /// <param name="strFormName">Name of the string form.</param>
        /// <returns><c>true</c> if the form name is not registered as maximized, <c>false</c> otherwise.</returns>
        public bool CheckOpenFormNameResizeMax(string strFormName)
        {
            bool blnOK = true;
            for (int i = 0; i < lstFormOpenResizeMax.Count; i++)
            {
                if (lstFormOpenResizeMax[i] == strFormName)
                {
                    blnOK = false;
                }
            }
            return blnOK;
        }

        /// <summary>
        /// Checks the name of the exists form resize maximum.
        /// </summary>
        /// <param name="strFormName">Name of the string form.</param>
        /// <returns><c>true</c> if other maximized forms are registered and this one is not, <c>false</c> otherwise.</returns>
        public bool CheckExistsFormNameResizeMax(string strFormName)
        {
            bool blnExists = false;
            // The result is true only when this form is not registered and at least one other
            // form is.
            if (lstFormOpenResizeMax.Count > 0)
            {
                if (CheckOpenFormNameResizeMax(strFormName))
                {
                    blnExists = true;
                }
            }
            return blnExists;
        }

        /// <summary>
        /// Clears the menu drop down item.
        /// </summary>
        /// <param name="oMenuStripForm">The o menu strip form.</param>
        /// <param name="strMenuFather">The string menu father.</param>
        /// <param name="strMenuChildKill">The string menu child kill.</param>
        public void ClearMenuDropDownItem(MenuStrip oMenuStripForm, string strMenuFather, string strMenuChildKill)
        {
            var OMenu = oMenuStripForm;
            ToolStripMenuItem OMenuFatherItem = new ToolStripMenuItem();
            int intMenuFatherIndex = -1;
            for (int m = 0; m < OMenu.Items.Count; m++)
            {
                if (OMenu.Items[m].Name == strMenuFather)
                {
                    intMenuFatherIndex = m;
                    break;
                }
            }
            if (intMenuFatherIndex >= 0)
            {
                OMenuFatherItem = (ToolStripMenuItem)OMenu.Items[intMenuFatherIndex];
                ToolStripMenuItem OMenuItem = new ToolStripMenuItem();
                int intnItems = OMenuFatherItem.DropDownItems.Count;
                for (int i = 0; i < intnItems; i++)
                {
                    // This guards against reading past the end after a removal. Once an item is
                    // removed the count drops below intnItems, so no further children are checked.
                    if (OMenuFatherItem.DropDownItems.Count >= intnItems)
                    {
                        if (OMenuFatherItem.DropDownItems[i].Name == strMenuChildKill)
                        {
                            OMenuItem = (ToolStripMenuItem)OMenuFatherItem.DropDownItems[i];
                            OMenuFatherItem.DropDownItems.Remove(OMenuItem);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds the drop down items menu.
        /// </summary>
        /// <param name="oMenuStripForm">The o menu strip form.</param>
        /// <param name="strMenuFather">The string menu father.</param>
        /// <param name="strCaption">The string caption.</param>
        /// <param name="strName">The string name.</param>
        /// <param name="oImageList">The o image list.</param>
        /// <param name="intImageNum">The int image number.</param>
        /// <returns>ToolStripMenuItem.</returns>
        public ToolStripMenuItem AddDropDownItemsMenu(MenuStrip oMenuStripForm, string strMenuFather, string strCaption, string strName, ImageList oImageList, int intImageNum)
        {
            ToolStripMenuItem OMenuItem = new ToolStripMenuItem();
            var OMenu = oMenuStripForm;
            ToolStripMenuItem OMenuFatherItem = new ToolStripMenuItem();
            int intMenuFatherIndex = -1;
            for (int m = 0; m < OMenu.Items.Count; m++)
            {
                if (OMenu.Items[m].Name == strMenuFather)
                {
                    intMenuFatherIndex = m;
                    break;
                }
            }
            if (intMenuFatherIndex >= 0)
            {
                OMenuFatherItem = (ToolStripMenuItem)OMenu.Items[intMenuFatherIndex];

                OMenuItem.Text = strCaption;
                OMenuItem.Name = strName;
                // Throws when oImageList is null or intImageNum is out of range. When the parent
                // is missing, a detached item is returned.
                OMenuItem.Image = oImageList.Images[intImageNum];
                OMenuFatherItem.DropDownItems.Add(OMenuItem);
            }
            return OMenuItem;

        }
    }
}
