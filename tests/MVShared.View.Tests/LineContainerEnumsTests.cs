/*
 * Tests how LineContainerEnums compares and prints itself: equality needs the exact same type and
 * matching fields, and ToString ends every field's line with a newline.
 */
using MVShared.View.Helper;
using Xunit;

public class LineContainerEnumsTests
{
    class DerivedLine : LineContainerEnums { }

    [Fact]
    public void EqualsMatchesNullTextsButNotDerivedTypesOrOneSidedFields()
    {
        Assert.True(new LineContainerEnums().Equals(new LineContainerEnums()));
        // A subclass with identical field values still compares unequal, so Equals checks the
        // exact runtime type.
        Assert.False(new LineContainerEnums().Equals(new DerivedLine()));
        Assert.False(new LineContainerEnums().Equals(null));
        Assert.False(new LineContainerEnums { CornerFront = CornerType.LT }.Equals(new LineContainerEnums()));
        Assert.False(new LineContainerEnums { TextConnectionTypeAndDuration = "Home" }.Equals(new LineContainerEnums()));
        Assert.False(new LineContainerEnums { IsDefaultRouteToInternet = true }.Equals(new LineContainerEnums()));
    }

    [Fact]
    public void ToStringWritesOneLinePerField()
    {
        var text = new LineContainerEnums { CornerFront = CornerType.RB, TextMiddle = "Box" }.ToString();
        // Fifteen trailing newlines split into sixteen pieces, so subtracting one counts the
        // lines.
        Assert.Equal(15, text.Split('\n').Length - 1);
        Assert.Contains("CornerFront: RB\n", text);
        // CornerBack was never set, so nothing follows its colon.
        Assert.Contains("CornerBack: \n", text);
        Assert.Contains("TextMiddle: Box\n", text);
        Assert.Contains("IsDefaultRouteToInternet: False\n", text);
    }
}
