/*
 * xUnit tests that use the real system clipboard, so each run overwrites what it held. They check
 * that a paste drops earlier formats and that contents collapse CRLF to LF and swap Office
 * punctuation. They also check which characters the static replace and contains helpers handle.
 */
using System.Windows.Forms;
using WindowsSpecific;
using Xunit;

namespace Tests
{
    public class ClipboardWorkContainerTests
    {
        private readonly ClipboardWorkContainer clipboard = new ClipboardWorkContainer();

        [Fact]
        public void PasteReplacesEverythingAndRawGivesItBack()
        {
            var data = new DataObject();
            data.SetData(DataFormats.Html, "<b>old</b>");
            data.SetData(DataFormats.UnicodeText, "old");
            // The Html format seeded here lets the test show that a paste removes formats it does
            // not set.
            Clipboard.SetDataObject(data, true);

            clipboard.PasteToClipboard("it’s\r\nnew");

            Assert.False(Clipboard.ContainsData(DataFormats.Html));
            Assert.Equal("it’s\r\nnew", clipboard.GetRawClipboard());
        }

        [Fact]
        public void ContentsCollapseCrlfAndReplaceOfficeCharacters()
        {
            clipboard.PasteToClipboard("“a”\r\nb\rc");
            // Only CRLF pairs collapse, so the lone CR between b and c survives.
            Assert.Equal("\"a\"\nb\rc", clipboard.GetClipboardContents());

            Clipboard.Clear();
            Assert.Equal("", clipboard.GetClipboardContents());
        }

        [Fact]
        public void ReplaceMapsEachCharacterAndLeavesPlainText()
        {
            // The ten inputs map in order, and each dash becomes a single hyphen.
            Assert.Equal("'\"...''\"\"--'", ClipboardWorkContainer.ReplaceMicrosoftOfficeCharacters("‘„…‛’“”–—`"));
            Assert.Equal("plain 'x'", ClipboardWorkContainer.ReplaceMicrosoftOfficeCharacters("plain 'x'"));
        }

        [Fact]
        public void ContainsFindsListedCharactersButNotBacktick()
        {
            foreach (char c in "‘„…‛’“”–—")
            {
                Assert.True(ClipboardWorkContainer.ContainsMicrosoftOfficeCharacters("a" + c), c.ToString());
            }
            Assert.False(ClipboardWorkContainer.ContainsMicrosoftOfficeCharacters("plain text"));
            // The backtick is replaced above but does not count as an Office character here.
            Assert.False(ClipboardWorkContainer.ContainsMicrosoftOfficeCharacters("`"));
        }
    }
}
