/*
 * Reads an optional start-up topic number from the first command-line argument into a static field
 * shared application-wide.
 */
using System.Windows;

namespace Helps
{
    /// <summary>
    /// Логика взаимодействия для App.xaml
    /// </summary>
    public partial class App : Application
    {
        public static int index;   

        private void Application_Startup(object sender, StartupEventArgs e)
        {
            // A non-numeric argument makes TryParse store zero in index.
            if (e.Args.Length > 0)
                int.TryParse(e.Args[0], out index);
        }
    }
}
