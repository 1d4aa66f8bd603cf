/*
 * Checks that the notes are version blocks, newest first, separated by single blank lines, and
 * that the version string is the float's digits plus one letter.
 */
using System.Globalization;
using System.Linq;
using Xunit;

public class ChangeNotesTests {

    [Fact]
    public void NotesAreBlocksNewestFirstWithOneBlankLineBetween() {
        var blocks = ChangeNotes.VersionNotes().TrimEnd('\n').Split("\n\n");
        Assert.All(blocks, block => Assert.StartsWith("---Version 0.", block));
        Assert.DoesNotContain(blocks, block => block.Contains("\n\n") || block.StartsWith("\n"));
        // "---Version " is 11 characters, so the next 5 characters are parsed as that block's
        // version number.
        var versions = blocks.Select(block => float.Parse(block.Substring(11, 5), CultureInfo.InvariantCulture)).ToList();
        Assert.Equal(versions.OrderByDescending(version => version), versions);
    }

    [Fact]
    public void VersionStringIsTheFloatsDigitsPlusHotfixLetter() {
        var digits = ChangeNotes.GameVersionFloat.ToString(CultureInfo.InvariantCulture);
        Assert.StartsWith(digits, ChangeNotes.VersionString);
        // Whatever follows the float's digits must be exactly one lowercase letter.
        Assert.Matches("^[a-z]$", ChangeNotes.VersionString.Substring(digits.Length));
    }

}
