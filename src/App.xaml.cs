/*
 * Builds the application's single PhoneApplicationFrame after loading the XAML components and
 * installs it as the root visual that holds the pages.
 */
using System.Windows;
using Microsoft.Phone.Controls;

namespace Poprawnie_zapalki
{
    public partial class App : Application
    {
        public PhoneApplicationFrame RootFrame { get; private set; }

        public App()
        {
            InitializeComponent();
            RootFrame = new PhoneApplicationFrame();
            RootVisual = RootFrame;
        }
    }
}
