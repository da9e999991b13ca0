/*
 * Turns a text file of key-separator-value lines into a Hashtable, reading and closing the whole
 * file before parsing it line by line. A missing or empty file yields null, and so does any
 * exception, after a message box.
 */
using System;
using System.Collections;
using System.IO;

namespace SoundNumbersAndLetters
{
    public class AppStringOperations
    {
        public AppStringOperations()
        {

        }

        public Hashtable ReadPropertiesFromFileInHashTable(string filePath, char separator)
        {
            Hashtable applicationSettings = null;

            try
            {
                if (System.IO.File.Exists(filePath))
                {
                    StreamReader file = new StreamReader(filePath);
                    string fileContent = file.ReadToEnd();
                    file.Close();
                    file.Dispose();

                    string fileContentLine;
                    StringReader stringReader = new StringReader(fileContent);

                    while ((fileContentLine = stringReader.ReadLine()) != null)
                    {
                        // The table is created on the first line read, so an empty file returns
                        // null rather than an empty table.
                        if (null == applicationSettings)
                        {
                            applicationSettings = new Hashtable();
                        }

                        // With '=', "IMAGE_COUNT=5" splits into two parts and is kept; "a=b=c",
                        // blank lines and lines without the separator are skipped, and a repeated
                        // key keeps its first value.
                        string[] keyPropertyPair = fileContentLine.Split(new char[] { separator });
                        if (keyPropertyPair.Length == 2 && !applicationSettings.Contains(keyPropertyPair[0]))
                        {
                            applicationSettings.Add(keyPropertyPair[0], keyPropertyPair[1]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(String.Concat(ex.Message, AppDefs.NEWLINE, ex.StackTrace), String.Concat(AppDefs.APPLICATION_NAME, " - ", AppDefs.APPLICATION_VERSION));
                return null;
            }

            return applicationSettings;
        }
    }
}
