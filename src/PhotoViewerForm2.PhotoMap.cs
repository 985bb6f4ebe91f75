/*
 * Sets up the viewer form's photo grid and its startup state. InitializePhotoMap goes through 96
 * numbered pairs of picture boxes. For each pair it shows the PhotoN box, hides the obrazekN box,
 * and stores the empty string that ShowAndHide returns into RecordLines at index N. HandleLoad
 * runs the startup sequence: theme, first radio selection, padding, title and item code, menus,
 * localization, settings and the photo page, then sets up the navigation buttons. A wait cursor
 * and a cleared IsModified flag are held for the whole sequence.
 */
using System;
using System.Windows.Forms;

namespace Zenrilin
{
    public partial class PhotoViewerForm2 : CollectionForm
    {
        /// <summary>
        /// Writes RecordLines slots 1 to 96 in ascending order and never touches slot 0, so
        /// whatever slot 0 held before is kept. Each call also toggles one pair of controls. After
        /// this method all 96 PhotoN boxes are visible and all 96 obrazekN boxes are hidden. Adding
        /// a slot means adding both controls and another line here with the matching index.
        /// </summary>
        private void InitializePhotoMap()
        {
            this.RecordLines[1] = ShowAndHide(obrazek1, Photo1);
            this.RecordLines[2] = ShowAndHide(obrazek2, Photo2);
            this.RecordLines[3] = ShowAndHide(obrazek3, Photo3);
            this.RecordLines[4] = ShowAndHide(obrazek4, Photo4);
            this.RecordLines[5] = ShowAndHide(obrazek5, Photo5);
            this.RecordLines[6] = ShowAndHide(obrazek6, Photo6);
            this.RecordLines[7] = ShowAndHide(obrazek7, Photo7);
            this.RecordLines[8] = ShowAndHide(obrazek8, Photo8);
            this.RecordLines[9] = ShowAndHide(obrazek9, Photo9);
            this.RecordLines[10] = ShowAndHide(obrazek10, Photo10);
            this.RecordLines[11] = ShowAndHide(obrazek11, Photo11);
            this.RecordLines[12] = ShowAndHide(obrazek12, Photo12);
            this.RecordLines[13] = ShowAndHide(obrazek13, Photo13);
            this.RecordLines[14] = ShowAndHide(obrazek14, Photo14);
            this.RecordLines[15] = ShowAndHide(obrazek15, Photo15);
            this.RecordLines[16] = ShowAndHide(obrazek16, Photo16);
            this.RecordLines[17] = ShowAndHide(obrazek17, Photo17);
            this.RecordLines[18] = ShowAndHide(obrazek18, Photo18);
            this.RecordLines[19] = ShowAndHide(obrazek19, Photo19);
            this.RecordLines[20] = ShowAndHide(obrazek20, Photo20);
            this.RecordLines[21] = ShowAndHide(obrazek21, Photo21);
            this.RecordLines[22] = ShowAndHide(obrazek22, Photo22);
            this.RecordLines[23] = ShowAndHide(obrazek23, Photo23);
            this.RecordLines[24] = ShowAndHide(obrazek24, Photo24);
            this.RecordLines[25] = ShowAndHide(obrazek25, Photo25);
            this.RecordLines[26] = ShowAndHide(obrazek26, Photo26);
            this.RecordLines[27] = ShowAndHide(obrazek27, Photo27);
            this.RecordLines[28] = ShowAndHide(obrazek28, Photo28);
            this.RecordLines[29] = ShowAndHide(obrazek29, Photo29);
            this.RecordLines[30] = ShowAndHide(obrazek30, Photo30);
            this.RecordLines[31] = ShowAndHide(obrazek31, Photo31);
            this.RecordLines[32] = ShowAndHide(obrazek32, Photo32);
            this.RecordLines[33] = ShowAndHide(obrazek33, Photo33);
            this.RecordLines[34] = ShowAndHide(obrazek34, Photo34);
            this.RecordLines[35] = ShowAndHide(obrazek35, Photo35);
            this.RecordLines[36] = ShowAndHide(obrazek36, Photo36);
            this.RecordLines[37] = ShowAndHide(obrazek37, Photo37);
            this.RecordLines[38] = ShowAndHide(obrazek38, Photo38);
            this.RecordLines[39] = ShowAndHide(obrazek39, Photo39);
            this.RecordLines[40] = ShowAndHide(obrazek40, Photo40);
            this.RecordLines[41] = ShowAndHide(obrazek41, Photo41);
            this.RecordLines[42] = ShowAndHide(obrazek42, Photo42);
            this.RecordLines[43] = ShowAndHide(obrazek43, Photo43);
            this.RecordLines[44] = ShowAndHide(obrazek44, Photo44);
            this.RecordLines[45] = ShowAndHide(obrazek45, Photo45);
            this.RecordLines[46] = ShowAndHide(obrazek46, Photo46);
            this.RecordLines[47] = ShowAndHide(obrazek47, Photo47);
            this.RecordLines[48] = ShowAndHide(obrazek48, Photo48);
            this.RecordLines[49] = ShowAndHide(obrazek49, Photo49);
            this.RecordLines[50] = ShowAndHide(obrazek50, Photo50);
            this.RecordLines[51] = ShowAndHide(obrazek51, Photo51);
            this.RecordLines[52] = ShowAndHide(obrazek52, Photo52);
            this.RecordLines[53] = ShowAndHide(obrazek53, Photo53);
            this.RecordLines[54] = ShowAndHide(obrazek54, Photo54);
            this.RecordLines[55] = ShowAndHide(obrazek55, Photo55);
            this.RecordLines[56] = ShowAndHide(obrazek56, Photo56);
            this.RecordLines[57] = ShowAndHide(obrazek57, Photo57);
            this.RecordLines[58] = ShowAndHide(obrazek58, Photo58);
            this.RecordLines[59] = ShowAndHide(obrazek59, Photo59);
            this.RecordLines[60] = ShowAndHide(obrazek60, Photo60);
            this.RecordLines[61] = ShowAndHide(obrazek61, Photo61);
            this.RecordLines[62] = ShowAndHide(obrazek62, Photo62);
            this.RecordLines[63] = ShowAndHide(obrazek63, Photo63);
            this.RecordLines[64] = ShowAndHide(obrazek64, Photo64);
            this.RecordLines[65] = ShowAndHide(obrazek65, Photo65);
            this.RecordLines[66] = ShowAndHide(obrazek66, Photo66);
            this.RecordLines[67] = ShowAndHide(obrazek67, Photo67);
            this.RecordLines[68] = ShowAndHide(obrazek68, Photo68);
            this.RecordLines[69] = ShowAndHide(obrazek69, Photo69);
            this.RecordLines[70] = ShowAndHide(obrazek70, Photo70);
            this.RecordLines[71] = ShowAndHide(obrazek71, Photo71);
            this.RecordLines[72] = ShowAndHide(obrazek72, Photo72);
            this.RecordLines[73] = ShowAndHide(obrazek73, Photo73);
            this.RecordLines[74] = ShowAndHide(obrazek74, Photo74);
            this.RecordLines[75] = ShowAndHide(obrazek75, Photo75);
            this.RecordLines[76] = ShowAndHide(obrazek76, Photo76);
            this.RecordLines[77] = ShowAndHide(obrazek77, Photo77);
            this.RecordLines[78] = ShowAndHide(obrazek78, Photo78);
            this.RecordLines[79] = ShowAndHide(obrazek79, Photo79);
            this.RecordLines[80] = ShowAndHide(obrazek80, Photo80);
            this.RecordLines[81] = ShowAndHide(obrazek81, Photo81);
            this.RecordLines[82] = ShowAndHide(obrazek82, Photo82);
            this.RecordLines[83] = ShowAndHide(obrazek83, Photo83);
            this.RecordLines[84] = ShowAndHide(obrazek84, Photo84);
            this.RecordLines[85] = ShowAndHide(obrazek85, Photo85);
            this.RecordLines[86] = ShowAndHide(obrazek86, Photo86);
            this.RecordLines[87] = ShowAndHide(obrazek87, Photo87);
            this.RecordLines[88] = ShowAndHide(obrazek88, Photo88);
            this.RecordLines[89] = ShowAndHide(obrazek89, Photo89);
            this.RecordLines[90] = ShowAndHide(obrazek90, Photo90);
            this.RecordLines[91] = ShowAndHide(obrazek91, Photo91);
            this.RecordLines[92] = ShowAndHide(obrazek92, Photo92);
            this.RecordLines[93] = ShowAndHide(obrazek93, Photo93);
            this.RecordLines[94] = ShowAndHide(obrazek94, Photo94);
            this.RecordLines[95] = ShowAndHide(obrazek95, Photo95);
            this.RecordLines[96] = ShowAndHide(obrazek96, Photo96);
        }

