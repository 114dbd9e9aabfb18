/*
 * Code-behind that only loads the window's XAML; the app sets its DataContext.
 */
using System.Windows;

namespace Muralis.Views;

public partial class MainWindow : Window
{
    public MainWindow()
    {
        InitializeComponent();
    }
}
