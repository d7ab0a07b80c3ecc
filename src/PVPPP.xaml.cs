/*
 * Runs a two-player match-taking game on one page: rows of 3, 4 and 5 matches are held in the
 * arrays A, B and C, one slot per match, with 1 meaning still in play. The player types an amount
 * into one of three text boxes, and the TextChanged handlers zero the other two boxes so one row
 * is chosen per turn, enabling button1 while the boxes hold a positive total. button1_Click
 * advances the move counter, clears that many matches from the chosen row starting at its lowest
 * remaining slot, and swaps the matching images for a picture chosen by whether the move number is
 * odd or even. When all twelve slots reach 0, it navigates to one of two result pages by the
 * parity of the final move. The back key sends the user to the main page instead of stepping back.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Phone.Controls;

using System.Windows.Media.Imaging;

namespace Poprawnie_zapalki
{
    public partial class PVPPP : PhoneApplicationPage
    {
        /// <summary>
        /// One slot per match in the rows of three, four and five; 1 means the match is in play and
        /// 0 that it has been taken. Slots are only ever cleared from the low end of a row, so the
        /// set slots always form the tail of the array and a row's sum alone tells which indices
        /// remain.
        /// </summary>
        public int[] A, B, C;
        /// <summary>
        /// Count of button1 presses, starting at 0. It is incremented before each move is applied,
        /// so the first move is 1 (odd), and its parity picks both the image used for the move and,
        /// at game end, which result page opens.
        /// </summary>
        public int numer_ruchu;
        // Constructor
        public PVPPP()
        {
            // Must run first, since it creates the named controls (textBox1 to textBox3, button1,
            // image0 to image11) that every handler below uses.
            InitializeComponent();
            // The sizes fix the row lengths; the loops in button1_Click use the literal bounds 3,
            // 4 and 5, so a changed size also needs those bounds and the case lists changed.
            A = new int[3];
            B = new int[4];
            C = new int[5];
            // Every match starts in play, giving row sums of 3, 4 and 5 for a total of 12.
            A[0] = 1; A[1] = 1; A[2] = 1;
            B[0] = 1; B[1] = 1; B[2] = 1; B[3] = 1;
            C[0] = 1; C[1] = 1; C[2] = 1; C[3] = 1; C[4] = 1;
        }

        /// <summary>
        /// Handles the hardware back key by going to the main page rather than stepping back
        /// through the page history.
        /// </summary>
        private void MainPage_BackKeyPress(object sender, System.ComponentModel.CancelEventArgs e)
        {
             // Navigate to the new page
            Uri uri = new Uri("/MainPage.xaml", UriKind.Relative);
            NavigationService.Navigate(uri);
            // Cancelling the event suppresses the default back navigation, so only the explicit
            // Navigate call above takes effect.
            e.Cancel = true;
        }
        /// <summary>
        /// Treats row A's box as the active choice whenever it holds a nonzero number, then
        /// refreshes whether the move button may be pressed.
        /// </summary>
        private void textBox1_TextChanged(object sender, TextChangedEventArgs e)
        {
            int Zapalka_1;
            // Text that is empty or not a whole number makes TryParse fail and leaves Zapalka_1 at
            // 0, which counts as no choice.
            Int32.TryParse(textBox1.Text, out Zapalka_1);
            if (Zapalka_1 != 0)
            {
                // Writing "0" into the other boxes fires their own TextChanged handlers; they
                // parse 0 and so do not write back here, which stops the chain after one round.
                // Example: typing 2 here turns boxes 2 and 3 to "0", and the sum below becomes 2.
                textBox2.Text = "0";
                textBox3.Text = "0";
            }

            // The boxes are parsed again rather than reusing Zapalka_1, because the two other
            // boxes may just have been reset to "0" above.
            int tmp1;
            Int32.TryParse(textBox1.Text, out tmp1);
            int tmp2;
            Int32.TryParse(textBox2.Text, out tmp2);
            int tmp3;
            Int32.TryParse(textBox3.Text, out tmp3);
            int sum = tmp1 + tmp2 + tmp3;
            // The button is usable only while the three parsed values add up to more than 0: 0+0+0
            // disables it and 0+3+0 enables it.
            if (sum > 0)
            {
                button1.IsEnabled = true;
            }

            else button1.IsEnabled = false;


        }

        /// <summary>
        /// Clearing on focus lets the player type a new amount without first deleting the old one.
        /// </summary>
        private void textBox1_GotFocus(object sender, RoutedEventArgs e)
        {
            // Setting "" raises textBox1_TextChanged, which parses it as 0 and recomputes the
            // button state from the other two boxes.
            textBox1.Text = "";
        }

        /// <summary>
        /// Same rule as textBox1_TextChanged for row B's box: a nonzero entry zeroes boxes 1 and 3,
        /// then the button state is recomputed.
        /// </summary>
        private void textBox2_TextChanged(object sender, TextChangedEventArgs e)
        {
            int Zapalka_2;
            Int32.TryParse(textBox2.Text, out Zapalka_2);
            if (Zapalka_2 != 0)
            {
                textBox1.Text = "0";
                textBox3.Text = "0";
            }

            // All three boxes are read after the possible reset, so the sum reflects what the page
            // now shows.
            int tmp1;
            Int32.TryParse(textBox1.Text, out tmp1);
            int tmp2;
            Int32.TryParse(textBox2.Text, out tmp2);
            int tmp3;
            Int32.TryParse(textBox3.Text, out tmp3);
            int sum = tmp1 + tmp2 + tmp3;
            if (sum > 0)
            {
                button1.IsEnabled = true;
            }

            else button1.IsEnabled = false;

        }

        /// <summary>
        /// Empties row B's box on focus; the resulting TextChanged treats it as 0.
        /// </summary>
        private void textBox2_GotFocus(object sender, RoutedEventArgs e)
        {
            textBox2.Text = "";
        }

       /// <summary>
       /// Row C counterpart of the handlers above: a nonzero entry zeroes boxes 1 and 2, then the
       /// button state is recomputed from all three boxes.
       /// </summary>
       private void textBox3_TextChanged(object sender, TextChangedEventArgs e)

        {
            int Zapalka_3;
            Int32.TryParse(textBox3.Text, out Zapalka_3);
            if (Zapalka_3 != 0)
            {
                textBox1.Text = "0";
                textBox2.Text = "0";
            }

            int tmp1;
            Int32.TryParse(textBox1.Text, out tmp1);
            int tmp2;
            Int32.TryParse(textBox2.Text, out tmp2);
            int tmp3;
            Int32.TryParse(textBox3.Text, out tmp3);
            int sum = tmp1 + tmp2 + tmp3;
            if (sum > 0)
            {
                button1.IsEnabled = true;
            }

            else button1.IsEnabled = false;
            
            }

        /// <summary>
        /// Empties row C's box on focus, with the same TextChanged follow-up as the other boxes.
        /// </summary>
        private void textBox3_GotFocus(object sender, RoutedEventArgs e)
        {
            textBox3.Text = "";
        }

        /// <summary>
        /// Applies one move. It reads how many matches to take from each row, clears that many
        /// slots starting from the lowest set index, replaces the images of the cleared slots, then
        /// checks for the end of the game and locks rows that have run out. A row whose box reads 0
        /// is left untouched, so normally only the row chosen through the TextChanged handlers
        /// changes.
        /// </summary>
        private void button1_Click(object sender, RoutedEventArgs e)
        {
            // Incrementing before anything else ties the parity tested below to the move being
            // made now: the first press gives 1, the second 2, and so on.
            numer_ruchu += 1;
            int Zapalka_1;
            // Empty or unparsable text yields 0, which every inner switch maps to taking nothing.
            Int32.TryParse(textBox1.Text, out Zapalka_1);
            int Zapalka_2;
            Int32.TryParse(textBox2.Text, out Zapalka_2);
            int Zapalka_3;
            Int32.TryParse(textBox3.Text, out Zapalka_3);

            // Counts of matches still in play per row before this move; they select the switch
            // case and therefore which indices are cleared.
            int suma1 = 0, suma2 = 0, suma3 = 0;

            // Adding the 0/1 slots gives the number of matches left in the row; the bound must
            // match the array length set in the constructor.
            for (int i = 0; i < 3; i++)
            {
                suma1 += A[i];
            }

            for (int i = 0; i < 4; i++)
            {
                suma2 += B[i];
            }

            for (int i = 0; i < 5; i++)
            {
                suma3 += C[i];
            }

            // Rows already empty before the move get their boxes disabled here. Their sum is 0,
            // which matches no case below, so nothing in them changes.
            if (suma1 == 0) { textBox1.IsEnabled = false; }
            if (suma2 == 0) { textBox2.IsEnabled = false; }
            if (suma3 == 0) { textBox3.IsEnabled = false; }

            // Even moves mark taken matches with BURNED.png and odd moves with BROKEN.png; apart
            // from the image, the two branches clear exactly the same slots.
            if (numer_ruchu % 2 == 0)
            {


                // Because set slots always form the tail of the row, the count gives the first set
                // index: 3 left means A[0] comes first, 2 means A[1], 1 means A[2]. Each inner
                // case clears that many slots upward from there.
                switch (suma1)
                {
                    // Only A[2] remains, so any nonzero amount takes it.
                    case 1:
                        switch (Zapalka_1)
                        {
                            case 0: break;
                            // Any nonzero value, whether 1, larger or negative, lands here and
                            // clears the last match.
                            default:
                                A[2] = 0;
                                // The image index follows the slot: image0 to image2 draw A[0] to
                                // A[2].
                                image2.Source = new BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                                break;
                        }
                        break;

                    // A[1] and A[2] remain; the value 1 takes A[1] only, and any other nonzero
                    // value takes both.
                    case 2:
                        switch (Zapalka_1)
                        {
                            case 0: break;
                            case 1:
                                A[1] = 0;
                                image1.Source = new BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                                break;
                            default:
                                A[1] = 0;
                                A[2] = 0;
                                image1.Source = new BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                                image2.Source = new BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                                break;
                        }
                        break;
                    // Full row A. Example: entering 2 clears A[0] and A[1], leaving a sum of 1, so
                    // the next move on this row goes through case 1.
                    case 3:
                        switch (Zapalka_1)
                        {
                            case 0: break;
                            case 1:
                                A[0] = 0;
                                image0.Source = new BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                                break;
                            case 2:
                                A[0] = 0;
                                A[1] = 0;
                                image0.Source = new BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                                image1.Source = new BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                                break;
                            // Any nonzero value other than 1 or 2, including amounts above 3,
                            // empties the row.
                            default:
                                A[0] = 0;
                                A[1] = 0;
                                A[2] = 0;
                                image0.Source = new BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                                image1.Source = new BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                                image2.Source = new BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                                break;
                        }
                        break;
                }

                // Row B follows the same scheme with four slots: B[0] to B[3] are drawn by image3
                // to image6, and a count c means the first set slot is B[4 - c].
                switch (suma2)
                {
                    // Only B[3] is left, so any nonzero amount takes it.
                    case 1:
                        switch (Zapalka_2)
                        {
                            case 0: break;
                            default:
                                B[3] = 0;
                                image6.Source = new BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                                break;
                        }
                        break;

                    // B[2] and B[3] remain; 1 takes B[2] only.
                    case 2:
                        switch (Zapalka_2)
                        {
                            case 0: break;
                            case 1:
                                B[2] = 0;
                                image5.Source = new BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                                break;
                            default:
                                B[2] = 0;
                                B[3] = 0;
                                image5.Source = new BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                                image6.Source = new BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                                break;
                        }
                        break;
                    // B[1] to B[3] remain; 1 takes B[1], 2 takes B[1] and B[2], and any other
                    // nonzero value takes all three.
                    case 3:
                        switch (Zapalka_2)
                        {
                            case 0: break;
                            case 1:
                                B[1] = 0;
                                image4.Source = new BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                                break;
                            case 2:
                                B[1] = 0;
                                B[2] = 0;
                                image4.Source = new BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                                image5.Source = new BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                                break;
                            default:
                                B[1] = 0;
                                B[2] = 0;
                                B[3] = 0;
                                image4.Source = new BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                                image5.Source = new BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                                image6.Source = new BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                                break;
                        }
                        break;
                    // Full row B. Example: entering 3 clears B[0], B[1] and B[2] with their
                    // images, leaving only B[3].
                    case 4:
                        switch (Zapalka_2)
                        {
                            case 0: break;
                            case 1:
                                B[0] = 0;
                                image3.Source = new BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                                break;
                            case 2:
                                B[0] = 0;
                                B[1] = 0;
                                image3.Source = new BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                                image4.Source = new BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                                break;
                            case 3:
                                B[0] = 0;
                                B[1] = 0;
                                B[2] = 0;
                                image3.Source = new BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                                image4.Source = new BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                                image5.Source = new BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                                break;
                            // Values of 4 or more, or negative ones, clear the whole row.
                            default:
                                B[0] = 0;
                                B[1] = 0;
                                B[2] = 0;
                                B[3] = 0;
                                image3.Source = new BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                                image4.Source = new BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                                image5.Source = new BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                                image6.Source = new BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                                break;
                        }
                        break;
                }

                // Row C uses five slots, C[0] to C[4], drawn by image7 to image11, with the first
                // set slot at C[5 - c] for a count c.
                switch (suma3)
                {
                    // Only C[4] is left.
                    case 1:
                        switch (Zapalka_3)
                        {
                            case 0: break;
                            default:
                                C[4] = 0;
                                image11.Source = new BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                                break;
                        }
                        break;

                    // C[3] and C[4] remain; 1 takes C[3], any other nonzero value takes both.
                    case 2:
                        switch (Zapalka_3)
                        {
                            case 0: break;
                            case 1:
                                C[3] = 0;
                                image10.Source = new BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                                break;
                            default:
                                C[3] = 0;
                                C[4] = 0;
                                image10.Source = new BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                                image11.Source = new BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                                break;
                        }
                        break;
                    // C[2] to C[4] remain; the value 2 clears C[2] and C[3], leaving C[4].
                    case 3:

                        switch (Zapalka_3)
                        {
                            case 0: break;
                            case 1:
                                C[2] = 0;
                                image9.Source = new BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                                break;
                            case 2:
                                C[2] = 0;
                                C[3] = 0;
                                image9.Source = new BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                                image10.Source = new BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                                break;
                            default:
                                C[2] = 0;
                                C[3] = 0;
                                C[4] = 0;
                                image9.Source = new BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                                image10.Source = new BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                                image11.Source = new BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                                break;
                        }

                        break;
                    // C[1] to C[4] remain; values 1 to 3 clear that many from C[1], and any other
                    // nonzero value clears all four.
                    case 4:
                        switch (Zapalka_3)
                        {
                            case 0: break;
                            case 1:
                                C[1] = 0;
                                image8.Source = new BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                                break;
                            case 2:
                                C[1] = 0;
                                C[2] = 0;
                                image8.Source = new BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                                image9.Source = new BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                                break;
                            case 3:
                                C[1] = 0;
                                C[2] = 0;
                                C[3] = 0;
                                image8.Source = new BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                                image9.Source = new BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                                image10.Source = new BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                                break;
                            default:
                                C[1] = 0;
                                C[2] = 0;
                                C[3] = 0;
                                C[4] = 0;
                                image8.Source = new BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                                image9.Source = new BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                                image10.Source = new BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                                image11.Source = new BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                                break;
                        }
                        break;

                    // Full row C. Example: entering 4 clears C[0] to C[3] and leaves C[4], so the
                    // next move here goes through case 1.
                    case 5:
                        switch (Zapalka_3)
                        {
                            case 0: break;
                            case 1:
                                C[0] = 0;
                                image7.Source = new BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                                break;
                            case 2:
                                C[0] = 0;
                                C[1] = 0;
                                image7.Source = new BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                                image8.Source = new BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                                break;
                            case 3:
                                C[0] = 0;
                                C[1] = 0;
                                C[2] = 0;
                                image7.Source = new BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                                image8.Source = new BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                                image9.Source = new BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                                break;
                            case 4:
                                C[0] = 0;
                                C[1] = 0;
                                C[2] = 0;
                                C[3] = 0;
                                image7.Source = new BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                                image8.Source = new BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                                image9.Source = new BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                                image10.Source = new BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                                break;
                            // Values of 5 or more, or negative ones, empty row C.
                            default:
                                C[0] = 0;
                                C[1] = 0;
                                C[2] = 0;
                                C[3] = 0;
                                C[4] = 0;
                                image7.Source = new BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                                image8.Source = new BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                                image9.Source = new BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                                image10.Source = new BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                                image11.Source = new BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                                break;
                        }
                        break;
                }
            }

            else
            {
                // Odd moves clear the same slots as the even branch but draw them with BROKEN.png,
                // so any change to the clearing rules has to be made in both branches to keep them
                // alike.
                switch (suma1)
                {
                    // Row A with only A[2] left.
                    case 1:
                        switch (Zapalka_1)
                        {
                            case 0: break;
                            default:
                                A[2] = 0;
                                image2.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                break;
                        }
                        break;

                    case 2:
                        switch (Zapalka_1)
                        {
                            case 0: break;
                            case 1:
                                A[1] = 0;
                                image1.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                break;
                            default:
                                A[1] = 0;
                                A[2] = 0;
                                image1.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                image2.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                break;
                        }
                        break;
                    case 3:
                        switch (Zapalka_1)
                        {
                            case 0: break;
                            case 1:
                                A[0] = 0;
                                image0.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                break;
                            case 2:
                                A[0] = 0;
                                A[1] = 0;
                                image0.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                image1.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                break;
                            default:
                                A[0] = 0;
                                A[1] = 0;
                                A[2] = 0;
                                image0.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                image1.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                image2.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                break;
                        }
                        break;
                }

                // Row B as above, with image3 to image6 for B[0] to B[3].
                switch (suma2)
                {
                    case 1:
                        switch (Zapalka_2)
                        {
                            case 0: break;
                            default:
                                B[3] = 0;
                                image6.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                break;
                        }
                        break;

                    case 2:
                        switch (Zapalka_2)
                        {
                            case 0: break;
                            case 1:
                                B[2] = 0;
                                image5.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                break;
                            default:
                                B[2] = 0;
                                B[3] = 0;
                                image5.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                image6.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                break;
                        }
                        break;
                    case 3:
                        switch (Zapalka_2)
                        {
                            case 0: break;
                            case 1:
                                B[1] = 0;
                                image4.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                break;
                            case 2:
                                B[1] = 0;
                                B[2] = 0;
                                image4.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                image5.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                break;
                            default:
                                B[1] = 0;
                                B[2] = 0;
                                B[3] = 0;
                                image4.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                image5.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                image6.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                break;
                        }
                        break;
                    case 4:
                        switch (Zapalka_2)
                        {
                            case 0: break;
                            case 1:
                                B[0] = 0;
                                image3.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                break;
                            case 2:
                                B[0] = 0;
                                B[1] = 0;
                                image3.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                image4.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                break;
                            case 3:
                                B[0] = 0;
                                B[1] = 0;
                                B[2] = 0;
                                image3.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                image4.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                image5.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                break;
                            default:
                                B[0] = 0;
                                B[1] = 0;
                                B[2] = 0;
                                B[3] = 0;
                                image3.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                image4.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                image5.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                image6.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                break;
                        }
                        break;
                }

                // Row C as above, with image7 to image11 for C[0] to C[4].
                switch (suma3)
                {
                    case 1:
                        switch (Zapalka_3)
                        {
                            case 0: break;
                            default:
                                C[4] = 0;
                                image11.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                break;
                        }
                        break;

                    case 2:
                        switch (Zapalka_3)
                        {
                            case 0: break;
                            case 1:
                                C[3] = 0;
                                image10.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                break;
                            default:
                                C[3] = 0;
                                C[4] = 0;
                                image10.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                image11.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                break;
                        }
                        break;
                    case 3:

                        switch (Zapalka_3)
                        {
                            case 0: break;
                            case 1:
                                C[2] = 0;
                                image9.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                break;
                            case 2:
                                C[2] = 0;
                                C[3] = 0;
                                image9.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                image10.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                break;
                            default:
                                C[2] = 0;
                                C[3] = 0;
                                C[4] = 0;
                                image9.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                image10.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                image11.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                break;
                        }

                        break;
                    case 4:
                        switch (Zapalka_3)
                        {
                            case 0: break;
                            case 1:
                                C[1] = 0;
                                image8.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                break;
                            case 2:
                                C[1] = 0;
                                C[2] = 0;
                                image8.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                image9.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                break;
                            case 3:
                                C[1] = 0;
                                C[2] = 0;
                                C[3] = 0;
                                image8.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                image9.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                image10.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                break;
                            default:
                                C[1] = 0;
                                C[2] = 0;
                                C[3] = 0;
                                C[4] = 0;
                                image8.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                image9.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                image10.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                image11.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                break;
                        }
                        break;

                    // Full row C; values 1 to 4 clear that many slots from C[0].
                    case 5:
                        switch (Zapalka_3)
                        {
                            case 0: break;
                            case 1:
                                C[0] = 0;
                                image7.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                break;
                            case 2:
                                C[0] = 0;
                                C[1] = 0;
                                image7.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                image8.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                break;
                            case 3:
                                C[0] = 0;
                                C[1] = 0;
                                C[2] = 0;
                                image7.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                image8.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                image9.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                break;
                            case 4:
                                C[0] = 0;
                                C[1] = 0;
                                C[2] = 0;
                                C[3] = 0;
                                image7.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                image8.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                image9.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                image10.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                break;
                            // Any other nonzero value empties row C.
                            default:
                                C[0] = 0;
                                C[1] = 0;
                                C[2] = 0;
                                C[3] = 0;
                                C[4] = 0;
                                image7.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                image8.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                image9.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                image10.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                image11.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                break;
                        }
                        break;
                }

            }


            // The sums are rebuilt from scratch because the switches above changed the arrays,
            // while the earlier values describe the state before the move.
            suma1 = 0;
            suma2 = 0;
            suma3 = 0;

                // Same counting as before the switches, now reflecting the cleared slots.
                for (int i = 0; i < 3; i++)
                {
                   suma1 += A[i];
                }

                for (int i = 0; i < 4; i++)
                {
                    suma2 += B[i];
                }

                for (int i = 0; i < 5; i++)
                {
                   suma3 += C[i];
                }


                // The game ends once all twelve slots are 0; the move that removed the last
                // matches decides which result page opens.
                if (suma1 + suma2 + suma3 == 0)
                {
                    // Disabling the button stops any further move on this page.
                    button1.IsEnabled = false;

                    // The parity of the move just made chooses the page: an even count opens
                    // Player2win.xaml and an odd count opens Player1win.xaml. Since move 1 is odd,
                    // the result pages alternate with the turns.
                    if (numer_ruchu % 2 == 0)
                    {
                        Uri uri = new Uri("/Player2win.xaml", UriKind.Relative);
                        NavigationService.Navigate(uri);
                    }
                    else
                    {
                        Uri uri = new Uri("/Player1win.xaml", UriKind.Relative);
                        NavigationService.Navigate(uri);
                    }
                }

            // Rows emptied by this move are locked and shown as 0. Setting the text fires that
            // box's TextChanged, which parses 0, leaves the other boxes alone and recomputes
            // button1's state from all three boxes. This runs after the end-of-game check and
            // after any navigation call above.
            if (suma1 == 0) { textBox1.IsEnabled = false; textBox1.Text = "0"; }
            if (suma2 == 0) { textBox2.IsEnabled = false; textBox2.Text = "0"; }
            if (suma3 == 0) { textBox3.IsEnabled = false; textBox3.Text = "0"; }

        }


    }

}
