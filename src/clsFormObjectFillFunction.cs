/*
 * Turns SQL query results into WinForms list views, checked list boxes, combo boxes and data
 * grids, and provides helpers that find, colour, select or mark list and grid rows and adjust
 * fonts, widths and colours. The fill methods run the SQL on the shared connection and read how
 * each column should look from its caption, as text split on ':' and ';'. The search helpers find
 * a row's key in the subitem at position Columns.Count minus intNumKeyCountEnd, so they expect the
 * same column layout that FillListView builds. The combo helpers cast items to DataRowView, so
 * they only work on combos bound by FillCombBoxFromSQL. Most SQL failures are written to the error
 * log and not thrown, so a failed fill leaves the control partly or wholly empty.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;

namespace DalneZa
{
    /// <summary>
    /// Class clsFormObjectFillFunction.
    /// </summary>
    internal class clsFormObjectFillFunction
    {
        /// <summary>
        /// Receives the log messages built in the catch blocks of the fill methods; each instance
        /// creates its own.
        /// </summary>
        private clsErr cErr;
        /// <summary>
        /// Supplies the value formatting used for the "D", "P" and "Q" column formats, plus Left,
        /// IsNumeric and TBool, which the search and grid code relies on.
        /// </summary>
        private clsPublicSQL cSQL;
        /// <summary>
        /// Every query runs on oConect.Connection, so all fill methods of one instance share one
        /// connection object.
        /// </summary>
        private clsConnect oConect;

        /// <summary>
        /// Added to each log message together with the method name, so the log shows where the
        /// error came from.
        /// </summary>
        private static string CLASS_NAME = "clsFormObjectFillFunction";

        /// <summary>
        /// Initializes a new instance of the <see cref="clsFormObjectFillFunction"/> class.
        /// </summary>
        public clsFormObjectFillFunction()
        {
            // The three helpers are created here and never replaced, so methods can use them
            // without null checks.
            cErr = new clsErr();
            cSQL = new clsPublicSQL();
            oConect = new clsConnect();
        }

        /// <summary>
        /// Fills the column key list from the query's column captions.
        /// </summary>
        /// <param name="oListView">The o list view.</param>
        /// <param name="strSQL">The string SQL.</param>
        /// <param name="blnFirstColumnLP">if set to <c>true</c> [BLN first column lp].</param>
        /// <param name="intWidthFirstColumnLp">The int width first column lp.</param>
        /// <param name="lstPurchOrderLineColumn">The List of string list purch order line column.</param>
        public void FillListViewGetColumn(ListView oListView, string strSQL, bool blnFirstColumnLP, int intWidthFirstColumnLp, ref List<string> lstPurchOrderLineColumn)
        {
            try
            {
                // SqlDataAdapter.Fill opens a closed connection and closes it again, so this
                // method does not need the connection to be open beforehand.
                SqlCommand cmd = new SqlCommand(strSQL, oConect.Connection);
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                ad.Fill(dt);

                string[] strDatas;
                string[] strDatasTitle;
                string strDictKeyArray = "";

                // The "key" entry goes first so the list's indexes match a list view whose first
                // column is the Lp. counter.
                if (blnFirstColumnLP)
                {
                    strDictKeyArray = "key";
                    lstPurchOrderLineColumn.Add("key");
                }

                // Each caption has the form "Title;Key:..." and only the part after ';' in the
                // first segment is collected, in query column order; with captions "Name;nm:120"
                // and "Qty;qt:60" the list gains "nm" and "qt".
                foreach (DataColumn dc in dt.Columns)
                {
                    strDatas = dc.Caption.Split(':');
                    if (strDatas.Length > 0)
                    {
                        strDictKeyArray = strDatas[0].ToString();
                        strDatasTitle = strDictKeyArray.Split(';');
                        // A caption whose first segment has no ';' makes index 1 out of range; the
                        // exception is logged, and the list keeps the entries added before it.
                        lstPurchOrderLineColumn.Add(strDatasTitle[1]);
                    }
                }
            }
            catch (Exception ex)
            {
                // Every exception is caught here, so the caller cannot tell from the list alone
                // whether all columns were read.
                cErr.SaveErrLog(ex.Message + ":FillListViewGetColumn:" + CLASS_NAME);
            }
        }

        /// <summary>
        /// Fills the list view.
        /// </summary>
        /// <param name="oListView">The o list view.</param>
        /// <param name="strSQL">The string SQL.</param>
        /// <param name="blnFirstColumnLP">if set to <c>true</c> [BLN first column lp].</param>
        /// <param name="intWidthFirstColumnLp">The int width first column lp.</param>
        public void FillListView(ListView oListView, string strSQL, bool blnFirstColumnLP, int intWidthFirstColumnLp)
        {
            try
            {
                // j counts query columns as the captions are read, so strFormatNumber[j] stays
                // aligned with the DataTable column indexes used later for each row.
                int j = 0;
                SqlCommand cmd = new SqlCommand(strSQL, oConect.Connection);
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                ad.Fill(dt);

                string[] strDatas, strDatasTitle;
                string strDictKeyArray = "";
                // Entries stay null for columns with no fourth caption segment; a null in the
                // switch below goes to default, which shows the raw text.
                string[] strFormatNumber = new string[dt.Columns.Count];
                int intLp;

                // Headers are built only for an empty list view, so a second call with the same
                // SQL keeps the existing columns and only rebuilds the format codes.
                if (oListView.Columns.Count == 0)
                {

                    ColumnHeader column = new ColumnHeader();
                    // The Lp. column is added before the data columns, which is why data values
                    // are later written one position to the right.
                    if (blnFirstColumnLP)
                    {
                        column.Text = "Lp.";
                        column.Width = intWidthFirstColumnLp;
                        oListView.Columns.Add(column);
                        column.Tag = "key";
                    }

                    foreach (DataColumn dc in dt.Columns)
                    {
                        column = new ColumnHeader();
                        // Caption layout is "Title;Key:Width:Align:Format:Tag"; for example
                        // "Price;pr:80:1:P" gives header "Price", width 80, right alignment and
                        // price formatting.
                        strDatas = dc.Caption.Split(':');
                        if (strDatas.Length > 0)
                        {
                            strDictKeyArray = strDatas[0].ToString();
                            strDatasTitle = strDictKeyArray.Split(';');
                            // A first segment with no ';' still works here because index 0 always
                            // exists after Split.
                            column.Text = strDatasTitle[0].ToString();
                        }
                        if (strDatas.Length > 1)
                        {
                            // A width that is not a number throws a FormatException, which is
                            // logged, and columns added before it stay in the list view.
                            column.Width = Convert.ToInt32(strDatas[1]);
                        }
                        if (strDatas.Length > 2)
                        {
                            // The number is cast straight to HorizontalAlignment, where 0 is Left,
                            // 1 is Right and 2 is Center.
                            column.TextAlign = (HorizontalAlignment)Convert.ToInt32(strDatas[2]);
                        }
                        if (strDatas.Length > 3)
                        {
                            strFormatNumber[j] = strDatas[3].ToString();
                            // Format "K" sets the width to 0, so the column exists and keeps its
                            // value but is hidden; SelectLineGrid and the other search helpers can
                            // still read such a key column.
                            if (strDatas[3].ToString() == "K")
                            {
                                column.Width = 0;
                            }
                        }
                        if (strDatas.Length > 4)
                        {
                            column.Tag = strDatas[4].ToString();
                        }
                        oListView.Columns.Add(column);
                        j++;
                    }
                }
                else
                {
                    // Only the format codes are read again here; width, alignment and tag come
                    // from the headers already in the list view.
                    foreach (DataColumn dc in dt.Columns)
                    {
                        strDatas = dc.Caption.Split(':');
                        if (strDatas.Length > 3)
                        {
                            strFormatNumber[j] = strDatas[3].ToString();
                        }
                        j++;
                    }
                }

                intLp = 0;
                foreach (DataRow dr in dt.Rows)
                {
                    intLp++;
                    // The row array is sized by the list view's columns, not the query's, so a
                    // query with more columns than the existing headers overflows the array and
                    // the exception is logged.
                    string[] row = new string[oListView.Columns.Count];
                    // The counter starts at 1 on each call, and items are appended to any the list
                    // view already holds.
                    if (blnFirstColumnLP)
                    {
                        row[0] = intLp.ToString();
                    }

                    for (int Col = 0; Col < dt.Columns.Count; Col++)
                    {
                        if (blnFirstColumnLP)
                        {
                            // With the Lp. column, query column Col goes to row position Col + 1;
                            // for example the second query column lands in the third list view
                            // column.
                            switch (strFormatNumber[Col])
                            {
                                case "D":
                                    row[Col + 1] = cSQL.ConvertData(dr[Col].ToString());
                                    break;
                                case "P":
                                    row[Col + 1] = cSQL.ConvertPrice(dr[Col].ToString());
                                    break;
                                case "Q":
                                    row[Col + 1] = cSQL.ConvertQuantity(dr[Col].ToString());
                                    break;
                                default:
                                    row[Col + 1] = dr[Col].ToString();
                                    break;
                            }
                        }
                        else
                        {
                            // Without the Lp. column, query and list view columns line up one to
                            // one.
                            switch (strFormatNumber[Col])
                            {
                                case "D":
                                    row[Col] = cSQL.ConvertData(dr[Col].ToString());
                                    break;
                                case "P":
                                    row[Col] = cSQL.ConvertPrice(dr[Col].ToString());
                                    break;
                                case "Q":
                                    row[Col] = cSQL.ConvertQuantity(dr[Col].ToString());
                                    break;
                                default:
                                    row[Col] = dr[Col].ToString();
                                    break;
                            }
                        }
                    }
                    // The first array element becomes the item's text and the rest become its
                    // subitems.
                    ListViewItem lvitem = new ListViewItem(row);
                    oListView.Items.Add(lvitem);
                }
            }
            catch (Exception ex)
            {
                // Logging and returning here keeps the items added before the error in the list
                // view.
                cErr.SaveErrLog(ex.Message + ":FillListView:" + CLASS_NAME);
            }
        }

        /// <summary>
        /// Fills the list box.
        /// </summary>
        /// <param name="oCheckList">The o check list.</param>
        /// <param name="strSQL">The string SQL.</param>
        /// <param name="blnKeyShow">if set to <c>true</c> [BLN key show].</param>
        /// <param name="intKeySet">The int key set.</param>
        public void FillListBoxCheckFromSQL(CheckedListBox oCheckList, string strSQL, bool blnKeyShow, int intKeySet)
        {
            SqlCommand cmd;
            SqlDataReader rst;
            object oItem = new object();
            string strKey = "";
            string strDesc = "";

            try
            {
                // The list is cleared before the query runs, so a failed query leaves it empty.
                oCheckList.Items.Clear();
                cmd = new SqlCommand(strSQL, oConect.Connection);
                // ExecuteReader, unlike the adapter's Fill, needs the connection to be open
                // already.
                rst = cmd.ExecuteReader();
                while (rst.Read())
                {
                    // The query must return columns named "Key" and "Desc"; with other names the
                    // reader throws an IndexOutOfRangeException, which this method does not catch.
                    strKey = rst["Key"].ToString();
                    strDesc = rst["Desc"].ToString();
                    // Rows with an empty key are skipped; a NULL key also gives an empty string
                    // here and is skipped as well.
                    if (strKey.Length > 0)
                    {
                        // With blnKeyShow, key "12" and description "Box" give the item "12 :
                        // Box"; otherwise just "Box".
                        if (blnKeyShow)
                        {
                            oItem = strKey + " : " + strDesc;
                        }
                        if (!blnKeyShow)
                        {
                            oItem = strDesc;
                        }
                        oCheckList.Items.Add(oItem);
                    }
                }
                rst.Close();
            }
            catch (SqlException ex)
            {
                // Only SqlException is caught, so any other error reaches the caller.
                cErr.SaveErrLog(ex.Message + ":" + CLASS_NAME + ":FillListBoxCheckFromSQL");
            }
        }

        /// <summary>
        /// Fills the comb box from SQL.
        /// </summary>
        /// <param name="DataCombo">The data combo.</param>
        /// <param name="strSQL">The string SQL.</param>
        /// <param name="intKeySet">The int key set.</param>
        public void FillCombBoxFromSQL(ComboBox DataCombo, string strSQL, int intKeySet)
        {
            SqlCommand cmd;
            SqlDataAdapter ad;
            DataTable dt = new DataTable();
            DataSet ds = new DataSet();

            try
            {
                cmd = new SqlCommand(strSQL, oConect.Connection);
                ad = new SqlDataAdapter(cmd);
                // Filling a DataSet and taking its first table means only the first result set of
                // the SQL is shown.
                ad.Fill(ds);
                dt = ds.Tables[0];
                // Binding happens only when the query returns exactly two columns: the first is
                // the value member and the second the display member; otherwise the combo is left
                // as it was.
                if (dt.Columns.Count == 2)
                {
                    string strValueMember = dt.Columns[0].ColumnName;
                    string strDisplayMember = dt.Columns[1].ColumnName;
                    // DataSource is set before the member names, which are then applied to the
                    // bound table's column names.
                    DataCombo.DataSource = dt;
                    DataCombo.DisplayMember = strDisplayMember;
                    DataCombo.ValueMember = strValueMember;
                }

                // Index 0 and negative values leave the selection the binding chose; an index past
                // the last item throws an ArgumentOutOfRangeException, which is not caught here.
                if (intKeySet > 0)
                {
                    DataCombo.SelectedIndex = intKeySet;
                }
            }
            catch (SqlException ex)
            {
                cErr.SaveErrLog(ex.Message + ":" + CLASS_NAME + ":FillCombBoxFromSQL");
            }
        }

        /// <summary>
        /// Determines whether [is checked grid line] [the specified o list view].
        /// </summary>
        /// <param name="oListView">The o list view.</param>
        /// <returns><c>true</c> if [is checked grid line] [the specified o list view]; otherwise, <c>false</c>.</returns>
        public bool IsCheckedGridLine(ListView oListView)
        {
            // Only the check boxes count, not row selection; a list without check boxes always
            // gives false.
            bool blnChecked = false;
            ListView.CheckedListViewItemCollection newCItems = oListView.CheckedItems;
            if (newCItems.Count > 0)
            {
                blnChecked = true;
            }
            return blnChecked;
        }

        /// <summary>
        /// Selects the line grid.
        /// </summary>
        /// <param name="oListView">The o list view.</param>
        /// <param name="strDictKeyDetal">The string dictionary key detal.</param>
        /// <param name="blnTopItem">if set to <c>true</c> [BLN top item].</param>
        public void SelectLineGrid(ListView oListView, string strDictKeyDetal, int intNumKeyCountEnd, bool blnTopItem)
        {
            // Only the first matching row is selected; selections already in the list are not
            // cleared.
            for (int i = 0; i < oListView.Items.Count; i++)
            {
                // The key column is counted from the right: with 6 columns and intNumKeyCountEnd 1
                // the key is read from subitem 5, the last one; an item with fewer subitems throws
                // here.
                string strStockKey = oListView.Items[i].SubItems[oListView.Columns.Count - intNumKeyCountEnd].Text;
                // The match is exact and case-sensitive, unlike SelectLineGridColor and
                // SetIconOnGridLine.
                if (strStockKey == strDictKeyDetal)
                {
                    oListView.Items[i].Selected = true;
                    if (blnTopItem)
                    {
                        oListView.TopItem = oListView.Items[i];
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Marks the matching line of the grid with a color.
        /// </summary>
        /// <param name="oListView">The o list view.</param>
        /// <param name="strDictKeyDetal">The string dictionary key detal.</param>
        /// <param name="blnTopItem">if set to <c>true</c> [BLN top item].</param>
        public bool SelectLineGridColor(ListView oListView, string strDictKeyDetal, int intNumKeyCountEnd, Color oColor, bool blnTopItem, bool blnSelectedLine, bool blnSerchAll, Color oColorDef)
        {
            bool blcSelected = false;

            // Any row still in the highlight colour is first set back to oColorDef, so at most one
            // row carries oColor after the call.
            for (int i = 0; i < oListView.Items.Count; i++)
            {
                if (oListView.Items[i].BackColor == oColor)
                {
                    oListView.Items[i].BackColor = oColorDef;
                }
            }
            // blnSerchAll picks one of the two searches: prefix match when false, substring match
            // when true.
            if (!blnSerchAll)
            {
                for (int i = 0; i < oListView.Items.Count; i++)
                {
                    // Both sides are lower-cased and trimmed, and the cell is first cut to the
                    // key's length with cSQL.Left, so key "AB1" matches a cell that starts with
                    // "ab1", such as "ab12".
                    string strStockKey = cSQL.Left(oListView.Items[i].SubItems[oListView.Columns.Count - intNumKeyCountEnd].Text, strDictKeyDetal.Length).ToLower().Trim();
                    if (strStockKey == strDictKeyDetal.ToLower().Trim())
                    {
                        if (blnTopItem)
                        {
                            oListView.TopItem = oListView.Items[i];
                        }
                        // The row ends up in oColor, the colour the reset loop above looks for on
                        // the next call.
                        oListView.Items[i].BackColor = Color.Orange;
                        oListView.Items[i].BackColor = oColor;
                        if (blnSelectedLine)
                        {
                            oListView.Items[i].Selected = true;
                            oListView.Items[i].Focused = true;
                        }
                        blcSelected = true;
                        break;
                    }
                }
            }
            // The substring search also ignores case and surrounding spaces: key "12" matches
            // "x123".
            if (blnSerchAll)
            {
                for (int i = 0; i < oListView.Items.Count; i++)
                {
                    string strStockKey = oListView.Items[i].SubItems[oListView.Columns.Count - intNumKeyCountEnd].Text.ToLower().Trim();
                    if (strStockKey.Contains(strDictKeyDetal.ToLower().Trim()))
                    {
                        if (blnTopItem)
                        {
                            oListView.TopItem = oListView.Items[i];
                        }
                        oListView.Items[i].BackColor = Color.Orange;
                        oListView.Items[i].BackColor = oColor;
                        if (blnSelectedLine)
                        {
                            oListView.Items[i].Selected = true;
                            oListView.Items[i].Focused = true;
                        }
                        blcSelected = true;
                        break;
                    }
                }
            }
            // True means a row was found and coloured; false leaves every row in oColorDef or its
            // earlier non-highlight colour.
            return blcSelected;

        }

        /// <summary>
        /// Clears the line grid color.
        /// </summary>
        /// <param name="oListView">The o list view.</param>
        /// <param name="oColor">Color of the o.</param>
        public void ClearLineGridColor(ListView oListView, Color oColor)
        {
            // Every row gets the colour regardless of its current one; ClearLineGridColorReplace
            // changes only rows in a given colour.
            for (int i = 0; i < oListView.Items.Count; i++)
            {
                oListView.Items[i].BackColor = oColor;
            }
        }

        /// <summary>
        /// Clears the line grid color.
        /// </summary>
        /// <param name="oListView">The o list view.</param>
        /// <param name="oColor">Color of the o.</param>
        public void ClearLineGridColorReplace(ListView oListView, Color oColor, Color oColorReplace)
        {
            // Only rows whose back colour equals oColorReplace change, so rows marked in other
            // colours keep them.
            for (int i = 0; i < oListView.Items.Count; i++)
            {
                if (oListView.Items[i].BackColor == oColorReplace)
                {
                    oListView.Items[i].BackColor = oColor;
                }
            }
        }

        /// <summary>
        /// Sets the icon on grid line.
        /// </summary>
        /// <param name="oListView">The o list view.</param>
        /// <param name="strDictKeyDetal">The string dictionary key detal.</param>
        /// <param name="intImageIndex">Index of the image.</param>
        public void SetIconOnGridLine(ListView oListView, string strDictKeyDetal, int intNumKeyCountEnd, int intImageIndex)
        {
            // ImageIndex -1 shows no image, so every icon is cleared first and at most one row
            // ends up marked.
            for (int i = 0; i < oListView.Items.Count; i++)
            {
                oListView.Items[i].ImageIndex = -1;
            }

            for (int i = 0; i < oListView.Items.Count; i++)
            {
                // Matching works as in SelectLineGridColor's prefix search: the cell is cut with
                // cSQL.Left to the key's length, then lower-cased and trimmed.
                string strOfferKey = cSQL.Left(oListView.Items[i].SubItems[oListView.Columns.Count - intNumKeyCountEnd].Text, strDictKeyDetal.Length).ToLower().Trim();
                if (strOfferKey == strDictKeyDetal.ToLower().Trim())
                {
                    oListView.Items[i].ImageIndex = intImageIndex;
                    // Only the first matching row gets the icon.
                    break;
                }
            }
        }

        /// <summary>
        /// Determines whether this instance is selected grid line.
        /// </summary>
        /// <param name="oListView">The o list view.</param>
        /// <returns><c>true</c> if the specified o list view is selected; otherwise, <c>false</c>.</returns>
        public bool IsSelectedGridLine(ListView oListView, ref int intIndex)
        {
            bool blcSelected = false;
            // Rows are scanned from the top, so with several selected rows only the lowest index
            // is reported.
            for (int i = 0; i < oListView.Items.Count; i++)
            {
                if (oListView.Items[i].Selected == true)
                {
                    // intIndex is written only on a match; when nothing is selected it keeps the
                    // caller's value and false is returned.
                    intIndex = i;
                    blcSelected = true;
                    break;
                }
            }
            return blcSelected;
        }

        /// <summary>
        /// Determines whether [is exists value on combo] [the specified combo box].
        /// </summary>
        /// <param name="oComboBox">The combo box.</param>
        /// <param name="strValueCheck">The string value check.</param>
        /// <returns><c>true</c> if [is exists value on combo] [the specified combo box]; otherwise, <c>false</c>.</returns>
        public bool IsExistsValueOnCombo(ComboBox oComboBox, string strValueCheck)
        {
            bool blnOK = false;
            // Items must be DataRowView, as a combo bound by FillCombBoxFromSQL holds; any other
            // item type throws an InvalidCastException.
            foreach (var item in oComboBox.Items)
            {
                // Row[0] is the value column in a FillCombBoxFromSQL binding, so the check runs
                // against values, not displayed text.
                DataRowView drv = (DataRowView)item;
                if (drv.Row[0].ToString() == strValueCheck)
                {
                    blnOK = true;
                    break;
                }
            }
            return blnOK;
        }

        /// <summary>
        /// Gets the item when one rows combo.
        /// </summary>
        /// <param name="oComboBox">The combo box.</param>
        /// <param name="intEmplNum">The int empl number.</param>
        /// <returns>get result</returns>
        public bool GetItemWhenOneRowsCombo(ComboBox oComboBox, ref int intEmplNum)
        {
            bool blnOK = false;
            // One or two items means one real entry, or one real entry plus a "-1" placeholder
            // row.
            if (oComboBox.Items.Count == 1 || oComboBox.Items.Count == 2)
            {
                foreach (var item in oComboBox.Items)
                {
                    DataRowView drv = (DataRowView)item;
                    // The "-1" placeholder is skipped; the first other item decides the result.
                    if ((drv.Row[0].ToString() != "-1"))
                    {
                        // With items "-1" and "57", intEmplNum becomes 57 and true is returned; a
                        // value that cSQL.IsNumeric rejects gives false and leaves intEmplNum
                        // unchanged.
                        if (cSQL.IsNumeric(drv.Row[0]))
                        {
                            intEmplNum = Convert.ToInt32(drv.Row[0]);
                            blnOK = true;
                        }
                        // The loop stops at the first item that is not "-1", numeric or not, so a
                        // second real entry is never looked at.
                        break;
                    }
                }
            }

            return blnOK;
        }

        /// <summary>
        /// Sets the width of the first column.
        /// </summary>
        /// <param name="oListView">The o list view.</param>
        public void SetWidthFirstColumn(ListView oListView, int intFontSize)
        {
            int intItemCount = oListView.Items.Count;
            int intW = 32;
            int intW2 = 0;

            // An empty list keeps its current width; Columns[0] must exist once there are items.
            if (intItemCount > 0)
            {
                // Widths are only set for font sizes 8 and 9; other sizes leave the column alone.
                if (intFontSize >= 8 && intFontSize <= 9)
                {
                    // The base is 32 with a small image list and 30 without.
                    if (oListView.SmallImageList == null)
                    {
                        intW = 30;
                    }
                    // The 2 extra units apply only when the first column is the "Lp." counter that
                    // FillListView adds.
                    if (oListView.Columns[0].Text == "Lp.")
                    {
                        intW2 = 2;
                    }
                    // Each digit of the item count after the first adds 5; with 120 items, no
                    // image list and an Lp. column the width is 30 + 2*5 + 2 = 42.
                    int w = intW + ((intItemCount.ToString().Length - 1) * 5) + intW2;
                    oListView.Columns[0].Width = w;
                }
            }
        }

        /// <summary>
        /// Sets the width of the first column.
        /// </summary>
        /// <param name="oListView">The o list view.</param>
        public void SetWidthFirstColumnSimple(ListView oListView, int intFontSize)
        {
            int intItemCount = oListView.Items.Count;
            int intW2 = 0;

            if ((intItemCount > 0))
            {
                // As in SetWidthFirstColumn, only font sizes 8 and 9 are handled.
                if (intFontSize >= 8 && intFontSize <= 9)
                {
                    if (oListView.Columns[0].Text == "Lp.")
                    {
                        // Fewer than ten rows get a larger padding; for example 7 rows give 16 + 0
                        // + 13 = 29 and 45 rows give 16 + 5 + 2 = 23.
                        if (intItemCount < 10)
                        {
                            intW2 = 13;
                        }
                        else
                        {
                            intW2 = 2;
                        }
                    }
                    // Without an "Lp." header the width is only the base 16 plus 5 per extra
                    // digit.
                    int w = 16 + ((intItemCount.ToString().Length - 1) * 5) + intW2;
                    oListView.Columns[0].Width = w;
                }
            }
        }

        /// <summary>
        /// Sets the width of the first column.
        /// </summary>
        /// <param name="oListView">The o list view.</param>
        public void SetWidthFirstColumnWitchCheck(ListView oListView, int intFontSize)
        {
            int intItemCount = oListView.Items.Count;
            int intW = 32;
            int intW1 = 17;
            int intW2 = 0;

            if ((intItemCount > 0))
            {
                // The extra 17 for check boxes drops to 2 when the list has none.
                if (oListView.CheckBoxes == false)
                {
                    intW1 = 2;
                }

                if (intFontSize >= 8 && intFontSize <= 9)
                {
                    if (oListView.SmallImageList == null)
                    {
                        intW = 30;
                    }
                    if (oListView.Columns[0].Text == "Lp.")
                    {
                        intW2 = 2;
                    }
                    // With check boxes, an image list, 250 items and an Lp. column: 17 + 32 + 2*5
                    // + 2 = 61.
                    int w = intW1 + intW + ((intItemCount.ToString().Length - 1) * 5) + intW2;
                    oListView.Columns[0].Width = w;
                }
            }
        }

        /// <summary>
        /// Changes the font bold.
        /// </summary>
        /// <param name="font">The font.</param>
        /// <param name="blnBold">if set to <c>true</c> [BLN bold].</param>
        /// <returns>Font.</returns>
        public Font ChangeFontBold(Font font, bool blnBold)
        {
            if (font != null)
            {
                // A new Font is made only when the bold state has to change; otherwise the same
                // instance is returned, and null comes back as null.
                bool blnCheckBold = font.Bold;
                if (blnCheckBold != blnBold)
                {
                    if (blnBold)
                    {
                        // The style becomes only Bold or only Regular, so italic, underline and
                        // strikeout on the input font are lost.
                        font = new Font(font.Name, font.Size, FontStyle.Bold, font.Unit, font.GdiCharSet, font.GdiVerticalFont);
                    }
                    if (!blnBold)
                    {
                        font = new Font(font.Name, font.Size, FontStyle.Regular, font.Unit, font.GdiCharSet, font.GdiVerticalFont);
                    }
                }
            }
            // When a new Font is created, the caller owns it, and the input font is not disposed
            // here.
            return font;
        }

        /// <summary>
        /// Changes the size of the font.
        /// </summary>
        /// <param name="font">The font.</param>
        /// <param name="fontSize">Size of the font.</param>
        /// <returns>Font.</returns>
        public Font ChangeFontSize(Font font, float fontSize)
        {
            if (font != null)
            {
                float fntSize = font.Size;
                // Unlike ChangeFontBold, the style is kept and only the size changes.
                if (fntSize != fontSize)
                {
                    font = new Font(font.Name, fontSize, font.Style, font.Unit, font.GdiCharSet, font.GdiVerticalFont);
                }
            }
            return font;
        }

        /// <summary>
        /// Sets the color line.
        /// </summary>
        /// <param name="oListView">The o list view.</param>
        /// <param name="intLine">The int line.</param>
        /// <param name="Color">The color.</param>
        public void SetColorLine(ListView oListView, int intLine, Color Color)
        {
            // One subitem per list view column is coloured, so row intLine must have as many
            // subitems as there are columns.
            for (int i = 0; i < oListView.Columns.Count; i++)
            {
                // The row is reached through the first item's owning ListView, so the list must
                // have at least one item and intLine must be a valid row index.
                oListView.Items[0].ListView.Items[intLine].SubItems[i].ForeColor = Color;
            }
        }

        /// <summary>
        /// Enableds the changed back color.
        /// </summary>
        /// <param name="oObject">The o object.</param>
        /// <param name="strObject">The string object.</param>
        /// <param name="cColorButtonDisable">The c color button disable.</param>
        /// <param name="cColorButtonEnable">The c color button enable.</param>
        public void EnabledChangedBackColor(object oObject, string strObject, Color cColorButtonDisable, Color cColorButtonEnable)
        {
            // strObject picks the cast; for "Button" or "CheckBox" oObject must really be that
            // type or the cast throws.
            switch (strObject)
            {
                case "Button":
                    Button btnbutton = (Button)oObject;
                    if (!btnbutton.Enabled)
                        btnbutton.BackColor = cColorButtonDisable;
                    else
                        btnbutton.BackColor = cColorButtonEnable;
                    break;
                case "CheckBox":
                    CheckBox checkbox = (CheckBox)oObject;
                    if (!checkbox.Enabled)
                        checkbox.BackColor = cColorButtonDisable;
                    else
                        checkbox.BackColor = cColorButtonEnable;
                    break;
                // Any other type name leaves the control's colours unchanged.
                default:
                    break;
            }
        }

        /// <summary>
        /// Enableds the changed fore color.
        /// </summary>
        /// <param name="oObject">The o object.</param>
        /// <param name="strObject">The string object.</param>
        /// <param name="cColorButtonDisable">The c color button disable.</param>
        /// <param name="cColorButtonEnable">The c color button enable.</param>
        public void EnabledChangedForeColor(object oObject, string strObject, Color cColorButtonDisable, Color cColorButtonEnable)
        {
            // Same choice as EnabledChangedBackColor, but the fore colour is set.
            switch (strObject)
            {
                case "Button":
                    Button btnbutton = (Button)oObject;
                    if (!btnbutton.Enabled)
                        btnbutton.ForeColor = cColorButtonDisable;
                    else
                        btnbutton.ForeColor = cColorButtonEnable;
                    break;
                case "CheckBox":
                    CheckBox checkbox = (CheckBox)oObject;
                    if (!checkbox.Enabled)
                        checkbox.ForeColor = cColorButtonDisable;
                    else
                        checkbox.ForeColor = cColorButtonEnable;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Replaces the combo to text.
        /// </summary>
        /// <param name="blnReadOnly">if set to <c>true</c> [BLN read only].</param>
        /// <param name="oComboBox">The o combo box.</param>
        /// <param name="oTextBox">The o text box.</param>
        public void ReplaceComboToText(bool blnReadOnly, ComboBox oComboBox, TextBox oTextBox)
        {
            if (blnReadOnly)
            {
                // A bound combo whose item is not resolved to a display value shows the
                // DataRowView type name, which is kept out of the text box.
                if (oComboBox.Text != "System.Data.DataRowView")
                {
                    oTextBox.Text = oComboBox.Text;
                }
                // In read-only mode the text box takes the combo's place; leaving read-only shows
                // the combo again, and the text box is not cleared.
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
        /// Sets the grid parametern.
        /// </summary>
        /// <param name="oListView">The o list view.</param>
        /// <param name="strRegValue">The string reg value.</param>
        public void SetGridParam(ListView oListView, string strRegValue)
        {
            string[] strGridParams;
            string strColWidth = "";

            // Expected form is "Y:w1,w2,..."; for example "Y:40,120,80" sets the first three
            // column widths.
            strGridParams = strRegValue.Split(':');
            if (strGridParams.Length > 0)
            {
                // Only the exact first segment "Y" applies the widths; any other value, or a
                // string with no ':' part, leaves the columns as they are.
                if (strGridParams[0] == "Y")
                {
                    if (strGridParams.Length > 1)
                    {
                        strColWidth = strGridParams[1];
                        SetCilumnWidth(oListView, strColWidth);
                    }
                }
            }
        }

        /// <summary>
        /// Sets the cilumn width.
        /// </summary>
        /// <param name="oListView">The o list view.</param>
        /// <param name="strColWidth">Width of the string col.</param>
        public void SetCilumnWidth(ListView oListView, string strColWidth)
        {
            // An empty string changes nothing; otherwise widths are applied by position from
            // column 0.
            if (strColWidth.Length > 0)
            {
                string[] strColWidths;
                strColWidths = strColWidth.Split(',');
                for (int i = 0; i < strColWidths.Length; i++)
                {
                    // More widths than columns, or a value that is not a number, throws, and
                    // nothing here catches it; widths set before the error stay set.
                    oListView.Columns[i].Width = Convert.ToInt32(strColWidths[i]);
                }
            }
        }

        /// <summary>
        /// Fills the data grid view.
        /// </summary>
        /// <param name="DataGridView">The data grid view.</param>
        /// <param name="strSQL">The string SQL.</param>
        public void FillDataGridView(DataGridView DataGridView, string strSQL)
        {
            SqlCommand cmd;
            SqlDataAdapter ad;
            DataTable dt = new DataTable();

            try
            {
                // As in FillListView, the adapter opens and closes the connection as needed.
                cmd = new SqlCommand(strSQL, oConect.Connection);
                ad = new SqlDataAdapter(cmd);
                ad.Fill(dt);

                string[] strDatas, strDatasTitle;
                string strDictKeyArray = "";
                string strComment = "";
                string strColField = "";
                string strReadOnly = "N";
                string strHeaderVisible = "N";
                string strBackColor = "NULL";
                string strForeColor = "NULL";
                int intWidth = 0;
                int intpAlign = 0;
                int intField = 0;
                int intRowHeaders = 0;
                DataGridViewColumn column = null;
                bool blnHeaderVisible = false;
                string[] strFormatNumber = new string[dt.Columns.Count];
                // Caption layout is
                // "Header;Name:Type:RowHeader:Format:Width:Align:Editable:BackColor:ForeColor";
                // for example "Qty;qt:TXT:N:Q:60:64:Y:NULL:NULL" gives a right-aligned text column
                // named "qt".
                foreach (DataColumn dc in dt.Columns)
                {
                    // The state variables live outside the loop, so a caption with fewer segments
                    // keeps the width, alignment, read-only flag, colours and header flag of the
                    // column before it.
                    strDatas = dc.Caption.Split(':');
                    if (strDatas.Length > 0)
                    {
                        strColField = strDatas[0].ToString();
                        strDatasTitle = strColField.Split(';');
                        strComment = strDatasTitle[0];
                        strDictKeyArray = strDatasTitle[1];
                    }
                    if (strDatas.Length > 1)
                    {
                        // A caption with only one segment creates no new column; column is then
                        // null for the first column, or the previous column object, which is
                        // already in the grid, for later ones.
                        switch (strDatas[1].ToString())
                        {
                            case "TXT":
                                column = new DataGridViewTextBoxColumn();
                                break;
                            case "PIC":
                                column = new DataGridViewImageColumn();
                                break;
                            case "CHK":
                                column = new DataGridViewCheckBoxColumn();
                                break;
                            default:
                                column = new DataGridViewTextBoxColumn();
                                break;
                        }
                    }
                    if (strDatas.Length > 2)
                    {
                        // "Y" turns this query column into the row-header spec: no grid column is
                        // added for it, and its values become the row header text below.
                        strHeaderVisible = strDatas[2];
                        if (strHeaderVisible == "Y")
                        {
                            blnHeaderVisible = true;
                        }
                    }
                    if (strDatas.Length > 3)
                    {
                        // Formats are indexed by intField, the grid column count, so once a
                        // row-header column is skipped the array lines up with grid columns, not
                        // query columns.
                        if (strHeaderVisible == "N")
                        {
                            strFormatNumber[intField] = strDatas[3].ToString();
                        }
                    }
                    if (strDatas.Length > 4)
                    {
                        // A non-numeric width throws a FormatException, which is not a
                        // SqlException and so reaches the caller.
                        intWidth = Convert.ToInt32(strDatas[4].ToString());
                    }
                    if (strDatas.Length > 5)
                    {
                        // The number is cast to DataGridViewContentAlignment, where for example 16
                        // is MiddleLeft, 32 MiddleCenter and 64 MiddleRight.
                        intpAlign = Convert.ToInt32(strDatas[5].ToString());
                    }
                    if (strDatas.Length > 6)
                    {
                        // The default "N" comes from the declaration, or from an earlier column's
                        // caption.
                        strReadOnly = strDatas[6].ToString();
                    }
                    if (strDatas.Length > 7)
                    {
                        strBackColor = strDatas[7].ToString();
                    }
                    if (strDatas.Length > 8)
                    {
                        strForeColor = strDatas[8].ToString();
                    }
                    // This test uses the header flag as last set; a caption without a third
                    // segment takes the previous column's value.
                    if (strHeaderVisible == "N")
                    {
                        column.HeaderText = strComment;
                        column.Name = strDictKeyArray;
                        column.Width = intWidth;
                        column.DefaultCellStyle.Alignment = (DataGridViewContentAlignment)intpAlign;
                        column.HeaderCell.Style.Alignment = (DataGridViewContentAlignment)intpAlign;
                        // The column is made read-only when cSQL.TBool of this segment is false,
                        // so the segment says whether the column can be edited.
                        column.ReadOnly = !cSQL.TBool(strReadOnly);
                        // "NULL" keeps the grid's default colours; any other text goes to
                        // Color.FromName, for example "LightYellow".
                        if (strBackColor != "NULL")
                        {
                            column.DefaultCellStyle.BackColor = Color.FromName(strBackColor);
                        }
                        if (strForeColor != "NULL")
                        {
                            column.DefaultCellStyle.ForeColor = Color.FromName(strForeColor);
                        }
                        intField++;
                        DataGridView.Columns.Add(column);
                    }
                    else
                    {
                        // The row-header spec only sets the header width and alignment; the title
                        // in its caption is not used.
                        DataGridView.RowHeadersWidth = intWidth;
                        DataGridView.RowHeadersDefaultCellStyle.Alignment = (DataGridViewContentAlignment)intpAlign;
                    }

                }

                // intRowHeaders counts rows, but nothing here reads it.
                intRowHeaders = 0;
                bool blnAddNewRow = false;
                foreach (DataRow dr in dt.Rows)
                {
                    intRowHeaders++;
                    DataGridViewRow newRow = new DataGridViewRow();                         // deklarujemy obiekt
                    // The first row goes in before its cells are filled; every later row is filled
                    // as a clone of row 0 and added at the end of the loop.
                    if (DataGridView.RowCount <= 0)
                    {
                        DataGridView.Rows.Add(newRow);
                        blnAddNewRow = true;
                    }
                    else
                    {
                        newRow = (DataGridViewRow)DataGridView.Rows[0].Clone();             // klonujemy od najpierwszego
                        blnAddNewRow = false;
                    }

                    // With a row-header column, query data starts at column 1, so grid column Col
                    // reads query column Col + 1; this assumes the row-header column is the
                    // query's first column.
                    int intCol = 0;
                    if (blnHeaderVisible)
                    {
                        intCol = 1;
                    }
                    // The loop runs over query columns minus the row-header column, so the query
                    // must not have more data columns than the grid.
                    for (int Col = 0; Col < dt.Columns.Count - intCol; Col++)
                    {
                        // A null format entry goes to default and stores the value as text.
                        switch (strFormatNumber[Col])
                        {
                            // "T" values have the form "text±tag"; "Open±st:Green;x" shows "Open",
                            // keeps "st:Green;x" as the cell tag and paints the cell Green from
                            // the part after ':'.
                            case "T":
                                strDatas = dr[Col + intCol].ToString().Split('±');
                                newRow.Cells[Col].Value = strDatas[0];
                                if (strDatas.Length > 1)
                                {
                                    newRow.Cells[Col].Tag = strDatas[1];
                                    string[] strDatas_X = strDatas[1].Split(';');
                                    if (strDatas_X.Length > 0)
                                    {
                                        string[] strSubDatas = strDatas_X[0].Split(':');
                                        // The tag's first ';' segment must contain a ':', or the
                                        // index throws an IndexOutOfRangeException that this
                                        // method does not catch.
                                        newRow.Cells[Col].Style.BackColor = Color.FromName(strSubDatas[1]);
                                    }
                                }
                                break;
                            case "D":
                                newRow.Cells[Col].Value = cSQL.ConvertData(dr[Col + intCol].ToString());
                                break;
                            case "P":
                                newRow.Cells[Col].Value = cSQL.ConvertPrice(dr[Col + intCol].ToString());
                                break;
                            case "Q":
                                newRow.Cells[Col].Value = cSQL.ConvertQuantity(dr[Col + intCol].ToString());
                                break;
                            // "X" formats by the grid column's cell type: image columns load a
                            // picture, check box columns map "Y" to TRUE and anything else to
                            // FALSE.
                            case "X":
                                switch (DataGridView.Columns[Col].CellType.Name)
                                {
                                    case "DataGridViewImageCell":
                                        // An empty value or the text "NULL" gives an empty image
                                        // cell instead of a file load.
                                        if (dr[Col].ToString() != null && dr[Col + intCol].ToString() != "" && dr[Col + intCol].ToString() != "NULL")
                                        {
                                            strDatas = dr[Col + intCol].ToString().Split('±');
                                            // The part before '±' is a file path; a missing or
                                            // unreadable file throws, and since that is not a
                                            // SqlException it is not caught here.
                                            Image returnImage = Image.FromFile(strDatas[0]);
                                            newRow.Cells[Col].Value = returnImage;
                                            if (strDatas.Length > 1)
                                            {
                                                newRow.Cells[Col].Tag = strDatas[1];
                                                string[] strDatas_X = strDatas[1].Split(';');
                                                if (strDatas_X.Length > 0)
                                                {
                                                    string[] strSubDatas = strDatas_X[0].Split(':');
                                                    newRow.Cells[Col].Style.BackColor = Color.FromName(strSubDatas[1]);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            newRow.Cells[Col].Value = null;
                                        }
                                        break;
                                    // Any cell type other than image or check box gets no value
                                    // for format "X".
                                    case "DataGridViewCheckBoxCell":
                                        if (dr[Col + intCol].ToString() == "Y")
                                        {
                                            newRow.Cells[Col].Value = "TRUE";
                                        }
                                        else
                                        {
                                            newRow.Cells[Col].Value = "FALSE";
                                        }
                                        break;
                                    default:
                                        break;
                                }
                                break;
                            // Values with no special format are stored as plain text.
                            default:
                                newRow.Cells[Col].Value = dr[Col + intCol].ToString();
                                break;

                        }
                        // The header is set inside the column loop, so it is written once per
                        // column, each time with the same value.
                        if (blnHeaderVisible)
                        {
                            // Header values of the form "tag:text" split into the header cell's
                            // tag and shown text; for example "15:Monday" stores tag "15" and
                            // shows "Monday".
                            strDatas = dr[0].ToString().Split(':');
                            if (strDatas.Length > 1)
                            {
                                newRow.HeaderCell.Tag = strDatas[0].ToString();
                                newRow.HeaderCell.Value = strDatas[1].ToString();
                            }
                            else
                            {
                                // Without a ':' the tag is "0" and the whole value is shown.
                                newRow.HeaderCell.Tag = "0";
                                newRow.HeaderCell.Value = dr[0].ToString();
                            }
                        }
                    }

                    // Only cloned rows are added here, because the first row was added to the grid
                    // before its cells were filled.
                    if (!blnAddNewRow)
                    {
                        DataGridView.Rows.Add(newRow);
                    }
                }
            }
            catch (SqlException ex)
            {
                // Only SqlException is logged; format, cast and file errors reach the caller with
                // the rows added so far left in the grid.
                cErr.SaveErrLog(ex.Message + ":" + CLASS_NAME + ":FillDataGridView");
            }
        }

        /// <summary>
        /// Sets the focus on cell.
        /// </summary>
        /// <param name="DataGridView">The data grid view.</param>
        /// <param name="oColorSerch">The o color serch.</param>
        public void SetFocusOnCell(DataGridView DataGridView, Color oColorSerch)
        {
            // Cells are compared by colour name, so a named colour and an ARGB colour with the
            // same components do not count as equal.
            if (DataGridView.Rows.Count > 0)
            {
                for (int i = 0; i < DataGridView.Rows.Count; i++)
                {
                    for (int j = 0; j < DataGridView.Columns.Count; j++)
                    {
                        if (DataGridView[j, i].Style.BackColor.Name == oColorSerch.Name)
                        {
                            DataGridView.CurrentCell = DataGridView[j, i];
                            // Only the column loop ends here; the scan goes on through later rows,
                            // so the current cell ends up on the last row that has a match, at the
                            // first matching cell in that row.
                            break;
                        }
                    }
                }
            }
        }
    }
}
