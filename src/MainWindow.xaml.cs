/*
 * Lets the user pick a PDF, read six document properties into text fields, and write the fields
 * back to that file or to the files PdfProperties.Files returns when the checkbox is ticked. Both
 * paths depend on the field array and the value array sharing one order, and any exception is
 * shown in the message text rather than rethrown.
 */
using System;
using System.Linq;
using System.Windows;
using DevExpress.Xpf.Editors;
using Microsoft.Win32;

namespace pdfPropChanger
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            this.Loaded += Window_Loaded;
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            txt_Msg.Text = string.Empty;
        }

        private void btnPath_Click(object sender, RoutedEventArgs e)
        {
            var dialog = new OpenFileDialog { Filter = "PDF files (*.pdf)|*.pdf" };
            // ShowDialog returns a nullable bool, so a cancelled dialog leaves the path unchanged.
            if (dialog.ShowDialog() == true)
                txtPath.Text = dialog.FileName;
        }

        // The six property fields, in the order of PdfProperties.Keys.
        private TextEdit[] Fields()
        {
            return new[] { txtTitle, txtSubject, txtAuthor, txtCreator, txtProducer, txtKeywords };
        }

        private void btnGetProperties_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                var values = PdfProperties.Get(txtPath.Text);
                var fields = Fields();
                // A result with fewer than six entries makes the index throw, and the catch below
                // reports it.
                for (int i = 0; i < fields.Length; i++)
                    fields[i].Text = values[i];
                txt_Msg.Text = "Properties read.";
            }
            catch (Exception ex)
            {
                txt_Msg.Text = ex.Message;
            }
        }

        private void btnSetProperties_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                var values = Fields().Select(field => field.Text).ToArray();
                // A null IsChecked counts as unchecked.
                var files = PdfProperties.Files(txtPath.Text, chkisAllFiles.IsChecked == true);
                foreach (var file in files)
                    PdfProperties.Set(file, values);
                // If a Set call throws, files already written stay changed and only the error is
                // shown.
                txt_Msg.Text = files.Length + " file(s) updated.";
            }
            catch (Exception ex)
            {
                txt_Msg.Text = ex.Message;
            }
        }
    }
}
