/*
 * Shows a borderless licence-agreement dialog in which the user picks a language from a grid of
 * check boxes, reads the matching text in a read-only box, and then accepts, declines or prints
 * it. The constructor builds the controls and hooks each language box to SelectLanguageCheckBox,
 * which leaves only the clicked box checked and passes it to SetLanguageText. That dispatcher
 * fills the text box and all button captions for five languages and only renames the two decision
 * buttons for the rest. On load, inherited flags decide which boxes are enabled, the inherited
 * Quantity value picks a preselected language, and the program folder is resolved for printing.
 * Each text builder writes its string both to the text box and to the inherited ImagePath, which
 * the print handler saves and prints, while accepting copies the checked box's caption into
 * SelectedCategory and closes with OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Zenrilin
{
    /// <summary>
    /// Derives from CollectionForm and uses many members that are not declared in this class and so
    /// come from the base class: smallImageList, LanguageGerman, the seven flags read in
    /// EulaForm_Load, Quantity, AppFolder, ImagePath, SelectedCategory and the file helpers
    /// DeleteFile, WriteTextFile and PrintFile. Their types, defaults and side effects are defined
    /// there. This class only reads or assigns them, so changing how they behave changes this
    /// dialog too.
    /// </summary>
    public class EulaForm : CollectionForm
    {
        /// <summary>
        /// Container released in Dispose. It starts as null, and the null check in Dispose skips it
        /// in that case.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// First of fifteen language check boxes. They act as a single-choice group only because
        /// SelectLanguageCheckBox unchecks every other CheckBox on the form. SetLanguageText
        /// compares the Name strings set in InitializeComponent, not these field references, so
        /// changing a control's Name without changing the matching branch silently stops its
        /// language from switching.
        /// </summary>
        private CheckBox chkSweden;
        private CheckBox chkNorwey;
        private CheckBox chkCroatia;
        private CheckBox chkGreece;
        private CheckBox chkSlovenia;
        private CheckBox chkSpain;
        private CheckBox chkHungary;
        private CheckBox chkRussia;
        private CheckBox chkFrance;
        private CheckBox chkItaly;
        private CheckBox chkSlovakia;
        private CheckBox chkPoland;
        private CheckBox chkEngland;
        private CheckBox chkGermany;
        private CheckBox chkCzech;
        /// <summary>
        /// Accept and decline buttons. Every branch of SetLanguageText relabels both. Their Click
        /// handlers set DialogResult before closing, and only the accept handler records the chosen
        /// language.
        /// </summary>
        private Button butSouhlasim;
        private Button butNesouhlasim;
        /// <summary>
        /// Read-only multiline box showing the agreement. It is filled only by the five Show*Text
        /// methods and starts empty, so it stays blank if no full-text language is ever selected.
        /// </summary>
        private TextBox txtEula;
        /// <summary>
        /// Print button. Its caption changes only in the five full-text languages, so after a
        /// captions-only language it keeps the caption of the language shown before.
        /// </summary>
        private Button butTisk;

        /// <summary>
        /// Standard form disposal override. It releases the component container, then lets the base
        /// form release its own resources and child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The disposing flag is true when called through Dispose() rather than from a
            // finalizer; managed objects such as the container are touched only in that case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs whether or not the container existed, so the form's handle and its controls are
            // always released through the base class.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and positions every control in designer style. It must run before anything else
        /// uses the fields, since the constructor's Click hooks and the Load handler dereference
        /// them. SuspendLayout at the start and ResumeLayout(false) with PerformLayout at the end
        /// batch the layout work so it happens once, after all properties are set. Every language
        /// box is created with Enabled = false, and only EulaForm_Load turns some of them on. The
        /// TabIndex values also fix the order in which GetNextControl visits controls in
        /// SelectLanguageCheckBox and StoreSelectedLanguage.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(EulaForm));
            chkSweden = new CheckBox();
            chkNorwey = new CheckBox();
            chkCroatia = new CheckBox();
            chkGreece = new CheckBox();
            chkSlovenia = new CheckBox();
            chkSpain = new CheckBox();
            chkHungary = new CheckBox();
            chkRussia = new CheckBox();
            chkFrance = new CheckBox();
            chkItaly = new CheckBox();
            chkSlovakia = new CheckBox();
            chkPoland = new CheckBox();
            chkEngland = new CheckBox();
            chkGermany = new CheckBox();
            chkCzech = new CheckBox();
            butSouhlasim = new Button();
            butNesouhlasim = new Button();
            txtEula = new TextBox();
            butTisk = new Button();
            SuspendLayout();
            //
            // smallImageList
            //
            smallImageList.ImageStream = (ImageListStreamer)resources.GetObject("smallImageList.ImageStream");
            smallImageList.Images.SetKeyName(0, "");
            smallImageList.Images.SetKeyName(1, "");
            smallImageList.Images.SetKeyName(2, "");
            smallImageList.Images.SetKeyName(3, "");
            smallImageList.Images.SetKeyName(4, "");
            smallImageList.Images.SetKeyName(5, "");
            smallImageList.Images.SetKeyName(6, "");
            smallImageList.Images.SetKeyName(7, "");
            smallImageList.Images.SetKeyName(8, "");
            smallImageList.Images.SetKeyName(9, "");
            smallImageList.Images.SetKeyName(10, "");
            smallImageList.Images.SetKeyName(11, "");
            smallImageList.Images.SetKeyName(12, "");
            smallImageList.Images.SetKeyName(13, "");
            smallImageList.Images.SetKeyName(14, "");
            smallImageList.Images.SetKeyName(15, "");
            smallImageList.Images.SetKeyName(16, "");
            smallImageList.Images.SetKeyName(17, "");
            smallImageList.Images.SetKeyName(18, "");
            smallImageList.Images.SetKeyName(19, "");
            smallImageList.Images.SetKeyName(20, "");
            smallImageList.Images.SetKeyName(21, "");
            smallImageList.Images.SetKeyName(22, "");
            smallImageList.Images.SetKeyName(23, "");
            smallImageList.Images.SetKeyName(24, "");
            smallImageList.Images.SetKeyName(25, "");
            smallImageList.Images.SetKeyName(26, "");
            smallImageList.Images.SetKeyName(27, "");
            smallImageList.Images.SetKeyName(28, "");
            smallImageList.Images.SetKeyName(29, "");
            smallImageList.Images.SetKeyName(30, "");
            smallImageList.Images.SetKeyName(31, "");
            smallImageList.Images.SetKeyName(32, "");
            smallImageList.Images.SetKeyName(33, "");
            smallImageList.Images.SetKeyName(34, "");
            smallImageList.Images.SetKeyName(35, "");
            smallImageList.Images.SetKeyName(36, "");
            smallImageList.Images.SetKeyName(37, "");
            smallImageList.Images.SetKeyName(38, "");
            smallImageList.Images.SetKeyName(39, "");
            smallImageList.Images.SetKeyName(40, "");
            smallImageList.Images.SetKeyName(41, "");
            smallImageList.Images.SetKeyName(42, "");
            smallImageList.Images.SetKeyName(43, "");
            smallImageList.Images.SetKeyName(44, "");
            smallImageList.Images.SetKeyName(45, "");
            smallImageList.Images.SetKeyName(46, "");
            smallImageList.Images.SetKeyName(47, "");
            smallImageList.Images.SetKeyName(48, "today.png");
            smallImageList.Images.SetKeyName(49, "TRUCK.ICO");
            smallImageList.Images.SetKeyName(50, "nastaveni_sloupcu.ico");
            smallImageList.Images.SetKeyName(51, "");
            smallImageList.Images.SetKeyName(52, "slozka.ico");
            smallImageList.Images.SetKeyName(53, "pohled.ico");
            smallImageList.Images.SetKeyName(54, "modul.ico");
            smallImageList.Images.SetKeyName(55, "ico_suma.ico");
            smallImageList.Images.SetKeyName(56, "ico_maximum.ico");
            smallImageList.Images.SetKeyName(57, "ico_minimum.ico");
            smallImageList.Images.SetKeyName(58, "ico_prumer.ico");
            smallImageList.Images.SetKeyName(59, "ico_filtr_add.ico");
            smallImageList.Images.SetKeyName(60, "ico_filtr_del.ico");
            smallImageList.Images.SetKeyName(61, "ico_add_trasa.ico");
            smallImageList.Images.SetKeyName(62, "ico_edit_trasa.ico");
            smallImageList.Images.SetKeyName(63, "ico_del_trasa.ico");
            smallImageList.Images.SetKeyName(64, "Refresh.ico");
            smallImageList.Images.SetKeyName(65, "search.ico");
            //
            // chkSweden
            //
            chkSweden.AutoSize = true;
            chkSweden.Enabled = false;
            chkSweden.Location = new Point(365, 320);
            chkSweden.Name = "chkSweden";
            chkSweden.Size = new Size(62, 17);
            chkSweden.TabIndex = 36;
            chkSweden.Text = "Svensk";
            chkSweden.UseVisualStyleBackColor = true;
            //
            // chkNorwey
            //
            chkNorwey.AutoSize = true;
            chkNorwey.Enabled = false;
            chkNorwey.Location = new Point(300, 320);
            chkNorwey.Name = "chkNorwey";
            chkNorwey.Size = new Size(54, 17);
            chkNorwey.TabIndex = 35;
            chkNorwey.Text = "Norsk";
            chkNorwey.UseVisualStyleBackColor = true;
            //
            // chkCroatia
            //
            chkCroatia.AutoSize = true;
            chkCroatia.Enabled = false;
            chkCroatia.Location = new Point(229, 320);
            chkCroatia.Name = "chkCroatia";
            chkCroatia.Size = new Size(65, 17);
            chkCroatia.TabIndex = 34;
            chkCroatia.Text = "Hrvatski";
            chkCroatia.UseVisualStyleBackColor = true;
            //
            // chkGreece
            //
            chkGreece.AutoSize = true;
            chkGreece.Enabled = false;
            chkGreece.Location = new Point(159, 320);
            chkGreece.Name = "chkGreece";
            chkGreece.Size = new Size(70, 17);
            chkGreece.TabIndex = 33;
            chkGreece.Text = "Eλληνικά";
            chkGreece.UseVisualStyleBackColor = true;
            //
            // chkSlovenia
            //
            chkSlovenia.AutoSize = true;
            chkSlovenia.Enabled = false;
            chkSlovenia.Location = new Point(12, 320);
            chkSlovenia.Name = "chkSlovenia";
            chkSlovenia.Size = new Size(84, 17);
            chkSlovenia.TabIndex = 31;
            chkSlovenia.Text = "Slovenščina";
            chkSlovenia.UseVisualStyleBackColor = true;
            //
            // chkSpain
            //
            chkSpain.AutoSize = true;
            chkSpain.Enabled = false;
            chkSpain.Location = new Point(93, 320);
            chkSpain.Name = "chkSpain";
            chkSpain.Size = new Size(64, 17);
            chkSpain.TabIndex = 32;
            chkSpain.Text = "Español";
            chkSpain.UseVisualStyleBackColor = true;
            //
            // chkHungary
            //
            chkHungary.AutoSize = true;
            chkHungary.Enabled = false;
            chkHungary.Location = new Point(568, 297);
            chkHungary.Name = "chkHungary";
            chkHungary.Size = new Size(61, 17);
            chkHungary.TabIndex = 30;
            chkHungary.Text = "Magyar";
            chkHungary.UseVisualStyleBackColor = true;
            //
            // chkRussia
            //
            chkRussia.AutoSize = true;
            chkRussia.Enabled = false;
            chkRussia.Location = new Point(497, 297);
            chkRussia.Name = "chkRussia";
            chkRussia.Size = new Size(68, 17);
            chkRussia.TabIndex = 29;
            chkRussia.Text = "Pусский";
            chkRussia.UseVisualStyleBackColor = true;
            //
            // chkFrance
            //
            chkFrance.AutoSize = true;
            chkFrance.Enabled = false;
            chkFrance.Location = new Point(427, 297);
            chkFrance.Name = "chkFrance";
            chkFrance.Size = new Size(66, 17);
            chkFrance.TabIndex = 28;
            chkFrance.Text = "Français";
            chkFrance.UseVisualStyleBackColor = true;
            //
            // chkItaly
            //
            chkItaly.AutoSize = true;
            chkItaly.Enabled = false;
            chkItaly.Location = new Point(361, 297);
            chkItaly.Name = "chkItaly";
            chkItaly.Size = new Size(60, 17);
            chkItaly.TabIndex = 27;
            chkItaly.Text = "Italiano";
            chkItaly.UseVisualStyleBackColor = true;
            //
            // chkSlovakia
            //
            chkSlovakia.AutoSize = true;
            chkSlovakia.Enabled = false;
            chkSlovakia.Location = new Point(70, 297);
            chkSlovakia.Name = "chkSlovakia";
            chkSlovakia.Size = new Size(75, 17);
            chkSlovakia.TabIndex = 2;
            chkSlovakia.Text = "Slovensky";
            chkSlovakia.UseVisualStyleBackColor = true;
            //
            // chkPoland
            //
            chkPoland.AutoSize = true;
            chkPoland.Enabled = false;
            chkPoland.Location = new Point(146, 297);
            chkPoland.Name = "chkPoland";
            chkPoland.Size = new Size(54, 17);
            chkPoland.TabIndex = 3;
            chkPoland.Text = "Polski";
            chkPoland.UseVisualStyleBackColor = true;
            //
            // chkEngland
            //
            chkEngland.AutoSize = true;
            chkEngland.Enabled = false;
            chkEngland.Location = new Point(206, 297);
            chkEngland.Name = "chkEngland";
            chkEngland.Size = new Size(60, 17);
            chkEngland.TabIndex = 24;
            chkEngland.Text = "English";
            chkEngland.UseVisualStyleBackColor = true;
            //
            // chkGermany
            //
            chkGermany.AutoSize = true;
            chkGermany.Enabled = false;
            chkGermany.Location = new Point(279, 297);
            chkGermany.Name = "chkGermany";
            chkGermany.Size = new Size(66, 17);
            chkGermany.TabIndex = 23;
            chkGermany.Text = LanguageGerman;
            chkGermany.UseVisualStyleBackColor = true;
            //
            // chkCzech
            //
            chkCzech.AutoSize = true;
            chkCzech.Enabled = false;
            chkCzech.Location = new Point(12, 297);
            chkCzech.Name = "chkCzech";
            chkCzech.Size = new Size(55, 17);
            chkCzech.TabIndex = 1;
            chkCzech.Text = "Česky";
            chkCzech.UseVisualStyleBackColor = true;
            //
            // butSouhlasim
            //
            butSouhlasim.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            butSouhlasim.BackColor = Color.SkyBlue;
            butSouhlasim.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            butSouhlasim.Location = new Point(179, 360);
            butSouhlasim.Name = "butSouhlasim";
            butSouhlasim.Size = new Size(178, 25);
            butSouhlasim.TabIndex = 4;
            butSouhlasim.Text = "Souhlasím";
            butSouhlasim.UseVisualStyleBackColor = false;
            butSouhlasim.Click += new EventHandler(butSouhlasim_Click);
            //
            // butNesouhlasim
            //
            butNesouhlasim.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            butNesouhlasim.BackColor = Color.SkyBlue;
            butNesouhlasim.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            butNesouhlasim.Location = new Point(365, 360);
            butNesouhlasim.Name = "butNesouhlasim";
            butNesouhlasim.Size = new Size(178, 25);
            butNesouhlasim.TabIndex = 5;
            butNesouhlasim.Text = "Nesouhlasím";
            butNesouhlasim.UseVisualStyleBackColor = false;
            butNesouhlasim.Click += new EventHandler(butNesouhlasim_Click);
            //
            // txtEula
            //
            txtEula.BackColor = Color.SeaShell;
            txtEula.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            txtEula.Location = new Point(12, 11);
            txtEula.Multiline = true;
            txtEula.Name = "txtEula";
            txtEula.ReadOnly = true;
            txtEula.ScrollBars = ScrollBars.Vertical;
            txtEula.Size = new Size(665, 280);
            txtEula.TabIndex = 21;
            //
            // butTisk
            //
            butTisk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            butTisk.BackColor = Color.SkyBlue;
            butTisk.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            butTisk.Location = new Point(12, 360);
            butTisk.Name = "butTisk";
            butTisk.Size = new Size(84, 25);
            butTisk.TabIndex = 37;
            butTisk.Text = "Tisk";
            butTisk.UseVisualStyleBackColor = false;
            butTisk.Click += new EventHandler(butTisk_Click);
            //
            // EulaForm
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.LightSteelBlue;
            ClientSize = new Size(689, 396);
            Controls.Add(butTisk);
            Controls.Add(chkSweden);
            Controls.Add(chkNorwey);
            Controls.Add(chkCroatia);
            Controls.Add(chkGreece);
            Controls.Add(chkSlovenia);
            Controls.Add(chkSpain);
            Controls.Add(chkHungary);
            Controls.Add(chkRussia);
            Controls.Add(chkFrance);
            Controls.Add(chkItaly);
            Controls.Add(chkSlovakia);
            Controls.Add(chkPoland);
            Controls.Add(chkEngland);
            Controls.Add(chkGermany);
            Controls.Add(chkCzech);
            Controls.Add(butSouhlasim);
            Controls.Add(butNesouhlasim);
            Controls.Add(txtEula);
            FormBorderStyle = FormBorderStyle.None;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "Eula";
            ShowIcon = true;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Eula";
            Load += new EventHandler(EulaForm_Load);
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Calls InitializeComponent first so the check box fields exist. It then attaches one
        /// lambda per language box. Each lambda captures its own field and passes that field to
        /// SelectLanguageCheckBox, so the shared handler never depends on the sender argument.
        /// </summary>
        public EulaForm()
        {
            InitializeComponent();

            // Click is used rather than CheckedChanged. Click fires only for user action such as a
            // mouse click or the space key. The Checked = true assignments in EulaForm_Load do not
            // raise Click, so the load-time preselection does not re-enter SelectLanguageCheckBox.
            // A disabled box raises no Click, so only the boxes enabled in EulaForm_Load can
            // change the language by clicking.
            chkCzech.Click += (s, ev) => { SelectLanguageCheckBox(chkCzech); };
            chkGermany.Click += (s, ev) => { SelectLanguageCheckBox(chkGermany); };
            chkEngland.Click += (s, ev) => { SelectLanguageCheckBox(chkEngland); };
            chkPoland.Click += (s, ev) => { SelectLanguageCheckBox(chkPoland); };
            chkSlovakia.Click += (s, ev) => { SelectLanguageCheckBox(chkSlovakia); };
            chkItaly.Click += (s, ev) => { SelectLanguageCheckBox(chkItaly); };
            chkFrance.Click += (s, ev) => { SelectLanguageCheckBox(chkFrance); };
            chkRussia.Click += (s, ev) => { SelectLanguageCheckBox(chkRussia); };
            chkHungary.Click += (s, ev) => { SelectLanguageCheckBox(chkHungary); };
            chkSpain.Click += (s, ev) => { SelectLanguageCheckBox(chkSpain); };
            chkSlovenia.Click += (s, ev) => { SelectLanguageCheckBox(chkSlovenia); };
            chkGreece.Click += (s, ev) => { SelectLanguageCheckBox(chkGreece); };
            chkCroatia.Click += (s, ev) => { SelectLanguageCheckBox(chkCroatia); };
            chkNorwey.Click += (s, ev) => { SelectLanguageCheckBox(chkNorwey); };
            // Last hook. Adding a language takes a new field, a control configured in
            // InitializeComponent, a hook like these, and a branch in SetLanguageText keyed by the
            // control's Name.
            chkSweden.Click += (s, ev) => { SelectLanguageCheckBox(chkSweden); };
        }

        #region private void SelectLanguageCheckBox(CheckBox checkBox) { výběr jazyka preferovaného uživatelem

        /// <summary>
        /// Makes the language boxes behave like radio buttons. Every CheckBox on the form is
        /// unchecked except the one whose Name equals the clicked box's Name, which is checked.
        /// With the default AutoCheck, clicking the box that is already checked first toggles it
        /// off before Click is raised; the loop then turns it back on. So clicking can never leave
        /// the user with no language selected. Once the states are settled, the text and captions
        /// are switched through SetLanguageText.
        /// </summary>
        private void SelectLanguageCheckBox(CheckBox checkBox)
        { //zaškrtnutí checkboxu převedeno na jeho name

            Control control = null; //prázdný, tedy aktuální kontrol formuláře

            // GetNextControl(null, true) returns the first control in tab order, and each later
            // call returns the next one until null ends the loop. With this form's indexes, the
            // walk starts at chkCzech (1), chkSlovakia (2) and chkPoland (3), passes the two
            // decision buttons (4, 5) and the text box (21), and finishes with chkGermany (23) up
            // to chkSweden (36) and then butTisk (37).
            while ((control = GetNextControl(control, true)) != null)
            {
                // Buttons and the text box fall through this test. Any CheckBox added to the form
                // later, even one unrelated to language, would also be unchecked by this loop.
                if (control is CheckBox)
                {
                    // The match is by Name rather than by reference, so two boxes sharing a Name
                    // would both end up checked.
                    if (control.Name == checkBox.Name)
                    {
                        ((CheckBox)control).Checked = true;
                    }
                    else ((CheckBox)control).Checked = false;
                }
            }
            // Runs after the loop so the displayed text and captions always correspond to the box
            // that is now checked.
            SetLanguageText(checkBox);
        }
        # endregion

        /// <summary>
        /// Runs once, when the form is first shown, after the constructor has built the controls.
        /// It enables a subset of the language boxes, optionally preselects a language and shows
        /// its text, and resolves the folder used for printing. Eight boxes (Hungary, Spain,
        /// Slovenia, Greece, Croatia, Norwey, Sweden and France) keep the false set in
        /// InitializeComponent, because nothing in this class enables them, so they cannot be
        /// clicked.
        /// </summary>
        private void EulaForm_Load(object sender, EventArgs e)
        {
            // Each assignment ties one box to one inherited flag: Czech, Poland, Slovakia,
            // Germany, England, Russia and Italy, in that order. A false flag leaves the box
            // disabled for clicks, but the switch below can still check it from code.
            chkCzech.Enabled = EnableTextValidation;
            chkPoland.Enabled = EnableComboValidation;
            chkSlovakia.Enabled = EnableNumberValidation;
            chkGermany.Enabled = EnableDateValidation;
            chkEngland.Enabled = EnableRequiredValidation;
            chkRussia.Enabled = IsSearchEnabled;
            chkItaly.Enabled = IsSortedAscending;

            // Quantity picks the preselected language: 1 gives Czech, 2 Slovak, 3 Polish and 5
            // German. Setting Checked from code does not raise Click, so each case calls
            // SetLanguageText itself. It also does not uncheck the other boxes, which works here
            // only because all of them start unchecked. The preselection ignores Enabled: with
            // Quantity 2 and EnableNumberValidation false, the Slovak text is shown next to a box
            // the user cannot click.
            switch (Quantity)
            {
                // Czech case: the box is checked first so that StoreSelectedLanguage finds it if
                // the user accepts without clicking any language.
                case 1:
                    chkCzech.Checked = true;    //default jazyk EULA dle jazyka programu Zenrilin
                    SetLanguageText(chkCzech);      //odstartuje volání pro text v odpovídající řeči
                    break;
                case 2:
                    chkSlovakia.Checked = true;
                    SetLanguageText(chkSlovakia);
                    break;
                case 3:
                    chkPoland.Checked = true;
                    SetLanguageText(chkPoland);
                    break;
                // Value 4, like any value not listed, selects nothing. No box is checked, the text
                // box stays empty and ImagePath keeps whatever value it already had, until the
                // user clicks an enabled language. Accepting in that state leaves SelectedCategory
                // unchanged.
                case 4:
                    break;
                case 5:
                    chkGermany.Checked = true;
                    SetLanguageText(chkGermany);
                    break;
                default:
                    break;
            }
            // Resolved during Load so AppFolder is set before the user can press the print button,
            // whose file path is built from it. Any exception from GetApplicationFolder is
            // therefore raised while the form is loading.
            AppFolder = GetApplicationFolder();    //aktuální cesta aplikace
        }
        #region cesta k aplikaci
        //bez '\' jako konec řezezcu cesty
        private String GetApplicationFolder()
        {

            // Returns the program folder without a trailing backslash. Example:
            // "E:\Zenrilin\Zenrilin.exe" gives "E:\Zenrilin".
            string exepath = Application.ExecutablePath;
            // The search runs on a lowercased copy with forward slashes turned into backslashes,
            // so the match ignores letter case and slash direction. Neither change alters the
            // string's length, so an index found in the copy also marks the right place in the
            // original, which keeps its casing.
            string exepath2 = exepath.ToLower().Replace('/', '\\');

            // If the executable is not named zenrilin.exe, IndexOf returns -1 and the Substring
            // below throws ArgumentOutOfRangeException.
            int konec = exepath2.IndexOf(@"\" + "zenrilin.exe");
            // The cut is taken from the original path, not from the lowercased copy, so the folder
            // keeps the casing reported by the system. Only the first match counts: for
            // c:\zenrilin.exe\zenrilin.exe the match is at index 2, and the result is c:.
            exepath = exepath.Substring(0, konec);  //bez '\'  a  bez 'Zenrilin.exe';
            return exepath;
        }
        #endregion

        #region private void ShowCzechText() {  //cz text EULA

        /// <summary>
        /// Builds the Czech agreement line by line with AppendLine, which ends each line with
        /// Environment.NewLine. The multiline TextBox needs those CR LF pairs to break lines, and
        /// each AppendLine("") adds the blank line that separates numbered sections. After the
        /// text, the method sets all three button captions, so returning to Czech after another
        /// language restores them all.
        /// </summary>
        private void ShowCzechText()
        {

            // A fresh builder is created on each call, so switching languages replaces the text
            // instead of adding to the previous one.
            StringBuilder text = new StringBuilder();
            text.AppendLine("LICENČNÍ SMLOUVA k programu Zenrilin light 2.5. (demo nebo plné verze)");
            text.AppendLine("");
            text.AppendLine("1. ZÁKLADNÍ USTANOVENÍ.");
            // Sections run from 1 to 10 in each of the five builders. A change to one clause has a
            // counterpart line in each of the other four methods, which must be edited separately.
            text.AppendLine("Tato licenční smlouva je uzavírána mezi autorem Bc. Jan Vzorek IČO 12345678 (dále jen jako „AUTOR“), jako výrobcem a jediným vlastníkem počítačového programu Zenrilin light 2.4. (demo nebo plné verze), jakož i všech zdrojových kódů a komponent potřebných k chodu tohoto programu (dále jen „PROGRAM“) a Vámi, tj. fyzickou či právnickou osobou, jako legálním vlastníkem počítače, na němž je kopie PROGRAMU nainstalována nebo zprovozněna, případně osobou, jež je oprávněna počítač, který není v jejím vlastnictví, užívat a instalovat na něj programy (dále jen „UŽIVATEL“). PROGRAM zahrnuje rovněž veškeré jeho aktualizace do verze 2.9, přídavné součásti či jiné doplňky, které AUTOR může UŽIVATELI poskytnout nebo jinak zpřístupnit, a to za předpokladu, že tyto položky nejsou předmětem samostatné licenční smlouvy.");
            // The decline wording quoted in this clause matches the caption given to
            // butNesouhlasim at the end of this method, so a caption change should be mirrored in
            // the text.
            text.AppendLine("Kladným potvrzením licenční smlouvy či instalací nebo zprovozněním PROGRAMU souhlasí UŽIVATEL se všemi jejími podmínkami a je touto smlouvou vázán. Pokud jako UŽIVATEL s níže uvedenými podmínkami nesouhlasíte, zvolte volbu „Nesouhlasím…“ a kontaktujte AUTORA či obchodníka, od nějž jste PROGRAM zakoupili. PROGRAM nesmíte bez udělení souhlasu s touto licenční smlouvou nainstalovat, zprovoznit a ani jinak užívat.");

            text.AppendLine("");
            text.AppendLine("2. COPYRIGHT.");
            text.AppendLine("Všechna osobnostní i majetková práva k PROGRAMU i všem jeho částem náleží AUTOROVI. PROGRAM, jakož i jeho jednotlivé součásti a zdrojový kód, je chráněn autorským zákonem platným na území České republiky a v dalších státech podle platných mezinárodních dohod upravujících práva duševního vlastnictví. Jejich porušení bude řešeno soudní cestou.");

            text.AppendLine("");
            text.AppendLine("3. POSKYTNUTÍ LICENCE PROGRAMU.");
            text.AppendLine("V souladu s podmínkami této smlouvy AUTOR udílí UŽIVATELI nepřevoditelné a nevýhradní právo na užití kopie PROGRAMU na jednom počítači. Používání licencovaného PROGRAMU na více počítačích (multilicence) je dovoleno pouze, pokud je zaplacený příslušný počet licencí.");

            text.AppendLine("");
            text.AppendLine("Není-li uvedeno jinak, UŽIVATEL není zejména oprávněn:");
            text.AppendLine("- Jakýmkoli způsobem rozmnožovat PROGRAM, a to ani pro osobní potřebu, s výjimkou neaktivované verze (tzv. demo verze), není-li na základě této smlouvy stanoveno jinak.");
            text.AppendLine("- PROGRAM jakýmkoliv způsobem sdílet či zveřejnit, činit předmětem výpůjčky nebo zástavního či jiného věcného práva, pronajímat, udělovat podlicence nebo jinak umožnit jeho užití třetí osobou.");
            text.AppendLine("- PROGRAM a jeho jednotlivé části modifikovat, zpracovávat nebo jakkoliv měnit, provádět jeho zpětnou analýzu, s výjimkou a v rozsahu činnosti, která je výslovně povolena autorským zákonem.");
            text.AppendLine("- Jakýmkoli způsobem zasahovat nebo upravovat datové soubory či fotografie, které využívá PROGRAM ke své činnosti. Veškeré úpravy lze provádět pouze prostřednictvím PROGRAMU.");
            text.AppendLine("- Zahrnovat PROGRAM nebo jeho části jakýmkoliv způsobem do vlastních produktů či produktů třetích osob.");
            text.AppendLine("- Převádět získanou licenci na třetí osobu bez předchozího výslovného souhlasu AUTORA a umožnit užití získané licence třetím osobám (například šířením licenčního čísla).");

            text.AppendLine("");
            text.AppendLine("Pokud je UŽIVATELI odebraná licence z důvodu porušení licenčního ujednání nebo porušení autorského zákona, není UŽIVATELI poskytnuta žádná náhrada.");

            text.AppendLine("");
            text.AppendLine("Důvody k odebrání licence:");
            text.AppendLine("- Pokud UŽIVATEL bude jakýmkoliv způsobem ovlivňovat chod PROGRAMU a jeho dalších komponent.");
            text.AppendLine("- Pokud se UŽIVATEL pokusí PROGRAM dekompilovat nebo ho dekompiluje, případně se pokusí jiným způsobem ovlivnit kód programu.");
            text.AppendLine("- Pokud UŽIVATEL poskytne program nebo jeho komponenty osobě, která nemá zaplacenou licenci s vyjímkou neaktivované demo verze.");
            text.AppendLine("- Pokud UŽIVATEL jakýmkoliv způsobem poruší toto licenční ujednání.");
            text.AppendLine("- Pokud UŽIVATEL jakýmkoliv způsobem poruší autorský zákon v souvislosti s užíváním PROGAMU.");

            text.AppendLine("");
            text.AppendLine("Ukončení platnosti smlouvy:");
            text.AppendLine("Smlouva zaniká v případě porušení jakéhokoliv bodu této smlouvy ze strany UŽIVATELE. Po zániku smlouvy je UŽIVATEL povinen PROGRAM odinstalovat, nebo odstranit ze všech svých počítačů, zničit nebo jiným způsobem zajistit, aby nebylo možné jakýmkoli způsobem užívat kopie PROGRAMU, který se vztahuje k licenci udělené touto smlouvou.");

            text.AppendLine("");
            text.AppendLine("4. UŽITÍ DEMO VERZE.");
            text.AppendLine("PROGRAM není volně šiřitelný software (tzv. freeware), s vyjímkou demo verze bez aktivačního klíče.");
            text.AppendLine("UŽIVATEL má právo vyzkoušet si PROGRAM v módu demo, kdy lze před zaplacením licenčního čísla program legálně otestovat.");
            // The trial limit of items is only stated here as text. Nothing in this class counts
            // items or enforces it.
            text.AppendLine("Zkušební verze PROGRAMU je poskytována bezplatně na vytvoření 25 položek. Další užívání PROGRAMU, bez získání příslušné licence, tj. vytváření dalších položek, je v rozporu se zákonem a s ustanoveními této licenční smlouvy. Opakovaná instalace nebo zprovoznění zkušební verze PROGRAMU není AUTOREM povolena.");

            text.AppendLine("");
            text.AppendLine("5. AKTUALIZACE.");
            text.AppendLine("Aktualizací se rozumí drobné úpravy programu a některé doplňky, které budou do PROGRAMU doplněny pro lepší funkčnost a rozšíření vlastností PROGRAMU. Tyto změny zvlášť výrazným způsobem nezmění vzhled PROGRAMU ani jeho vlastnosti. Poslední Aktualizace bude mít verzi 2.9");
            text.AppendLine("Uživatel PROGRAMU, který jej užívá v souladu s touto smlouvou, má nárok na získání průběžných bezplatných Aktualizací PROGRAMU (tzv. update), a to za předpokladu, že AUTOR příslušnou Aktualizaci PROGRAMU (do verze 2.9) zcela dokončil a jednoznačně definoval jako veřejně dostupnou. UŽIVATEL je povinen PROGRAM aktualizovat dle instrukcí dodaných společně s Aktualizací PROGRAMU. UŽIVATEL bere tímto na vědomí, že instalace Aktualizací PROGRAMU, vydávaných AUTOREM, jsou nezbytné pro optimální činnost PROGRAMU a dále bere na vědomí, že AUTOR nenese jakoukoli odpovědnost za nefunkčnost PROGRAMU v případě, kdy UŽIVATEL řádně neinstaluje přístupné Aktualizace PROGRAMU. Aktualizace nejsou pro AUTORA závazné a budou vydané pouze, pokud AUTOR uzná, že je nezbytné tyto vydat. Pro UŽIVATELE nevzniká právní nárok na případné vydání Aktualizací.");

            text.AppendLine("");
            text.AppendLine("6. VYŠŠÍ VÝVOJOVÉ VERZE.");
            text.AppendLine("Uživatel PROGRAMU, který jej užívá v souladu s touto smlouvou, má možnost získat vyšší vývojovou verzi PROGRAMU za zvláštních podmínek (například cenové zvýhodnění), pokud tak stanoví AUTOR. UŽIVATEL také bere na vědomí, že na stejném počítači nelze užívat dvě a více rozlišné verze PROGRAMU, proto UŽIVATEL po nabytí vyšší vývojové verze PROGRAMU již nesmí nižší vývojovou verzi PROGRAMU na stejném počítači dále používat.");
            text.AppendLine("Při nabytí vyšší verze nelze nižší verzi přenést na třetí osobu.");
            text.AppendLine("");
            text.AppendLine("Vyšší vývojovou verzi lze získat:");
            text.AppendLine("- Formou Nové licence, kdy AUTOR může, ale nemusí, poskytnout cenové zvýhodnění pro stávající UŽIVATELE.");
            text.AppendLine("- Formou Upgrade, kdy AUTOR může, ale nemusí, poskytnout cenové zvýhodnění pro stávající UŽIVATELE. Upgrade rozšiřuje stávající licenci UŽIVATELE o právo používat vyšší vývojovou verzi PROGRAMU.");

            text.AppendLine("");
            text.AppendLine("7. OMEZENÍ ODPOVĚDNOSTI A ZÁRUKY.");
            text.AppendLine("AUTOR poskytuje záruku za to, že v okamžiku dodání PROGRAMU a po následující dobu 30 dní (pokud UŽIVATEL neprovedl neoprávněný zásah do PROGRAMU nebo jeho součástí, které jsou nutné pro jeho chod) je PROGRAM bez faktických vad a bude v podstatných rysech funkční v souladu s příslušnou specifikací.");
            // This clause points to a manual button on a main dialog; no such button exists on
            // this form.
            text.AppendLine("AUTOR nenese žádnou odpovědnost za škody způsobené nesprávným používáním PROGRAMU. Správné používání PROGRAMU je popsáno v manuálu k PROGRAMU, který se vyvolá tlačítkem „Manuál“ na hlavním dialogu.");
            text.AppendLine("AUTOR nepřebírá žádnou záruku za škody způsobené použitím PROGRAMU na počítači UŽIVATELE, ani za jakékoliv jiné škody nepřímo spojené s užitím tohoto PROGRAMU.");
            text.AppendLine("AUTOR ani jeho prodejci nemají povinnost nahradit UŽIVATELI nebo třetí osobě jakékoli nepřímé, následné, vedlejší, sankční ani zvláštní škody (zejména ušlý zisk nebo výnos, odškodnění za ztrátu soukromí, ztrátu užitku z jakéhokoli počítače nebo softwaru včetně tohoto PROGRAMU, přerušení provozu, ztrátu obchodních informací či jinou peněžitou ztrátu) vzniklé v souvislosti s touto smlouvou nebo softwarem, jehož užívání je na jejím základě poskytováno, a to ani v případě, že UŽIVATEL nebyl AUTOREM na možnost vzniku těchto škod upozorněn, přičemž nebude brán zřetel na příčinu škody či teorii odpovědnosti za škodu. Omezení odpovědnosti za škodu dle předchozí věty se uplatní v maximálním možném rozsahu přípustném příslušnými právními předpisy. Odpovědnost AUTORA za škodu související s PROGRAMEM v žádném případě nepřesáhne částku, kterou UŽIVATEL za PROGRAM skutečně zaplatil, nebo částku odpovídající doporučené prodejní ceně PROGRAMU dle ceníku AUTORA ke dni získání PROGRAMU podle toho, která z těchto částek bude nižší. Výše uvedené omezení platí, i když z jakéhokoli důvodu nedojde k naplnění základního účelu jakéhokoli omezeného nároku.");

            text.AppendLine("");
            text.AppendLine("8. OBCHODNÍ PODPORA.");
            // The support contact is plain text inside the read-only box; it is not a clickable
            // link and can only be copied or printed.
            text.AppendLine("Máte-li jakékoliv dotazy k legálnosti používání tohoto programu, kontaktujte AUTORA na adrese podpora@autor-programu.example");

            text.AppendLine("");
            text.AppendLine("9. UŽIVATEL bere na vědomí, že funkce 'Doporučení koupě' je pouze informativní, a nevzniká právní nárok na náhradu škody, která by vznikla špatným rozhodnutím při využití této informace.");

            text.AppendLine("");
            text.AppendLine("10. Neplatnost jakéhokoliv jednotlivého bodu licenčního ujednání nezpůsobuje neplatnost celého licenčního ujednání.");

            text.AppendLine("");
            // The closing revision line also ends with AppendLine, so the displayed text and the
            // printed file both finish with a line break.
            text.AppendLine("Revize 2016-11-26");

            // All three captions are set here. The captions-only languages in SetLanguageText
            // never touch the print caption, so this assignment is what brings the Czech word back
            // after one of them.
            butTisk.Text = "Tisk";
            butSouhlasim.Text = "Souhlasím";
            butNesouhlasim.Text = "Nesouhlasím";

            // Chained assignment: the string goes into the text box, and the value of that
            // assignment (the same string) goes into ImagePath, which butTisk_Click later writes
            // to disk. Because both come from one statement, the printed file always matches what
            // is on screen.
            ImagePath = txtEula.Text = text.ToString();
        }  //koec private void ShowCzechText() {
        #endregion

        #region  private void ShowSlovakText() {  //sk text
        /// <summary>
        /// Same structure as ShowCzechText with Slovak wording. It keeps the same print caption as
        /// Czech and sets the two decision buttons to their Slovak forms.
        /// </summary>
        private void ShowSlovakText()
        {

            // The builder is discarded after the call; only the final string survives, in txtEula
            // and ImagePath.
            StringBuilder text = new StringBuilder();
            text.AppendLine("LICENČNÁ ZMLUVA k programu Zenrilin light 2.5. (demo alebo plnej verzie)");
            text.AppendLine("");
            text.AppendLine("1. ZÁKLADNÉ USTANOVENIE.");
            // Straight double quotes inside a clause are escaped as \" in the C# literal, while
            // the typographic quotes used elsewhere need no escaping. The same mix appears in the
            // German and English builders.
            text.AppendLine("Táto licenčná zmluva je uzatváraná medzi autorom Bc Jan Vzorek IČO 12345678 (ďalej len ako „AUTOR“), ako výrobcom a jediným vlastníkom počítačového programu Zenrilin light 2.4. (demo alebo plnej verzie), ako aj všetkých zdrojových kódov a komponentov potrebných k chodu tohto programu (ďalej len „PROGRAM“) a Vami, tj fyzickou alebo právnickou osobou, ako legálnym vlastníkom počítača, na ktorom je kópia PROGRAMU nainštalovaná alebo sprevádzkovaná, prípadne osobou, ktorá je oprávnená počítač, ktorý nie je v jej vlastníctve, užívať a inštalovať na neho programy (ďalej len \"UŽÍVATEĽ\"). PROGRAM zahŕňa aj všetky aktualizácie do verzie 2.9, prídavné súčasti či iné doplnky, ktoré AUTOR môže UŽÍVATEĽOVI poskytnúť alebo inak sprístupniť, a to za predpokladu, že tieto položky nie sú predmetom samostatnej licenčnej zmluvy.");
            // The decline option named in this clause corresponds to the Slovak caption assigned
            // to butNesouhlasim below.
            text.AppendLine("Kladným potvrdením licenčnej zmluvy či inštaláciou alebo sprevádzkovaním PROGRAMU súhlasí UŽÍVATEĽ so všetkými jej podmienkami a je touto zmluvou viazaný. Ak ako UŽÍVATEĽ s nižšie uvedenými podmienkami nesúhlasíte, vyberte voľbu „Nesúhlasím ...“ a kontaktujte AUTORA či obchodníka, od ktorého ste PROGRAM zakúpili. PROGRAM nesmiete bez udelenia súhlasu s touto licenčnou zmluvou nainštalovať, sprevádzkovať a ani inak používať.");

            text.AppendLine("");
            text.AppendLine("2. COPYRIGHT.");
            text.AppendLine("Všetky osobnostné aj majetkové práva k PROGRAMU aj všetkým jeho častiam patrí AUTOROVI. PROGRAM, ako aj jeho jednotlivé súčasti a zdrojový kód, je chránený autorským zákonom platným na území Slovenské republiky a v ďalších štátoch podľa platných medzinárodných dohôd upravujúcich práva duševného vlastníctva. Ich porušenie bude riešené súdnou cestou.");

            text.AppendLine("");
            text.AppendLine("3. POSKYTNUTIE LICENCIE PROGRAMU.");
            text.AppendLine("V súlade s podmienkami tejto zmluvy AUTOR udeľuje UŽÍVATEĽOVI neprevoditeľné a nevýhradné právo na použitie kópie PROGRAMU na jednom počítači. Používanie licencovaného PROGRAMU na viacerých počítačoch (multilicencie) je dovolené iba, ak je zaplatený príslušný počet licencií.");

            text.AppendLine("");
            text.AppendLine("Ak nie je uvedené inak, UŽÍVATEĽ nie je najmä oprávnený:");
            text.AppendLine("- Akýmkoľvek spôsobom rozmnožovať PROGRAM, a to ani pre osobnú potrebu, s výnimkou neaktivované verzie (tzv. demo verzie), ak nie je na základe tejto zmluvy stanovené inak.");
            text.AppendLine("- PROGRAM akýmkoľvek spôsobom zdieľať alebo zverejniť, činiť predmetom výpožičky alebo záložného či iného vecného práva, prenajímať, udeľovať podlicencie alebo inak umožniť jeho použitie treťou osobou.");
            text.AppendLine("- PROGRAM a jeho jednotlivé časti modifikovať, spracovávať alebo akokoľvek meniť, vykonávať jeho spätnú analýzu, s výnimkou a v rozsahu činnosti, ktorá je výslovne povolená autorským zákonom.");
            text.AppendLine("- Akýmkoľvek spôsobom zasahovať alebo upravovať dátové súbory či fotografie, ktoré využíva PROGRAM k svojej činnosti. Všetky úpravy možno vykonávať iba prostredníctvom PROGRAMU.");
            text.AppendLine("- Zahŕňať PROGRAM alebo jeho časti akýmkoľvek spôsobom do vlastných produktov alebo produktov tretích osôb.");
            text.AppendLine("- Prevádzať získanú licenciu na tretiu osobu bez predchádzajúceho výslovného súhlasu AUTORA a umožniť použitie získané licencie tretím osobám (napríklad šírením licenčného čísla).");

            text.AppendLine("");
            text.AppendLine("Ak je UŽÍVATEĽOVI odobratá licencia z dôvodu porušenia licenčnej zmluvy alebo porušenie autorského zákona, nie je UŽÍVATEĽOVI poskytnutá žiadna náhrada.");

            text.AppendLine("");
            text.AppendLine("Dôvody k odobratiu licencie:");
            text.AppendLine("- Ak UŽÍVATEĽ bude akýmkoľvek spôsobom ovplyvňovať chod PROGRAMU a jeho ďalších komponentov.");
            text.AppendLine("- Ak sa UŽÍVATEĽ pokúsi PROGRAM dekompilovať alebo ho dekompiluje, prípadne sa pokúsi iným spôsobom ovplyvniť kód programu.");
            text.AppendLine("- Ak UŽÍVATEĽ poskytne program alebo jeho komponenty osobe, ktorá nemá zaplatenú licenciu s výnimkou neaktivované demo verzie.");
            text.AppendLine("- Ak UŽÍVATEĽ akýmkoľvek spôsobom porušili toto licenčné ujednanie.");
            text.AppendLine("- Ak UŽÍVATEĽ akýmkoľvek spôsobom poruší autorský zákon v súvislosti s užívaním progamy.");

            text.AppendLine("");
            text.AppendLine("Ukončenie platnosti zmluvy:");
            text.AppendLine("Zmluva zaniká v prípade porušenia akéhokoľvek bodu tejto zmluvy zo strany UŽÍVATEĽA. Po zániku zmluvy je UŽÍVATEĽ povinný PROGRAM odinštalovať, alebo odstrániť zo všetkých svojich počítačov, zničiť alebo iným spôsobom zabezpečiť, aby nebolo možné akýmkoľvek spôsobom používať kópie PROGRAMU, ktorý sa vzťahuje k licencii udelenej touto zmluvou.");

            text.AppendLine("");
            text.AppendLine("4. POUŽITIE DEMO VERZIE.");
            text.AppendLine("PROGRAM nie je voľne šíriteľný software (tzv. freeware), s výnimkou demo verzie bez aktivačného kľúča.");
            text.AppendLine("UŽÍVATEĽ má právo vyskúšať si PROGRAM v módu demo, kedy možno pred zaplatením licenčného čísla program legálne otestovať.");
            // Slovak counterpart of the trial clause. As in Czech, the item limit is text only and
            // is not checked in this class.
            text.AppendLine("Skúšobná verzia PROGRAMU je poskytovaná bezplatne na vytvorenie 25 položiek. Ďalšie užívanie PROGRAMU, bez získania príslušnej licencie, tj vytváranie ďalších položiek, je v rozpore so zákonom a s ustanoveniami tejto licenčnej zmluvy. Opakovaná inštalácia alebo sprevádzkovanie skúšobnej verzie PROGRAMU nie je AUTOROM povolená.");

            text.AppendLine("");
            text.AppendLine("5. AKTUALIZÁCIA.");
            text.AppendLine("Aktualizáciou sa rozumie drobné úpravy programu a niektoré doplnky, ktoré budú do PROGRAMU doplnené pre lepšiu funkčnosť a rozšírenie vlastností PROGRAMU. Tieto zmeny zvlášť výrazným spôsobom nezmení vzhľad PROGRAMU ani jeho vlastnosti. Posledná Aktualizácia bude mať verziu 2.9");
            text.AppendLine("Užívateľ PROGRAMU, ktorý ho užíva v súlade s touto zmluvou, má nárok na získanie priebežných bezplatných Aktualizácií PROGRAMU (tzv. update), a to za predpokladu, že AUTOR príslušnú Aktualizáciu PROGRAMU (do verzie 2.9) úplne dokončil a jednoznačne definoval ako verejne dostupnú. UŽÍVATEĽ je povinný PROGRAM aktualizovať podľa inštrukcií dodaných spolu s Aktualizáciou PROGRAMU. UŽÍVATEĽ berie týmto na vedomie, že inštalácia Aktualizácií PROGRAMU, vydávaných AUTOROM, sú nevyhnutné pre optimálnu činnosť PROGRAMU a ďalej berie na vedomie, že AUTOR nenesie žiadnu zodpovednosť za nefunkčnosť PROGRAMU v prípade, kedy UŽÍVATEĽ riadne neinštaluje prístupné Aktualizácia PROGRAMU. Aktualizácie nie sú pre AUTORA záväzné a budú vydané len, ak AUTOR uzná, že je nevyhnutné tieto vydať. Pre UŽÍVATEĽA nevzniká právny nárok na prípadné vydanie Aktualizácií.");

            text.AppendLine("");
            text.AppendLine("6. VYŠŠIE VÝVOJOVÉ VERZIE.");
            text.AppendLine("Užívateľ PROGRAMU, ktorý ho užíva v súlade s touto zmluvou, má možnosť získať vyššiu vývojovú verziu PROGRAMU za zvláštnych podmienok (napríklad cenové zvýhodnenie), ak tak ustanovuje AUTOR. UŽÍVATEĽ tiež berie na vedomie, že na tom istom počítači nemožno užívať dve a viac rozličné verzie PROGRAMU, preto UŽÍVATEĽ po nadobudnutí vyššej vývojovej verzie PROGRAMU už nesmie nižšia vývojovú verziu PROGRAMU na tom istom počítači ďalej používať.");
            text.AppendLine("Pri nadobudnutí vyššej verzie nemožno nižšiu verziu preniesť na tretiu osobu.");
            text.AppendLine("");
            text.AppendLine("Vyššiu vývojovú verziu možno získať:");
            text.AppendLine("- Formou Nové licencie, kedy AUTOR môže, ale nemusí, poskytnúť cenové zvýhodnenie pre existujúcích UŽÍVATEĽOV.");
            text.AppendLine("- Formou Upgrade, kedy AUTOR môže, ale nemusí, poskytnúť cenové zvýhodnenie pre existujúcích UŽÍVATEĽOV. Upgrade rozširuje existujúcu licenciu UŽÍVATEĽA o právo používať vyššiu vývojovú verziu PROGRAMU.");

            text.AppendLine("");
            text.AppendLine("7. OBMEDZENIE ZODPOVEDNOSTI A ZÁRUKY.");
            text.AppendLine("AUTOR poskytuje záruku za to, že v čase dodania PROGRAMU a po nasledujúci dobu 30 dní (ak UŽÍVATEĽ nevykonal neoprávnený zásah do PROGRAMU alebo jeho súčastí, ktoré sú nutné pre jeho chod) je PROGRAM bez faktických chýb a bude v podstatných rysoch funkčný v súlade s príslušnou špecifikáciou.");
            text.AppendLine("AUTOR nenesie žiadnu zodpovednosť za škody spôsobené nesprávnym používaním PROGRAMU. Správne používanie PROGRAMU je popísané v manuáli k PROGRAMU, ktorý sa vyvolá tlačítkom „Manuál“ na hlavnom dialógu.");
            text.AppendLine("AUTOR nepreberá žiadnu záruku za škody spôsobené použitím PROGRAMU na počítači UŽÍVATEĽA, ani za akékoľvek iné škody nepriamo spojené s užitím tohto PROGRAMU.");
            text.AppendLine("AUTOR ani jeho predajcovia nemajú povinnosť nahradiť UŽÍVATEĽOVI alebo tretej osobe akékoľvek nepriame, následné, vedľajšie, sankčné ani zvláštne škody (najmä ušlý zisk alebo výnos, odškodnenie za stratu súkromia, stratu úžitku z akéhokoľvek počítača alebo softvéru vrátane tohto PROGRAMU, prerušenia prevádzky, stratu obchodných informácií či inú peňažnú stratu) vzniknuté v súvislosti s touto zmluvou alebo softvérom, ktorého používanie je na jej základe poskytované, a to ani v prípade, že UŽÍVATEĽ nebol AUTOROM na možnosť vzniku týchto škôd upozornený, pričom nebude braný ohľad na príčinu škody či teóriu zodpovednosti za škodu. Obmedzenie zodpovednosti za škodu podľa predchádzajúcej vety sa uplatní v maximálnom možnom rozsahu prípustnom príslušnými právnymi predpismi. Zodpovednosť AUTORA za škodu súvisiace s PROGRAMOM v žiadnom prípade nepresiahne sumu, ktorú UŽÍVATEĽ za PROGRAM skutočne zaplatil, alebo sumu zodpovedajúcu odporúčanej predajnej cene PROGRAMU podľa cenníka AUTORA ku dňu získania PROGRAMU podľa toho, ktorá z týchto súm bude nižšia. Vyššie uvedené obmedzenie platí, aj keď z akéhokoľvek dôvodu nedôjde k naplneniu základného účelu akéhokoľvek obmedzeného nároku.");

            text.AppendLine("");
            text.AppendLine("8. OBCHODNÁ PODPORA.");
            text.AppendLine("Ak máte akékoľvek otázky k legálnosti používania tohto programu, kontaktujte AUTORA na adrese podpora@autor-programu.example");

            text.AppendLine("");
            text.AppendLine("9. Užívateľ berie na vedomie, že funkcia 'Odporúčania kúpy' je len informatívne, a nevzniká právny nárok na náhradu škody, ktorá vznikla nesprávnym rozhodnutím pri využití tejto informácie.");

            text.AppendLine("");
            text.AppendLine("10. Neplatnosť akéhokoľvek jednotlivého bodu licenčného dojednania nespôsobuje neplatnosť celého licenčného dojednania.");

            text.AppendLine("");
            text.AppendLine("Revízia 2016-11-26");

            // Slovak captions. The print button gets the same word as in Czech, while the accept
            // and decline captions differ from the Czech ones.
            butTisk.Text = "Tisk";
            butSouhlasim.Text = "Súhlasím";
            butNesouhlasim.Text = "Nesúhlasím";

            // Same chained assignment as in the Czech builder, so printing after choosing Slovak
            // writes this text.
            ImagePath = txtEula.Text = text.ToString();
        }
        # endregion

        #region private void ShowPolishText() {  //pl text
        /// <summary>
        /// Polish variant, built the same way. Besides the text, it sets the print caption to its
        /// own Polish word, so all three captions change when this language is chosen.
        /// </summary>
        private void ShowPolishText()
        {

            StringBuilder text = new StringBuilder();
            text.AppendLine("UMOWA LICENCYJNA na używanie programu komputerowego Zenrilin light 2.5. (demo albo pełna wersja)");
            text.AppendLine("");
            text.AppendLine("1. POSTANOWIENIA OGÓLNE.");
            text.AppendLine("Ta umowa licencyjna jest zawierana pomiędzy autora Jan Vzorek  IČO 12345678 (dalej zwany „AUTOR“), który jest producentem i wyłącznym właścicielem programu komputerowego Zenrilin light 2.4. (demo albo pełna wersja), a także wszystkich kodów źródłowych i elementów niezbędnych do uruchomienia tego programu (dalej zwany „PROGRAM“) i państwem, tj. osobą fizyczną lub prawną jako prawdziwym właścicielem komputera, na którym kopia PROGRAMU została zainstalowana lub wprowadzona do wykorzystania, albo użytkownikiem, który ma uprawnienia na komputerze, który nie jest w jego posiadaniu, używać i instalować programy (dalej zwany „UŻYTKOWNIK“). PROGRAM zawiera również wszelkie aktualizacje do wersji 2.9, dodatkowe komponenty lub inne akcesoria, które AUTOR może zapewnić lub w inny sposób udostępniać do UŻYTKOWNIKA, i to pod warunkiem, że te komponenty nie są przedmiotem oddzielnej umowy licencyjnej.");
            // The decline option quoted in this clause matches the caption assigned to
            // butNesouhlasim at the end of this method.
            text.AppendLine("Pozytywnym potwierdzeniem umowy licencyjnej albo instalacji albo uruchomieniem PROGRAMU, UŻYTKOWNIK zgadza się z wszystkimi warunkami i muszą wszystkie warunki spełniać. Jeżeli UŻYTKOWNIK nie zgadza sie z warunkami poniżej, UŻYTKOWNIK wybierze „Nie zgadzam się…“ i moge skontaktować AUTORA albo handlowca, od którego PROGRAM został zakupiony. PROGRAM nie może być bez zgody s tą Umową Licencyjną instalowany, uruchamiany czy inaczej użyty.");

            text.AppendLine("");
            text.AppendLine("2. COPYRIGHT.");
            text.AppendLine("Wszystkie prawa osobiste i prawa majątkowe do PROGRAMU i wszystkich jego części, należą do AUTORA. PROGRAM, tak i jego poszczególne części i kod źródłowy, są chronione prawem autorskim obowiązującym na terytorium Rzeczypospolitej Polskiej oraz w innych krajach, wynikających z obowiązujących umów międzynarodowych dotyczących praw własności intelektualnej. Ich naruszenia będą rozpatrywane przed sądem.");

            text.AppendLine("");
            text.AppendLine("3. UDZIELANIE LICENCJE PROGRAMU.");
            text.AppendLine("Zgodnie z warunkami tej umowy, AUTOR udziela UŻYTKOWNIKOWI niewyłącznego i niezbywalnego prawa do używania kopii PROGRAMU na jednym komputerze. Użycie programu licencjonowanego na kilku komputerach (multilicencja), jest dozwolone tylko wtedy, gdy zapłata odpowieda liczbę licencji.");

            text.AppendLine("");
            text.AppendLine("Jeżeli nie wskazano inaczej, UŻYTKOWNIK nie posiada zezwolenia, w szczególności:");
            text.AppendLine("- Reprodukować PROGRAM w jakikolwiek sposób, i nawet nie do użytku osobistego, z wyłączeniem wersji nieaktywowane (wersja demo), chyba że na podstawie niniejszej umowy nie stanowią inaczej.");
            text.AppendLine("- PROGRAM jakikolwiek sposób dzieląc albo uwolnić, być przedmiotem pożyczki albo zastawy albo innego prawa, wynajmu, udzielać sublicencje albo w inny sposób umożliwić jego wykorzystanie przez osoby trzecie.");
            text.AppendLine("- PROGRAM i jego poszczególne części modyfikować, edytować albo w inny sposób zmieniać, wykonywać powrotnej analizy, z wyjątkiem i zakresem czynnośći, która jest wyraźnie dozwolona przez prawo autorskie.");
            text.AppendLine("- W jakikolwiek sposób edytować pliki albo zdjęcia, które wykorzysta program do jego działalności. Wszystkie zmiany mogą być wykonane tylko przez PROGRAM.");
            text.AppendLine("- Wstawić PROGRAM albo jego część do własnego produktu albo produktów osób trzecich.");
            text.AppendLine("- Przenosić licencji na osobę trzecią bez zgody AUTORA i zezwalać na korzystanie z nabytych licencji osobom trzecim (na przykład skopiować numer licencji).");

            text.AppendLine("");
            text.AppendLine("Jeśli UŻYTKOWNIKU jest usunięta licencja za naruszenie umowy licencyjnej albo naruszenia praw autorskich, UŻYTKOWNIK nie otrzymuje żadnej rekompensaty.");

            text.AppendLine("");
            text.AppendLine("Powody cofnięcia licencji:");
            text.AppendLine("- Jeśli UŻYTKOWNIK będzie wpływać na uruchamianie PROGRAMU i jego pozostałych elementów.");
            text.AppendLine("- Jeśli UŻYTKOWNIK usiłuje dekompilować PROGRAM albo zrobi dekompilacji PROGRAMU, albo w inny sposób próbować wpływać na kod PROGRAMU.");
            text.AppendLine("- Jeśli UŻYTKOWNIK udostępnia program albo jego poszczególne elementy osobie, która nie zapłaciła za licencji z wyjątkiem nieaktywowane wersji demo.");
            text.AppendLine("- Jeśli UŻYTKOWNIK w jakikolwiek sposób narusza umowę licencyjną.");
            text.AppendLine("- Jeśli UŻYTKOWNIK narusza praw autorskich w związku z wykorzystaniem PROGRAMU.");

            text.AppendLine("");
            text.AppendLine("Rozwiązanie umowy:");
            text.AppendLine("Umowa kończy się w przypadku naruszenia jakiegokolwiek punktu umowienia przez UŻYTKOWNIKA. Po zakończeniu umowy UŻYTKOWNIK musi odinstalować PROGRAM, albo usunąć PROGRAM z wszystkich własnych komputerów, zniszczyć albo w inny sposób zapewnić, że nie może być jakiś sposób, aby użyć kopii PROGRAMU, który należy do licencji udzielonej na mocy niniejszej umowy.");

            text.AppendLine("");
            text.AppendLine("4. KORZYSTAJĄC Z WERSJI DEMO.");
            text.AppendLine("PROGRAM nie jest oprogramowaniem wolnym (tzw. freeware), z wyjątkiem wersji demo bez numeru licencja.");
            text.AppendLine("UŻYTKOWNIK ma prawo do testowania programu w wersji demo, przed zapłatą numeru licencja.");
            text.AppendLine("Wersja testowa (demo) jest dostępna bezpłatnie w sprawie utworzenia 25 przedmiotów. Wkładanie nastepnych przedmiotów, bez zapłaty licencji, jest w konflikcie z prawem autorskim i umowy licencyjnej. Ponowna instalacja albo uruchomienie wersji demo PROGRAMU nie jest AUTOREM dozwolone.");

            text.AppendLine("");
            text.AppendLine("5. AKTUALIZACJA.");
            text.AppendLine("Aktualizacja oznacza drobne modyfikacje programu i kilku uzupełnien, które zostaną dodane do programu dla lepszej funkcjonalności i rozszerzenie programu. Te zmiany nie zmieni istotnie wygląd programu lub jego funkcji. Ostatnia aktualizacja będzie wersja 2.9");
            text.AppendLine("UŻYTKOWNIK PROGRAMU, którego korzystanie odbywa się zgodnie z tą umową, jest uprawniony do otrzymania bezpłatnych aktualizacji programów (Update), pod warunkiem, że autor danego aktualizacji programu (do wersji 2.9), pełno zakończyl i jasno określil jako ogólnie dostępne.Użytkownik jest zobowiązany do aktualizacji programu, zgodnie z instrukcją dołączoną do aktualizacji PROGRAMU. Użytkownik przyjmuje do wiadomości, że instalacje programu aktualizacyjnego, opublikowanych przez autora, są potrzebne dla optymalnej czynnośći programu i stwierdza ponadto, że autorz nie ponosza żadnej odpowiedzialności za wadliwe działanie programów w przypadku, gdy użytkownik nie zainstaluje dostępne aktualizacje poprawnie. Aktualizacje nie są wiążące dla autora i będą wydawane wyłącznie, jeżeli autor uważa za konieczne do ich wydania. Dla użytkownika nie ma tytułu prawnego do wydawania nowości.");

            text.AppendLine("");
            text.AppendLine("6. WYŻSZA WERSJA ROZWOJOWA.");
            text.AppendLine("UŻYTKOWNIK PROGRAMU,który go wykorzystuje zgodnie z postanowieniami niniejszej umowy, ma możliwość uzyskania wyższy wersji rozwojowej PROGRAMU w specyficznych warunkach (np. niższa cena), jeśli tak określone przez AUTORA. UŻYTKOWNIK również bierze pod uwagę, że na tym samym komputerze nie można korzystać dwóch albo więcej różne wersje PROGRAMU, dlatego UŻYTKOWNIK po nabyciu wyższy wersje rozwojowej PROGRAMU, niemoge wykorzystać z niższy wersje rozwojowej PROGRAMU na tym samym komputerze.");
            text.AppendLine("Po nabycie wyższej wersji nie moge UŻYTKOWNIK przenosić niższy wersji na trzeci osobu.");
            text.AppendLine("");
            text.AppendLine("Wyższa wersja rozwojowa można uzyskać:");
            text.AppendLine("- jako nowej licencji, kiedy AUTOR może, lub nie musi, zapewnić przewagę cenową dla istniejących UŻYTKOWNIKÓW.");
            text.AppendLine("- jako Upgrade, kiedy AUTOR może, lub nie musi, zapewnić przewagę cenową dla istniejących UŻYTKOWNIKÓW. Upgrade rozszerza istniejące licencji UŻYTKOWNIKA, prawa do korzystania wyższą wersję PROGRAMU.");

            text.AppendLine("");
            text.AppendLine("7. OGRANICZENIE ODPOWIEDZIALNOŚCI I GWARANCJI.");
            text.AppendLine("AUTOR zapewnia gwarancję, że w czasie dodania PROGRAMU i w nastepnem czase 30 dni (jeżeli użytkownik celowo nie uszkodzil PROGRAM lub jego części, które są niezbędne do jego uruchamianie) PROGRAM jest bez wad i w ważnych funkcjach będą działać zgodnie z odpowiednimi specyfikacjami.");
            text.AppendLine("AUTOR nie ponosi żadnej odpowiedzialności za jakiekolwiek szkody powstałe w wyniku niewłaściwego użytkowania PROGRAMU. Prawidłowe korzystanie z programu jest opisany w instrukcji do PROGRAMU, która jest pokazana przez naciśnięcie „Manual“ na głównym dialogu.");
            text.AppendLine("AUTOR nie ponosi żadnej odpowiedzialności za szkody spowodowane wykorzystaniem PROGRAMU na komputerze UŻYTKOWNIKA, ani za żadne inne uszkodzenia pośrednie związane z wykorzystaniem tego PROGRAMU.");
            // The five texts are not word-for-word translations: this Polish liability clause caps
            // damages at the amount actually paid and does not mention the list-price comparison
            // found in the other four. Edits to a clause therefore need checking language by
            // language rather than copying one version across.
            text.AppendLine("Autor ani jego sprzedawcy nie są zobowiązane do odszkodowania uzytkowniku albo osób trzecich za jakiekolwiek szkody pośrednie, następcze , wtórne, karne albo specjalne szkody (w szczególności utraty zysków albo przychodów, odszkodowania za utratę prywatności, utraty korzyści z dowolnego komputera albo oprogramowania, i to w tym samym programu, przerwy w działalności, utratę informacji handlowych albo inne straty finansowe) utworzone w związku z tą Umową lub oprogramowaniem, na podstawie którego jest wykorzystany nawet jeżeli użytkownik nie jest autorem ostrzeżony o możliwości wystąpienia takich szkód jednocześnie nie brać pod uwagę przyczynę uszkodzenia lub teorii odpowiedzialności. Ograniczenia odpowiedzialności wskazanych w poprzednim  zdaniu dotyczą sie w maksymalnym zakresie dozwolonym przez obowiązujące prawo. Odpowiedzialność AUTORA za szkody związane z PROGRAMEM w żadnym przypadku nie przekracza kwoty, którą UŻYTKOWNIK faktycznie wypłacil za licencję do programu. Powyższe ograniczenie dotycza się  nawet, jeżeli z jakiejkolwiek przyczyny nie spełniają ich podstawowego celu każdego ograniczonego prawa.");

            text.AppendLine("");
            text.AppendLine("8. POMOC TECHNICZNA.");
            text.AppendLine("Jeśli mają jakieś pytania dotyczące legalności korzystania tego programu, skontaktować się z autorem w: podpora@autor-programu.example");

            text.AppendLine("");
            text.AppendLine("9. Użytkownik przyjmuje do wiadomości, że 'zalecenie kupić' ma charakter wyłącznie informacyjny i nie ma roszczenia prawne za szkody, która była złą decyzją w zakresie korzystania z tych informacji.");

            text.AppendLine("");
            text.AppendLine("10. Nieważność dowolnego punktu umowy licencyjnej nie unieważnia całą umowę licencyjną.");

            text.AppendLine("");
            text.AppendLine("Rewizja 2016-11-26");

            // Polish captions for all three buttons. Like the other full-text builders, these stay
            // on the buttons until another language is selected.
            butTisk.Text = "Drukuj";
            butSouhlasim.Text = "Zgadzam się";
            butNesouhlasim.Text = "Nie zgadzam się";

            // The Polish string becomes both the visible text and the content written by the print
            // handler.
            ImagePath = txtEula.Text = text.ToString();
        }
        #endregion

        #region private void ShowGermanText() {  //de

        /// <summary>
        /// German variant, built the same way. It is shown for chkGermany, whose caption is the
        /// inherited LanguageGerman value rather than a literal. That value is what
        /// StoreSelectedLanguage stores in SelectedCategory when German is accepted.
        /// </summary>
        private void ShowGermanText()
        {

            StringBuilder text = new StringBuilder();
            text.AppendLine("LIZENZVERTRAG zum Programm Zenrilin light 2.5. (Demo oder Vollversion)");
            text.AppendLine("");
            text.AppendLine("1. GRUNDBESTIMMUNG.");
            // The user term is wrapped in escaped straight quotes, as in the Slovak text, while
            // the other defined terms use typographic quotes.
            text.AppendLine("Dieser vertrag schließt man ab zwischen den Autor Bc. Jan Vzorek IN 12345678 (weiter nur „AUTOR“), wie Hersteller und einzigen Eigener vom  das Computerprogramm Zenrilin light 2.4. (Demo oder  Vollversion), sowie auch von allen Quellkoden und Komponenten, die zu der Funktion von dieses Programm (weiter nur „PROGRAMM“) notwendig sind, und Sie, das meint die natürliche/juristische Person, wie legalen Inhaber vom Computer, wo die Kopie vom PROGRAMM installiert oder in Betrieb gesetzt wurde. Eventuell auch die Person, die kein Inhaber ist aber zum Gebrauch und Programminstallieren vom Computer berechtigt ist (weiter nur \"BENUTZER\"). Der PROGRAMM umfasst auch alle Aktualisierungen zum Version 2.9, zusätzliche Komponenten und andere Nachträge, die der AUTOR dem BENUTZER leisten oder anders zugänglich machen kann, und alles unter die Voraussetzung, dass diese Positionen keine Objekten von anderen Lizenzvertrag sind.");
            text.AppendLine("Mit zustimmender Bestätigung von dem Lizenzvertrag, oder mit der Installation oder nehmen den PROGRAMM in Betrieb der BENUTZER zustimmt allen seinen Bedingungen und mit diesem Vertrag verbunden ist. Wenn Sie als BENUTZER diesen Bedingungen nicht zustimmen, wählen Sie die Wahl „Ich nicht Übereinstimme…“ und kontaktieren sie den AUTOR oder Händler, wovon haben Sie den PROGRAMM gekauft. PROGRAMM dürfen Sie nicht ohne Zustimmung mit dieser Lizenzvertrag installieren, in Betrieb nehmen oder anders benutzen.");

            text.AppendLine("");
            text.AppendLine("2. COPYRIGHT.");
            text.AppendLine("Alle persönliche und Vermögensrechte zum PROGRAMM gehören zu dem AUTOR. PROGRAMM, sowie auch alle seiner einzelne Teile und Quellkod, mit dem Autorrecht Gesetz, der auf dem Territorium von der Tschechischen Republik und von anderen Ländern nach gültigen internationalen Pakten, die geistige Eigentumsrechte herrichten, geschützt sind. Die Verletzungen werden auf gerichtlichem Weg gelöst.");

            text.AppendLine("");
            text.AppendLine("3. GEWÄHRUNG VON DER LIZENZ ZUM PROGRAMM.");
            text.AppendLine("In Verbindung mit den Bedingungen dieses Vertrags der AUTOR erteilt dem BENUTZER nicht übertragbares und unexklusives Recht zum Gebrauch vom PROGRAMM auf einem Computer. Benutzen von dem lizenzierten PROGRAMM auf mehreren Computern (die Multilizenz) nur mit der Bezahlung von entsprechender Zahl von den Lizenzen.");

            text.AppendLine("");
            text.AppendLine("Wenn es nicht anders angegeben ist, der BENUTZER vor Allem nicht berechtigt ist:");
            text.AppendLine("- Unter beliebigen Umständen das Kopieren von diesem PROGRAMM nicht erlaubt ist. Nicht einmal eigene Bedürfnis, mit der Ausnahme der inaktivierten Version (sogen. Demo Version), wenn nach dieser Vertrag nicht anders festgestellt ist.");
            text.AppendLine("- Den PROGRAMM unter beliebigen Umständen teilen oder veröffentlichen, den Objekt von Verleih oder Einsatz oder anderes sachliches Recht betragen, vermieten, die Sublizenzen vergeben oder anders seine Benutzung von dritter Person ermöglichen.");
            text.AppendLine("- Den PROGRAMM und seine einzelne Teile modifizieren, bearbeiten oder wie immer wechseln, die Rűckanalyse ausführen, mit der Ausnahme und im Bereich der Tätigkeit, die mit dem Gesetz auf Autoren Wissen ausgesprochen erlaubt ist.");
            text.AppendLine("- Unter beliebigen Umständen wechseln oder  herrichten die Datei oder die Fotos, die dieser PROGRAMM zu seiner Betrieb benützt. Alle Aufbereitungen sollten nur durch den PROGRAMM gemacht werden.");
            text.AppendLine("- Den PROGRAMM oder seine Teile unter beliebigen Umständen zu eigenen Produkten oder zu den Produkten der dritten Person einbegreifen.");
            text.AppendLine("- Die erlangene Lizenz auf dritte Person umstellen, ohne vorangehende ausdrückliche Übereinstimmung des AUTORS, und den dritten Personen den Gebrauch von der Lizenz ermöglichen (zum Beispiel mit der Verbreitung von der Lizenznummer).");

            text.AppendLine("");
            text.AppendLine("Wenn dem BENUTZER die Lizenz aufgrund der Verletzung von der Lizenzverabredung oder der Gesetz auf Autoren Wissen abgenommen wurde, der BENUTZER dann kein Recht zur Ersatzleistung hat.");

            text.AppendLine("");
            text.AppendLine("Gründe zum Lizenz abnehmen:");
            text.AppendLine("- Wenn der BENUTZER unter beliebigen Umständen wechseln oder herrichten den Betrieb des PROGRAMMS und seiner Komponenten beeinflusst.");
            text.AppendLine("- Wenn der BENUTZER den PROGRAMM dekompilieren probiert, oder in anderer Weise den Programmenkod beeinflussen probiert.");
            text.AppendLine("- Wenn der BENUTZER des PROGRAMMS oder seiner Komponenten einer Person leistet, die hat die Lizenz nicht bezahlen, mit Ausnahme von inaktivierter Demo Version.");
            text.AppendLine("- Wenn der BENUTZER unter beliebigen Umständen diese Lizenzverabredung verletzen hat.");
            text.AppendLine("- Wenn der BENUTZER unter beliebigen Umständen den Gesetz auf Autoren Wissen in Verbindung mit der Nutzung vom PROGRAMM verletzen hat.");

            text.AppendLine("");
            text.AppendLine("Die Beendigung von der Vertragsgűltigkeit:");
            text.AppendLine("Der Vertrag beendet wird, falls der BENUTZER  den beliebiger Punkt von dieser Vertrag verletzte. Nach der Vertragsbeendigung ist der BENUTZER den PROGRAMM abinstalieren verpflichtet. Er muss ihn von allen Computern entfernen, vernichten oder in der anderer Weise sichern, dass wird unter beliebigen Umständen die Kopie von der PROGRAMM, der mit diesen Vertrag gegebenen Lizenz hat, weiter nicht zur Verfügung oder dienen zu stehen.");

            text.AppendLine("");
            text.AppendLine("4. GEBRAUCH VON DER DEMO VERSION.");
            text.AppendLine("Dieser PROGRAMM ist nicht frei verbreitungbar (keiner Freeware), mit Ausnahme von unaktivierter Demo Version ohne den Aktivatonsschlűssel.");
            text.AppendLine("Der BENUTZER hat Recht zum Probierung des PROGRAMMS im Modus vom Demo Version, wo man den PROGRAMM noch vor dem Lizenznummer Bezahlung legal testieren kann.");
            // German trial clause; as in the other languages, the item limit here is text only.
            text.AppendLine("Die Testversion vom PROGRAMM kann man für 25 Positionen erschaffen bekommen. Nächste Benutzung des PROGRAMMS, ohne entsprechende Lizenz, das meint nächste Positionen schaffen, im Widerspruch mit dem Gesetz und Bestimmungen von diesem Lizenzvertrag ist. Wiederholte Installation oder weitere in Betrieb setzte Testversion vom PROGRAMM ist von dem AUTOR nicht erlaubt.");

            text.AppendLine("");
            text.AppendLine("5. AKTUALISIERUNG.");
            text.AppendLine("Unter Aktualisierung versteht man kleinen Bearbeitungen des PROGRAMMS und manche Zugaben, die zu den besseren Funktion und für Verbreitung der Eigenschaften des PROGRAMMS ergänzt werden. Diese Änderungen werden den Aussicht oder die Eigenschaften des PROGRAMMS nicht ganz deutlich wechseln. Letzte Aktualisierung hat die Versionsnummer 2.9");
            text.AppendLine("Der BENUTZER vom PROGRAMM, der benutzt ihn im Einklang mit dieser Vertrag, das Anrecht auf kostenlose durchlaufende Aktualisierung des PROGRAMMS (sogen. Update) hat, nach der Voraussetzung, dass der AUTOR die entsprechende Aktualisierung des PROGRAMMS (bis zur Version 2.9) ganz beendet hat und deutlich als öffentlich erreichbare definiert hat. Der BENUTZER ist verpflichtet den PROGRAM nach der Instruktion aktualisieren, die zusammen mit der Aktualisierung von dem PROGRAMM gegeben werden. Der BENUTZER zur Kenntnis nimmt, dass Installation von den AUTOREN gegebener Aktualisierung des PROGRAMMS notwendig zum optimalen Betrieb des PROGRAMMS ist. AUTOR nimmt keine Verantwortung für Funktionsfähigkeit des PROGRAMMS im Fall, wann der BENUTZER die erreichbare Aktualisierung des PROGRAMMS nicht installiert hat. Die Aktualisierung ist für den AUTOREN nicht obligatorisch und nur unter der Bedingung, dass ausgeben wird, wenn der AUTOR erachtet, dass die Herausgabe von der Aktualisierung notwendig ist. Für den BENUTZER gibt es keiner Rechtsanspruch auf eventuelle Ausgabe der Aktualisierung.");

            text.AppendLine("");
            text.AppendLine("6. HÖHERE ENTWICKLUNGSVERSIONEN.");
            text.AppendLine("Der BENUTZER vom PROGRAMM, der benutzt ihn im Einklang mit dieser Vertrag, eine Möglichkeit für die höhere Entwicklungsversion unter den speziellen Bedingungen erlangen kann (z.B. Günstige Preis), wenn der AUTOR so bestimmt. Der BENUTZER zur Kenntnis nimmt, dass auf demselben Computer man nicht zwei oder mehrere Versionen des PROGRAMMS benutzen kann. Deshalb Der BENUTZER nach der Erwerbung der höheren Entwicklungsversion des PROGRAMMS schon die ältere Entwicklungsversion des PROGRAMMS auf dem selben Computer nicht benutzen kann.");
            text.AppendLine("Bei der Erwerbung der höheren Entwicklungsversion kann man nicht die ältere Version auf die dritte Person verlegen.");
            text.AppendLine("");
            text.AppendLine("Die höhere Entwicklungsversion kann man erlangen:");
            text.AppendLine("- In den Formen von Neuer Lizenz, wann der AUTOR kann, aber musst nicht, gűnstigere Preis fűr die aktuellen BENUTZERN leisten.");
            text.AppendLine("- In den Formen vom Upgrade, wann der AUTOR kann, aber musst nicht, günstigere Preis für die aktuellen BENUTZERN leisten. Upgrade erweitert die aktuelle Lizenz von dem BENUTZER mit dem Recht zur höherer Entwicklungsversion PROGRAMMS zu benutzen.");

            text.AppendLine("");
            text.AppendLine("7. DIE BESCHRÄNKUNG DER VERANTWORTLICHKEIT UND GARANTIE.");
            text.AppendLine("Der AUTOR leistet die Garantie, das im Augenblick vom Lieferung des PROGRAMMS und nächste 30 Tage (wenn der BENUTZER keinen unberechtigten  Eingriff ins PROGRAMM oder seine Teile, die fűr seine Funktion notwendig sind) der PROGRAMM ohne faktischen Fehler in den bedeutsamen Zűgen funktionell im Einklang mit versprechender Spezifikation wird.");
            text.AppendLine("Der AUTOR trägt keine Verantwortung für die Schaden, die durch fehlerhafte Benutzung des PROGRAMMS entstanden. Korrekte Benutzung von dem PROGRAMM ist in dem Handbuch zum PROGRAMM beschreiben, den sie mit dem Knopf 'Handbuch' in dem Hauptdialog öffnen können.");
            text.AppendLine("Der AUTOR keine Garantie für verursachte Schaden mit der Benutzung des PROGRAMMS auf dem Computer von dem BENUTZER übernimmt, weder für andere Schaden, die indirekt mit der Benutzung dieses PROGRAMMS verbindet werden.");
            text.AppendLine("Weder AUTOR noch seine Verkäufer haben keine Pflicht zu dem BENUTZER oder zu der dritte Person  beliebige indirekte, nachfolgende, nebene, sanktions nun sonderbare Schaden (z.B. entgangener Gewinn oder Ertrag , die Entschädigung fűr den Verlust vom Privatleben, den Verlust vom belibiger Computer oder Software - inklusive dieser PROGRAMM, die Unterbrechung vom Betrieb, Verlust von Geschäftsinformationen oder andere Form von Geldverlust) zu zahlen, die in der Verbindung mit dieser Vertrag oder Software entstanden, auf dener Grund benutzen von dem PROGRAMM gewahren ist, weder in dem Fall, noch der BENUTZER nicht von dem AUTOR auf die möglichkeit von der Entstehung der Schaden hingeweist wurde, wobei keine Rűcksicht auf die Ursache von den Schaden oder Teorie von der Verantwortung fűr die Schaden genommen wird. Die Begrenzung der Verantwortung fűr die Schaden von dem letzten Satz wird im maximaller breit wie möglich nach den entsprechenden Rechtsvorschriften respektiert. Die Verantwortung von dem AUTOR für die Schaden die im Verbindung mit dem PROGRAMM stehen können, in keiner Weise über den Preis, den der BENUTZER für den PROGRAMM bezahlen hat oder die Summe, die entspricht der empfohlener Verkaufspreis des PROGRAMMS, nach der Preisliste vom AUTORA zu dem Tag des Verkaufs vom PROGRAMU, nach dem Vergleich, welche von den Summen niedriger ist. Höher  Einschränkung gilt auch dann, wenn aus irgendeinem Grund WESENTLICHE ZWECK LIMITED ANSPRUCH nicht zustande.");
            text.AppendLine("");
            text.AppendLine("8. DIE HANDELSUNTERSTŰTZUNG.");
            text.AppendLine("Wenn Sie beliebige Fragen zu der Legalität von Benutzung von dieser PROGRAMMEN haben, kontaktieren Sie bitte den AUTOR auf dem E-POST Adresse: podpora@autor-programu.example");
            text.AppendLine("");
            text.AppendLine("9. Nutzer erkennt an, dass die 'Kaufempfehlung' ist nur informativ, und es besteht kein Rechtsanspruch für Schäden, die eine schlechte Entscheidung in der Verwendung dieser Informationen war.");
            text.AppendLine("");
            text.AppendLine("10. Ungültigkeit von beliebiger einzelner Punkt von dieser Lizenzverabredung wirkt nicht auf Gültigkeit der ganzen Lizenzverabredung.");
            text.AppendLine("");
            text.AppendLine("Die Revision 2016-11-26");

            // German captions. The exclamation marks are part of the displayed text only and play
            // no part in any comparison.
            butTisk.Text = "Drucken";
            butSouhlasim.Text = "Ich übereinstimme!";
            butNesouhlasim.Text = "Ich übereinstimme nicht!";

            // German text goes to both the text box and ImagePath through the same chained
            // assignment.
            ImagePath = txtEula.Text = text.ToString();
        }
        # endregion


        #region private void ShowEnglishText() { //anglický text
        /// <summary>
        /// English variant, built the same way. SetLanguageText's English branch assigns the two
        /// decision captions again after this method returns.
        /// </summary>
        private void ShowEnglishText()
        {

            StringBuilder text = new StringBuilder();
            text.AppendLine("LICENSE CONTRACTS to Zenrilin light 2.5 softwate (Demo or Full version)");
            text.AppendLine("");
            text.AppendLine("1. BASIC PROVISION.");
            text.AppendLine("This License is concluded between author Bc.Jan Vzorek ICO 12345678 (hereafter only „AUTHOR“), as a producer and sole owner of a computer program Zenrilin light 2.4. (Demo or Full version), as well as all source code and components needed to run this program (hereafter only „PROGRAM“) and you, i.e. natural or legal person, as the legal owner of computer where the copy of this PROGRAM is installed or commisioned, eventually any person who is authorized use and install programs on computer that is not in his property (hereafter only „USER“). PROGRAM also includes any updates to version 2.9, additional components or other accessories that AUTHOR can provide or otherwise make available to USER, on the assumption that these items are not subject to separate license agreement.");
            // The decline option quoted in this clause is the same string used for the English
            // butNesouhlasim caption.
            text.AppendLine("By positive confirmation of this License or by installation or commissioning this PROGRAM, USER accepts the all the terms and is bound by this License. If you as a USER do not agree to the terms below, choose the option „I do not agree“ and contact AUTHOR or dealer from whom you purchased this PROGRAM. This PROGRAM must not be to install, deploy and otherwise use without the consent of this License.");

            text.AppendLine("");
            text.AppendLine("2. COPYRIGHT.");
            text.AppendLine("All personal and property rights to this PROGRAM and to all of its parts belong to the AUTHOR. PROGRAM as well as its separate components and source code, are protected by copyright law applicable in the Czech Republic and other states in accordance with applicable international agreements regulating intellectual property rights. Their violations will be dealt with through the courts.");

            text.AppendLine("");
            text.AppendLine("3. GRANT OF LICENSE PROGRAM.");
            text.AppendLine("In accordance with terms of this License gives AUTHOR to USER non-transferable and non-exclusive right to use copy of this PROGRAM for one computer. Using the licensed PROGRAM on multiple computers (multiple license) is permitted only if the payment of the appropriate number of licenses.");

            text.AppendLine("");
            text.AppendLine("If not otherwise specified, the USER IS NOT authorized, in particular:");
            text.AppendLine("- By any means duplicated PROGRAM, even for personal use, except for unactivated version (i.e. Demo version) if not provide otherwise under this License .");
            text.AppendLine("- PROGRAM by any means share or publish, make subject to borrowing or lien or other right in rem, lease, sublicense or otherwise enable its use by a third party.");
            text.AppendLine("- PROGRAM and its individual components modified, processed or otherwise modify, perform a retrospective analysis, except to extent of activity that is explicitly allowed by copyright law.");
            text.AppendLine("- By any means interfere with or modify data files or photos that use the PROGRAM for its activities. All modifications can be made only through the PROGRAM.");
            text.AppendLine("- By any manner include PROGRAM or its part to USER-own products or third party products.");
            text.AppendLine("- Transfer acquired license to third party without previous explicit consent of AUTHOR, and enable using of acquired license to third parties (for example by spreading of License number).");

            text.AppendLine("");
            text.AppendLine("If License is withdrawal to USER for violation License agreement or violation of copyright law, is not granted any compensation to the USER.");

            text.AppendLine("");
            text.AppendLine("Reasons for withdrawal of the license:");
            text.AppendLine("- If USER in any manner influences the run of PROGRAM and its other components.");
            text.AppendLine("- When USER tries to decompile or decompile this PROGRAM, or otherwise tries influence the PROGRAM code.");
            text.AppendLine("- When USER provides this PROGRAM or its components to person who has not paid for the License except non-activated Demo version.");
            text.AppendLine("- If USER in any manner violate the License agreement.");
            text.AppendLine("- If USER in any manner violate the the copyright law in connection with the use progamme.");


            text.AppendLine("");
            text.AppendLine("Termination of License agreement:");
            text.AppendLine("License expires in case of violation of any point of this License by USER. After end of License, USER is obliged to uninstall this PROGRAM, or remove this PROGRAM from all his computers, destroy or otherwise secure that is not possible by any means to use the copy of PROGRAM, which relates to License granted by this License agreement.");

            text.AppendLine("");
            text.AppendLine("4. USE DEMO VERSION.");
            text.AppendLine("PROGRAM is not free software (i.e. Freeware), except Demo versions without activation key.");
            text.AppendLine("USER has right to try this PROGRAM in Demo mode, when can lawfully test this PROGRAM before paying the License number.");
            // English trial clause; the item limit is only text, as in the other languages.
            text.AppendLine("TRIAL version of this PROGRAM is provided free to creation of 25 items. Another use of this PROGRAM, without obtaining appropriate License, i.e. creating additional items, is in conflict with the law and with the provisions of this License. AUTHOR does not allowed to reinstalling or launching a trial version of this PROGRAM. ");

            text.AppendLine("");
            text.AppendLine("5. UPDATES.");
            text.AppendLine("Update means small changes of this PROGRAM and some accessories that will be added to this PROGRAM for improved its functionality and for extension of properties  of this PROGRAM. These changes does not particularly significantly change appearance of this PROGRAM nor its properties. Last Update will be version 2.9");
            text.AppendLine("USER of this PROGRAM, which uses it in accordance with this License, is entitled to receive continuous free Updates of this PROGRAM (i.e. Update), on the assumption that AUTHOR the relevant Update of this PROGRAM (to version 2.9) completely finished and unambiguously defined as publicly available. USER is obliged to Update this PROGRAM according to instructions supplied with Update to this PROGRAM. USER hereby acknowledges that installation of Updates of this PROGRAM, which is published by AUTHOR, are necessary for optimal PROGRAM running and further acknowledges that AUTHOR does not bear any liability for malfunction of this PROGRAM in case when USER installed available Updates of this PROGRAM in not correctly way. Updates are not obligatory for AUTHOR and will be issued only if AUTHOR recognizes it is necessary to issue them. There is no legal claim for USER to possible release of Update.");

            text.AppendLine("");
            text.AppendLine("6. HIGHER DEVELOPMENT VERSIONS.");
            text.AppendLine("USER of this PROGRAM, which uses it in accordance with this License, has option to obtain higher developmental version of this PROGRAM under specific conditions (such as price advantage),  if AUTHOR provides so. USER also acknowledges that on the same computer must not use two or more varying versions of this PROGRAM, so USER must not use earlier development version of this PROGRAM after acquisition of higher development version of this PROGRAM.");
            text.AppendLine("By acquisition of higher version is not allowed transfer earlier version to third party.");
            text.AppendLine("");
            text.AppendLine("Higher development version can be obtained from:");
            text.AppendLine("- Through New licenses when AUTHOR can but need not provide a price advantage for current USERS.");
            text.AppendLine("- Through UPGRADE when AUTHOR can but need not provide a price advantage for current USERS. Upgrade extends the current USER´s License for right to use the higher development PROGRAM version.");

            text.AppendLine("");
            text.AppendLine("7. LIMITATION OF LIABILITY AND GUARANTEES.");
            text.AppendLine("AUTHOR provides guarantee that at time delivery of this PROGRAM and in next 30 days (if the USER has not made unauthorized interference in this PROGRAM or its components, which are necessary for its running) is PROGRAM without factual defects and will substantially conform functional in accordance with appropriate specification.");
            text.AppendLine("AUTHOR is not liable for damages caused by improper using of this PROGRAM. Correct use of this PROGRAM is described in PROGRAM manual, which is invoked by pressing of button „Manual“ on main dialogue.");
            text.AppendLine("AUTHOR assumes no liability for damages caused on USER's computer by use this PROGRAM, nor for any other damage indirectly associated with using of this PROGRAM.");
            text.AppendLine("AUTHOR nor its dealers have not obligation to compensate any indirect, consequential, secondary, sanctions or special damages (especially lost profits or revenue, compensation for loss of privacy, loss of benefit from any computer or software, including this PROGRAM, business interruption, loss of business information or other financial loss) to USER or to third parties arising in connection with this License or this software, whose use is provided on the basis of this License, even if USER was not alerted from AUTHOR on possibility of such damages, whereby will not be considered to cause damage or theory of liability for damages. Limitation of liability for damages according to previous sentence will be apply to the maximum extent permitted by applicable laws and regulations. AUTHOR's liability for damages associated with this PROGRAM in no case can exceed the amount that USER actually has paid for this PROGRAM, or the amount corresponding to recommended price for this PROGRAM in accordance with AUTHOR's price list to the date of acquisition this PROGRAM depending on which of these amounts will be lower. Above limitation apply even if for whatever reason is not done fulfill essential purpose of any limited claim.");

            text.AppendLine("");
            text.AppendLine("8. BUSINESS SUPPORT.");
            text.AppendLine("If you have any questions about legality of using this PROGRAM, contact the AUTHOR at podpora@autor-programu.example");

            text.AppendLine("");
            text.AppendLine("9. USER acknowledges that function 'Purchase recommendation' is only informational, and USER has not legal claim to compensation of detriment that result from wrong decisions in using of this information.");

            text.AppendLine("");
            text.AppendLine("10. Nullity of any particular point of this License does not nullity whole License agreement.");

            text.AppendLine("");
            text.AppendLine("Revision 2016-11-26");

            // English captions. The accept and decline values set here are overwritten right away
            // by the English branch in SetLanguageText, so the values there are the ones that stay
            // on screen.
            butTisk.Text = "Print";
            butSouhlasim.Text = "I agree";
            butNesouhlasim.Text = "I do not agree";

            // Stores the English string for display and for printing.
            ImagePath = txtEula.Text = text.ToString();
        }  //koec private void ShowEnglishText() {
        #endregion

        #region private void SetLanguageText(...) {  //nastavení textu dle jazyka

        /// <summary>
        /// Dispatches on the check box's Name string, not on the field reference, so any CheckBox
        /// whose Name matches a branch is handled. Five names get a full text through a Show*Text
        /// method. The other ten only relabel the accept and decline buttons and leave txtEula,
        /// ImagePath and the print caption as they were. For example, choosing Czech and then
        /// Italian keeps the Czech text on screen, and that Czech text is what gets printed. A Name
        /// that matches no branch changes nothing.
        /// </summary>
        private void SetLanguageText(CheckBox checkBox)
        {

            // Names are compared with ordinary case-sensitive string equality, so these literals
            // must match the Name values set in InitializeComponent exactly.
            if (checkBox.Name == "chkCzech")
            {
                ShowCzechText();
            }
            else if (checkBox.Name == "chkSlovakia")
            {
                ShowSlovakText();
            }
            else if (checkBox.Name == "chkGermany")
            {
                ShowGermanText();
            }
            else if (checkBox.Name == "chkEngland")
            {
                ShowEnglishText();
                // These two assignments run after ShowEnglishText has set the same captions, so
                // they decide what the buttons finally show. Any edit to the English decision
                // captions must be made here as well as in ShowEnglishText.
                butSouhlasim.Text = "I agree";
                butNesouhlasim.Text = "I do not agree";
            }
            else if (checkBox.Name == "chkPoland")
            {
                ShowPolishText();
            }
            else if (checkBox.Name == "chkItaly")
            {
                // Italian branch: captions only. chkItaly is one of the boxes EulaForm_Load can
                // enable, so this branch can be reached by clicking.
                butSouhlasim.Text = "Sono d'accordo";
                butNesouhlasim.Text = "Non sono d'accordo";
            }
            else if (checkBox.Name == "chkFrance")
            {
                // French branch: captions only. chkFrance is not among the boxes EulaForm_Load
                // enables.
                butSouhlasim.Text = "Je suis d'accord";
                butNesouhlasim.Text = "Je ne suis pas d'accord";
            }
            else if (checkBox.Name == "chkRussia")
            {
                // Russian branch: captions only. chkRussia can be enabled in EulaForm_Load. The
                // Cyrillic literals depend on the source file being saved in an encoding that
                // preserves them.
                butSouhlasim.Text = "Я согласен";
                butNesouhlasim.Text = "Я не согласен";
            }
            else if (checkBox.Name == "chkHungary")
            {
                // Hungarian branch: captions only; this box stays disabled throughout this class.
                butSouhlasim.Text = "Egyetértek";
                butNesouhlasim.Text = "Nem értek egyet";
            }
            else if (checkBox.Name == "chkSpain")
            {
                // Spanish branch: captions only; the text box keeps whatever text was shown
                // before.
                butSouhlasim.Text = "Estoy de acuerdo";
                butNesouhlasim.Text = "No estoy de acuerdo";
            }
            else if (checkBox.Name == "chkSlovenia")
            {
                // Slovenian branch: captions only, with the same effect on the text as the
                // branches above.
                butSouhlasim.Text = "Strinjam se";
                butNesouhlasim.Text = "Ne strinjam se";
            }
            else if (checkBox.Name == "chkGreece")
            {
                // Greek branch: captions only. Like the Russian ones, these Unicode literals need
                // a source encoding that keeps them intact.
                butSouhlasim.Text = "Συμφωνώ";
                butNesouhlasim.Text = "Δεν συμφωνώ";
            }
            else if (checkBox.Name == "chkCroatia")
            {
                // Croatian branch: captions only.
                butSouhlasim.Text = "Slažem se";
                butNesouhlasim.Text = "Ja se ne slažem";
            }
            else if (checkBox.Name == "chkNorwey")
            {
                // Branch for the box named chkNorwey. It matches the Name string exactly as
                // written in InitializeComponent.
                butSouhlasim.Text = "Jeg er enig";
                butNesouhlasim.Text = "Jeg er ikke enig";
            }
            else if (checkBox.Name == "chkSweden")
            {
                // Last branch. A new language needs its own else-if keyed by the new control's
                // Name, and a call to a text builder if it is to show text.
                butSouhlasim.Text = "Jag instämmer";
                butNesouhlasim.Text = "Jag håller inte med";
            }
        }  //koec private void SetLanguageText(CheckBox checkBox) {
        # endregion

        /// <summary>
        /// Accept path. The language is recorded before DialogResult is set and the form closes, so
        /// SelectedCategory is already updated by the time the dialog reports OK.
        /// </summary>
        private void butSouhlasim_Click(object sender, EventArgs e)
        {
            StoreSelectedLanguage();
            // OK is assigned before Close so it is the result ShowDialog returns if the form was
            // shown modally.
            DialogResult = DialogResult.OK;
            Close();
        }

        #region private void StoreSelectedLanguage() {  //vybraný jazyk do proměnné 'SelectedCategory'
        /// <summary>
        /// Copies the Text (caption) of the checked language box into SelectedCategory. The stored
        /// value is the on-screen language name, for example "Česky" for Czech or the
        /// LanguageGerman value for German, not the control's Name. If no box is checked, as with
        /// Quantity 4 and no click, SelectedCategory is left unchanged. The loop does not stop at
        /// the first match, so if several boxes were checked the last one in tab order would win.
        /// </summary>
        private void StoreSelectedLanguage()
        {
            Control control = null; //prázdný, tedy aktuální kontrol formuláře

            // Uses the same tab-order walk as SelectLanguageCheckBox, starting from null and
            // ending when GetNextControl returns null.
            while ((control = GetNextControl(control, true)) != null)
            {
                if (control is CheckBox)
                {
                    CheckBox cb = (CheckBox)control;
                    if (cb.Checked)
                    {
                        // The caption, not the Name, is stored, so renaming a box's Text changes
                        // the value that the rest of the program receives.
                        SelectedCategory = cb.Text;
                    }
                }
            }
        }  //koec private void StoreSelectedLanguage() {
        # endregion


        /// <summary>
        /// Decline path. It sets Cancel and closes without touching SelectedCategory, so any
        /// language stored earlier stays as it was.
        /// </summary>
        private void butNesouhlasim_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }



        //uloží do souboru na aktuálně otevřený disk E,D atd.  Zenrilin\Temp\Eula.txt
        private void butTisk_Click(object sender, EventArgs e)
        {
            // Deletes any earlier Eula.txt, writes the current ImagePath string to
            // AppFolder\Temp\Eula.txt, then prints that file; all three calls build the path the
            // same way. ImagePath holds the text from the last Show*Text call, so after a
            // captions-only language the previous full text is printed. The steps must stay in
            // this order, because printing reads the file that was just written.
            try
            {
                // The path is AppFolder plus a fixed relative part; AppFolder comes from
                // EulaForm_Load and has no trailing backslash, which is why this part starts with
                // one.
                DeleteFile(AppFolder + "\\Temp\\Eula.txt");     //VYMAŽE soubor Eula.txt v E:\Zenrilin\Temp
                // Writes exactly the string last shown in txtEula, because both were set by the
                // same assignment in the builder.
                WriteTextFile(AppFolder + "\\Temp\\Eula.txt", ImagePath); //vytvoří Eula.txt v E:\Zenrilin\Temp
                PrintFile(AppFolder + "\\Temp\\Eula.txt");
            }
            catch (Exception ex)
            {
                // Any exception from the three helpers ends up here. It is shown as full exception
                // text, including the stack trace, with an empty title, and the form stays open so
                // the user can still accept or decline.
                MessageBox.Show(ex.ToString(), String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


    }
}
