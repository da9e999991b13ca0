/*
 * Lets a user build text in a text box by clicking letter and digit tiles, typing, or adding
 * spaces, and then hear it read aloud one character at a time from WAV files under sunet/letters
 * and sunet/numbers. Both the spell-out loop and the key-down handler first map a character or key
 * to a sound path. They then play it only if it is in a free subset or IsLicensed finds both
 * context values non-empty. The spell loop shares the _stopSpelling flag with the stop button. The
 * case toggle shares isLetterBig with AppendLetter, so tile images and appended letters follow the
 * same case.
 */
using System.Windows;
using System.Windows.Input;

namespace SoundNumbersAndLetters
{
    public partial class Spelling : Window
    {
        /// <summary>
        /// Helper used to play sounds, wait between characters and load images.
        /// </summary>
        private AppTools tools;
        /// <summary>
        /// Set by the stop button and read by the spell loop before each character; cleared when a
        /// new spelling run starts.
        /// </summary>
        private bool _stopSpelling;
        /// <summary>
        /// True means letter tiles append and show capitals; starts true and is flipped by
        /// imgUpDown_MouseDown.
        /// </summary>
        private bool isLetterBig;

        public Spelling()
        {
            InitializeComponent();
            tools = new AppTools();
            _stopSpelling = false;
            isLetterBig = true;
            // The trial label is hidden only if both context values are already non-empty when the
            // window is built; nothing shown here checks again later.
            if (IsLicensed())
            {
                txtTrial1.Visibility = Visibility.Hidden;
            }
        }

