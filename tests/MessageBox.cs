// Test-only stand-in for WPF's MessageBox, which doesn't load on Linux: it records what it was
// shown instead of showing it.
using System.Collections.Generic;

namespace System.Windows
{
    public static class MessageBox
    {
        public static List<string[]> Shown = new List<string[]>();

        public static void Show(string messageBoxText, string caption)
        {
            Shown.Add(new string[] { messageBoxText, caption });
        }
    }
}
