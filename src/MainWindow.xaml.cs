using System;
using System.Windows.Xps.Packaging;
using System.IO;
using System.Windows;
using System.Windows.Controls;

namespace Helps
{
    /// <summary>
    /// Логика взаимодействия для MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Holds the package most recently opened; it stays open while the viewer shows its fixed
        /// document sequence, and is closed when the next one is opened.
        /// </summary>
        XpsDocument xpsDoc;       

        public MainWindow()
        {
            InitializeComponent();           
        }

        private void BrowseButton_Click(object sender, RoutedEventArgs e)
        {
            int iz = comboBox1.SelectedIndex+1;            
            // Combo index 0 maps to file 1.xps, so the file number is always the selected index
            // plus one.
            string path = AppDomain.CurrentDomain.BaseDirectory + @"\Helps\"+iz+".xps";
            
            // A missing file leaves the current document shown and reports nothing.
            if (File.Exists(path))
            {                              
                if (xpsDoc != null)
                    xpsDoc.Close();
                xpsDoc = new XpsDocument(path, FileAccess.Read);
                documentViewer1.Document = xpsDoc.GetFixedDocumentSequence();
            }        
        }

        private void Window_Activated(object sender, EventArgs e)
        {
            // Shows the start-up topic on the first activation only, so returning to the window
            // keeps the topic the user chose.
            Activated -= Window_Activated;
            comboBox1.SelectedIndex = App.index;
            int iz = comboBox1.SelectedIndex + 1;            
            string path = AppDomain.CurrentDomain.BaseDirectory + @"\Helps\" + iz + ".xps";
            if (File.Exists(path))
            {            
                if (xpsDoc != null)
                    xpsDoc.Close();
                xpsDoc = new XpsDocument(path, FileAccess.Read);             
                documentViewer1.Document = xpsDoc.GetFixedDocumentSequence();
            }            
        }

               
    }
}
