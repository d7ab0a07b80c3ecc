/*
 * Drives the match-taking app through its pages in xUnit tests by tapping buttons and typing
 * counts into text boxes on the frame's current page. Each test gets a frame from
 * Phone.Program.Start that begins on the menu. CPU opponents reply through DispatcherTimer ticks,
 * so tests call RunTimers to let those replies happen. The matches on screen are read back by
 * counting image sources across the twelve image controls.
 */
using System;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using Microsoft.Phone.Controls;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Poprawnie_zapalki.Tests
{
    public class GameTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test begins with a fresh frame on
        /// the menu page.
        /// </summary>
        private readonly PhoneApplicationFrame frame = Phone.Program.Start();

        public void Dispose()
        {
            // Runs every started timer, so a pending CPU reply cannot fire during the next test;
            // the timers sit in one static list shared by all tests.
            DispatcherTimer.RunTimers();
        }

        private PhoneApplicationPage Open(string address)
        {
            frame.Navigate(new Uri(address, UriKind.Relative));
            return frame.Content;
        }

        private T Find<T>(string name)
        {
            return (T)frame.Content.FindName(name);
        }

        private void Type(string box, string text)
        {
            // The tap comes first so that whatever the page does on a tap, such as emptying the
            // box, happens before the new text is set.
            Find<TextBox>(box).Tap();
            Find<TextBox>(box).Text = text;
        }

        private void Play(string moves, string button)
        {
            // Each move is "box count", and moves are separated by ", "; for "textBox1 2, textBox3
            // 3" the page gets 2 in textBox1 and a button tap, then 3 in textBox3 and another tap,
            // with timers drained after each tap.
            foreach (string move in moves.Split(", "))
            {
                Type(move.Split(' ')[0], move.Split(' ')[1]);
                Find<Button>(button).Tap();
                DispatcherTimer.RunTimers();
            }
        }

        private int Count(string file)
        {
            // Counts image0 to image11 showing the given file; an image whose source is not a
            // BitmapImage yields null and is not counted.
            return Enumerable.Range(0, 12).Count(i => (Find<Image>("image" + i).Source as BitmapImage)?.UriSource.OriginalString == "MatchesImage/" + file);
        }

        [Fact]
        public void The_app_starts_on_the_menu_whose_buttons_open_the_games_and_back_leaves_a_game()
        {
            Assert.Equal("/MainPage.xaml", frame.Content.NavigationService.CurrentSource.OriginalString);
            foreach (var game in new[] { "button1 PVPPP", "button2 CPU1", "button3 CPU2" })
            {
                Find<Button>(game.Split(' ')[0]).Tap();
                Assert.Equal(game.Split(' ')[1], frame.Content.GetType().Name);
                Assert.True(frame.BackKey());
                Assert.IsType<MainPage>(frame.Content);
            }
        }

        [Theory]
        [InlineData("/Player1win.xaml", false)]
        [InlineData("/Player1win.xaml", true)]
        [InlineData("/Player2win.xaml", false)]
        [InlineData("/Player2win.xaml", true)]
        public void A_result_page_goes_to_the_menu_by_its_button_or_the_back_key(string address, bool backKey)
        {
            Open(address);
            if (backKey)
            {
                Assert.True(frame.BackKey());
            }
            else
            {
                Find<Button>("button1").Tap();
            }
            Assert.IsType<MainPage>(frame.Content);
        }

        [Fact]
        public void CPU1_breaks_one_or_two_matches_and_answers_a_move_a_second_later()
        {
            var page = (CPU1)Open("/CPU1.xaml");
            int broken = Count("BROKEN.png");
            Assert.InRange(broken, 1, 2);
            // The sums of A, B and C must equal the 12 images minus those shown as broken.
            Assert.Equal(12 - broken, page.A.Sum() + page.B.Sum() + page.C.Sum());

            Type("textBox3", "2");
            Find<Button>("button1").Tap();
            // The player's 2 show as burned at once, while the CPU has not yet replied.
            Assert.Equal(2, Count("BURNED.png"));
            Assert.Equal(broken, Count("BROKEN.png"));
            int[] before = { page.A.Sum(), page.B.Sum(), page.C.Sum() };

            DispatcherTimer.RunTimers();
            int[] after = { page.A.Sum(), page.B.Sum(), page.C.Sum() };
            // The CPU's reply, run by the timer, changes exactly one row, and each match it
            // removes shows as broken.
            Assert.Single(Enumerable.Range(0, 3), row => before[row] != after[row]);
            Assert.Equal(broken + before.Sum() - after.Sum(), Count("BROKEN.png"));
        }

        [Theory]
        [InlineData("textBox1 2, textBox3 3, textBox2 1, textBox3 2", "Player1win")]
        [InlineData("textBox1 1, textBox1 1, textBox1 1, textBox2 1, textBox2 1", "Player2win")]
        public void CPU2_whoever_takes_the_last_match_loses(string moves, string result)
        {
            Open("/CPU2.xaml");
            // Only the human moves are listed; the CPU replies come between them from the timers
            // that Play drains.
            Play(moves, "button2");
            Assert.Equal(result, frame.Content.GetType().Name);
        }

        [Theory]
        [InlineData("textBox3 5", "Player1win")]
        [InlineData("textBox3 4, textBox3 1", "Player2win")]
        public void PVPPP_players_take_turns_and_whoever_takes_the_last_match_wins(string lastMoves, string result)
        {
            Find<Button>("button1").Tap();
            Play("textBox1 3", "button1");
            Assert.Equal(3, Count("BROKEN.png"));
            Assert.False(Find<TextBox>("textBox1").IsEnabled);
            Find<Button>("button1").Tap();
            Play("textBox2 4", "button1");
            Assert.Equal(4, Count("BURNED.png"));
            Assert.False(Find<TextBox>("textBox2").IsEnabled);
            // With 12 - 3 - 4 = 5 matches left, taking all 5 at once ends on player one's move and
            // gives Player1win, while 4 then 1 leaves the last match to player two.
            Play(lastMoves, "button1");
            Assert.Equal(result, frame.Content.GetType().Name);
        }

        [Theory]
        [InlineData("/PVPPP.xaml", "button1")]
        [InlineData("/CPU1.xaml", "button1")]
        [InlineData("/CPU2.xaml", "button2")]
        public void A_count_in_one_row_sets_the_others_to_0_and_the_move_needs_more_than_0(string address, string button)
        {
            Open(address);
            Type("textBox1", "2");
            Type("textBox2", "3");
            Assert.Equal("0", Find<TextBox>("textBox1").Text);
            Assert.Equal("0", Find<TextBox>("textBox3").Text);
            Assert.True(Find<Button>(button).IsEnabled);
            Type("textBox2", "0");
            Assert.False(Find<Button>(button).IsEnabled);

            // Counted before any timer runs, so a CPU page's reply is not part of this total.
            int taken = Count("BURNED.png") + Count("BROKEN.png");
            Type("textBox3", "2");
            Find<TextBox>("textBox1").Tap();
            Assert.Equal("", Find<TextBox>("textBox1").Text);
            Assert.True(Find<Button>(button).IsEnabled);
            Type("textBox2", "x");
            Find<Button>(button).Tap();
            // The non-number in textBox2 leaves the 2 in textBox3 in place, so the tap takes
            // exactly 2 matches.
            Assert.Equal(taken + 2, Count("BURNED.png") + Count("BROKEN.png"));
        }
    }
}
