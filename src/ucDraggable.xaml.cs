using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace SoundNumbersAndLetters
{
    /// <summary>
    /// A picture that the mouse drags about its parent Canvas.
    /// </summary>
    public partial class ucDraggable : UserControl
    {
        private AppTools tools;
        private string imagePath;
        /// <summary>
        /// Where the tile was taken, measured from its own top left corner.
        /// </summary>
        private Point grip;

        public ucDraggable()
        {
            InitializeComponent();
            tools = new AppTools();
        }

        public string ImagePath
        {
            get
            {
                return imagePath;
            }
            set
            {
                imagePath = value;
                image1.Source = tools.GetImageFrom(value);
            }
        }

        /// <summary>
        /// The events are left unhandled, so the screens' own MouseDown handlers still run.
        /// </summary>
        private void UserControl_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            grip = e.GetPosition(this);
            CaptureMouse();
        }

        private void UserControl_MouseMove(object sender, MouseEventArgs e)
        {
            if (IsMouseCaptured)
            {
                Point position = e.GetPosition((IInputElement)Parent);
                Canvas.SetLeft(this, position.X - grip.X);
                Canvas.SetTop(this, position.Y - grip.Y);
            }
        }

        private void UserControl_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            ReleaseMouseCapture();
        }
    }
}
