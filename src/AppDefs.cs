/*
 * Application-wide values kept as writable public static fields, not constants: a folder path, the
 * newline string, the settings file name and separator, and setting key names.
 */
using System;

namespace SoundNumbersAndLetters
{
    public class AppDefs
    {
        public AppDefs()
        {
        }

        public static string FOLDER_ADD_ONS = "\\NORTHWINDSTUDIO\\Application";

        public static string NEWLINE = System.Environment.NewLine;

        public static string FILES_APPLICATION_SETTINGS_FILE = "applicationSettings.file";
        public static char FILES_APPLICATION_SETTINGS_FILE_SEPARATOR = '=';
        
        /// <summary>
        /// These placeholders stay until something assigns them; the error box title in the
        /// settings reader is built from them.
        /// </summary>
        public static string APPLICATION_NAME = "To be Initialized At Program Start up";
        public static string APPLICATION_VERSION = "To be Initialized At Program Start up";
        public static string APPLICATION_POWERED_BY = "Powered by Northwind Studio";

        public static string APPLICATION_SETTINGS_DEFAULT_IMAGE_PATH = "DEFAULT_IMAGE_PATH";
        public static string APPLICATION_SETTINGS_DEFAULT_SONG_PATH = "DEFAULT_SONG_PATH";
        public static string APPLICATION_SETTINGS_IMAGE_COUNT = "IMAGE_COUNT";
    }
}
