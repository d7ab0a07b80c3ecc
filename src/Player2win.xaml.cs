/*
 * Page shown after player two wins; the back key and the button each return to the main page by
 * navigating forward to it.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Poprawnie_zapalki
{
    public partial class Player2win : Microsoft.Phone.Controls.PhoneApplicationPage
    {
        public Player2win()
        {
            InitializeComponent();
        }
        
        private void MainPage_BackKeyPress(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Uri uri = new Uri("/MainPage.xaml", UriKind.Relative);
            this.NavigationService.Navigate(uri);
            // Without this cancel, the default back step would run as well as the navigation
            // requested above.
            e.Cancel = true;
        }

          private void button1_Click(object sender, RoutedEventArgs e)
        {
              Uri uri = new Uri("/MainPage.xaml", UriKind.Relative);
              this.NavigationService.Navigate(uri);
        }
			 
    }
}
