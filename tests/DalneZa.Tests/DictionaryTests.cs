/*
 * Test of the dictionary window. It checks that the window is listed in the main menu's window
 * menu while open and that the toolbar draws its buttons. It then adds, renames and deactivates an
 * entry of dictionary 10 and has a blank value refused, all through private controls and handlers
 * reached by TestApp. Finally it closes the window and opens it once more, to show that it can be
 * opened again after closing.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DalneZa;
using Xunit;

public class DictionaryTests
{
    private static T Control<T>(object form, string name) { return TestApp.Field<T>(form, name); }

    private static void Press(Form form, string button)
    {
        TestApp.Click(Control<ToolStrip>(form, "toolStripMenu").Items[button]);
    }

    /// <summary>
    /// The texts of one column of every row, in list order. Column 2 holds the entry text.
    /// </summary>
    private static string[] Column(ListView list, int col)
    {
        return list.Items.Cast<ListViewItem>().Select(i => i.SubItems[col].Text).ToArray();
    }

    [Fact]
    public void Job10_AddAndEditARecordInTheOknaMenuWindow_EmptyValueRefused()
    {
        frmMain main = TestApp.LoginAs(1);
        var form = TestApp.Open<frmDictionary>("FormDictionaryOpen");
        TestApp.Ui(() =>
        {
            var okna = (ToolStripMenuItem)Control<MenuStrip>(main, "mnuMain").Items["mnuMainWindow"];
            Assert.True(okna.DropDownItems.ContainsKey("mnuMainWin_Dictionary"));
            // the toolbar draws its buttons: their text shows over the strip's background
            var strip = Control<ToolStrip>(form, "toolStripMenu");
            // The strip is drawn into a bitmap. Each button's bounds must hold at least one pixel
            // whose colour differs from the strip's back colour, which shows that something was
            // drawn there.
            using (var image = new System.Drawing.Bitmap(strip.Width, strip.Height))
            {
                strip.DrawToBitmap(image, new System.Drawing.Rectangle(System.Drawing.Point.Empty, strip.Size));
                foreach (string button in new[] { "TolBtnExit", "TolBtnAdd", "TolBtnEdit" })
                {
                    var place = strip.Items[button].Bounds;
                    Assert.Contains(Enumerable.Range(place.Left, place.Width), x => Enumerable.Range(place.Top, place.Height)
                        .Any(y => image.GetPixel(x, y).ToArgb() != strip.BackColor.ToArgb()));
                }
            }
            var list = Control<ListView>(form, "lstDictionary");
            var text = Control<TextBox>(form, "txtDictData");
            var status = Control<ToolStripStatusLabel>(main, "toolStripStatusErrDesc");
            // Choosing dictionary 10 fills the list. The count taken next is the base for the
            // later checks.
            Control<ComboBox>(form, "dtcDictId").SelectedValue = 10;
            Assert.Contains("Budownictwo", Column(list, 2));
            int count = list.Items.Count;

            Press(form, "TolBtnAdd");
            text.Text = "Energetyka";
            TestApp.Call(form, "btnSave_Click", null, EventArgs.Empty);
            Assert.Equal(count + 1, list.Items.Count);
            // After a save the new row is the selected one, so its text can be read from
            // SelectedItems.
            Assert.Equal("Energetyka", list.SelectedItems[0].SubItems[2].Text);

            Press(form, "TolBtnEdit");
            text.Text = "Energetyka odnawialna";
            // Unticking the active box is saved with the rename. Column 3 then reads N, and the
            // old text must no longer be in the list.
            Control<CheckBox>(form, "chkDictActiv").Checked = false;
            TestApp.Call(form, "btnSave_Click", null, EventArgs.Empty);
            Assert.Equal(count + 1, list.Items.Count);
            Assert.Equal(new[] { "Energetyka odnawialna", "N" }, new[] { list.SelectedItems[0].SubItems[2].Text, list.SelectedItems[0].SubItems[3].Text });
            Assert.DoesNotContain("Energetyka", Column(list, 2));

            Press(form, "TolBtnAdd");
            // A value of spaces only is refused like an empty one, and the row count stays
            // unchanged.
            text.Text = "   ";
            TestApp.Call(form, "btnSave_Click", null, EventArgs.Empty);
            Assert.Equal("Brak wartości pozycji słownika", status.Text);
            Assert.Equal(count + 1, list.Items.Count);
            TestApp.Call(form, "btnCancel_Click", null, EventArgs.Empty);

            form.Close();
            // Closing the window removes its entry from the window menu.
            Assert.False(okna.DropDownItems.ContainsKey("mnuMainWin_Dictionary"));
        });
        var again = TestApp.Open<frmDictionary>("FormDictionaryOpen");
        TestApp.Ui(() => again.Close());
    }
}
