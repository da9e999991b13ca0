// Stand-in for the maker's licence server, which can't be reached from here. It refuses every
// key, so the program stays in its trial.

namespace SoundNumbersAndLetters
{
    public class LicenseServer
    {
        /// <summary>
        /// Gives the activation code for an accepted key, or string.Empty for a refused one: here
        /// every key is refused.
        /// </summary>
        public string Activate(string licenseKey)
        {
            return string.Empty;
        }
    }
}
