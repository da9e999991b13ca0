namespace SoundNumbersAndLetters
{
    /// <summary>
    /// The state that every window shares: the main window and the licence key in use.
    /// </summary>
    public class AppCurrentContext
    {
        private static AppCurrentContext instance;

        public MainWindow ParentForm;
        /// <summary>
        /// Empty until a key is activated; never null, since the windows call Equals on it.
        /// </summary>
        public string ActiveLicenseKey = string.Empty;

        private AppCurrentContext()
        {
        }

        public static AppCurrentContext GetInstance()
        {
            if (null == instance)
            {
                instance = new AppCurrentContext();
            }
            return instance;
        }
    }
}
