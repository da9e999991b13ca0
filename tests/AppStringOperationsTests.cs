/*
 * Checks how a settings file is read into a Hashtable: each test writes text to a fresh temp file
 * and reads it back with a separator. It covers which lines are kept, null for a missing, empty or
 * unreadable file, and the error message a failed read shows.
 */
using System.Collections;
using System.IO;
using System.Windows;
using Xunit;

namespace SoundNumbersAndLetters
{
    public class AppStringOperationsTests
    {
        private AppStringOperations operations = new AppStringOperations();

        private string WriteSettings(string content)
        {
            string filePath = Path.GetTempFileName();
            File.WriteAllText(filePath, content);
            return filePath;
        }

        [Fact]
        public void ReadsKeyValueLines_SkipsLinesWithoutOneSeparator_FirstKeyWins()
        {
            // Of the five lines, "no separator" and "A=B=C" are skipped and the second IMAGE_COUNT
            // loses to the first, so two keys remain.
            string filePath = WriteSettings("IMAGE_COUNT=12\nno separator\nA=B=C\nIMAGE_COUNT=99\nDEFAULT_IMAGE_PATH=img\n");

            Hashtable settings = operations.ReadPropertiesFromFileInHashTable(filePath, AppDefs.FILES_APPLICATION_SETTINGS_FILE_SEPARATOR);

            Assert.Equal(2, settings.Count);
            Assert.Equal("12", settings[AppDefs.APPLICATION_SETTINGS_IMAGE_COUNT]);
            Assert.Equal("img", settings[AppDefs.APPLICATION_SETTINGS_DEFAULT_IMAGE_PATH]);
        }

        [Fact]
        public void MissingOrEmptyFile_GivesNull()
        {
            Assert.Null(operations.ReadPropertiesFromFileInHashTable(Path.Combine(Path.GetTempPath(), "no-such-settings.file"), '='));
            Assert.Null(operations.ReadPropertiesFromFileInHashTable(WriteSettings(""), '='));
        }

        [Fact]
        public void FailedRead_ShowsErrorWithNameAndVersion_GivesNull()
        {
            string filePath = WriteSettings("IMAGE_COUNT=12\n");
            AppDefs.APPLICATION_NAME = "SoundNumbersAndLetters";
            AppDefs.APPLICATION_VERSION = "1.0.0.0";
            // Shown is static, so earlier tests' messages are cleared before counting.
            MessageBox.Shown.Clear();

            // FileShare.None keeps the file locked while the stream is open, so the read fails.
            using (new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.None))
            {
                Assert.Null(operations.ReadPropertiesFromFileInHashTable(filePath, '='));
            }

            Assert.Single(MessageBox.Shown);
            // Index 1 holds the caption, the name and version joined by " - ".
            Assert.Equal("SoundNumbersAndLetters - 1.0.0.0", MessageBox.Shown[0][1]);
        }
    }
}
