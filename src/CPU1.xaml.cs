/*
 * Runs a matchstick game against the computer on one phone page. Three rows of three, four and
 * five matches are held as 1/0 slots in A, B and C, and the constructor removes one or two matches
 * at random. The player types an amount into one of three boxes, and ruch burns that many matches
 * from the matching row and starts a one-second timer. Timer_Tick then chooses the computer's
 * reply from the three row counts, or navigates to a result page when one match or none is left.
 * Removals clear the lowest-indexed matches still present first, so each branch can write fixed
 * slot indices.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Phone.Controls;

namespace Poprawnie_zapalki
{
    public partial class CPU1 : PhoneApplicationPage
    {
        /// <summary>
        /// One-shot delay for the computer's reply. ruch starts it after applying the player's
        /// move, and Timer_Tick stops it as its first step, so each start produces exactly one tick
        /// about a second later. The interval and handler are set at the end of the constructor and
        /// never change.
        /// </summary>
        System.Windows.Threading.DispatcherTimer Timer = new System.Windows.Threading.DispatcherTimer();
        /// <summary>
        /// Row A, three slots shown by image0 to image2, slot i by image i. A slot is 1 while its
        /// match is on the board and 0 once it is broken or burned. The row's count is the sum of
        /// its slots, and ruch and Timer_Tick recompute it each time rather than storing it.
        /// </summary>
        public int[] A;
        /// <summary>
        /// Row B, four slots with the same 1/0 meaning, shown by image3 to image6, with slot i
        /// drawn by image(3 + i).
        /// </summary>
        public int[] B;
        /// <summary>
        /// Row C, five slots with the same 1/0 meaning, shown by image7 to image11, with slot i
        /// drawn by image(7 + i).
        /// </summary>
        public int[] C;

        /// <summary>
        /// Builds the starting board: every slot is set to 1, then one random row loses one or two
        /// matches from its low end, which are drawn as broken. The timer is configured but not
        /// started. InitializeComponent has to run first, because the image controls written below
        /// are created by it.
        /// </summary>
        public CPU1()
        {
            InitializeComponent();
            // The array lengths 3, 4 and 5 are the row sizes. The counting loops in ruch and
            // Timer_Tick use the same bounds, so they must change together.
            A = new int[3];
            B = new int[4];
            C = new int[5];
            // All twelve matches start present, so the counts begin at 3, 4 and 5 before the
            // random removal below.
            A[0] = 1;
            A[1] = 1;
            A[2] = 1;
            B[0] = 1;
            B[1] = 1;
            B[2] = 1;
            B[3] = 1;
            C[0] = 1;
            C[1] = 1;
            C[2] = 1;
            C[3] = 1;
            C[4] = 1;
            Random rand = new Random();
            // Next(1, 8) returns 1 to 7 because the upper bound is exclusive. The value only
            // chooses a branch. 1 hits row A (one chance in seven). An even value 2, 4 or 6 hits
            // row B, and an odd value 3, 5 or 7 hits row C, each with three chances in seven.
            int brokenmatchgroup = rand.Next(1, 8);
            if (brokenmatchgroup == 1)
            {
                // Row A loses its first two slots, leaving only A[2], so play starts from counts
                // (1, 4, 5).
                A[0] = 0;
                A[1] = 0;
                // The constructor's removals use BROKEN.png, the same picture Timer_Tick uses. The
                // player's removals in ruch use BURNED.png instead.
                image0.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                image1.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
            }
            else
            {
                // Next(1, 3) returns 1 or 2: the number of matches removed from the chosen row.
                // Group 1 never draws it because it always removes two from A.
                int brokenmatchnumber = rand.Next(1, 3);
                // Even group numbers take from row B, odd ones from row C.
                if (brokenmatchgroup % 2 == 0)
                {
                    if (brokenmatchnumber == 1)
                    {
                        // One match goes from the low end of B, leaving B[1] to B[3], so counts
                        // are (3, 3, 5).
                        B[0] = 0;
                        image3.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                    }
                    else
                    {
                        // Two matches go, leaving B[2] and B[3], so counts are (3, 2, 5).
                        B[0] = 0;
                        image3.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                        B[1] = 0;
                        image4.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                    }
                }
                else
                {
                    if (brokenmatchnumber == 1)
                    {
                        // Row C drops its first slot, leaving C[1] to C[4], so counts are (3, 4,
                        // 4).
                        C[0] = 0;
                        image7.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                    }
                    else
                    {
                        // Row C drops its first two slots, leaving C[2] to C[4], so counts are (3,
                        // 4, 3).
                        C[0] = 0;
                        image7.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                        C[1] = 0;
                        image8.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                    }
                }
            }
            // Once started, the timer would tick every 1000 ms, but Timer_Tick stops it on the
            // first tick, so it behaves as a single delayed call.
            Timer.Interval = TimeSpan.FromMilliseconds(1000);
            // The handler is attached once per page instance here, so each tick runs Timer_Tick
            // once. Attaching it again would run the computer's move twice per tick.
            Timer.Tick += new EventHandler(Timer_Tick);
        }

        /// <summary>
        /// Keeps the three input boxes mutually exclusive and controls button1. A nonzero number
        /// typed here sets the other two boxes to "0", so only one row carries an amount. Then the
        /// button is enabled only if the three parsed values sum above zero. Text that does not
        /// parse (empty, letters) counts as 0, because TryParse sets its out value to 0 on failure.
        /// Example: typing 2 resets the others, the sum is 2 and button1 turns on. Clearing the box
        /// brings the sum to 0 and turns it off.
        /// </summary>
        private void textBox1_TextChanged(object sender, TextChangedEventArgs e)
        {
            int temp;
            // Only text that parses to a nonzero value clears the other boxes. "0" or text that
            // does not parse leaves them as they are.
            if (int.TryParse(textBox1.Text, out temp) == true)
            {
                if (temp != 0)
                {
                    textBox2.Text = "0";
                    textBox3.Text = "0";
                }
            }
            // A null Text is replaced with "0" before the sum below is taken.
            if (textBox1.Text == null)
            {
                textBox1.Text = "0";
            }
            // The sum is recomputed from all three boxes rather than from temp, because the other
            // boxes may have just been reset to "0" above.
            int temp1, temp2, temp3;
            int.TryParse(textBox1.Text, out temp1);
            int.TryParse(textBox2.Text, out temp2);
            int.TryParse(textBox3.Text, out temp3);
            // A negative entry such as -2 still resets the other two boxes, but the sum stays
            // below one, so the button is disabled.
            if (temp1 + temp2 + temp3 > 0)
            {
                button1.IsEnabled = true;
            }
            else
            {
                button1.IsEnabled = false;
            }
        }

        /// <summary>
        /// Empties the box when it gains focus, so the player types into a blank field. ruch later
        /// turns empty text back into "0", and the TextChanged handlers count it as 0.
        /// </summary>
        private void textBox1_GotFocus(object sender, RoutedEventArgs e)
        {
            textBox1.Text = "";
        }

        /// <summary>
        /// Same rule as textBox1_TextChanged, applied to the row B box. A nonzero entry here resets
        /// the boxes for rows A and C to "0", and button1 follows the three-box sum.
        /// </summary>
        private void textBox2_TextChanged(object sender, TextChangedEventArgs e)
        {
            int temp;
            // The same TryParse rule applies: "abc" leaves the other boxes untouched and adds 0 to
            // the sum.
            if (int.TryParse(textBox2.Text, out temp) == true)
            {
                if (temp != 0)
                {
                    textBox1.Text = "0";
                    textBox3.Text = "0";
                }
            }
            if (textBox2.Text == null)
            {
                textBox2.Text = "0";
            }
            int temp1, temp2, temp3;
            int.TryParse(textBox1.Text, out temp1);
            int.TryParse(textBox2.Text, out temp2);
            int.TryParse(textBox3.Text, out temp3);
            // Example: textBox2 holds "3" and the others were just reset, so the sum is 3 and the
            // button is on. With "0" in all three boxes it is off.
            if (temp1 + temp2 + temp3 > 0)
            {
                button1.IsEnabled = true;
            }
            else
            {
                button1.IsEnabled = false;
            }
        }

        /// <summary>
        /// Clears the row B box on focus, like textBox1_GotFocus. ruch treats the empty text as 0.
        /// </summary>
        private void textBox2_GotFocus(object sender, RoutedEventArgs e)
        {
            textBox2.Text = "";
        }

        /// <summary>
        /// Mirror of the other two TextChanged handlers for the row C box. A nonzero value here
        /// resets the row A and row B boxes to "0", and button1 follows the sum.
        /// </summary>
        private void textBox3_TextChanged(object sender, TextChangedEventArgs e)
        {
            int temp;
            if (int.TryParse(textBox3.Text, out temp) == true)
            {
                if (temp != 0)
                {
                    textBox1.Text = "0";
                    textBox2.Text = "0";
                }
            }
            if (textBox3.Text == null)
            {
                textBox3.Text = "0";
            }
            int temp1, temp2, temp3;
            int.TryParse(textBox1.Text, out temp1);
            int.TryParse(textBox2.Text, out temp2);
            int.TryParse(textBox3.Text, out temp3);
            // The test uses the sum of all three boxes, not just this one. A positive value still
            // sitting in another box keeps the button on even when this box holds "0".
            if (temp1 + temp2 + temp3 > 0)
            {
                button1.IsEnabled = true;
            }
            else
            {
                button1.IsEnabled = false;
            }
        }

        /// <summary>
        /// Clears the row C box on focus, like the other two GotFocus handlers.
        /// </summary>
        private void textBox3_GotFocus(object sender, RoutedEventArgs e)
        {
            textBox3.Text = "";
        }

        /// <summary>
        /// Applies the player's move. The three boxes are read as the amounts to take from rows A,
        /// B and C. Each row's current count selects an outer case, and the amount selects an inner
        /// case that burns matches from the row's low end, capped at what is left. The three rows
        /// are handled independently, and the TextChanged handlers keep at most one amount nonzero.
        /// Finally the button is disabled and the timer started, so Timer_Tick makes the computer's
        /// move about a second later.
        /// </summary>
        private void ruch(object sender, RoutedEventArgs e)
        {
            // Empty boxes, left by the GotFocus handlers, become "0" so the parse below and the
            // shown text agree.
            if (textBox1.Text == "")
            {
                textBox1.Text = "0";
            }
            if (textBox2.Text == "")
            {
                textBox2.Text = "0";
            }
            if (textBox3.Text == "")
            {
                textBox3.Text = "0";
            }
            // a, b and c are the amounts requested for rows A, B and C. Text that does not parse
            // gives 0, and every inner switch treats 0 as taking nothing.
            int a, b, c;
            int.TryParse(textBox1.Text, out a);
            int.TryParse(textBox2.Text, out b);
            int.TryParse(textBox3.Text, out c);
            // ilea, ileb and ilec count the matches still present in each row before this move is
            // applied.
            int ilea = 0, ileb = 0, ilec = 0;

            // The loop bounds 3, 4 and 5 must match the array lengths set in the constructor.
            for (int i = 0; i < 3; i++)
            {
                ilea = ilea + A[i];
            }
            for (int i = 0; i < 4; i++)
            {
                ileb = ileb + B[i];
            }
            for (int i = 0; i < 5; i++)
            {
                ilec = ilec + C[i];
            }
            // An empty row gets its box disabled so it cannot carry an amount later. This check
            // runs before the move is applied, so a row emptied by this move is only disabled when
            // Timer_Tick recounts.
            if (ilea == 0)
            {
                textBox1.IsEnabled = false;
            }
            if (ileb == 0)
            {
                textBox2.IsEnabled = false;
            }
            if (ilec == 0)
            {
                textBox3.IsEnabled = false;
            }

            // Row A. The outer case is how many matches remain; the inner case is how many to
            // take. Remaining matches sit in the highest slots, so a row with n left starts
            // removing at index 3 - n. An amount at or above what remains, or any value not listed
            // (negatives included), falls to default and burns every remaining match. A count with
            // no case, such as 0, leaves the row alone.
            switch (ilea)
            {
                case (1):
                    // One match is left, at A[2]. Any nonzero amount takes it: a = 3 still removes
                    // just that one.
                    switch (a)
                    {
                        case (1):
                        default:
                            A[2] = 0;
                            // The player's removals are drawn with BURNED.png, while the
                            // constructor and Timer_Tick draw BROKEN.png, so the picture shows who
                            // removed each match.
                            image2.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                            break;
                        // An amount of 0 means this row was not chosen, so nothing changes.
                        case (0):
                            break;
                    }
                    break;
                case (2):
                    // Two are left, at A[1] and A[2]. An amount of 1 burns A[1]; 2 or more burns
                    // both.
                    switch (a)
                    {
                        case (1):
                            A[1] = 0;
                            image1.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                            break;
                        case (0):
                            break;
                        default:
                            A[1] = 0;
                            A[2] = 0;
                            image1.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                            image2.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                            break;
                    }
                    break;
                case (3):
                    // Full row. 1 takes A[0], 2 takes A[0] and A[1], and 3 or more empties the
                    // row.
                    switch (a)
                    {
                        case (1):
                            A[0] = 0;
                            image0.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                            break;
                        case (0):
                            break;
                        case (2):
                            A[0] = 0;
                            A[1] = 0;
                            image0.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                            image1.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                            break;
                        default:
                            A[0] = 0;
                            A[1] = 0;
                            A[2] = 0;
                            image0.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                            image1.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                            image2.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                            break;
                    }
                    break;
            }

            // Row B follows the same scheme with four slots, so n remaining start at index 4 - n.
            // Example: with 3 left and b = 2, B[1] and B[2] burn and B[3] stays.
            switch (ileb)
            {
                case (1):

                    // Only B[3] remains, so any nonzero amount removes it.
                    switch (b)
                    {
                        case (1):
                        default:
                            B[3] = 0;
                            image6.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                            break;
                        case (0):
                            break;
                    }
                    break;
                case (2):
                    // B[2] and B[3] remain. 1 takes B[2]; anything larger takes both.
                    switch (b)
                    {
                        case (1):
                            B[2] = 0;
                            image5.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                            break;
                        case (0):
                            break;
                        default:
                            B[2] = 0;
                            B[3] = 0;
                            image5.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                            image6.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                            break;
                    }
                    break;
                case (3):
                    switch (b)
                    {
                        case (1):
                            B[1] = 0;
                            image4.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                            break;
                        case (0):
                            break;
                        // Taking 2 of the 3 remaining leaves only B[3] on the board.
                        case (2):
                            B[1] = 0;
                            B[2] = 0;
                            image4.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                            image5.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                            break;
                        default:
                            B[1] = 0;
                            B[2] = 0;
                            B[3] = 0;
                            image4.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                            image5.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                            image6.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                            break;
                    }
                    break;
                case (4):
                    // Untouched row. Amounts 1 to 3 burn from B[0] upward, and 4 or more clears
                    // the row.
                    switch (b)
                    {
                        case (1):
                            B[0] = 0;
                            image3.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                            break;
                        case (0):
                            break;
                        case (2):
                            B[0] = 0;
                            B[1] = 0;
                            image3.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                            image4.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                            break;
                        case (3):
                            B[0] = 0;
                            B[1] = 0;
                            B[2] = 0;
                            image3.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                            image4.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                            image5.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                            break;
                        default:
                            B[0] = 0;
                            B[1] = 0;
                            B[2] = 0;
                            B[3] = 0;
                            image3.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                            image4.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                            image5.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                            image6.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                            break;
                    }
                    break;
            }

            // Row C uses the same scheme with five slots, so n remaining start at index 5 - n.
            switch (ilec)
            {
                case (1):

                    // Only C[4] is left, and any nonzero amount removes it.
                    switch (c)
                    {
                        case (1):
                        default:
                            C[4] = 0;
                            image11.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                            break;
                        case (0):
                            break;
                    }
                    break;
                case (2):
                    // C[3] and C[4] remain. 1 takes C[3]; more takes both.
                    switch (c)
                    {
                        case (1):
                            C[3] = 0;
                            image10.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                            break;
                        case (0):
                            break;
                        default:
                            C[3] = 0;
                            C[4] = 0;
                            image10.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                            image11.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                            break;
                    }
                    break;
                case (3):
                    // Three are left, at C[2] to C[4]. Amounts 1 and 2 burn from C[2] upward, and
                    // 3 or more clears them.
                    switch (c)
                    {
                        case (1):
                            C[2] = 0;
                            image9.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                            break;
                        case (0):
                            break;
                        case (2):
                            C[2] = 0;
                            C[3] = 0;
                            image9.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                            image10.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                            break;
                        default:
                            C[2] = 0;
                            C[3] = 0;
                            C[4] = 0;
                            image9.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                            image10.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                            image11.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                            break;
                    }
                    break;
                case (4):
                    // Four are left, at C[1] to C[4]. Example: c = 3 burns C[1] to C[3] and leaves
                    // C[4].
                    switch (c)
                    {
                        case (1):
                            C[1] = 0;
                            image8.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                            break;
                        case (0):
                            break;
                        case (2):
                            C[1] = 0;
                            C[2] = 0;
                            image8.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                            image9.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                            break;
                        case (3):
                            C[1] = 0;
                            C[2] = 0;
                            C[3] = 0;
                            image8.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                            image9.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                            image10.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                            break;
                        default:
                            C[1] = 0;
                            C[2] = 0;
                            C[3] = 0;
                            C[4] = 0;
                            image8.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                            image9.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                            image10.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                            image11.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                            break;
                    }
                    break;
                case (5):
                    // Full row of five. Amounts 1 to 4 burn from C[0] upward, and 5 or more
                    // empties the row.
                    switch (c)
                    {
                        case (1):
                            C[0] = 0;
                            image7.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                            break;
                        case (0):
                            break;
                        case (2):
                            C[0] = 0;
                            C[1] = 0;
                            image7.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                            image8.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                            break;
                        case (3):
                            C[0] = 0;
                            C[1] = 0;
                            C[2] = 0;
                            image7.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                            image8.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                            image9.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                            break;
                        case (4):
                            C[0] = 0;
                            C[1] = 0;
                            C[2] = 0;
                            C[3] = 0;
                            image7.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                            image8.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                            image9.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                            image10.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                            break;
                        default:
                            C[0] = 0;
                            C[1] = 0;
                            C[2] = 0;
                            C[3] = 0;
                            C[4] = 0;
                            image7.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                            image8.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                            image9.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                            image10.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                            image11.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                            break;
                    }
                    break;
            }
            // button1 is switched off here. Only a later TextChanged call whose three-box sum is
            // positive switches it back on.
            button1.IsEnabled = false;
            // Starts the one-second countdown to Timer_Tick. The player's move is already written
            // into A, B and C, which Timer_Tick reads.
            Timer.Start();
        }

        /// <summary>
        /// Plays the computer's turn. It stops the timer, counts each row, and first checks for the
        /// end of the game. If exactly one match remains, it takes that match and navigates to
        /// Player1win.xaml. If none remain, it navigates to Player2win.xaml. Otherwise an if/else
        /// chain keyed on the three counts picks one row and clears matches from its low end. The
        /// first test that matches wins, so reordering the tests changes moves. Finally the boxes
        /// are reset and newly emptied rows get their boxes disabled.
        /// </summary>
        private void Timer_Tick(object sender, EventArgs e)
        {
            // Stopping first turns the repeating DispatcherTimer into a one-shot, so each ruch
            // call yields a single computer move.
            Timer.Stop();
            // forgamea, forgameb and forgamec are the row counts after the player's move, and
            // every branch below is chosen from them.
            int forgamea = 0, forgameb = 0, forgamec = 0;

            for (int i = 0; i < 3; i++)
            {
                forgamea = forgamea + A[i];
            }
            for (int i = 0; i < 4; i++)
            {
                forgameb = forgameb + B[i];
            }
            for (int i = 0; i < 5; i++)
            {
                forgamec = forgamec + C[i];
            }
            // A single match is left, in row C, and nothing elsewhere. The computer takes C[4] and
            // the page moves to Player1win.xaml. The next two branches do the same for a lone B[3]
            // and a lone A[2].
            if (forgamea == 0 && forgameb == 0 && forgamec == 1)
            {
                // The last match is marked broken before navigating. No return follows the
                // Navigate call, so the resets at the bottom of this method still run.
                C[4] = 0;
                image11.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                var uri = new Uri("/Player1win.xaml", UriKind.Relative);
                this.NavigationService.Navigate(uri);
            }
            else if (forgamea == 0 && forgameb == 1 && forgamec == 0)
            {
                // The lone match is B[3], the only slot left in row B, and the computer takes it.
                B[3] = 0;
                image6.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                var uri = new Uri("/Player1win.xaml", UriKind.Relative);
                this.NavigationService.Navigate(uri);
            }
            else if (forgamea == 1 && forgameb == 0 && forgamec == 0)
            {
                // The lone match is A[2], and the computer takes it.
                A[2] = 0;
                image2.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                var uri = new Uri("/Player1win.xaml", UriKind.Relative);
                this.NavigationService.Navigate(uri);
            }
            else if (forgamea == 0 && forgameb == 0 && forgamec == 0)
            {
                // The player's own move cleared the board, so no computer move is made and the
                // other result page is shown.
                var uri = new Uri("/Player2win.xaml", UriKind.Relative);
                this.NavigationService.Navigate(uri);
            }
            else
            {
                // Only row C has matches, 2 to 5 of them here because 0 and 1 were handled above.
                // The computer takes all but C[4], leaving one match. Example: with 4 left,
                // forgamec - 1 is 3, so C[1] to C[3] are cleared.
                if (forgamea + forgameb == 0)
                {
                    // The switch value is how many to take so exactly one remains. Case 4, five
                    // left, clears C[0] to C[3].
                    switch (forgamec - 1)
                    {
                        case (1):
                            C[3] = 0;
                            image10.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            break;
                        case (2):
                            C[2] = 0;
                            C[3] = 0;
                            image9.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            image10.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            break;
                        case (3):
                            C[1] = 0;
                            C[2] = 0;
                            C[3] = 0;
                            image8.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            image9.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            image10.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            break;
                        case (4):
                            C[0] = 0;
                            C[1] = 0;
                            C[2] = 0;
                            C[3] = 0;
                            image7.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            image8.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            image9.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            image10.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            break;
                    }
                }
                else if (forgamea + forgamec == 0)
                {
                    // Only row B has matches, and the same rule leaves just B[3]. Example: with
                    // three left (B[1] to B[3]), case 2 clears B[1] and B[2].
                    switch (forgameb - 1)
                    {
                        case (1):
                            B[2] = 0;
                            image5.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            break;
                        case (2):
                            B[1] = 0;
                            B[2] = 0;
                            image4.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            image5.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            break;
                        case (3):
                            B[0] = 0;
                            B[1] = 0;
                            B[2] = 0;
                            image3.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            image4.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            image5.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            break;
                    }
                }
                else if (forgameb + forgamec == 0)
                {
                    // Only row A has matches, two or three. Either A[1], or A[0] and A[1], are
                    // cleared so only A[2] stays.
                    switch (forgamea - 1)
                    {
                        case (1):
                            A[1] = 0;
                            image1.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            break;
                        case (2):
                            A[0] = 0;
                            A[1] = 0;
                            image0.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            image1.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            break;
                    }
                }
                else if (forgamea == 1 && forgameb == 2 && forgamec == 0)
                {
                    // Counts (1, 2, 0). Both B matches go, leaving the single match in A.
                    B[2] = 0;
                    B[3] = 0;
                    image5.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                    image6.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                }
                else if (forgamea == 2 && forgameb == 1 && forgamec == 0)
                {
                    // Counts (2, 1, 0). Both A matches go, leaving B[3] alone.
                    A[1] = 0;
                    A[2] = 0;
                    image1.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                    image2.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                }
                else if (forgamea == 1 && forgamec == 2 && forgameb == 0)
                {
                    // Counts (1, 0, 2). C[3] and C[4] go, leaving A[2] alone.
                    C[3] = 0;
                    C[4] = 0;
                    image10.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                    image11.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                }
                else if (forgamec == 1 && forgamea == 2 && forgameb == 0)
                {
                    // Counts (2, 0, 1). Both A matches go, leaving C[4] alone.
                    A[1] = 0;
                    A[2] = 0;
                    image1.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                    image2.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                }
                else if (forgameb == 1 && forgamec == 2 && forgamea == 0)
                {
                    // Counts (0, 1, 2). Row C is emptied, leaving B[3].
                    C[3] = 0;
                    C[4] = 0;
                    image10.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                    image11.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));

                }
                else if (forgameb == 2 && forgamec == 1 && forgamea == 0)
                {
                    // Counts (0, 2, 1). Row B is emptied, leaving C[4].
                    B[2] = 0;
                    B[3] = 0;
                    image5.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                    image6.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                }
                else if (forgameb == 1 && forgamec == 1 && forgamea == 2)
                {
                    // Counts (2, 1, 1). A[1] goes, leaving one match in each row, (1, 1, 1).
                    A[1] = 0;
                    image1.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                }
                else if (forgamea == 1 && forgamec == 1 && forgameb == 2)
                {
                    // Counts (1, 2, 1). B[2] goes, giving (1, 1, 1).
                    B[2] = 0;
                    image5.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                }
                else if (forgamea == 1 && forgameb == 1 && forgamec == 2)
                {
                    // Counts (1, 1, 2). C[3] goes, giving (1, 1, 1).
                    C[3] = 0;
                    image10.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                }
                else if (forgamea == 1 && forgameb == 1 && forgamec == 3)
                {
                    // Counts (1, 1, 3). C[2] and C[3] go and C[4] stays, giving (1, 1, 1).
                    C[2] = 0;
                    C[3] = 0;
                    image9.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                    image10.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                }
                else if (forgamea == 1 && forgamec == 1 && forgameb == 3)
                {
                    // Counts (1, 3, 1). B[1] and B[2] go and B[3] stays, giving (1, 1, 1).
                    B[1] = 0;
                    B[2] = 0;
                    image4.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                    image5.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                }
                else if (forgameb == 1 && forgamec == 1 && forgamea == 3)
                {
                    // Counts (3, 1, 1). A[0] and A[1] go and A[2] stays, giving (1, 1, 1).
                    A[0] = 0;
                    A[1] = 0;
                    image0.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                    image1.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                }
                else if (((forgamea == 1 && forgameb == 0) || (forgamea == 0 && forgameb == 1)) && forgamec > 1)
                {
                    // One of A and B holds a single match, the other none, and C holds two or
                    // more. All of C is cleared, so one match is left in total. Example: (0, 1, 4)
                    // clears C[1] to C[4], giving (0, 1, 0).
                    switch (forgamec)
                    {
                        case (2):
                            C[3] = 0;
                            C[4] = 0;
                            image10.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            image11.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            break;
                        case (3):
                            C[2] = 0;
                            C[3] = 0;
                            C[4] = 0;
                            image9.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            image10.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            image11.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            break;
                        case (4):
                            C[1] = 0;
                            C[2] = 0;
                            C[3] = 0;
                            C[4] = 0;
                            image8.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            image9.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            image10.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            image11.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            break;
                        // Five are left, the most a row of five can hold, so every slot of C is
                        // cleared.
                        default:
                            C[0] = 0;
                            C[1] = 0;
                            C[2] = 0;
                            C[3] = 0;
                            C[4] = 0;
                            image7.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            image8.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            image9.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            image10.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            image11.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            break;
                    }
                }
                else if (((forgamea == 1 && forgamec == 0) || (forgamea == 0 && forgamec == 1)) && forgameb > 1)
                {
                    // Same idea with B as the large row: one of A and C holds a single match, the
                    // other none, and B's two to four matches are all cleared. Example: (1, 3, 0)
                    // clears B[1] to B[3], giving (1, 0, 0).
                    switch (forgameb)
                    {
                        case (2):
                            B[2] = 0;
                            B[3] = 0;
                            image5.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            image6.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            break;
                        case (3):
                            B[1] = 0;
                            B[2] = 0;
                            B[3] = 0;
                            image4.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            image5.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            image6.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            break;
                        // Four are left, the only count above 3 a row of four can hold, so every
                        // slot of B is cleared.
                        default:
                            B[0] = 0;
                            B[1] = 0;
                            B[2] = 0;
                            B[3] = 0;
                            image3.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            image4.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            image5.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            image6.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            break;
                    }
                }
                else if (((forgameb == 1 && forgamec == 0) || (forgameb == 0 && forgamec == 1)) && forgamea > 1)
                {
                    // A is the large row, with two or three matches, and there is one lone match
                    // in B or C. A is emptied. Example: (3, 0, 1) clears A[0] to A[2], giving (0,
                    // 0, 1).
                    switch (forgamea)
                    {
                        case (2):
                            A[1] = 0;
                            A[2] = 0;
                            image1.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            image2.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            break;
                        // Three are left, the most A can hold, so every slot of A is cleared.
                        default:
                            A[0] = 0;
                            A[1] = 0;
                            A[2] = 0;
                            image0.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            image1.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            image2.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            break;
                    }
                }
                else if (forgamea == 0 && forgameb != forgamec)
                {
                    // Row A is empty and B and C differ. The larger of B and C is cut down to the
                    // size of the smaller, leaving two equal rows. diff is how many to take, and
                    // the outer case on the larger count fixes which low slots are still set.
                    if (forgameb > forgamec)
                    {
                        // Example: (0, 4, 2) gives diff 2 with forgameb 4, so B[0] and B[1] are
                        // cleared and (0, 2, 2) remains.
                        int diff = forgameb - forgamec;
                        switch (forgameb)
                        {
                            // Four in B means C holds 1 to 3, because an empty C was handled by
                            // the B-only branch. So diff runs 1 to 3, clearing from B[0] upward.
                            case (4):
                                switch (diff)
                                {
                                    case (1):
                                        B[0] = 0;
                                        image3.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                        break;
                                    case (2):
                                        B[0] = 0;
                                        B[1] = 0;
                                        image3.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                        image4.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                        break;
                                    case (3):
                                        B[0] = 0;
                                        B[1] = 0;
                                        B[2] = 0;
                                        image3.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                        image4.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                        image5.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                        break;
                                }
                                break;
                            // Three in B against 1 or 2 in C. diff 1 clears B[1]; diff 2 clears
                            // B[1] and B[2].
                            case (3):
                                switch (diff)
                                {
                                    case (1):
                                        B[1] = 0;
                                        image4.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                        break;
                                    case (2):
                                        B[1] = 0;
                                        B[2] = 0;
                                        image4.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                        image5.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                        break;
                                }
                                break;
                            // Two in B against one in C. B[2] goes, giving (0, 1, 1).
                            case (2):
                                B[2] = 0;
                                image5.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                break;
                        }
                    }
                    else
                    {
                        // C is the larger row. diff matches are cleared starting at C[5 -
                        // forgamec]. Example: (0, 2, 5) gives diff 3, clearing C[0] to C[2] and
                        // leaving (0, 2, 2).
                        int diff = forgamec - forgameb;
                        switch (forgamec)
                        {
                            // Five in C with B holding 1 to 4, so diff runs 1 to 4 from C[0]
                            // upward.
                            case (5):
                                switch (diff)
                                {
                                    case (1):
                                        C[0] = 0;
                                        image7.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                        break;
                                    case (2):
                                        C[0] = 0;
                                        C[1] = 0;
                                        image7.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                        image8.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                        break;
                                    case (3):
                                        C[0] = 0;
                                        C[1] = 0;
                                        C[2] = 0;
                                        image7.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                        image8.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                        image9.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                        break;
                                    case (4):
                                        C[0] = 0;
                                        C[1] = 0;
                                        C[2] = 0;
                                        C[3] = 0;
                                        image7.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                        image8.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                        image9.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                        image10.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                        break;
                                }
                                break;
                            // Four in C, at C[1] to C[4]. diff 1 to 3 clears from C[1] upward.
                            case (4):
                                switch (diff)
                                {
                                    case (1):
                                        C[1] = 0;
                                        image8.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                        break;
                                    case (2):
                                        C[1] = 0;
                                        C[2] = 0;
                                        image8.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                        image9.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                        break;
                                    case (3):
                                        C[1] = 0;
                                        C[2] = 0;
                                        C[3] = 0;
                                        image8.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                        image9.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                        image10.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                        break;
                                }
                                break;
                            // Three in C, at C[2] to C[4]. diff 1 or 2 clears from C[2] upward.
                            case (3):
                                switch (diff)
                                {
                                    case (1):
                                        C[2] = 0;
                                        image9.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                        break;
                                    case (2):
                                        C[2] = 0;
                                        C[3] = 0;
                                        image9.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                        image10.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                        break;
                                }
                                break;
                            // Two in C against one in B. C[3] goes, giving (0, 1, 1).
                            case (2):
                                C[3] = 0;
                                image10.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                break;
                        }


                    }
                }
                else if (forgameb == 0 && forgamea != forgamec)
                {
                    // Row B is empty and A and C differ, so the larger is trimmed to match the
                    // smaller. Some small layouts never get here because earlier tests catch them:
                    // (1, 0, 2) meets the explicit (1, 0, 2) test, and (0, 0, c) meets the C-only
                    // test.
                    if (forgamec > forgamea)
                    {
                        // Example: (2, 0, 5) gives diff 3 and clears C[0] to C[2], leaving (2, 0,
                        // 2). A holds 1 to 3 here, so five in C differ from it by 2 to 4.
                        int diff = forgamec - forgamea;
                        switch (forgamec)
                        {
                            case (5):
                                switch (diff)
                                {
                                    case (2):
                                        C[0] = 0;
                                        C[1] = 0;
                                        image7.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                        image8.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                        break;
                                    case (3):
                                        C[0] = 0;
                                        C[1] = 0;
                                        C[2] = 0;
                                        image7.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                        image8.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                        image9.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                        break;
                                    case (4):
                                        C[0] = 0;
                                        C[1] = 0;
                                        C[2] = 0;
                                        C[3] = 0;
                                        image7.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                        image8.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                        image9.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                        image10.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                        break;
                                }
                                break;
                            // Four in C with A holding 1 to 3. diff 1 to 3 clears from C[1]
                            // upward.
                            case (4):
                                switch (diff)
                                {
                                    case (1):
                                        C[1] = 0;
                                        image8.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                        break;
                                    case (2):
                                        C[1] = 0;
                                        C[2] = 0;
                                        image8.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                        image9.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                        break;
                                    case (3):
                                        C[1] = 0;
                                        C[2] = 0;
                                        C[3] = 0;
                                        image8.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                        image9.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                        image10.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                        break;
                                }
                                break;
                            // Three in C against 1 or 2 in A. diff clears from C[2] upward.
                            case (3):
                                switch (diff)
                                {
                                    case (1):
                                        C[2] = 0;
                                        image9.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                        break;
                                    case (2):
                                        C[2] = 0;
                                        C[3] = 0;
                                        image9.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                        image10.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                        break;
                                }
                                break;
                            case (2):
                                C[4] = 0;
                                image10.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                break;
                        }
                    }
                    else
                    {
                        // A is larger and C smaller, so A is trimmed from its low end. Example:
                        // (3, 0, 2) gives diff 1, clearing A[0] and leaving (2, 0, 2).
                        int diff = forgamea - forgamec;
                        switch (forgamea)
                        {
                            case (3):
                                switch (diff)
                                {
                                    case (1):
                                        A[0] = 0;
                                        image0.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                        break;
                                    case (2):
                                        A[0] = 0;
                                        A[1] = 0;
                                        image0.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                        image1.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                        break;
                                }
                                break;
                            // Two in A, at A[1] and A[2]. A[1] goes, leaving one.
                            case (2):
                                A[1] = 0;
                                image1.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                break;
                        }

                    }
                }
                else if (forgamec == 0 && forgameb != forgamea)
                {
                    // Row C is empty and A and B differ, so the larger is trimmed to equal the
                    // smaller. Example: (2, 4, 0) gives diff 2, clearing B[0] and B[1] and leaving
                    // (2, 2, 0).
                    if (forgameb > forgamea)
                    {
                        // With forgameb at 4, 3 or 2, diff clears from index 4 - forgameb upward,
                        // just as the row A empty branch does for B.
                        int diff = forgameb - forgamea;
                        switch (forgameb)
                        {
                            case (4):
                                switch (diff)
                                {
                                    case (1):
                                        B[0] = 0;
                                        image3.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                        break;
                                    case (2):
                                        B[0] = 0;
                                        B[1] = 0;
                                        image3.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                        image4.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                        break;
                                    case (3):
                                        B[0] = 0;
                                        B[1] = 0;
                                        B[2] = 0;
                                        image3.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                        image4.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                        image5.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                        break;
                                }
                                break;
                            case (3):
                                switch (diff)
                                {
                                    case (1):
                                        B[1] = 0;
                                        image4.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                        break;
                                    case (2):
                                        B[1] = 0;
                                        B[2] = 0;
                                        image4.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                        image5.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                        break;
                                }
                                break;
                            case (2):
                                B[2] = 0;
                                image5.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                break;
                        }
                    }
                    else
                    {
                        // A is the larger row. Example: (3, 2, 0) gives diff 1, clearing A[0] and
                        // leaving (2, 2, 0).
                        int diff = forgamea - forgameb;
                        switch (forgamea)
                        {
                            case (3):
                                switch (diff)
                                {
                                    case (1):
                                        A[0] = 0;
                                        image0.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                        break;
                                    case (2):
                                        A[0] = 0;
                                        A[1] = 0;
                                        image0.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                        image1.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                        break;
                                }
                                break;
                            case (2):
                                A[1] = 0;
                                image1.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                break;
                        }

                    }
                }
                else if (forgamea == forgameb && forgamec != 0)
                {
                    // A and B are equal and C is not empty, so all of C is cleared, leaving two
                    // equal rows. Example: (3, 3, 2) clears C[3] and C[4], giving (3, 3, 0). The
                    // case number is how many remain, so it picks how many slots from the high end
                    // are cleared.
                    switch (forgamec)
                    {
                        case (1):
                            C[4] = 0;
                            image11.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            break;
                        case (2):
                            C[3] = 0;
                            C[4] = 0;
                            image10.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            image11.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            break;
                        case (3):
                            C[2] = 0;
                            C[3] = 0;
                            C[4] = 0;
                            image9.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            image10.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            image11.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            break;
                        case (4):
                            C[1] = 0;
                            C[2] = 0;
                            C[3] = 0;
                            C[4] = 0;
                            image8.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            image9.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            image10.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            image11.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            break;
                        case (5):
                            C[0] = 0;
                            C[1] = 0;
                            C[2] = 0;
                            C[3] = 0;
                            C[4] = 0;
                            image7.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            image8.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            image9.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            image10.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            image11.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            break;
                    }
                }
                else if (forgamea == forgamec && forgameb != 0)
                {
                    // A and C are equal and B is not empty, so all of B is cleared. Example: (2,
                    // 4, 2) clears B[0] to B[3], giving (2, 0, 2).
                    switch (forgameb)
                    {
                        case (1):
                            B[3] = 0;
                            image6.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            break;
                        case (2):
                            B[2] = 0;
                            B[3] = 0;
                            image5.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            image6.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            break;
                        // Three left, at B[1] to B[3]. All three are cleared; the images are set
                        // in a different order but cover the same slots.
                        case (3):
                            B[1] = 0;
                            B[2] = 0;
                            B[3] = 0;
                            image5.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            image6.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            image4.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            break;
                        case (4):
                            B[0] = 0;
                            B[1] = 0;
                            B[2] = 0;
                            B[3] = 0;
                            image3.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            image4.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            image5.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            image6.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            break;
                    }

                }
                else if (forgameb == forgamec && forgamea != 0)
                {
                    // B and C are equal and A is not empty, so all of A is cleared. Example: (3,
                    // 2, 2) gives (0, 2, 2).
                    switch (forgamea)
                    {
                        case (1):
                            A[2] = 0;
                            image2.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            break;
                        case (2):
                            A[1] = 0;
                            A[2] = 0;
                            image1.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            image2.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            break;
                        // Three in A, the most it can hold, so every slot is cleared.
                        default:
                            A[0] = 0;
                            A[1] = 0;
                            A[2] = 0;
                            image0.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            image1.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            image2.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            break;
                    }
                }
                else if ((forgamea == 1 && forgameb == 2 && forgamec > 3) || (forgamea == 2 && forgameb == 1 && forgamec > 3))
                {
                    // Counts (1, 2, more than 3) or (2, 1, more than 3). Clearing C[0] and C[1]
                    // leaves C at 3 whether it held 4 or 5, because with 4 left C[0] is already 0.
                    // Example: (2, 1, 5) becomes (2, 1, 3).
                    C[0] = 0;
                    C[1] = 0;
                    image7.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                    image8.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                }
                else if ((forgamea == 1 && forgameb == 3 && forgamec > 2) || (forgamea == 3 && forgameb == 1 && forgamec > 2))
                {
                    // A and B are 1 and 3 in either order, and C holds more than 2. Clearing C[0]
                    // to C[2] leaves C[3] and C[4], so C ends at 2. Example: (3, 1, 5) becomes (3,
                    // 1, 2).
                    C[0] = 0;
                    C[1] = 0;
                    C[2] = 0;
                    image7.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                    image8.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                    image9.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                }
                else if ((forgamea == 2 && forgameb == 3 && forgamec > 1) || (forgamea == 3 && forgameb == 2 && forgamec > 1))
                {
                    // A and B are 2 and 3 in either order, and C holds more than 1. Clearing C[0]
                    // to C[3] leaves only C[4]. Example: (2, 3, 4) becomes (2, 3, 1).
                    C[0] = 0;
                    C[1] = 0;
                    C[2] = 0;
                    C[3] = 0;
                    image7.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                    image8.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                    image9.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                    image10.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                }
                else if ((forgamea == 1 && forgamec == 2 && forgameb > 3) || (forgamea == 2 && forgamec == 1 && forgameb > 3))
                {
                    // A and C are 1 and 2 in either order, and B holds 4. Clearing B[0] leaves 3.
                    // Example: (1, 4, 2) becomes (1, 3, 2).
                    B[0] = 0;
                    image3.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                }
                else if ((forgamea == 1 && forgamec == 3 && forgameb > 2) || (forgamea == 3 && forgamec == 1 && forgameb > 2))
                {
                    // A and C are 1 and 3 in either order, and B holds 3 or 4. Clearing B[0] and
                    // B[1] leaves 2. Example: (1, 4, 3) becomes (1, 2, 3).
                    B[0] = 0;
                    B[1] = 0;
                    image3.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                    image4.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                }
                else if ((forgamea == 2 && forgamec == 3 && forgameb > 1) || (forgamea == 3 && forgamec == 2 && forgameb > 1))
                {
                    // A and C are 2 and 3 in either order, and B holds more than 1. Clearing B[0]
                    // to B[2] leaves only B[3]. Example: (2, 4, 3) becomes (2, 1, 3).
                    B[0] = 0;
                    B[1] = 0;
                    B[2] = 0;
                    image3.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                    image4.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                    image5.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                }
                else if ((forgameb == 1 && forgamec == 3 && forgamea > 2) || (forgameb == 3 && forgamec == 1 && forgamea > 2))
                {
                    // B and C are 1 and 3 in either order, and A holds 3. Clearing A[0] leaves 2.
                    A[0] = 0;
                    image0.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                }
                else if ((forgameb == 2 && forgamec == 3 && forgamea > 1) || (forgameb == 3 && forgamec == 2 && forgamea > 1))
                {
                    A[0] = 0;
                    A[1] = 1;
                    image0.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                    image1.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                }
                else if ((forgamea == 1 && forgameb == 2 && forgamec == 3) || (forgamea == 1 && forgameb == 3 && forgamec == 2) || (forgamea == 2 && forgameb == 3 && forgamec == 1) || (forgamea == 2 && forgameb == 1 && forgamec == 3) || forgamea == 3 && forgameb == 2 && forgamec == 1 || (forgamea == 3 && forgameb == 1 && forgamec == 2))
                {
                    // The counts are one of the six orderings of 1, 2 and 3. One match is taken
                    // from the first non-empty row in the order A, B, C, always its lowest
                    // remaining slot. Example: (1, 2, 3) loses A[2], giving (0, 2, 3).
                    if (forgamea > 0)
                    {
                        // The lowest remaining slot of A is 3 minus its count: 1 left means A[2],
                        // 2 means A[1], 3 means A[0].
                        switch (forgamea)
                        {
                            case (1):
                                A[2] = 0;
                                image2.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                break;
                            case (2):
                                A[1] = 0;
                                image1.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                break;
                            default:
                                A[0] = 0;
                                image0.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                break;

                        }
                    }
                    else if (forgameb > 0)
                    {
                        // For B the lowest remaining slot is 4 minus its count, so 2 left means
                        // B[2].
                        switch (forgameb)
                        {
                            case (1):
                                B[3] = 0;
                                image6.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                break;
                            case (2):
                                B[2] = 0;
                                image5.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                break;
                            case (3):
                                B[1] = 0;
                                image4.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                break;
                            case (4):
                                B[0] = 0;
                                image3.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                break;
                        }
                    }
                    else if (forgamec > 0)
                    {
                        // For C it is 5 minus its count, so 4 left means C[1].
                        switch (forgamec)
                        {
                            case (1):
                                C[4] = 0;
                                image11.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                break;
                            case (2):
                                C[3] = 0;
                                image10.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                break;
                            case (3):
                                C[2] = 0;
                                image9.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                break;
                            case (4):
                                C[1] = 0;
                                image8.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                break;
                            case (5):
                                C[0] = 0;
                                image7.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                break;
                        }
                    }

                }
                else if ((forgamea == forgameb && forgamec == 0) || (forgameb == forgamec && forgamea == 0) || (forgamea == forgamec && forgameb == 0))
                {
                    // Two rows are equal and the third is empty. As in the previous branch, one
                    // match is taken from the first non-empty row. Example: (2, 2, 0) loses A[1],
                    // giving (1, 2, 0). (0, 3, 3) loses B[1], giving (0, 2, 3).
                    if (forgamea > 0)
                    {
                        switch (forgamea)
                        {
                            case (1):
                                A[2] = 0;
                                image2.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                break;
                            case (2):
                                A[1] = 0;
                                image1.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                break;
                            default:
                                A[0] = 0;
                                image0.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                break;

                        }
                    }
                    else if (forgameb > 0)
                    {
                        switch (forgameb)
                        {
                            case (1):
                                B[3] = 0;
                                image6.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                break;
                            case (2):
                                B[2] = 0;
                                image5.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                break;
                            case (3):
                                B[1] = 0;
                                image4.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                break;
                            case (4):
                                B[0] = 0;
                                image3.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                break;
                        }
                    }
                    else if (forgamec > 0)
                    {
                        switch (forgamec)
                        {
                            case (1):
                                C[4] = 0;
                                image11.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                break;
                            case (2):
                                C[3] = 0;
                                image10.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                break;
                            case (3):
                                C[2] = 0;
                                image9.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                break;
                            case (4):
                                C[1] = 0;
                                image8.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                break;
                            case (5):
                                C[0] = 0;
                                image7.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                break;
                        }
                    }
                }
            }
            // Boxes go back to "0" for the next turn. The player's next entry passes through the
            // TextChanged handlers again before button1 can be enabled.
            textBox1.Text = "0";
            textBox2.Text = "0";
            textBox3.Text = "0";
            // The counts are taken again because the branches above may have cleared slots.
            forgamea = 0;
            forgameb = 0;
            forgamec = 0;

            for (int i = 0; i < 3; i++)
            {
                forgamea = forgamea + A[i];
            }
            for (int i = 0; i < 4; i++)
            {
                forgameb = forgameb + B[i];
            }
            for (int i = 0; i < 5; i++)
            {
                forgamec = forgamec + C[i];
            }
            // Rows emptied by either move get their boxes disabled so they cannot be chosen next
            // turn. Nothing in this class sets a box's IsEnabled back to true.
            if (forgamea == 0)
            {
                textBox1.IsEnabled = false;
            }
            if (forgameb == 0)
            {
                textBox2.IsEnabled = false;
            }
            if (forgamec == 0)
            {
                textBox3.IsEnabled = false;
            }
            // This second Stop, after the one at the top, leaves the timer idle until ruch starts
            // it again.
            Timer.Stop();

        }


    }
}
