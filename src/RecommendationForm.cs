/*
 * Fills a read-only dialog with price statistics from a NumericRecord passed to the constructor
 * and shows a recommendation label. The constructor stores the record, the texts and the colours
 * before the controls are built. The Load handler then applies the theme and texts, writes each
 * count and price into its text box, and picks one of the localized recommendation texts. For up
 * to three counted prices it decides by fixed cases. For more it adds up a points score and
 * compares it with thresholds.
 */
using System;
using System.Windows.Forms;

namespace Zenrilin
{
    public partial class RecommendationForm : CollectionForm
    {
        /// <summary>
        /// Replaced by the constructor argument; the Load handler reads only this field, so this
        /// default instance is used only until then.
        /// </summary>
        NumericRecord record = new NumericRecord();

        /// <summary>
        /// Stores the arguments in base-class properties and in record before InitializeComponent;
        /// the Load handler later reads record and Texts2, so both must be set here.
        /// </summary>
        public RecommendationForm(string appFolder, LocalizedTexts texts, System.Drawing.Color backgroundColor, System.Drawing.Color buttonColor, System.Drawing.Color textBoxColor, NumericRecord priceRecord)
        {
            AppFolder = appFolder;
            Texts2 = new LocalizedTexts();
            Texts2 = texts;
            BackgroundColor = backgroundColor;
            ButtonColor = buttonColor;
            TextBoxColor = textBoxColor;
            record = priceRecord;
            InitializeComponent();
        }

