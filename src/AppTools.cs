using System;
using System.Media;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;

namespace SoundNumbersAndLetters
{
    public class AppTools
    {
        private Random random;

        public AppTools()
        {
            random = new Random();
        }

        /// <summary>
        /// Loads a picture embedded under img/, by the same relative path the XAML uses.
        /// </summary>
        public ImageSource GetImageFrom(string path)
        {
            return new BitmapImage(new Uri(String.Concat("pack://application:,,,/", path)));
        }

        /// <summary>
        /// Starts a WAV embedded under sunet/ and returns while it plays.
        /// </summary>
        public void PlaySound(string path)
        {
            SoundPlayer player = new SoundPlayer(Application.GetResourceStream(new Uri(path, UriKind.Relative)).Stream);
            player.Play();
        }

        /// <summary>
        /// A whole number from 0 to max - 1.
        /// </summary>
        public int GetRandom(int max)
        {
            return random.Next(max);
        }

        /// <summary>
        /// Waits delay milliseconds while the window goes on handling input.
        /// </summary>
        public void DoEvents(int delay)
        {
            DispatcherFrame frame = new DispatcherFrame();
            DispatcherTimer timer = new DispatcherTimer();
            timer.Interval = TimeSpan.FromMilliseconds(delay);
            timer.Tick += delegate
            {
                timer.Stop();
                frame.Continue = false;
            };
            timer.Start();
            Dispatcher.PushFrame(frame);
        }
    }
}
