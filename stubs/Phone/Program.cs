// Stand-in for the Windows Phone device: it starts the app, shows the current page as text, and takes
// "tap NAME", "type NAME TEXT" and "back" from standard input, letting due timers run after each.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using System.Xml.Linq;
using Microsoft.Phone.Controls;

namespace Phone
{
    public static class Program
    {
        private static readonly string AppFolder = Path.GetDirectoryName(typeof(Poprawnie_zapalki.App).Assembly.Location);

        // Starts the app as the phone does: its Application class, then the start page that WMAppManifest.xml names.
        public static PhoneApplicationFrame Start()
        {
            new Poprawnie_zapalki.App();
            var frame = (PhoneApplicationFrame)Application.Current.RootVisual;
            XDocument manifest = XDocument.Load(Path.Combine(AppFolder, "Properties", "WMAppManifest.xml"));
            frame.Navigate(new Uri("/" + (string)manifest.Descendants("DefaultTask").Single().Attribute("NavigationPage"), UriKind.Relative));
            return frame;
        }

        public static void Main()
        {
            PhoneApplicationFrame frame = Start();
            while (true)
            {
                Console.WriteLine(frame.Content.NavigationService.CurrentSource);
                ShowRows((Panel)frame.Content.Content);
                Console.Write("> ");
                string line = Console.ReadLine();
                if (line == null)
                {
                    return;
                }
                if (Console.IsInputRedirected)
                {
                    Console.WriteLine(line);
                }
                if (!Run(frame, line.Trim()))
                {
                    Console.WriteLine("The app has closed.");
                    return;
                }
                // Timers run only between commands in this stub, rather than when their interval
                // passes on the UI thread as on the phone.
                DispatcherTimer.RunTimers();
            }
        }

        // Runs one command; false when the back key closed the app.
        private static bool Run(PhoneApplicationFrame frame, string line)
        {
            string[] words = line.Split(new[] { ' ' }, 3);
            if (words[0] == "back")
            {
                return frame.BackKey();
            }
            if ((words[0] != "tap" && words[0] != "type") || words.Length < 2)
            {
                Console.WriteLine("Commands: tap NAME, type NAME TEXT, back");
                return true;
            }
            var control = frame.Content.FindName(words[1]) as Control;
            if (control == null || (words[0] == "type" && !(control is TextBox)))
            {
                Console.WriteLine("There is no " + (words[0] == "type" ? "text box " : "button or text box ") + words[1] + " here.");
            }
            else if (!control.IsEnabled)
            {
                Console.WriteLine(words[1] + " is disabled.");
            }
            else
            {
                control.Tap();
                if (words[0] == "type")
                {
                    ((TextBox)control).Text = words.Length > 2 ? words[2] : "";
                }
            }
            return true;
        }

        // Each row of the layout: the elements of a panel up to its next inner panel, which shows its own rows.
        private static void ShowRows(Panel panel)
        {
            var row = new List<string>();
            foreach (FrameworkElement element in panel.Children)
            {
                if (element is Panel)
                {
                    ShowRow(row);
                    ShowRows((Panel)element);
                }
                else
                {
                    row.Add(Describe(element));
                }
            }
            ShowRow(row);
        }

        private static void ShowRow(List<string> row)
        {
            if (row.Count > 0)
            {
                Console.WriteLine("  " + string.Join("  ", row));
                row.Clear();
            }
        }

        private static string Describe(FrameworkElement element)
        {
            string text;
            if (element is Image)
            {
                var source = ((Image)element).Source as BitmapImage;
                text = source == null ? "|" : source.UriSource.OriginalString;
                if (source != null && !File.Exists(Path.Combine(AppFolder, text)))
                {
                    text += " (not in the app)";
                }
            }
            else if (element is TextBox)
            {
                text = "\"" + ((TextBox)element).Text + "\"";
            }
            else
            {
                text = "\"" + ((Button)element).Content + "\"";
            }
            if (element is Control && !((Control)element).IsEnabled)
            {
                text += " (disabled)";
            }
            return element.Name + ":" + text;
        }
    }
}
