// Stand-in for Xceed's Extended WPF Toolkit BusyIndicator, which no registry here serves.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.xceed.com/wpf/xaml/toolkit", "Xceed.Wpf.Toolkit")]

namespace Xceed.Wpf.Toolkit
{
    /// <summary>
    /// While IsBusy is true, shows BusyContent above an indeterminate progress bar drawn in Background.
    /// </summary>
    public class BusyIndicator : ContentControl
    {
        public static readonly DependencyProperty IsBusyProperty =
            DependencyProperty.Register("IsBusy", typeof(bool), typeof(BusyIndicator), new PropertyMetadata(false));
        public static readonly DependencyProperty BusyContentProperty =
            DependencyProperty.Register("BusyContent", typeof(object), typeof(BusyIndicator));

        public BusyIndicator()
        {
            ContentPresenter message = new ContentPresenter();
            message.SetBinding(ContentPresenter.ContentProperty, new Binding("BusyContent") { Source = this });
            ProgressBar bar = new ProgressBar { IsIndeterminate = true, Height = 16 };
            bar.SetBinding(ForegroundProperty, new Binding("Background") { Source = this });
            StackPanel panel = new StackPanel { VerticalAlignment = VerticalAlignment.Center, Margin = new Thickness(16) };
            panel.Children.Add(message);
            panel.Children.Add(bar);
            panel.SetBinding(VisibilityProperty,
                new Binding("IsBusy") { Source = this, Converter = new BooleanToVisibilityConverter() });
            // Content holds the busy panel itself, so any content given in XAML replaces the
            // message and bar, unlike Xceed's control, which keeps Content as the wrapped element
            // and shows the busy overlay above it.
            Content = panel;
        }

        public bool IsBusy
        {
            get { return (bool)GetValue(IsBusyProperty); }
            set { SetValue(IsBusyProperty, value); }
        }

        public object BusyContent
        {
            get { return GetValue(BusyContentProperty); }
            set { SetValue(BusyContentProperty, value); }
        }
    }
}
