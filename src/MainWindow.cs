using System.Windows;
using System.Windows.Controls;

namespace WpfApplication1
{
    /// <summary>The add-in's main window, opened by the ribbon's first button: its name and version.</summary>
    public class MainWindow : Window
    {
        public MainWindow()
        {
            Title = "牛牛排版";
            Width = 320;
            Height = 160;
            var name = typeof(MainWindow).Assembly.GetName();
            Content = new TextBlock
            {
                Text = "牛牛排版 " + name.Name + " " + name.Version,
                Margin = new Thickness(20),
                HorizontalAlignment = HorizontalAlignment.Center,
                VerticalAlignment = VerticalAlignment.Center
            };
        }
    }
}
