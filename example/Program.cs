/*
 * Joins the command-line arguments with spaces and puts them on the clipboard through
 * ClipboardWorkContainer. It then prints the raw text, the processed contents, and whether the raw
 * text holds any listed Office characters.
 */
using System;
using WindowsSpecific;

namespace Example
{
    public static class Program
    {
        /// <summary>
        /// Clipboard calls need a single-threaded apartment thread.
        /// </summary>
        [STAThread]
        public static int Main(string[] args)
        {
            // With no arguments there is nothing to paste, so it exits with code 1.
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: Example TEXT...");
                return 1;
            }
            var clipboard = new ClipboardWorkContainer();
            clipboard.PasteToClipboard(string.Join(" ", args));
            string raw = clipboard.GetRawClipboard();
            Console.WriteLine(raw);
            Console.WriteLine(clipboard.GetClipboardContents());
            Console.WriteLine(ClipboardWorkContainer.ContainsMicrosoftOfficeCharacters(raw));
            return 0;
        }
    }
}
