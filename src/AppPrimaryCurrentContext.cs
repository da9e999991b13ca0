namespace SoundNumbersAndLetters
{
    /// <summary>
    /// Holds the activation code that the licence server gave for the active key.
    /// </summary>
    public class AppPrimaryCurrentContext
    {
        private static AppPrimaryCurrentContext instance;

        /// <summary>
        /// Empty until a key is activated; never null, since the windows call Equals on it.
        /// </summary>
        public string PrimaryA = string.Empty;

        private AppPrimaryCurrentContext()
        {
        }

        public static AppPrimaryCurrentContext GetInstance()
        {
            if (null == instance)
            {
                instance = new AppPrimaryCurrentContext();
            }
            return instance;
        }
    }
}
