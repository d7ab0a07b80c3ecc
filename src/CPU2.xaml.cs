/*
 * Runs a match-taking game against the computer on three rows of 3, 4 and 5 matches, tracked in
 * the arrays A, B and C. The player types a count into one of three text boxes. The ruch handler
 * clears that many matches from the matching row, swaps their pictures to BURNED.png, disables
 * button2 and starts a one-second timer. On the tick, Timer_Tick recounts the rows and calls
 * ComputerMove, which picks a reply from an ordered ladder of position checks, clears matches with
 * the BROKEN.png picture and may navigate to a result page. The text boxes are then reset to "0",
 * so through the TextChanged handlers button2 stays off until a positive count is typed again.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Phone.Controls;
using System.ComponentModel;
using System.Windows.Navigation;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
namespace Poprawnie_zapalki
{
    public partial class CPU2 : PhoneApplicationPage
    {
        /// <summary>
        /// First row, three slots: 1 means the match is still in play and 0 means it is gone. A[i]
        /// is drawn by the control image0 + i, so image0..image2. The count switches in ruch and
        /// ComputerMove assume a row with k matches left has its ones in its last k slots, and they
        /// clear live slots from the low end to keep that shape.
        /// </summary>
        public int[] A;
        /// <summary>
        /// Second row, four slots, with the same 1/0 meaning and suffix layout as A. B[i] is drawn
        /// by image3 + i, so B[0] is image3 and B[3] is image6.
        /// </summary>
        public int[] B;
        /// <summary>
        /// Third row, five slots, with the same 1/0 meaning and suffix layout as A. C[i] is drawn
        /// by image7 + i, so C[0] is image7 and C[4] is image11.
        /// </summary>
        public int[] C;
        /// <summary>
        /// Gives the one-second pause between the player's move and the computer's reply. ruch
        /// starts it and Timer_Tick stops it at once, so each player move produces exactly one
        /// tick.
        /// </summary>
        private DispatcherTimer Timer = new DispatcherTimer();
        public CPU2()
        {
            // Must run before any line below touches a named control, because the XAML-generated
            // fields such as image0 or textBox1 are only assigned inside it.
            InitializeComponent();

            // Sizes the rows at 3, 4 and 5 and marks every slot as 1, so the game starts with all
            // twelve matches in play. The loops that sum these arrays use the same fixed bounds 3,
            // 4 and 5.
            A = new int[3];
            B = new int[4];
            C = new int[5];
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
            // A DispatcherTimer raises Tick on the UI thread, so Timer_Tick and ComputerMove can
            // update images and text boxes directly without marshalling.
            Timer.Interval = TimeSpan.FromMilliseconds(1000);
            // The Tick handler is attached once, here. Later Start and Stop calls reuse the same
            // timer, so the handler is never attached twice.
            Timer.Tick += new EventHandler(Timer_Tick);
        }

        private void MainPage_BackKeyPress(object sender, CancelEventArgs e)
        {
            // Back always returns to the main page rather than to whatever page came before.
            Uri u = new Uri("/MainPage.xaml", UriKind.Relative);
            this.NavigationService.Navigate(u);
            // Setting Cancel stops the default back navigation, which would otherwise run as well
            // as the Navigate call just issued.
            e.Cancel = true;
        }
        /// <summary>
        /// Keeps at most one box holding a non-zero count and enables button2 only while the three
        /// boxes add up to more than zero.
        /// </summary>
        private void textBox1_TextChanged(object sender, TextChangedEventArgs e)
        {
            int tmp;
            // TryParse leaves tmp at 0 for empty or non-numeric text, so such text never clears
            // the other boxes.
            int.TryParse(textBox1.Text, out tmp);
            if (tmp != 0)
            {
                // Writing "0" into the other boxes fires their own TextChanged handlers. They
                // parse 0, so they do not reset this box in turn, and the cascade stops after one
                // level.
                textBox2.Text = "0";
                textBox3.Text = "0";

            }
            if (textBox1.Text == null)
            {
                textBox1.Text = "0";

            }
            int it1;
            // All three boxes are re-read after any reset above. Example: typing "2" here sets the
            // others to "0", the total is 2, and button2 is enabled. Typing "-1" gives a total of
            // -1, so button2 is disabled.
            int.TryParse(textBox1.Text, out it1);
            int it2;
            int.TryParse(textBox2.Text, out it2);
            int it3;
            int.TryParse(textBox3.Text, out it3);
            // The early return keeps the disable line below from undoing the enable.
            if (it1 + it2 + it3 > 0)
            {
                button2.IsEnabled = true;
                return;

            }
            button2.IsEnabled = false;
        }

        /// <summary>
        /// Clearing on focus lets the player type a fresh number without deleting the old one. The
        /// empty text parses as 0 here and is turned back into "0" by ruch.
        /// </summary>
        private void textBox1_GotFocus(object sender, RoutedEventArgs e)
        {
            textBox1.Text = "";
        }

        /// <summary>
        /// Mirror of textBox1_TextChanged for the second row's box: a non-zero count here clears
        /// boxes 1 and 3, then button2 follows the sign of the total.
        /// </summary>
        private void textBox2_TextChanged(object sender, TextChangedEventArgs e)
        {
            int tmp;
            // Unparsable or empty text yields 0 and leaves the other boxes alone.
            int.TryParse(textBox2.Text, out tmp);
            if (tmp != 0)
            {
                textBox1.Text = "0";
                textBox3.Text = "0";

            }
            if (textBox2.Text == null)
            {
                textBox2.Text = "0";

            }
            // The sum is taken after the resets above, so it normally reflects only this box's
            // value.
            int it1;
            int.TryParse(textBox1.Text, out it1);
            int it2;
            int.TryParse(textBox2.Text, out it2);
            int it3;
            int.TryParse(textBox3.Text, out it3);
            if (it1 + it2 + it3 > 0)
            {
                button2.IsEnabled = true;
                return;

            }
            button2.IsEnabled = false;
        }

        /// <summary>
        /// Same focus-clearing behaviour as textBox1_GotFocus, for the second row.
        /// </summary>
        private void textBox2_GotFocus(object sender, RoutedEventArgs e)
        {
            textBox2.Text = "";
        }

        /// <summary>
        /// Mirror of textBox1_TextChanged for the third row's box: a non-zero count here clears
        /// boxes 1 and 2 before button2 is re-evaluated.
        /// </summary>
        private void textBox3_TextChanged(object sender, TextChangedEventArgs e)
        {
            int tmp;
            int.TryParse(textBox3.Text, out tmp);
            if (tmp != 0)
            {
                textBox1.Text = "0";
                textBox2.Text = "0";

            }
            if (textBox3.Text == null)
            {
                textBox3.Text = "0";

            }
            // Re-reads all three boxes after the resets, so button2 is enabled only when their
            // total is positive.
            int it1;
            int.TryParse(textBox1.Text, out it1);
            int it2;
            int.TryParse(textBox2.Text, out it2);
            int it3;
            int.TryParse(textBox3.Text, out it3);
            if (it1 + it2 + it3 > 0)
            {
                button2.IsEnabled = true;
                return;

            }
            button2.IsEnabled = false;

        }

        /// <summary>
        /// Same focus-clearing behaviour as textBox1_GotFocus, for the third row.
        /// </summary>
        private void textBox3_GotFocus(object sender, RoutedEventArgs e)
        {
            textBox3.Text = "";
        }
        /// <summary>
        /// Applies the player's move. In order, it normalises empty boxes, parses the three counts,
        /// counts live matches per row before the move, disables boxes for rows already empty,
        /// applies each row's removal, disables button2 and starts the timer for the computer's
        /// reply.
        /// </summary>
        private void ruch(object sender, RoutedEventArgs e)

        {

            // A box emptied by GotFocus is shown as "0" again. This also fires that box's
            // TextChanged handler, whose button2 change is overridden at the end of this method.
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
            // Text that does not parse gives 0, and a count of 0 leaves its row untouched in every
            // switch below.
            int u1, u2, u3;
            int.TryParse(textBox1.Text, out u1);
            int.TryParse(textBox2.Text, out u2);
            int.TryParse(textBox3.Text, out u3);
            // These counts are taken before anything is cleared, so each switch below picks its
            // slots from the row's size at the start of the move.
            int sum1 = 0;
            int sum2 = 0;
            int sum3 = 0;
            for (int i = 0; i < 3; i++)
            {
                sum1 += A[i];
            }
            for (int i = 0; i < 4; i++)
            {
                sum2 += B[i];
            }
            for (int i = 0; i < 5; i++)
            {
                sum3 += C[i];
            }
            // The checks use the pre-move counts, so a row the player empties in this move keeps
            // its box enabled until Timer_Tick recounts after the computer's reply.
            if (sum1 == 0)
            {
                this.textBox1.IsEnabled = false;
            }
            if (sum2 == 0)
            {
                this.textBox2.IsEnabled = false;
            }
            if (sum3 == 0)
            {
                this.textBox3.IsEnabled = false;
            }
            // With k matches left in A, the live slots are 3-k..2, and removing u clears slots 3-k
            // onward. Example: sum1 = 3 and u1 = 2 clear A[0] and A[1], leaving A[2]. When u1
            // reaches or passes the row's size, the default case clears the whole row. A count of
            // 0 rows has no case and is left alone.
            switch (sum1)
            {
                case 1:
                    // With a single match left, any non-zero count, including a negative one,
                    // removes it.
                    if (u1 != 0)
                    {
                        A[2] = 0;
                        image2.Source = new BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                    }
                    break;
                case 2:
                    // Two left means A[1] and A[2] are live. A count of 1 clears A[1]; any other
                    // non-zero value, including 2, larger numbers or negatives, falls to default
                    // and clears both.
                    switch (u1)
                    {
                        case 0:
                            break;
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
                case 3:
                    // Full row: 1 clears A[0], 2 clears A[0] and A[1], and any other non-zero
                    // value empties the row.
                    switch (u1)
                    {
                        case 0:
                            break;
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

            // Same scheme for B, whose live slots with k left are 4-k..3. Example: sum2 = 4 and u2
            // = 3 clear B[0], B[1] and B[2], leaving only B[3].
            switch (sum2)
            {
                case 1:
                    // Only B[3] is live, so any non-zero count takes it.
                    if (u2 != 0)
                    {
                        B[3] = 0;
                        image6.Source = new BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                    }
                    break;
                case 2:
                    // B[2] and B[3] are live; 1 takes B[2], anything else non-zero takes both.
                    switch (u2)
                    {
                        case 0:
                            break;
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
                case 3:
                    // Three left in B[1]..B[3]; counts of 1 and 2 clear from B[1] upward, and any
                    // larger or negative value empties the row.
                    switch (u2)
                    {
                        case 0:
                            break;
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
                case 4:
                    // Full row: counts 1 to 3 clear B[0] upward that many slots, and any other
                    // non-zero value clears all four.
                    switch (u2)
                    {
                        case 0:
                            break;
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
            // Same scheme for C, whose live slots with k left are 5-k..4. Example: sum3 = 5 and u3
            // = 4 clear C[0]..C[3], leaving C[4]. The three row switches run independently, so
            // every box holding a non-zero count affects its row. The TextChanged handlers
            // normally leave only one such box.
            switch (sum3)
            {
                case 1:
                    // Only C[4] is live, so any non-zero count removes it.
                    if (u3 != 0)
                    {
                        C[4] = 0;
                        image11.Source = new BitmapImage(new Uri("MatchesImage/BURNED.png", UriKind.Relative));
                    }
                    break;
                case 2:
                    // C[3] and C[4] are live; 1 clears C[3], and any other non-zero value clears
                    // both.
                    switch (u3)
                    {
                        case 0:
                            break;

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

                case 3:
                    // Three left in C[2]..C[4]; 1 and 2 clear from C[2] upward, and anything else
                    // non-zero empties the row.
                    switch (u3)
                    {
                        case 0:
                            break;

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
                case 4:
                    // Four left in C[1]..C[4]; counts 1 to 3 clear from C[1] upward, and any other
                    // non-zero value clears all four.
                    switch (u3)
                    {
                        case 0:
                            break;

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

                case 5:
                    // Full row: counts 1 to 4 clear from C[0] upward, and any other non-zero
                    // value, including 5 or more, clears all five.
                    switch (u3)
                    {
                        case 0:
                            break;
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
            // The button stays off during the one-second wait, so the player cannot move again
            // before the computer replies. Timer_Tick's reset of the boxes keeps it off after that
            // too.
            button2.IsEnabled = false;
            Timer.Start();
        }
        /// <summary>
        /// Runs the computer's turn once per player move, then resets the inputs and disables boxes
        /// for emptied rows.
        /// </summary>
        private void Timer_Tick(object sender, EventArgs e)
        {
            // Stopping first makes the tick a one-shot, so a slow ComputerMove cannot cause a
            // second reply.
            Timer.Stop();
            // Counts after the player's move; ComputerMove takes these as plain values and decides
            // from them alone.
            int sum1 = 0;
            int sum2 = 0;
            int sum3 = 0;
            for (int i = 0; i < 3; i++)
            {
                sum1 += A[i];
            }
            for (int i = 0; i < 4; i++)
            {
                sum2 += B[i];
            }
            for (int i = 0; i < 5; i++)
            {
                sum3 += C[i];

            }
            // ComputerMove may call Navigate, but the rest of this method still runs on this page
            // after the call returns.
            ComputerMove(sum1, sum2, sum3);

            // Whichever box held the player's count changes to "0". Its TextChanged handler then
            // finds a total of zero and leaves button2 disabled until a positive count is typed.
            textBox1.Text = "0";
            textBox2.Text = "0";
            textBox3.Text = "0";
            // Recounts after the computer's removal so the box checks below see the rows as they
            // now stand.
            sum1 = 0;
            sum2 = 0;
            sum3 = 0;
            for (int i = 0; i < 3; i++)
            {
                sum1 += A[i];
            }
            for (int i = 0; i < 4; i++)
            {
                sum2 += B[i];
            }
            for (int i = 0; i < 5; i++)
            {
                sum3 += C[i];
            }
            // Disables the box of each row emptied by either move. Nothing in this class sets a
            // text box's IsEnabled back to true, so an empty row stays locked for the rest of the
            // page's life.
            if (sum1 == 0)
            {
                textBox1.IsEnabled = false;
            }
            if (sum2 == 0)
            {
                textBox2.IsEnabled = false;
            }
            if (sum3 == 0)
            {
                textBox3.IsEnabled = false;
            }
            Timer.Stop();

        }

        /// <summary>
        /// Chooses and applies the computer's reply from the three row counts. It tests an ordered
        /// ladder of patterns from top to bottom, and the first match clears matches, sets their
        /// images to BROKEN.png and returns. Later tests depend on earlier ones having taken their
        /// positions, so reordering branches changes moves. After the final block the method ends,
        /// and a position matched by no branch leaves the rows unchanged.
        /// </summary>
        private void ComputerMove(int sum1, int sum2, int sum3)
        {
            // Exactly one match is left, in C. The computer takes it and the page navigates to
            // /Player1win.xaml, so the side that takes the last match is the one whose result page
            // is not shown.
            if (sum1 == 0 && sum2 == 0 && sum3 == 1)
            {
                C[4] = 0;
                image11.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                Uri u = new Uri("/Player1win.xaml", UriKind.Relative);
                this.NavigationService.Navigate(u);
                return;

            }
            // Same final-match case when the single remaining match is B[3].
            if (sum1 == 0 && sum2 == 1 && sum3 == 0)
            {
                B[3] = 0;
                image6.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                Uri u = new Uri("/Player1win.xaml", UriKind.Relative);
                this.NavigationService.Navigate(u);
                return;
            }

            // Same final-match case when the single remaining match is A[2].
            if (sum1 == 1 && sum2 == 0 && sum3 == 0)
            {
                A[2] = 0;
                image2.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                Uri u = new Uri("/Player1win.xaml", UriKind.Relative);
                this.NavigationService.Navigate(u);
                return;
            }

            // Nothing is left at the computer's turn, meaning the player's move took the last
            // match, so the page navigates to /Player2win.xaml.
            if (sum1 == 0 && sum2 == 0 && sum3 == 0)
            {
                Uri u = new Uri("/Player2win.xaml", UriKind.Relative);
                this.NavigationService.Navigate(u);
                return;

            }

            // Only C has matches, and the cases above already took a count of 1. The switch on
            // sum3 - 1 removes all but one, leaving a lone match for the player. Example: sum3 = 4
            // gives case 3, which clears C[1]..C[3] and leaves C[4].
            if (sum1 + sum2 == 0)
            {
                // Each case clears from the lowest live slot, 5 - sum3, upward, and always stops
                // short of C[4].
                switch (sum3 - 1)
                {
                    case 1:
                        C[3] = 0;
                        image10.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                        return;

                    case 2:
                        C[2] = 0;
                        C[3] = 0;
                        image9.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                        image10.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                        return;

                    case 3:
                        C[1] = 0;
                        C[2] = 0;
                        C[3] = 0;
                        image8.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                        image9.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                        image10.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                        return;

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
                }
                return;
            }

            // Only B has matches; removes sum2 - 1 of them. Example: sum2 = 3 gives case 2, which
            // clears B[1] and B[2] and leaves B[3].
            if (sum1 + sum3 == 0)
            {
                switch (sum2 - 1)
                {
                    case 1:
                        B[2] = 0;
                        image5.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                        return;

                    case 2:
                        B[1] = 0;
                        B[2] = 0;
                        image4.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                        image5.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                        break;
                    case 3:
                        B[0] = 0;
                        B[1] = 0;
                        B[2] = 0;
                        image3.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                        image4.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                        image5.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                        break;
                }
                return;
            }

            // Only A has matches; removes sum1 - 1 of them. Example: sum1 = 3 gives case 2, which
            // clears A[0] and A[1] and leaves A[2].
            if (sum2 + sum3 == 0)
            {
                switch (sum1 - 1)
                {
                    case 1:
                        A[1] = 0;
                        image1.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                        return;

                    case 2:
                        A[0] = 0;
                        A[1] = 0;
                        image0.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                        image1.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));

                        break;
                }
                return;
            }
            // Rows of 1 and 2 with the third empty: the two-match row is emptied so exactly one
            // match remains. Example: (1, 2, 0) becomes (1, 0, 0).
            if (sum1 == 1 && sum2 == 2 && sum3 == 0)
            {
                B[2] = 0;
                B[3] = 0;
                image5.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                image6.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                return;
            }
            else if (sum1 == 2 && sum2 == 1 && sum3 == 0)
            {
                // Position (2, 1, 0): clears both matches of A, leaving (0, 1, 0).
                A[1] = 0;
                A[2] = 0;
                image1.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                image2.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                return;
            }
            else if (sum1 == 1 && sum3 == 2 && sum2 == 0)
            {
                // Position (1, 0, 2): empties C, leaving (1, 0, 0).
                C[3] = 0;
                C[4] = 0;
                image10.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                image11.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                return;
            }
            else if (sum3 == 1 && sum1 == 2 && sum2 == 0)
            {
                // Position (2, 0, 1): empties A, leaving (0, 0, 1).
                A[1] = 0;
                A[2] = 0;
                image1.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                image2.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                return;
            }
            else if (sum2 == 1 && sum3 == 2 && sum1 == 0)
            {
                // Position (0, 1, 2): empties C, leaving (0, 1, 0).
                C[3] = 0;
                C[4] = 0;
                image10.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                image11.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                return;
            }
            else if (sum2 == 2 && sum3 == 1 && sum1 == 0)
            {
                // Position (0, 2, 1): empties B, leaving (0, 0, 1).
                B[2] = 0;
                B[3] = 0;
                image5.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                image6.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                return;
            }
            else if (sum2 == 1 && sum3 == 1 && sum1 == 2)
            {
                // Position (2, 1, 1): takes one from A, leaving three rows of one match each, (1,
                // 1, 1).
                A[1] = 0;
                image1.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                return;
            }
            else if (sum1 == 1 && sum3 == 1 && sum2 == 2)
            {
                // Position (1, 2, 1): takes one from B, leaving (1, 1, 1).
                B[2] = 0;
                image5.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                return;
            }
            else if (sum1 == 1 && sum2 == 1 && sum3 == 2)
            {
                // Position (1, 1, 2): takes one from C, leaving (1, 1, 1).
                C[3] = 0;
                image10.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                return;
            }
            else if (sum1 == 1 && sum2 == 1 && sum3 == 3)
            {
                // Position (1, 1, 3): takes two from C, clearing C[2] and C[3], leaving (1, 1, 1).
                C[2] = 0;
                C[3] = 0;
                image9.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                image10.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                return;
            }
            else if (sum1 == 1 && sum3 == 1 && sum2 == 3)
            {
                // Position (1, 3, 1): clears B[1] and B[2], leaving (1, 1, 1).
                B[1] = 0;
                B[2] = 0;
                image4.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                image5.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                return;
            }
            else if (sum2 == 1 && sum3 == 1 && sum1 == 3)
            {
                // Position (3, 1, 1): clears A[0] and A[1], leaving (1, 1, 1).
                A[0] = 0;
                A[1] = 0;
                image0.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                image1.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                return;
            }
            // Exactly one match sits in A or B, the other of the two is empty, and C holds more
            // than one. C is emptied so the player faces a single match. Example: (0, 1, 4) takes
            // case 4, which clears C[1]..C[4] and leaves (0, 1, 0).
            if ((sum1 == 1 && sum2 == 0) || (sum1 == 0 && sum2 == 1))
            {

                if (sum3 > 1)
                {
                    switch (sum3)
                    {
                        case 2:
                            C[3] = 0;
                            C[4] = 0;
                            image10.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            image11.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            return;

                        case 3:
                            C[2] = 0;
                            C[3] = 0;
                            C[4] = 0;
                            image9.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            image10.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            image11.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            return;

                        case 4:
                            C[1] = 0;
                            C[2] = 0;
                            C[3] = 0;
                            C[4] = 0;
                            image8.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            image9.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            image10.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            image11.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            return;

                        // Default covers sum3 = 5, the only larger count, and clears the whole
                        // row.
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
                            return;
                    }
                }
            }
            // Exactly one match sits in A or C, the other of the two is empty, and B holds more
            // than one; B is emptied. Example: (1, 3, 0) clears B[1]..B[3] and leaves (1, 0, 0).
            if ((sum1 == 1 && sum3 == 0) || (sum1 == 0 && sum3 == 1))
            {

                if (sum2 > 1)
                {
                    switch (sum2)
                    {
                        case 2:
                            B[2] = 0;
                            B[3] = 0;
                            image5.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            image6.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            return;

                        case 3:
                            B[1] = 0;
                            B[2] = 0;
                            B[3] = 0;
                            image4.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            image5.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            image6.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            return;

                        // Default covers sum2 = 4, a full B, and clears all four slots.
                        default:
                            B[0] = 0;
                            B[1] = 0;
                            B[2] = 0;
                            B[3] = 0;
                            image3.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            image4.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            image5.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            image6.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            return;

                    }
                }
            }
            // Exactly one match sits in B or C, the other of the two is empty, and A holds two or
            // three; A is emptied. Example: (3, 1, 0) takes default, which clears A[0]..A[2] and
            // leaves (0, 1, 0).
            if ((sum2 == 1 && sum3 == 0) || (sum2 == 0 && sum3 == 1))
            {

                if (sum1 > 1)
                {
                    switch (sum1)
                    {
                        case 2:
                            A[1] = 0;
                            A[2] = 0;
                            image1.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            image2.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            return;

                        default:
                            A[0] = 0;
                            A[1] = 0;
                            A[2] = 0;
                            image0.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            image1.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            image2.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            return;

                    }
                }

            }
            // A is empty and B, C differ, so the larger row is cut down to the size of the
            // smaller, leaving two equal rows. Because live slots form a suffix, clearing diff
            // slots from the lowest live one lands exactly on the smaller count. Example: (0, 4,
            // 2) has diff 2, clears B[0] and B[1], and leaves (0, 2, 2).
            if ((sum1 == 0) && (sum2 != sum3))
            {
                if (sum2 > sum3)
                {

                    int diff = sum2 - sum3;
                    // The outer case is B's current size, which fixes the first live slot at 4 -
                    // sum2. The inner case is how many to clear from there.
                    switch (sum2)
                    {
                        case 4:
                            switch (diff)
                            {
                                case 1:
                                    B[0] = 0;
                                    image3.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                    return;

                                case 2:
                                    B[0] = 0;
                                    B[1] = 0;
                                    image3.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                    image4.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                    return;

                                case 3:
                                    B[0] = 0;
                                    B[1] = 0;
                                    B[2] = 0;
                                    image3.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                    image4.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                    image5.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                    break;
                            }
                            break;

                        // B holds three, live in B[1]..B[3]. Example: (0, 3, 1) has diff 2, clears
                        // B[1] and B[2], and leaves (0, 1, 1).
                        case 3:
                            switch (diff)
                            {
                                case 1:
                                    B[1] = 0;
                                    image4.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                    return;

                                case 2:
                                    B[1] = 0;
                                    B[2] = 0;
                                    image4.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                    image5.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                    break;
                            }
                            break;
                        // B holds two here and C fewer; clears B[2], leaving one match in B.
                        case 2:
                            B[2] = 0;
                            image5.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            return;

                    }
                    // Every path out of this branch returns, so a position with A empty and B
                    // larger than C ends here whether or not an inner case matched.
                    return;

                }
                // C is the larger row. Example: (0, 2, 5) has diff2 3 and takes case 5, clearing
                // C[0]..C[2] to leave (0, 2, 2).
                int diff2 = sum3 - sum2;
                switch (sum3)
                {
                    case 5:
                        switch (diff2)
                        {
                            case 1:
                                C[0] = 0;
                                image7.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                return;

                            case 2:
                                C[0] = 0;
                                C[1] = 0;
                                image7.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                image8.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                return;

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
                        }
                        break;
                    // C holds four, live in C[1]..C[4]. Example: (0, 3, 4) has diff2 1 and clears
                    // C[1], leaving (0, 3, 3).
                    case 4:
                        switch (diff2)
                        {
                            case 1:
                                C[1] = 0;
                                image8.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                return;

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
                        }
                        break;

                    // C holds three, live in C[2]..C[4]. Example: (0, 2, 3) clears C[2] and leaves
                    // (0, 2, 2).
                    case 3:
                        switch (diff2)
                        {
                            case 1:
                                C[2] = 0;
                                image9.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                return;

                            case 2:
                                C[2] = 0;
                                C[3] = 0;
                                image9.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                image10.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                break;
                        }
                        break;
                    // C holds two and B fewer; clears C[3], leaving one match in C.
                    case 2:
                        C[3] = 0;
                        image10.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                        return;

                }
                // Ends the A-empty branch whether or not a case above matched, so later checks
                // never see a position with A empty and B, C unequal.
                return;
            }
            // B is empty and A, C differ, so the larger row is cut to the smaller. Example: (3, 0,
            // 5) has diff 2, clears C[0] and C[1], and leaves (3, 0, 3).
            if ((sum2 == 0) && (sum1 != sum3))
            {

                if (sum3 > sum1)
                {

                    int diff = sum3 - sum1;
                    // A holds at most three, so with C at five the difference is at least 2, which
                    // is why case 5 starts at diff 2.
                    switch (sum3)
                    {
                        case 5:
                            switch (diff)
                            {
                                case 2:
                                    C[0] = 0;
                                    C[1] = 0;
                                    image7.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                    image8.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                    return;

                                case 3:
                                    C[0] = 0;
                                    C[1] = 0;
                                    C[2] = 0;
                                    image7.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                    image8.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                    image9.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                    return;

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
                            }
                            break;

                        // C holds four, live in C[1]..C[4]. Example: (2, 0, 4) has diff 2, clears
                        // C[1] and C[2], and leaves (2, 0, 2).
                        case 4:
                            switch (diff)
                            {
                                case 1:
                                    C[1] = 0;
                                    image8.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                    return;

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
                            }
                            break;
                        // C holds three, live in C[2]..C[4]. Example: (2, 0, 3) clears C[2] and
                        // leaves (2, 0, 2).
                        case 3:
                            switch (diff)
                            {
                                case 1:
                                    C[2] = 0;
                                    image9.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                    return;

                                case 2:
                                    C[2] = 0;
                                    C[3] = 0;
                                    image9.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                    image10.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                    break;
                            }
                            break;
                        case 2:
                            C[4] = 0;
                            image10.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            return;

                    }
                    // Every path out of this branch returns, whichever inner case ran.
                    return;

                }
                // A is the larger row. Example: (3, 0, 2) has diff2 1 and clears A[0], leaving (2,
                // 0, 2).
                int diff2 = sum1 - sum3;
                switch (sum1)
                {
                    case 3:
                        switch (diff2)
                        {
                            case 1:
                                A[0] = 0;
                                image0.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                return;

                            case 2:
                                A[0] = 0;
                                A[1] = 0;
                                image0.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                image1.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                break;
                        }
                        break;
                    // A holds two and C fewer; clears A[1], leaving one match in A.
                    case 2:
                        A[1] = 0;
                        image1.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                        return;

                }
                // Closes the B-empty branch, so later checks see B empty only when A equals C.
                return;
            }
            // C is empty and A, B differ; the larger row is cut to the smaller. Example: (2, 4, 0)
            // has diff 2, clears B[0] and B[1], and leaves (2, 2, 0).
            if ((sum3 == 0) && (sum1 != sum2))
            {

                if (sum2 > sum1)
                {

                    int diff = sum2 - sum1;
                    switch (sum2)
                    {
                        case 4:
                            switch (diff)
                            {
                                case 1:
                                    B[0] = 0;
                                    image3.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                    return;

                                case 2:
                                    B[0] = 0;
                                    B[1] = 0;
                                    image3.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                    image4.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                    return;

                                case 3:
                                    B[0] = 0;
                                    B[1] = 0;
                                    B[2] = 0;
                                    image3.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                    image4.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                    image5.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                    break;
                            }
                            break;
                        // B holds three, live in B[1]..B[3]. Example: (2, 3, 0) clears B[1] and
                        // leaves (2, 2, 0).
                        case 3:
                            switch (diff)
                            {
                                case 1:
                                    B[1] = 0;
                                    image4.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                    return;

                                case 2:
                                    B[1] = 0;
                                    B[2] = 0;
                                    image4.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                    image5.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                    break;
                            }
                            break;

                        // B holds two and A fewer; clears B[2], leaving one match in B.
                        case 2:
                            B[2] = 0;
                            image5.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            return;

                    }
                    return;

                }
                // A is the larger row. Example: (3, 2, 0) has diff2 1 and clears A[0], leaving (2,
                // 2, 0).
                int diff2 = sum1 - sum2;
                switch (sum1)
                {
                    case 3:
                        switch (diff2)
                        {
                            case 1:
                                A[0] = 0;
                                image0.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                return;

                            case 2:
                                A[0] = 0;
                                A[1] = 0;
                                image0.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                image1.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                                break;
                        }
                        break;
                    case 2:
                        A[1] = 0;
                        image1.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                        return;
                }
                // Closes the C-empty branch, so from here on every row that is empty is paired
                // with two equal rows.
                return;
            }
            // A and B hold the same count and C is not empty, so C is emptied, leaving two equal
            // rows. Example: (2, 2, 3) takes case 3, clears C[2]..C[4], and leaves (2, 2, 0).
            // Three single matches, (1, 1, 1), take case 1 and become (1, 1, 0).
            if ((sum1 == sum2) && (sum3 != 0))
            {

                switch (sum3)
                {
                    case 1:
                        C[4] = 0;
                        image11.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                        return;


                    case 2:
                        C[3] = 0;
                        C[4] = 0;
                        image10.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                        image11.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                        return;


                    case 3:
                        C[2] = 0;
                        C[3] = 0;
                        C[4] = 0;
                        image9.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                        image10.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                        image11.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                        return;

                    case 4:
                        C[1] = 0;
                        C[2] = 0;
                        C[3] = 0;
                        C[4] = 0;
                        image8.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                        image9.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                        image10.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                        image11.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                        return;

                    // Default covers a full C of five and clears every slot.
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
                        return;


                }
            }
            // A and C hold the same count and B is not empty, so B is emptied. Example: (3, 4, 3)
            // takes default, clears B[0]..B[3], and leaves (3, 0, 3).
            if ((sum1 == sum3) && (sum2 != 0))
            {

                switch (sum2)
                {
                    case 1:
                        B[3] = 0;
                        image6.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                        return;

                    case 2:
                        B[2] = 0;
                        B[3] = 0;
                        image5.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                        image6.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                        return;

                    // B holds three in B[1]..B[3]; all three are cleared. The image updates run in
                    // a different order here, which has no effect on the result.
                    case 3:
                        B[1] = 0;
                        B[2] = 0;
                        B[3] = 0;
                        image5.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                        image6.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                        image4.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                        return;

                    default:
                        B[0] = 0;
                        B[1] = 0;
                        B[2] = 0;
                        B[3] = 0;
                        image3.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                        image4.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                        image5.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                        image6.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                        return;

                }
            }
            // B and C hold the same count and A is not empty, so A is emptied. Example: (2, 3, 3)
            // takes case 2, clears A[1] and A[2], and leaves (0, 3, 3).
            if ((sum2 == sum3) && (sum1 != 0))
            {

                switch (sum1)
                {
                    case 1:
                        A[2] = 0;
                        image2.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                        return;

                    case 2:
                        A[1] = 0;
                        A[2] = 0;
                        image1.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                        image2.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                        return;

                    default:
                        A[0] = 0;
                        A[1] = 0;
                        A[2] = 0;
                        image0.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                        image1.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                        image2.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                        return;


                }
            }
            // A and B hold 1 and 2 in either order and C holds four or five. Clearing C[0] and
            // C[1] leaves three in C whichever it was, because a C of four already has C[0] at 0.
            // The rows end as 1, 2 and 3, whose bitwise XOR is 0. Example: (1, 2, 4) becomes (1,
            // 2, 3).
            if ((sum1 == 1 && sum2 == 2 && sum3 > 3) || (sum1 == 2 && sum2 == 1 && sum3 > 3))
            {
                C[0] = 0;
                C[1] = 0;
                image7.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                image8.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                return;
            }
            else if ((sum1 == 1 && sum2 == 3 && sum3 > 2) || (sum1 == 3 && sum2 == 1 && sum3 > 2))
            {
                // A and B hold 1 and 3 and C holds at least three. Clearing C[0]..C[2] leaves two
                // in C, so the rows end as 1, 3 and 2. Example: (3, 1, 5) becomes (3, 1, 2).
                C[0] = 0;
                C[1] = 0;
                C[2] = 0;
                image7.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                image8.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                image9.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                return;
            }
            else if ((sum1 == 2 && sum2 == 3 && sum3 > 1) || (sum1 == 3 && sum2 == 2 && sum3 > 1))
            {
                // A and B hold 2 and 3 and C holds at least two. Clearing C[0]..C[3] leaves only
                // C[4], so the rows end as 2, 3 and 1. Example: (2, 3, 5) becomes (2, 3, 1).
                C[0] = 0;
                C[1] = 0;
                C[2] = 0;
                C[3] = 0;
                image7.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                image8.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                image9.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                image10.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                return;
            }
            else if ((sum1 == 1 && sum3 == 2 && sum2 > 3) || (sum1 == 2 && sum3 == 1 && sum2 > 3))
            {
                // A and C hold 1 and 2 and B is full at four. Clearing B[0] leaves three, giving
                // rows of 1, 3 and 2 in some order.
                B[0] = 0;
                image3.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                return;
            }
            else if ((sum1 == 1 && sum3 == 3 && sum2 > 2) || (sum1 == 3 && sum3 == 1 && sum2 > 2))
            {
                // A and C hold 1 and 3 and B holds three or four. Clearing B[0] and B[1] leaves
                // two in B either way. Example: (3, 4, 1) becomes (3, 2, 1).
                B[0] = 0;
                B[1] = 0;
                image3.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                image4.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                return;
            }
            else if ((sum1 == 2 && sum3 == 3 && sum2 > 1) || (sum1 == 3 && sum3 == 2 && sum2 > 1))
            {
                // A and C hold 2 and 3 and B holds at least two. Clearing B[0]..B[2] leaves only
                // B[3]. Example: (2, 4, 3) becomes (2, 1, 3).
                B[0] = 0;
                B[1] = 0;
                B[2] = 0;
                image3.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                image4.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                image5.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                return;
            }
            else if ((sum2 == 1 && sum3 == 3 && sum1 > 2) || (sum2 == 3 && sum3 == 1 && sum1 > 2))
            {
                // B and C hold 1 and 3 and A holds three. Clearing A[0] leaves two in A, beside
                // rows of 1 and 3.
                A[0] = 0;
                image0.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                return;
            }
            else if ((sum2 == 2 && sum3 == 3 && sum1 > 1) || (sum2 == 3 && sum3 == 2 && sum1 > 1))
            {
                // B and C hold 2 and 3 and A holds two or three. Clearing A[0] and A[1] leaves
                // only A[2].
                A[0] = 0;
                A[1] = 0;
                image0.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                image1.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                return;
            }
            else if ((sum1 == 1 && sum2 == 2 && sum3 == 3) || (sum1 == 1 && sum2 == 3 && sum3 == 2) || (sum1 == 2 && sum2 == 3 && sum3 == 1) || (sum1 == 2 && sum2 == 1 && sum3 == 3) || (sum1 == 3 && sum2 == 2 && sum3 == 1) || (sum1 == 3 && sum2 == 1 && sum3 == 2))
            {
                // The rows are exactly 1, 2 and 3 in some order, and the computer takes one match
                // from the first non-empty row. In each of these six patterns sum1 is at least 1,
                // so this A switch decides the move. Example: (2, 3, 1) clears A[1] and leaves (1,
                // 3, 1).
                if (sum1 > 0)
                {
                    switch (sum1)
                    {
                        case 1:
                            A[2] = 0;
                            image2.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            return;

                        case 2:
                            A[1] = 0;
                            image1.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            return;
                        default:
                            A[0] = 0;
                            image0.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            return;

                    }
                }
                // Takes one match from B, using the slot 4 - sum2 that is its lowest live one.
                if (sum2 > 0)
                {
                    switch (sum2)
                    {
                        case 1:
                            B[3] = 0;
                            image6.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            return;

                        case 2:
                            B[2] = 0;
                            image5.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            return;

                        case 3:
                            B[1] = 0;
                            image4.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            return;

                        case 4:
                            B[0] = 0;
                            image3.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            return;

                    }
                }
                // Takes one match from C, using the slot 5 - sum3 that is its lowest live one.
                if (sum3 > 0)
                {
                    switch (sum3)
                    {
                        case 1:
                            C[4] = 0;
                            image11.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            return;

                        case 2:
                            C[3] = 0;
                            image10.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            return;

                        case 3:
                            C[2] = 0;
                            image9.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            return;

                        case 4:
                            C[1] = 0;
                            image8.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            return;

                        case 5:
                            C[0] = 0;
                            image7.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            return;

                        default:
                            return;

                    }
                }
                return;

            }
            // Two rows are equal and the third is empty, a pattern the earlier branches did not
            // take. The computer removes a single match from the first non-empty row, in order A,
            // B, C. Example: (0, 3, 3) skips A, clears B[1], and leaves (0, 2, 3). (2, 2, 0)
            // clears A[1] and leaves (1, 2, 0).
            if (((sum1 == sum2) && (sum3 == 0)) || ((sum2 == sum3) && (sum1 == 0)) || ((sum1 == sum3) && (sum2 == 0)))
            {
                if (sum1 > 0)
                {
                    // Each case clears A's lowest live slot, 3 - sum1.
                    switch (sum1)
                    {
                        case 1:
                            A[2] = 0;
                            image2.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            return;

                        case 2:
                            A[1] = 0;
                            image1.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            return;

                        default:
                            A[0] = 0;
                            image0.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            return;

                    }
                }
                if (sum2 > 0)
                {
                    // Each case clears B's lowest live slot, 4 - sum2.
                    switch (sum2)
                    {
                        case 1:
                            B[3] = 0;
                            image6.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            return;

                        case 2:
                            B[2] = 0;
                            image5.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            return;

                        case 3:
                            B[1] = 0;
                            image4.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            return;

                        case 4:
                            B[0] = 0;
                            image3.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            return;

                    }
                }
                if (sum3 > 0)
                {
                    // Each case clears C's lowest live slot, 5 - sum3.
                    switch (sum3)
                    {
                        case 1:
                            C[4] = 0;
                            image11.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            return;

                        case 2:
                            C[3] = 0;
                            image10.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            return;

                        case 3:
                            C[2] = 0;
                            image9.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            return;

                        case 4:
                            C[1] = 0;
                            image8.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            return;

                        case 5:
                            C[0] = 0;
                            image7.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            return;

                        default:
                            return;

                    }
                }
                return;

            }
            // B and C are both full; with one or two matches in A, the computer takes one match
            // from B. Example: (2, 4, 5) clears B[0] and leaves (2, 3, 5).
            if (sum2 == 4 && sum3 == 5)
            {
                if (sum1 == 2 || sum1 == 1)
                {
                    // sum2 is 4 whenever this switch runs, so case 4 is the one taken, clearing
                    // B[0] and image3.
                    switch (sum2)
                    {
                        case 1:
                            B[3] = 0;
                            image6.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            return;

                        case 2:
                            B[2] = 0;
                            image5.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            return;

                        case 3:
                            B[1] = 0;
                            image4.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            return;

                        case 4:
                            B[0] = 0;
                            image3.Source = new BitmapImage(new Uri("MatchesImage/BROKEN.png", UriKind.Relative));
                            return;

                    }

                }
                // With A holding any other count, this block returns without removing anything. It
                // is the last check, so any position not taken by a branch above also leaves the
                // rows as they are.
                return;
            }
        }
    }
}
