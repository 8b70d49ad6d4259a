/*
 * Shows a busy indicator inside a window, modally while work runs, and closes the window when the
 * work stops. The other methods set the indicator's message and background color.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace BusyIndicator
{
    /// <summary>
    /// Interaction logic for Indicator.xaml
    /// </summary>
    public partial class Indicator : Window
    {
      

        public Indicator()
        {
            InitializeComponent();
          
            indicator.IsBusy = false;

        }

        public void StartBusyIndicator()
        {
            indicator.IsBusy = true;
            // ShowDialog blocks until the window closes, so this call returns only after the
            // window is closed, for example by StopBusyIndicator.
            this.ShowDialog();
       
        }
        public void StopBusyIndicator()
        {
            indicator.IsBusy = false;
            this.Close();
        }
        public void SetMessage(string messageToDisplay)
        {
            indicator.BusyContent = messageToDisplay;
        }
        public bool GetBusyStatus()
        {
            return indicator.IsBusy;
        }

        public void SetProgressBarColor(Color barColor)
        {
            SolidColorBrush solid = new SolidColorBrush(barColor);
            indicator.Background = solid;
        }
        public void SetProgressBarColor(byte red, byte green, byte blue)
        {
            SolidColorBrush solid = new SolidColorBrush(Color.FromRgb(red, green, blue));
            indicator.Background = solid;
        }
        public void SetProgressBarColor(string hexColor)
        {
            // Accepts strings such as "#FF0000" or "Red"; a string that cannot be parsed throws.
            SolidColorBrush solid = new SolidColorBrush((Color)ColorConverter.ConvertFromString(hexColor));
            indicator.Background = solid;
        }


    }
}
