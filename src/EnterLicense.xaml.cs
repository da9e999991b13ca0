using System;
using System.Windows;

namespace SoundNumbersAndLetters
{
    /// <summary>
    /// Interaction logic for EnterLicense.xaml
    /// </summary>
    public partial class EnterLicense : Window
    {
        public EnterLicense()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The key counts only once the licence server activates it; a refused key leaves the
        /// trial as it was and the dialog open.
        /// </summary>
        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            string caption = String.Concat(AppDefs.APPLICATION_NAME, " - ", AppDefs.APPLICATION_VERSION);
            string licenseKey = txtLicenseKey.Text;
            if (licenseKey.Equals(string.Empty))
            {
                MessageBox.Show("Please enter a licence key.", caption);
                return;
            }

            string activationCode = new LicenseServer().Activate(licenseKey);
            if (activationCode.Equals(string.Empty))
            {
                MessageBox.Show("The licence key was not accepted.", caption);
                return;
            }

            AppCurrentContext.GetInstance().ActiveLicenseKey = licenseKey;
            AppPrimaryCurrentContext.GetInstance().PrimaryA = activationCode;
            Close();
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
