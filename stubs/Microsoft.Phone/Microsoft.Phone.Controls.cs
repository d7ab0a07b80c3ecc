// Stand-in for Microsoft.Phone.Controls on Windows Phone 7: the page and the frame that holds the pages.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using System.Xml.Linq;

namespace Microsoft.Phone.Controls
{
    public class PhoneApplicationPage : Page
    {
        public event EventHandler<CancelEventArgs> BackKeyPress;

        protected internal virtual void OnBackKeyPress(CancelEventArgs e)
        {
            if (BackKeyPress != null)
            {
                BackKeyPress(this, e);
            }
        }
    }

    public class PhoneApplicationFrame : FrameworkElement
    {
        private readonly Stack<PhoneApplicationPage> backStack = new Stack<PhoneApplicationPage>();

        public PhoneApplicationPage Content { get; private set; }

        // Opens the page at the address, "/Name.xaml": the XAML resource of the application at that path, whose x:Class is created.
        public bool Navigate(Uri source)
        {
            Type application = Application.Current.GetType();
            XElement xaml = Application.ReadXaml(application.Assembly, source.OriginalString.TrimStart('/'));
            var page = (PhoneApplicationPage)Activator.CreateInstance(application.Assembly.GetType((string)xaml.Attribute(Application.X + "Class"), true));
            page.NavigationService = new NavigationService(this, source);
            if (Content != null)
            {
                backStack.Push(Content);
            }
            Content = page;
            return true;
        }

        // The hardware back key: the page's BackKeyPress runs; unless it cancelled or navigated, the frame goes back.
        // Returns false when there is no page to go back to, and the app closes.
        public bool BackKey()
        {
            PhoneApplicationPage page = Content;
            var e = new CancelEventArgs();
            page.OnBackKeyPress(e);
            if (e.Cancel || Content != page)
            {
                return true;
            }
            if (backStack.Count == 0)
            {
                return false;
            }
            Content = backStack.Pop();
            return true;
        }
    }
}
