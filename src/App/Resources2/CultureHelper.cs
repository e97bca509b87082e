/*
 * Picks a culture name from the current thread's UI culture: a UI culture whose name starts with
 * "ja" gets SecondaryText, and any other gets PrimaryText.
 */
using System;
using System.Resources;
using System.Threading;
using System.Windows.Forms;


namespace App.Resources2
{
    internal sealed class CultureHelper
    {
        public static string PrimaryText = "ja-JP";
        public static string SecondaryText = "en-US";

        public static string SelectLocalizedString()
        {
            string name = Thread.CurrentThread.CurrentUICulture.Name;
            // A prefix match, so both "ja" and "ja-JP" take this branch.
            if (name.StartsWith("ja"))
                return SecondaryText;
            return PrimaryText;
        }
    }
}
