/*
 * Code-behind for a WPF window whose constructor only loads the content defined in its XAML.
 */
using System.Windows;
using System.Windows.Markup;

namespace zz_PruebasYExperimentos
{
    public partial class MainWindow_paraPruebas : Window
    {
        public MainWindow_paraPruebas()
        {
            InitializeComponent();
        }
    }
}
