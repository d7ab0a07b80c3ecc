// Stand-in for Silverlight's System.Windows.Controls on Windows Phone 7: the controls that the pages use.
using System.Collections.Generic;
using System.Windows.Media;
using System.Windows.Navigation;

namespace System.Windows.Controls
{
    public class Control : FrameworkElement
    {
        public bool IsEnabled { get; set; } = true;

        public event RoutedEventHandler GotFocus;

        // A tap on the screen: an enabled control takes the focus.
        public virtual void Tap()
        {
            if (IsEnabled && GotFocus != null)
            {
                GotFocus(this, new RoutedEventArgs());
            }
        }
    }

    public class TextChangedEventArgs : RoutedEventArgs
    {
    }

    public class TextBox : Control
    {
        private string text = "";

        public event EventHandler<TextChangedEventArgs> TextChanged;

        public string Text
        {
            get { return text; }
            set
            {
                if (text == value)
                {
                    return;
                }
                text = value;
                if (TextChanged != null)
                {
                    TextChanged(this, new TextChangedEventArgs());
                }
            }
        }
    }

    public class Button : Control
    {
        public object Content { get; set; }

        public event RoutedEventHandler Click;

        public override void Tap()
        {
            base.Tap();
            if (IsEnabled && Click != null)
            {
                Click(this, new RoutedEventArgs());
            }
        }
    }

    public class Image : FrameworkElement
    {
        public ImageSource Source { get; set; }
    }

    public class Panel : FrameworkElement
    {
        /// <summary>
        /// Children is a plain list in this stub, unlike Silverlight's UIElementCollection, so
        /// adding an element sets no parent and no check stops one element from being added to two
        /// panels.
        /// </summary>
        public List<FrameworkElement> Children { get; } = new List<FrameworkElement>();
    }

    public class Grid : Panel
    {
    }

    public class StackPanel : Panel
    {
    }

    public class Page : FrameworkElement
    {
        public FrameworkElement Content { get; set; }

        public NavigationService NavigationService { get; internal set; }
    }
}
