/*
 * Checks that every per-unit copy of the module's global constants holds its expected value after
 * start-up. The constants are the YesNoMaybe and AccessType members, positive infinity and 32.
 * Each group lists the copies kept by the five units, so a single copy left unassigned fails its
 * group.
 */
using Xunit;

public class StartTests {
    [Fact]
    public void StartUpSetsEveryGlobal() {
        // The YesNoMaybe members are bit patterns rather than 0, 1 and 2, so a global left at 0
        // matches none of them.
        Assert.All(new[] { Module1.YesUnit1, Module1.YesUnit2, Module1.YesUnit3, Module1.YesUnit4, Module1.YesUnit5 }, value => Assert.Equal(vc_attributes.YesNoMaybe.Yes, value));
        Assert.All(new[] { Module1.NoUnit1, Module1.NoUnit2, Module1.NoUnit3, Module1.NoUnit4, Module1.NoUnit5 }, value => Assert.Equal(vc_attributes.YesNoMaybe.No, value));
        Assert.All(new[] { Module1.MaybeUnit1, Module1.MaybeUnit2, Module1.MaybeUnit3, Module1.MaybeUnit4, Module1.MaybeUnit5 }, value => Assert.Equal(vc_attributes.YesNoMaybe.Maybe, value));
        Assert.All(new[] { Module1.NoAccessUnit1, Module1.NoAccessUnit2, Module1.NoAccessUnit3, Module1.NoAccessUnit4, Module1.NoAccessUnit5 }, value => Assert.Equal(vc_attributes.AccessType.NoAccess, value));
        Assert.All(new[] { Module1.ReadUnit1, Module1.ReadUnit2, Module1.ReadUnit3, Module1.ReadUnit4, Module1.ReadUnit5 }, value => Assert.Equal(vc_attributes.AccessType.Read, value));
        Assert.All(new[] { Module1.WriteUnit1, Module1.WriteUnit2, Module1.WriteUnit3, Module1.WriteUnit4, Module1.WriteUnit5 }, value => Assert.Equal(vc_attributes.AccessType.Write, value));
        Assert.All(new[] { Module1.ReadWriteUnit1, Module1.ReadWriteUnit2, Module1.ReadWriteUnit3, Module1.ReadWriteUnit4, Module1.ReadWriteUnit5 }, value => Assert.Equal(vc_attributes.AccessType.ReadWrite, value));
        // Each unit keeps infinity twice, once as the value and once as its copy.
        Assert.All(new[] { Module1.InfinityUnit1, Module1.InfinityCopyUnit1, Module1.InfinityUnit2, Module1.InfinityCopyUnit2, Module1.InfinityUnit3, Module1.InfinityCopyUnit3, Module1.InfinityUnit4, Module1.InfinityCopyUnit4, Module1.InfinityUnit5, Module1.InfinityCopyUnit5 }, value => Assert.Equal(double.PositiveInfinity, value));
        // Units 1 and 2 each keep two 32s; units 3 and 4 keep one each.
        Assert.All(new[] { Module1.Const32Unit1, Module1.Const32Unit1Second, Module1.Const32Unit2, Module1.Const32Unit2Second, Module1.Const32Unit3, Module1.Const32Unit4 }, value => Assert.Equal(32, value));
        // Pins Yes to the number the enum declares, so a renumbered member fails here.
        Assert.Equal(0x0fff0100, (int)vc_attributes.YesNoMaybe.Yes);
    }
}
