using System.Reflection;
using System.Windows;

namespace SoundNumbersAndLetters
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// Runs before StartupUri makes the main window, which puts the version into its title.
        /// </summary>
        private void Application_Startup(object sender, StartupEventArgs e)
        {
            AssemblyName assemblyName = Assembly.GetExecutingAssembly().GetName();
            AppDefs.APPLICATION_NAME = assemblyName.Name;
            AppDefs.APPLICATION_VERSION = assemblyName.Version.ToString();
        }
    }
}