        /// <summary>
        /// Any exception inside the try ends the filling silently and leaves later boxes at their
        /// designer defaults. The wait cursor is still reset, because the reset comes after the
        /// catch.
        /// </summary>
        private void RecommendationForm_Load(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            try
            {
                int score = 0;
                Double share = 0;
                ApplyColorTheme();
                ApplyTexts();
                HookComboAndTextContextMenus(Texts2.NoOffer, null);
                lblPocetZpracovanychCen.Text = Texts2.ProcessedPriceCount;

                // The sum of IntValue1 and IntValue2 is the count used throughout: it is shown
                // here, divides DoubleValue5 for the average, and selects the recommendation case.
                if (record.IntValue2 + record.IntValue1 > 0)
                {
                    txtPocetZpracovanychCen.Text = (record.IntValue2 + record.IntValue1).ToString();
                }
                else
                {
                    txtPocetZpracovanychCen.Text = DigitZero;
                }

                if (record.IntValue1 > 0)
                {
                    txtPocetVetsichCen.Text = record.IntValue1.ToString();
                }
                else
                {
                    txtPocetVetsichCen.Text = DigitZero;
                }

                if (record.IntValue2 > 0)
                {
                    txtPocetMensichCen.Text = record.IntValue2.ToString();
                }
                else
                {
                    txtPocetMensichCen.Text = DigitZero;
                }

                if (record.DoubleValue1 > 0)
                {
                    txtPorovnavanaCena.Text = Math.Round(record.DoubleValue1,2).ToString();
                    FormatPriceInput(txtPorovnavanaCena);
                }
                else
                {
                    txtPorovnavanaCena.Text = "0,00";
                }

                // Stays 0 when the count is 0, so the difference below then equals DoubleValue1
                // itself.
                Double average = 0;

                if (record.IntValue2 + record.IntValue1 > 0)
                {
                    // Rounded mean of DoubleValue5 over the count; for example, 250 over a count
                    // of 4 gives 62.5.
                    average = Math.Round(record.DoubleValue5 / (record.IntValue2 + record.IntValue1), 2);
                    txtPrumernaCena.Text = average.ToString();
                    FormatPriceInput(txtPrumernaCena);
                }
                else
                {
                    txtPrumernaCena.Text = "0,00";
                }

                if (record.DoubleValue1 - average != 0)
                {
                    txtRozdilOdPrumeru.Text = Math.Round(record.DoubleValue1 - average, 2).ToString();
                    FormatPriceInput(txtRozdilOdPrumeru);
                }
                else
                {
                    txtRozdilOdPrumeru.Text = "0,00";
                }

                if (record.DoubleValue6 != 0)
                {
                    txtNejvyssiCena.Text = record.DoubleValue6.ToString();
                    FormatPriceInput(txtNejvyssiCena);
                }
                else
                {
                    txtNejvyssiCena.Text = "0,00";
                }

                if (record.DoubleValue7 != 0)
                {
                    txtNejnizsiCena.Text = record.DoubleValue7.ToString();
                    FormatPriceInput(txtNejnizsiCena);
                }
                else
                {
                    txtNejnizsiCena.Text = "0,00";
                }

                if (record.IntValue3 > 0)
                {
                    txtPocetObdobiNad.Text = record.IntValue3.ToString();
                }
                else
                {
                    txtPocetObdobiNad.Text = DigitZero;
                }

                if (record.IntValue4 > 0)
                {
                    txtPocetObdobiPod.Text = record.IntValue4.ToString();
                }
                else
                {
                    txtPocetObdobiPod.Text = DigitZero;
                }

                // Cases by count: 0 gives InsufficientInformation, and 1 to 3 use fixed rules on
                // how many of them are IntValue1. Any other count goes to the points score.
                if (record.IntValue2 + record.IntValue1 == 0)
                {
                    lblDoporuceno.Text = Texts2.InsufficientInformation;
                }
                else if (record.IntValue2 + record.IntValue1 == 1)
                {
                    if (record.IntValue1 == 1)
                    {
                        lblDoporuceno.Text = Texts2.Recommended;
                    }
                    else
                    {
                        lblDoporuceno.Text = Texts2.NotRecommended;
                    }
                }
                else if (record.IntValue2 + record.IntValue1 == 2)
                {
                    if (record.IntValue1 == 2)
                    {
                        lblDoporuceno.Text = Texts2.Recommended;
                    }
                    else if (record.IntValue1 == 1)
                    {
                        // average is reused here as the midpoint of DoubleValue2 and DoubleValue3.
                        // The boxes are already filled, so the shown average is unchanged. For
                        // example, 10 and 20 give 15, and a DoubleValue1 of 15 or more yields
                        // RatherNotRecommended.
                        average = (record.DoubleValue2 + record.DoubleValue3) / 2;

                        if (record.DoubleValue1 >= average)
                        {
                            lblDoporuceno.Text = Texts2.RatherNotRecommended;
                        }
                        else
                        {
                            lblDoporuceno.Text = Texts2.RatherRecommended;
                        }
                    }
                    else
                    {
                        lblDoporuceno.Text = Texts2.NotRecommended;
                    }
                }
                else if (record.IntValue2 + record.IntValue1 == 3)
                {
                    // With a count of three, all three in IntValue1 gives Recommended. Two gives
                    // Recommended when DoubleValue2 is at least DoubleValue1, otherwise
                    // RatherRecommended. One gives RatherNotRecommended.
                    if (record.IntValue1 == 3)
                    {
                        lblDoporuceno.Text = Texts2.Recommended;
                    }
                    else if (record.IntValue1 == 2 && record.DoubleValue2 >= record.DoubleValue1)
                    {
                        lblDoporuceno.Text = Texts2.Recommended;
                    }
                    else if (record.IntValue1 == 2)
                    {
                        lblDoporuceno.Text = Texts2.RatherRecommended;
                    }
                    else if (record.IntValue1 == 1)
                    {
                        lblDoporuceno.Text = Texts2.RatherNotRecommended;
                    }
                    else
                    {
                        lblDoporuceno.Text = Texts2.NotRecommended;
                    }
                }
                else
                {
                    // Each of the three prices compared with DoubleValue1 adds points when it is
                    // at least as high: 40, 35 and 25, so up to 100 in all.
                    if (record.DoubleValue2 >= record.DoubleValue1)
                    {
                        score = score + 40;
                    }

                    if (record.DoubleValue3 >= record.DoubleValue1)
                    {
                        score = score + 35;
                    }

                    if (record.DoubleValue4 >= record.DoubleValue1)
                    {
                        score = score + 25;
                    }

                    // The IntValue1 share of the count as a percentage, truncated by the int cast;
                    // for example, 3 of 4 adds 75.
                    share = 100d / (record.IntValue2 + record.IntValue1);
                    share = share * record.IntValue1;
                    score = score + (int)share;

                    // The same kind of percentage for IntValue3 among IntValue3 plus IntValue4;
                    // for example, 2 of 4 adds 50.
                    share = 100d / (record.IntValue4 + record.IntValue3);
                    share = share * record.IntValue3;
                    score = score + (int)share;

                    // In this branch average still holds the rounded mean from above, so this
                    // gives the same value. A DoubleValue1 at or below it adds 100 points.
                    average = Math.Round(record.DoubleValue5 / (record.IntValue2 + record.IntValue1), 2);
                    if (record.DoubleValue1 <= average)
                    {
                        score = score + 100;
                    }

                    // The thresholds are strict. For example, 40 + 0 + 25, plus 75, plus 50, plus
                    // 100 gives 290, which passes 201 but not 301 and yields RatherRecommended. A
                    // score of exactly 301 also yields RatherRecommended.
                    if (score > 301)
                    {
                        lblDoporuceno.Text = Texts2.Recommended;
                    }
                    else if (score > 201)
                    {
                        lblDoporuceno.Text = Texts2.RatherRecommended;
                    }
                    else if (score > 101)
                    {
                        lblDoporuceno.Text = Texts2.RatherNotRecommended;
                    }
                    else
                    {
                        lblDoporuceno.Text = Texts2.NotRecommended;
                    }
                }
            }
            catch { }

            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Sets the window title, each label and the close button from Texts2. An exception stops
        /// the remaining assignments and leaves the designer texts on those controls.
        /// </summary>
        private void ApplyTexts()
        {
            try
            {
                this.Text = Texts2.Recommend;
                lblPrumernaCena.Text = Texts2.AveragePrice;
                lblPocetVetsichCen.Text = Texts2.HigherPriceCount;
                lblPocetMensichCen.Text = Texts2.LowerPriceCount;
                lblPorovnavanaCena.Text = Texts2.ComparePrice;
                lblRozdilOdPrumeru.Text = Texts2.ComparedToAverage;
                lblNejvyssiCena.Text = Texts2.HighestPrice;
                lblNejnizsiCena.Text = Texts2.LowestPrice;
                lblPocetObdobiNad.Text = Texts2.PeriodsAbove;
                lblPocetObdobiPod.Text = Texts2.PeriodsBelow;
                butZavrit.Text = Texts2.Close;
            }
            catch { }
        }

        /// <summary>
        /// Closes the dialog; the designer also gives this button the Cancel dialog result.
        /// </summary>
        private void butZavrit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
    }
}
