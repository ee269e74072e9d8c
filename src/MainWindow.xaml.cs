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
        /// Holds the package most recently opened; it is closed right after its fixed document
        /// sequence is handed to the viewer.
        /// </summary>
        System.Windows.Xps.Packaging.XpsDocument xpsDoc;       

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
                xpsDoc = new XpsDocument(path, FileAccess.Read);
                documentViewer1.Document = xpsDoc.GetFixedDocumentSequence();
                xpsDoc.Close();
            }        
        }

        private void Window_Activated(object sender, EventArgs e)
        {
            // Runs on every activation, so returning to the window resets the selection to the
            // start-up topic.
            comboBox1.SelectedIndex = App.index;
            int iz = comboBox1.SelectedIndex + 1;            
            string path = AppDomain.CurrentDomain.BaseDirectory + @"\Helps\" + iz + ".xps";
            if (File.Exists(path))
            {            
                xpsDoc = new XpsDocument(path, FileAccess.Read);             
                documentViewer1.Document = xpsDoc.GetFixedDocumentSequence();
                xpsDoc.Close();
            }            
        }

               
    }
}
