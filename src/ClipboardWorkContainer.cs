/*
 * Reads and writes Windows Forms clipboard text and turns Office autocorrect punctuation into
 * plain ASCII. GetClipboardContents first turns CRLF into LF, then passes the text through
 * ReplaceMicrosoftOfficeCharacters. GetRawClipboard returns the Unicode text untouched.
 * ContainsMicrosoftOfficeCharacters tests for the same characters as the replacer, except the
 * backtick.
 */
using System;
using System.Windows.Forms;

namespace WindowsSpecific
{
    public class ClipboardWorkContainer
    {
        public string GetClipboardContents()
        {
            // CRLF goes first, so the text “Hi”\r\nok… comes back as "Hi"\nok...
            return ReplaceMicrosoftOfficeCharacters( Clipboard.GetText(TextDataFormat.UnicodeText).Replace("\r\n", "\n" ) );
        }
        public string GetRawClipboard()
        {
            return Clipboard.GetText(TextDataFormat.UnicodeText);
        }
        public void PasteToClipboard(string text)
        {
            Clipboard.Clear();
            // Clipboard.SetText throws if the text is null or empty.
            Clipboard.SetText(text);
        }

        /// <summary>
        /// Microsoft office runs a bunch of autocorrects by default.
        /// This checks whether some unique microsoft characters are in a string, and replaces them with correct characters.
        /// </summary>
        public static string ReplaceMicrosoftOfficeCharacters(string sToReplace)
        {
            // The pre-check only skips the replace calls when no listed character is present, and
            // gives the same result either way; a null argument throws.
            if (sToReplace.IndexOf('‘') != -1 || //openning
                sToReplace.IndexOf('„') != -1 ||
                sToReplace.IndexOf("…") != -1 ||
                sToReplace.IndexOf('‛') != -1 ||
                sToReplace.IndexOf('’') != -1 || //closing
                sToReplace.IndexOf('“') != -1 ||
                sToReplace.IndexOf('”') != -1 ||
                sToReplace.IndexOf('–') != -1 ||
                sToReplace.IndexOf('—') != -1 ||
                sToReplace.IndexOf('`') != -1)
            {
                sToReplace = sToReplace.Replace('‘', '\'');
                sToReplace = sToReplace.Replace('„', '\"');
                // This is the only replacement that changes length: one ellipsis character becomes
                // three dots.
                sToReplace = sToReplace.Replace("…", "...");
                sToReplace = sToReplace.Replace('‛', '\'');
                sToReplace = sToReplace.Replace('’', '\'');
                sToReplace = sToReplace.Replace('“', '\"');
                sToReplace = sToReplace.Replace('”', '\"');
                sToReplace = sToReplace.Replace('–', '-');
                sToReplace = sToReplace.Replace('—', '-');
                // The backtick is replaced here, so a string holding only backticks is changed by
                // this method but reported false by ContainsMicrosoftOfficeCharacters.
                sToReplace = sToReplace.Replace('`', '\'');

                return sToReplace;
            }

            return sToReplace;
        }

        public static bool ContainsMicrosoftOfficeCharacters(string sToReplace)
        {
            // Returns true as soon as any one listed character appears; a null argument throws.
            if (sToReplace.IndexOf('‘') != -1 || //openning
                sToReplace.IndexOf('„') != -1 ||
                sToReplace.IndexOf("…") != -1 ||
                sToReplace.IndexOf('‛') != -1 ||
                sToReplace.IndexOf('’') != -1 || //closing
                sToReplace.IndexOf('“') != -1 ||
                sToReplace.IndexOf('”') != -1 ||
                sToReplace.IndexOf('–') != -1 ||
                sToReplace.IndexOf('—') != -1 )
            {
                return true;
            }

            return false;
        }
    }
}
