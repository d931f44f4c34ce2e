using System.Windows;

namespace pdfPropChanger
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            // Subscribed before InitializeComponent; the handler only runs once the window loads.
            this.Loaded += Window_Loaded;
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Clears the status message so it starts out empty.
            txt_Msg.Text = string.Empty;
        }

        private void btnPath_Click(object sender, RoutedEventArgs e)
        {
        }
    }
}