        /// <summary>
        /// Makes toShow visible first, then hides toHide, and returns string.Empty so the call can
        /// be used directly as the value for a RecordLines slot. If the same box were passed as
        /// both arguments, the second assignment wins and the box ends up hidden.
        /// </summary>
        private string ShowAndHide(System.Windows.Forms.PictureBox toHide, System.Windows.Forms.PictureBox toShow)
        {
            toShow.Visible = true;
            toHide.Visible = false;
            return string.Empty;
        }

        private void HandleLoad(object sender, EventArgs e)
        {
            // The wait cursor is set before any setup work and restored to Default only as the
            // last step, so it stays up while settings and the photo page load.
            Cursor.Current = Cursors.WaitCursor;
            // IsModified is cleared before the setup calls and set to true only at the end. Any
            // code that reads it from ApplyColorTheme through LoadPhotoPage sees false.
            IsModified = false;
            ApplyColorTheme();
            rbFoto1.Checked = true;
            PadRecordLines();
            // Appends the three item values to the existing title, separated by " - ". For
            // example, a title "Photos" with Manufacturer "A", Series "B" and Variant2 "C" becomes
            // "Photos - A - B - C".
            Text = Text + " - " + Manufacturer +
                " - " + Series +
                " - " + Variant2;
			// Joins the same three values with no separator, so the example above gives an
			// ItemCode of "ABC".
			this.ItemCode = this.Manufacturer + this.Series + this.Variant2;
            this.CreateContextMenus();
            ApplyLocalization(false);
            LoadSettings();
            LoadPhotoPage();
            // Makes both navigation buttons and the item label visible on every load. BackButton
            // always starts disabled here, whatever the size of PhotoList.
            butVpred.Visible = true;
            BackButton.Visible = true;
            ItemLabel.Visible = true;
            BackButton.Enabled = false;
            // The threshold is one more than the 96 slots mapped in InitializePhotoMap. A list of
            // 96 entries leaves butVpred disabled, while a list of 97 or more leaves its Enabled
            // state as it was.
            if (PhotoList.Count < 97)
            {
                butVpred.Enabled = false;                
            }
            // Set only after LoadPhotoPage and the button setup have finished.
            IsModified = true;
            Cursor.Current = Cursors.Default;
        }
    }
}
