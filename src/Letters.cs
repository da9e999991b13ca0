/*
 * A WPF window that holds 26 draggable tiles and switches them between two sets of letter images
 * when the arrow image is clicked. The constructor hides a trial notice only when a primary
 * context value and an active license key are both non-empty. The isLetterBig field records which
 * image set is showing. Each click flips it, then reassigns the arrow image and all 26 tile image
 * paths to match. The back button closes the window.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace SoundNumbersAndLetters
{
    /// <summary>
    /// Interaction logic for Letters.xaml
    /// </summary>
    public partial class Letters : System.Windows.Window
    {
        /// <summary>
        /// True while the tiles use the img/letters set. The constructor sets it to true, so the
        /// first arrow click always switches to the img/smallLetters set. The value lives only in
        /// this window instance and is lost when the window closes.
        /// </summary>
        private bool isLetterBig;
        private AppTools tools;

        public Letters()
        {
            InitializeComponent();
            isLetterBig = true;
            tools = new AppTools();
            // Both singleton values must be non-empty for the notice to hide. If either is empty,
            // txtTrial1 keeps whatever visibility the XAML gives it.
            if (!AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty)
               && !AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty))
            {
                txtTrial1.Visibility = Visibility.Hidden;
            }
        }
        private void btnGoBack_Click(object sender, RoutedEventArgs e)
        {
            // Closes only this window. Nothing about the current letter set is passed back.
            Close();
        }

        private void imgUpDown_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // The toggle runs before the image updates, so the blocks below read the new value.
            // For example, starting at true, one click makes it false and loads the small set; a
            // second click makes it true again and restores the img/letters set.
            if(isLetterBig)
            {
                isLetterBig = false;
            } else
            {
                isLetterBig = true;
            }

            // Tile N gets the Nth letter, so ucDraggable1 is a and ucDraggable26 is z. Any change
            // to the tile count or order must be made in both blocks so the two sets stay aligned.
            if(isLetterBig)
            {
                imgUpDown.Source = tools.GetImageFrom("img/Numbers and letters/arrowdouw.png");
                ucDraggable1.ImagePath = "img/letters/letter-a-icon.png";
                ucDraggable2.ImagePath = "img/letters/letter-b-icon.png";
                ucDraggable3.ImagePath = "img/letters/letter-c-icon.png";
                ucDraggable4.ImagePath = "img/letters/letter-d-icon.png";
                ucDraggable5.ImagePath = "img/letters/letter-e-icon.png";
                ucDraggable6.ImagePath = "img/letters/letter-f-icon.png";
                ucDraggable7.ImagePath = "img/letters/letter-g-icon.png";
                ucDraggable8.ImagePath = "img/letters/letter-h-icon.png";
                ucDraggable9.ImagePath = "img/letters/letter-i-icon.png";
                ucDraggable10.ImagePath = "img/letters/letter-j-icon.png";
                ucDraggable11.ImagePath = "img/letters/letter-k-icon.png";
                ucDraggable12.ImagePath = "img/letters/letter-l-icon.png";
                ucDraggable13.ImagePath = "img/letters/letter-m-icon.png";
                ucDraggable14.ImagePath = "img/letters/letter-n-icon.png";
                ucDraggable15.ImagePath = "img/letters/letter-o-icon.png";
                ucDraggable16.ImagePath = "img/letters/letter-p-icon.png";
                ucDraggable17.ImagePath = "img/letters/letter-q-icon.png";
                ucDraggable18.ImagePath = "img/letters/letter-r-icon.png";
                ucDraggable19.ImagePath = "img/letters/letter-s-icon.png";
                ucDraggable20.ImagePath = "img/letters/letter-t-icon.png";
                ucDraggable21.ImagePath = "img/letters/letter-u-icon.png";
                ucDraggable22.ImagePath = "img/letters/letter-v-icon.png";
                ucDraggable23.ImagePath = "img/letters/letter-w-icon.png";
                ucDraggable24.ImagePath = "img/letters/letter-x-icon.png";
                ucDraggable25.ImagePath = "img/letters/letter-y-icon.png";
                ucDraggable26.ImagePath = "img/letters/letter-z-icon.png";
            }

            // This is a separate if rather than an else. Because isLetterBig is not changed inside
            // the block above, exactly one of the two blocks runs per click.
            if (!isLetterBig)
            {
                imgUpDown.Source = tools.GetImageFrom("img/Numbers and letters/arrowup.png");
                ucDraggable1.ImagePath = "img/smallLetters/a.png";
                ucDraggable2.ImagePath = "img/smallLetters/b.png";
                ucDraggable3.ImagePath = "img/smallLetters/c.png";
                ucDraggable4.ImagePath = "img/smallLetters/d.png";
                ucDraggable5.ImagePath = "img/smallLetters/e.png";
                ucDraggable6.ImagePath = "img/smallLetters/f.png";
                ucDraggable7.ImagePath = "img/smallLetters/g.png";
                ucDraggable8.ImagePath = "img/smallLetters/h.png";
                ucDraggable9.ImagePath = "img/smallLetters/i.png";
                ucDraggable10.ImagePath = "img/smallLetters/j.png";
                ucDraggable11.ImagePath = "img/smallLetters/k.png";
                ucDraggable12.ImagePath = "img/smallLetters/l.png";
                ucDraggable13.ImagePath = "img/smallLetters/m.png";
                ucDraggable14.ImagePath = "img/smallLetters/n.png";
                ucDraggable15.ImagePath = "img/smallLetters/o.png";
                ucDraggable16.ImagePath = "img/smallLetters/p.png";
                ucDraggable17.ImagePath = "img/smallLetters/q.png";
                ucDraggable18.ImagePath = "img/smallLetters/r.png";
                ucDraggable19.ImagePath = "img/smallLetters/s.png";
                ucDraggable20.ImagePath = "img/smallLetters/t.png";
                ucDraggable21.ImagePath = "img/smallLetters/u.png";
                ucDraggable22.ImagePath = "img/smallLetters/v.png";
                ucDraggable23.ImagePath = "img/smallLetters/w.png";
                ucDraggable24.ImagePath = "img/smallLetters/x.png";
                ucDraggable25.ImagePath = "img/smallLetters/y.png";
                ucDraggable26.ImagePath = "img/smallLetters/z.png";
            }
        }
    }
}
