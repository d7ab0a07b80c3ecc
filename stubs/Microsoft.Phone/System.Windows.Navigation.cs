// Stand-in for Silverlight's System.Windows.Navigation on Windows Phone 7: a page navigates through its frame.
using Microsoft.Phone.Controls;

namespace System.Windows.Navigation
{
    public sealed class NavigationService
    {
        private readonly PhoneApplicationFrame frame;

        internal NavigationService(PhoneApplicationFrame frame, Uri source)
        {
            this.frame = frame;
            CurrentSource = source;
        }

        public Uri CurrentSource { get; private set; }

        public bool Navigate(Uri source)
        {
            return frame.Navigate(source);
        }
    }
}
