/*
 * Runs the program's main menu window. The constructor first stores this window in the shared app
 * context, then hides the trial text and Register button only when both the primary value and the
 * active license key are non-empty. Hovering over either picture plays a randomly chosen letter or
 * number sound. Clicking a picture or the Spelling button hides this window, shows the matching
 * window modally, and shows this window again after it closes.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using System.Diagnostics;


namespace SoundNumbersAndLetters
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Created in the constructor after InitializeComponent; the two hover handlers use it to
        /// pick a random index and play the sound.
        /// </summary>
        AppTools tools;

        public MainWindow()
        {
            // Runs before InitializeComponent, so the shared context already points at this window
            // while the XAML is loaded.
            AppCurrentContext.GetInstance().ParentForm = this;
           

            InitializeComponent();

          
                        

            // Both values must be non-empty to hide the trial controls; if either one is empty
            // they stay visible.
            if (!(AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty)) && !(AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty)))
            {
                txtTrial1.Visibility = Visibility.Collapsed;
                this.btnRegister.Visibility = Visibility.Collapsed;
               
            }

            tools = new AppTools();
            // Appends the version in parentheses to the title set in XAML.
            this.Title = this.Title + " (Version " + AppDefs.APPLICATION_VERSION + ")";
        }

        private void btnQuit_Click(object sender, RoutedEventArgs e)
        {
            Application.Current.Shutdown();
        }

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {


        }

        private void btnRegister_Click(object sender, RoutedEventArgs e)
        {
            // Hides the menu while the license dialog runs modally, then repeats the constructor's
            // check so a registration that fills both values hides the trial controls right away.
            Hide();
            EnterLicense frm = new EnterLicense();
            frm.ShowDialog();
            this.Show();
            if (!(AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty)) && !(AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty)))
            {
                txtTrial1.Visibility = Visibility.Collapsed;
                this.btnRegister.Visibility = Visibility.Collapsed;

            }

        }

        private void image1_MouseEnter(object sender, MouseEventArgs e)
        {
            // Each result from 0 to 6 picks one letter file from A to G; any other value plays
            // nothing.
            int r = tools.GetRandom(7);
            
            if (r == 0)
            {
                tools.PlaySound("sunet/letters/A.wav");
            }
            else if (r == 1)
            {
                tools.PlaySound("sunet/letters/B.wav");
            }
            else if (r == 2)
            {
                tools.PlaySound("sunet/letters/C.wav");
            }
            else if (r == 3)
            {
                tools.PlaySound("sunet/letters/D.wav");
            }
            else if (r == 4)
            {
                tools.PlaySound("sunet/letters/E.wav");
            }
            else if (r == 5)
            {
                tools.PlaySound("sunet/letters/F.wav");
            }
            else if (r == 6)
            {
                tools.PlaySound("sunet/letters/G.wav");
            }
        }

        private void image2_MouseEnter(object sender, MouseEventArgs e)
        {
            // Each result from 0 to 4 plays the number file of the same digit; any other value
            // plays nothing.
            int r = tools.GetRandom(5);

            if (r == 0)
            {
                tools.PlaySound("sunet/numbers/0.wav");
            }
            else if (r == 1)
            {
                tools.PlaySound("sunet/numbers/1.wav");
            }
            else if (r == 2)
            {
                tools.PlaySound("sunet/numbers/2.wav");
            }
            else if (r == 3)
            {
                tools.PlaySound("sunet/numbers/3.wav");
            }
            else if (r == 4)
            {
                tools.PlaySound("sunet/numbers/4.wav");
            }
        }

        private void image1_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // ShowDialog blocks until the Letters window closes, so Show runs only after that.
            Hide();
            Letters frm = new Letters();
            frm.ShowDialog();
            Show();
        }

        private void image2_MouseDown(object sender, MouseButtonEventArgs e)
        {
            Hide();
            numbers frm = new numbers();
            frm.ShowDialog();
            Show();
        }

        private void image1_ImageFailed(object sender, ExceptionRoutedEventArgs e)
        {

        }

        private void btnSpelling_Click(object sender, RoutedEventArgs e)
        {
            Hide();
            Spelling frm = new Spelling();
            frm.ShowDialog();
            Show();
        }

        private void Hyperlink_RequestNavigate(object sender, System.Windows.Navigation.RequestNavigateEventArgs e)
        {
            // Hands the link's absolute URI to Process.Start and marks the event handled, so WPF
            // does no navigation of its own.
            System.Diagnostics.Process.Start(new ProcessStartInfo(e.Uri.AbsoluteUri));
            e.Handled = true;
        }

       

        
    }
}
