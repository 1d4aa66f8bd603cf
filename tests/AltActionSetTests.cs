/*
 * Checks that the cycling set returns the option after the given one, wraps around, and handles
 * repeated and unknown values.
 */
using Xunit;

public class AltActionSetTests {

    [Fact]
    public void GivesTheNextOptionAndWrapsFromLastToFirst() {
        var options = new AltActionSet<string>("1x", "2x", "4x");
        Assert.Equal("2x", options.GetCycledResult("1x"));
        Assert.Equal("1x", options.GetCycledResult("4x"));
    }

    [Fact]
    public void DuplicateAdvancesFromItsFirstPositionAndUnknownGivesDefault() {
        // The value 1 sits at both index 0 and index 2, so the expected 2 shows the first match is
        // used; 9 is absent, so int's default 0 comes back.
        var options = new AltActionSet<int>(1, 2, 1, 3);
        Assert.Equal(2, options.GetCycledResult(1));
        Assert.Equal(0, options.GetCycledResult(9));
    }

}
