/*
 * The start page's three buttons each ask the page's navigation service for a different page, by
 * relative address: /PVPPP.xaml, /CPU1.xaml or /CPU2.xaml, the XAML whose x:Class becomes the next
 * page.
 */
using System;
using System.Windows;
using Microsoft.Phone.Controls;

namespace Poprawnie_zapalki
{
    public partial class MainPage : PhoneApplicationPage
    {
        public MainPage()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            Uri uri = new Uri("/PVPPP.xaml", UriKind.Relative);
            this.NavigationService.Navigate(uri);
        }

        private void button2_Click(object sender, RoutedEventArgs e)
        {
            Uri uri = new Uri("/CPU1.xaml", UriKind.Relative);
            this.NavigationService.Navigate(uri);
        }

        private void button3_Click(object sender, RoutedEventArgs e)
        {
            Uri uri = new Uri("/CPU2.xaml", UriKind.Relative);
            this.NavigationService.Navigate(uri);
        }
    }
}
