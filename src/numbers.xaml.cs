/*
 * A window that shows 101 number images and lets the user step through seven colour sets of them.
 * The two face buttons move a shared index through the faces list, wrapping at both ends. They
 * build a folder prefix from that index, and ChangeFaceForNumbers appends a file name from 0.png
 * to 100.png for every image control. The constructor hides txtTrial1 only when two values read
 * from the app's context singletons are both non-empty.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace SoundNumbersAndLetters
{
    /// <summary>
    /// Interaction logic for numbers.xaml
    /// </summary>
    public partial class numbers : Window
    {
        /// <summary>
        /// Index into faces of the colour set now shown; it stays between 0 and faces.Count - 1
        /// because both click handlers wrap it.
        /// </summary>
        private int currentFace;
        /// <summary>
        /// Only the position and count of these entries matter. Entry 0 maps to the bare
        /// img/numbers/ folder and never contributes its own text to a path, while each other entry
        /// becomes a subfolder name.
        /// </summary>
        private List<string> faces;

        public numbers()
        {
            InitializeComponent();

            // Starts at the default set, but no images are loaded here, so the window shows
            // whatever the XAML sets until the first face click.
            currentFace = 0;
            faces = new List<string>();
            faces.Add("default");
            faces.Add("gray");
            faces.Add("black");
            faces.Add("blue");
            faces.Add("green");
            faces.Add("orange");
            faces.Add("red");

            // The element stays visible if either PrimaryA or ActiveLicenseKey equals the empty
            // string.
            if (!(AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty))
                && !(AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty)))
            {
                this.txtTrial1.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// Closes only this window; the face index is not kept anywhere else, so reopening starts
        /// again at the default set.
        /// </summary>
        private void btnGoBack_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Steps forward through the colour sets and reloads every image. For example, from index 6
        /// ("red") the next click wraps to 0, giving the prefix img/numbers/.
        /// </summary>
        private void btnChangeFace_Click(object sender, RoutedEventArgs e)
        {
            string imagePathPre = "img/numbers/";
            // Compares against faces.Count rather than a fixed 7, so adding an entry to faces
            // extends the cycle with no change here.
            if (currentFace + 1 < faces.Count)
            {
                currentFace++;
            }
            else
            {
                currentFace = 0;
            }

            // Index 0 adds nothing, so the default images sit directly in img/numbers/. Index 3
            // gives "blue/", making the prefix img/numbers/blue/.
            string strFace = currentFace == 0 ? "" : faces[currentFace] + "/";
            imagePathPre += strFace;


            ChangeFaceForNumbers(imagePathPre);
        }

        /// <summary>
        /// Does the reverse of btnChangeFace_Click. From index 0 it wraps to the last entry, so the
        /// first click loads img/numbers/red/.
        /// </summary>
        private void button1_Click(object sender, RoutedEventArgs e)
        {
            string imagePathPre = "img/numbers/";
            if (currentFace - 1 >= 0)
            {
                currentFace--;
            }
            else
            {
                // Wrap target is computed from the list size, keeping this handler in step with
                // any change to faces.
                currentFace = faces.Count - 1;
            }

            string strFace = currentFace == 0 ? "" : faces[currentFace] + "/";
            imagePathPre += strFace;


            ChangeFaceForNumbers(imagePathPre);
        }

        /// <summary>
        /// The prefix is joined to each file name as plain text, so it must end with a slash (or be
        /// empty) to name a folder. Both click handlers build it that way.
        /// </summary>
        public void ChangeFaceForNumbers(string imagePathPre)
        {
            //Change face
            ucDraggable1.ImagePath = imagePathPre + "0.png";
            // Up to ucDraggable19, control N gets file N-1.png.
            ucDraggable2.ImagePath = imagePathPre + "1.png";
            ucDraggable3.ImagePath = imagePathPre + "2.png";
            ucDraggable4.ImagePath = imagePathPre + "3.png";
            ucDraggable5.ImagePath = imagePathPre + "4.png";
            ucDraggable6.ImagePath = imagePathPre + "5.png";
            ucDraggable7.ImagePath = imagePathPre + "6.png";
            ucDraggable8.ImagePath = imagePathPre + "7.png";
            ucDraggable9.ImagePath = imagePathPre + "8.png";
            ucDraggable10.ImagePath = imagePathPre + "9.png";

            ucDraggable11.ImagePath = imagePathPre + "10.png";
            ucDraggable12.ImagePath = imagePathPre + "11.png";
            ucDraggable13.ImagePath = imagePathPre + "12.png";
            ucDraggable14.ImagePath = imagePathPre + "13.png";
            ucDraggable15.ImagePath = imagePathPre + "14.png";
            ucDraggable16.ImagePath = imagePathPre + "15.png";
            ucDraggable17.ImagePath = imagePathPre + "16.png";
            ucDraggable18.ImagePath = imagePathPre + "17.png";
            ucDraggable19.ImagePath = imagePathPre + "18.png";

            // From here the control number no longer matches the file number. The controls are
            // filled in groups of four or three in descending name order, so ucDraggable23 gets
            // 19.png and ucDraggable20 gets 22.png. This mapping has to be kept as it is when
            // controls or files are added.
            ucDraggable23.ImagePath = imagePathPre + "19.png";
            ucDraggable22.ImagePath = imagePathPre + "20.png";
            ucDraggable21.ImagePath = imagePathPre + "21.png";
            ucDraggable20.ImagePath = imagePathPre + "22.png";

            ucDraggable26.ImagePath = imagePathPre + "23.png";
            ucDraggable25.ImagePath = imagePathPre + "24.png";
            ucDraggable24.ImagePath = imagePathPre + "25.png";

            ucDraggable29.ImagePath = imagePathPre + "26.png";
            ucDraggable28.ImagePath = imagePathPre + "27.png";
            ucDraggable27.ImagePath = imagePathPre + "28.png";

            ucDraggable33.ImagePath = imagePathPre + "29.png";
            ucDraggable32.ImagePath = imagePathPre + "30.png";
            ucDraggable31.ImagePath = imagePathPre + "31.png";
            ucDraggable30.ImagePath = imagePathPre + "32.png";

            ucDraggable36.ImagePath = imagePathPre + "33.png";
            ucDraggable35.ImagePath = imagePathPre + "34.png";
            ucDraggable34.ImagePath = imagePathPre + "35.png";

            ucDraggable39.ImagePath = imagePathPre + "36.png";
            ucDraggable38.ImagePath = imagePathPre + "37.png";
            ucDraggable37.ImagePath = imagePathPre + "38.png";

            ucDraggable43.ImagePath = imagePathPre + "39.png";
            ucDraggable42.ImagePath = imagePathPre + "40.png";
            ucDraggable41.ImagePath = imagePathPre + "41.png";
            ucDraggable40.ImagePath = imagePathPre + "42.png";

            ucDraggable46.ImagePath = imagePathPre + "43.png";
            ucDraggable45.ImagePath = imagePathPre + "44.png";
            ucDraggable44.ImagePath = imagePathPre + "45.png";

            ucDraggable49.ImagePath = imagePathPre + "46.png";
            ucDraggable48.ImagePath = imagePathPre + "47.png";
            ucDraggable47.ImagePath = imagePathPre + "48.png";

            ucDraggable53.ImagePath = imagePathPre + "49.png";
            ucDraggable52.ImagePath = imagePathPre + "50.png";
            ucDraggable51.ImagePath = imagePathPre + "51.png";
            ucDraggable50.ImagePath = imagePathPre + "52.png";

            ucDraggable56.ImagePath = imagePathPre + "53.png";
            ucDraggable55.ImagePath = imagePathPre + "54.png";
            ucDraggable54.ImagePath = imagePathPre + "55.png";

            ucDraggable59.ImagePath = imagePathPre + "56.png";
            ucDraggable58.ImagePath = imagePathPre + "57.png";
            ucDraggable57.ImagePath = imagePathPre + "58.png";

            ucDraggable63.ImagePath = imagePathPre + "59.png";
            ucDraggable62.ImagePath = imagePathPre + "60.png";
            ucDraggable61.ImagePath = imagePathPre + "61.png";
            ucDraggable60.ImagePath = imagePathPre + "62.png";

            ucDraggable66.ImagePath = imagePathPre + "63.png";
            ucDraggable65.ImagePath = imagePathPre + "64.png";
            ucDraggable64.ImagePath = imagePathPre + "65.png";

            ucDraggable69.ImagePath = imagePathPre + "66.png";
            ucDraggable68.ImagePath = imagePathPre + "67.png";
            ucDraggable67.ImagePath = imagePathPre + "68.png";

            ucDraggable73.ImagePath = imagePathPre + "69.png";
            ucDraggable72.ImagePath = imagePathPre + "70.png";
            ucDraggable71.ImagePath = imagePathPre + "71.png";
            ucDraggable70.ImagePath = imagePathPre + "72.png";

            ucDraggable76.ImagePath = imagePathPre + "73.png";
            ucDraggable75.ImagePath = imagePathPre + "74.png";
            ucDraggable74.ImagePath = imagePathPre + "75.png";

            ucDraggable79.ImagePath = imagePathPre + "76.png";
            ucDraggable78.ImagePath = imagePathPre + "77.png";
            ucDraggable77.ImagePath = imagePathPre + "78.png";

            ucDraggable83.ImagePath = imagePathPre + "79.png";
            ucDraggable82.ImagePath = imagePathPre + "80.png";
            ucDraggable81.ImagePath = imagePathPre + "81.png";
            ucDraggable80.ImagePath = imagePathPre + "82.png";

            ucDraggable86.ImagePath = imagePathPre + "83.png";
            ucDraggable85.ImagePath = imagePathPre + "84.png";
            ucDraggable84.ImagePath = imagePathPre + "85.png";

            ucDraggable89.ImagePath = imagePathPre + "86.png";
            ucDraggable88.ImagePath = imagePathPre + "87.png";
            ucDraggable87.ImagePath = imagePathPre + "88.png";

            ucDraggable93.ImagePath = imagePathPre + "89.png";
            ucDraggable92.ImagePath = imagePathPre + "90.png";
            ucDraggable91.ImagePath = imagePathPre + "91.png";
            ucDraggable90.ImagePath = imagePathPre + "92.png";

            ucDraggable96.ImagePath = imagePathPre + "93.png";
            ucDraggable95.ImagePath = imagePathPre + "94.png";
            ucDraggable94.ImagePath = imagePathPre + "95.png";

            ucDraggable99.ImagePath = imagePathPre + "96.png";
            ucDraggable98.ImagePath = imagePathPre + "97.png";
            ucDraggable97.ImagePath = imagePathPre + "98.png";

            // The last two controls return to ascending order, one file each, ending the range at
            // 100.png.
            ucDraggable100.ImagePath = imagePathPre + "99.png";

            ucDraggable101.ImagePath = imagePathPre + "100.png";
        }
    }
}