        private static bool IsLicensed()
        {
            // Read on every call, so each sound check reflects the context values at that moment
            // rather than at construction.
            return !AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty)
                && !AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty);
        }

        private static string GetSoundPath(char character)
        {
            // Lowercase letters are shifted to uppercase so both cases share one file, e.g. 'c'
            // becomes 'C' and gives sunet/letters/C.wav.
            if (character >= 'a' && character <= 'z')
            {
                character = (char)(character - 'a' + 'A');
            }
            if (character >= 'A' && character <= 'Z')
            {
                return "sunet/letters/" + character + ".wav";
            }
            if (character >= '0' && character <= '9')
            {
                return "sunet/numbers/" + character + ".wav";
            }
            // Spaces, punctuation and any other character have no sound, and callers skip on null.
            return null;
        }

        private static bool IsFreeCharacter(char character)
        {
            // Only letters A to G in either case are free; no digit is, so digits are skipped
            // while unlicensed.
            return (character >= 'a' && character <= 'g') || (character >= 'A' && character <= 'G');
        }

        private void btnSpellIt_Click(object sender, RoutedEventArgs e)
        {
            // Milliseconds handed to DoEvents after each sound, pacing the readout.
            int delay = 600;
            string text = textBox1.Text;
            // Reset so a stop pressed during an earlier run does not cancel this one.
            _stopSpelling = false;
            foreach (char character in text)
            {
                // Checked before each character, so a stop ends the run between characters.
                if (_stopSpelling)
                {
                    return;
                }
                string sound = GetSoundPath(character);
                if (sound == null)
                {
                    continue;
                }
                // The path is computed first so unsupported characters are skipped before the
                // license check; e.g. 'h' plays only when IsLicensed is true.
                if (!IsFreeCharacter(character) && !IsLicensed())
                {
                    continue;
                }
                tools.PlaySound(sound);
                tools.DoEvents(delay);
            }
        }

        private void textBox1_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private static string GetSoundPath(Key key)
        {
            if (key >= Key.A && key <= Key.Z)
            {
                // WPF's Key values for A to Z are consecutive, so the offset from Key.A picks the
                // letter: Key.C minus Key.A is 2, giving 'C' and sunet/letters/C.wav.
                return "sunet/letters/" + (char)('A' + (key - Key.A)) + ".wav";
            }
            if (key >= Key.D0 && key <= Key.D9)
            {
                // Only the top-row digit keys D0 to D9 map here; numpad keys fall through to null.
                return "sunet/numbers/" + (char)('0' + (key - Key.D0)) + ".wav";
            }
            return null;
        }

        private static bool IsFreeKey(Key key)
        {
            // Free keys are A to G and top-row digits 0 to 5, a wider set than IsFreeCharacter,
            // which has no digits.
            return (key >= Key.A && key <= Key.G) || (key >= Key.D0 && key <= Key.D5);
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // e.Handled is left unset, so the text box still receives the typed character after
            // the sound plays.
            string sound = GetSoundPath(e.Key);
            if (sound == null)
            {
                return;
            }
            if (IsFreeKey(e.Key) || IsLicensed())
            {
                tools.PlaySound(sound);
            }
        }

        private void AppendLetter(string letter)
        {
            // Tiles always pass uppercase; in small-letter mode it is lowered, e.g. "Q" appends
            // "q".
            textBox1.Text = textBox1.Text + (isLetterBig ? letter : letter.ToLowerInvariant());
        }

        private void AppendText(string text)
        {
            // Digits and other text bypass the case setting.
            textBox1.Text = textBox1.Text + text;
        }

        /// <summary>
        /// Tile numbers do not follow the alphabet; each handler hard-codes its letter, and the
        /// same tile-to-letter pairing must hold in GetLetterTiles.
        /// </summary>
        private void ucDraggable1_MouseDown(object sender, MouseButtonEventArgs e) { AppendLetter("A"); }
        private void ucDraggable9_MouseDown(object sender, MouseButtonEventArgs e) { AppendLetter("B"); }
        private void ucDraggable8_MouseDown(object sender, MouseButtonEventArgs e) { AppendLetter("C"); }
        private void ucDraggable7_MouseDown(object sender, MouseButtonEventArgs e) { AppendLetter("D"); }
        private void ucDraggable6_MouseDown(object sender, MouseButtonEventArgs e) { AppendLetter("E"); }
        private void ucDraggable5_MouseDown(object sender, MouseButtonEventArgs e) { AppendLetter("F"); }
        private void ucDraggable4_MouseDown(object sender, MouseButtonEventArgs e) { AppendLetter("G"); }
        private void ucDraggable3_MouseDown(object sender, MouseButtonEventArgs e) { AppendLetter("H"); }
        private void ucDraggable2_MouseDown(object sender, MouseButtonEventArgs e) { AppendLetter("I"); }
        private void ucDraggable17_MouseDown(object sender, MouseButtonEventArgs e) { AppendLetter("J"); }
        private void ucDraggable16_MouseDown(object sender, MouseButtonEventArgs e) { AppendLetter("K"); }
        private void ucDraggable15_MouseDown(object sender, MouseButtonEventArgs e) { AppendLetter("L"); }
        private void ucDraggable14_MouseDown(object sender, MouseButtonEventArgs e) { AppendLetter("M"); }
        private void ucDraggable13_MouseDown(object sender, MouseButtonEventArgs e) { AppendLetter("N"); }
        private void ucDraggable12_MouseDown(object sender, MouseButtonEventArgs e) { AppendLetter("O"); }
        private void ucDraggable11_MouseDown(object sender, MouseButtonEventArgs e) { AppendLetter("P"); }
        private void ucDraggable10_MouseDown(object sender, MouseButtonEventArgs e) { AppendLetter("Q"); }
        private void ucDraggable21_MouseDown(object sender, MouseButtonEventArgs e) { AppendLetter("R"); }
        private void ucDraggable20_MouseDown(object sender, MouseButtonEventArgs e) { AppendLetter("S"); }
        private void ucDraggable19_MouseDown(object sender, MouseButtonEventArgs e) { AppendLetter("T"); }
        private void ucDraggable18_MouseDown(object sender, MouseButtonEventArgs e) { AppendLetter("U"); }
        private void ucDraggable26_MouseDown(object sender, MouseButtonEventArgs e) { AppendLetter("V"); }
        private void ucDraggable25_MouseDown(object sender, MouseButtonEventArgs e) { AppendLetter("W"); }
        private void ucDraggable24_MouseDown(object sender, MouseButtonEventArgs e) { AppendLetter("X"); }
        private void ucDraggable23_MouseDown(object sender, MouseButtonEventArgs e) { AppendLetter("Y"); }
        private void ucDraggable22_MouseDown(object sender, MouseButtonEventArgs e) { AppendLetter("Z"); }

        /// <summary>
        /// Digit tiles use AppendText, so they are unaffected by the case toggle.
        /// </summary>
        private void ucDraggable30_MouseDown(object sender, MouseButtonEventArgs e) { AppendText("0"); }
        private void ucDraggable29_MouseDown(object sender, MouseButtonEventArgs e) { AppendText("1"); }
        private void ucDraggable28_MouseDown(object sender, MouseButtonEventArgs e) { AppendText("2"); }
        private void ucDraggable27_MouseDown(object sender, MouseButtonEventArgs e) { AppendText("3"); }
        private void ucDraggable33_MouseDown(object sender, MouseButtonEventArgs e) { AppendText("4"); }
        private void ucDraggable32_MouseDown(object sender, MouseButtonEventArgs e) { AppendText("5"); }
        private void ucDraggable31_MouseDown(object sender, MouseButtonEventArgs e) { AppendText("6"); }
        private void ucDraggable34_MouseDown(object sender, MouseButtonEventArgs e) { AppendText("7"); }
        private void ucDraggable35_MouseDown(object sender, MouseButtonEventArgs e) { AppendText("8"); }
        private void ucDraggable36_MouseDown(object sender, MouseButtonEventArgs e) { AppendText("9"); }

        private void btnStopSpelling_Click(object sender, RoutedEventArgs e)
        {
            // Only sets the flag; the running loop in btnSpellIt_Click sees it at its next
            // character and returns.
            _stopSpelling = true;
        }

        private void btnAddSpace_Click(object sender, RoutedEventArgs e)
        {
            // Spaces have no sound and are skipped when spelling, so they act only as visual
            // separators.
            textBox1.Text = textBox1.Text + " ";
        }

        private void btnClearText_Click(object sender, RoutedEventArgs e)
        {
            textBox1.Text = "";
        }

        // Letter tiles in alphabetical order, A to Z.
        private ucDraggable[] GetLetterTiles()
        {
            // Position matters: imgUpDown_MouseDown gives element i the images for 'a' + i, so
            // element 1, ucDraggable9, gets the b images; the order must match the letters the
            // MouseDown handlers append.
            return new ucDraggable[]
            {
                ucDraggable1, ucDraggable9, ucDraggable8, ucDraggable7, ucDraggable6, ucDraggable5,
                ucDraggable4, ucDraggable3, ucDraggable2, ucDraggable17, ucDraggable16, ucDraggable15,
                ucDraggable14, ucDraggable13, ucDraggable12, ucDraggable11, ucDraggable10, ucDraggable21,
                ucDraggable20, ucDraggable19, ucDraggable18, ucDraggable26, ucDraggable25, ucDraggable24,
                ucDraggable23, ucDraggable22
            };
        }

        private void imgUpDown_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Flipped first so the arrow and tile images below reflect the new case.
            isLetterBig = !isLetterBig;

            if (isLetterBig)
            {
                imgUpDown.Source = tools.GetImageFrom("img/Numbers and letters/arrowdouw.png");
            }
            else
            {
                imgUpDown.Source = tools.GetImageFrom("img/Numbers and letters/arrowup.png");
            }

            ucDraggable[] tiles = GetLetterTiles();
            for (int index = 0; index < tiles.Length; index++)
            {
                // Index 0 gives 'a' and index 25 gives 'z'; file names use lowercase letters in
                // both image folders.
                char letter = (char)('a' + index);
                tiles[index].ImagePath = isLetterBig
                    ? "img/letters/letter-" + letter + "-icon.png"
                    : "img/smallLetters/" + letter + ".png";
            }
        }

        private void btnGoBack_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
