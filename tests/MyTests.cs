/*
 * Checks that settings and resources are each reached through one shared instance that works.
 */
using Canon_EOS_Series_MOV_Recovery.My;
using Canon_EOS_Series_MOV_Recovery.My.Resources;
using Xunit;

public class MyTests {
    [Fact]
    public void SettingsAreOneSynchronizedInstanceThatSaves() {
        Assert.Same(MySettings.Default, MySettingsProperty.Settings);
        Assert.True(MySettings.Default.IsSynchronized);
        MySettingsProperty.Settings.Save();
    }

    [Fact]
    public void ResourceManagerIsMadeOnceAndFindsTheInvariantSet() {
        var manager = Resources.ResourceManager;
        Assert.Same(manager, Resources.ResourceManager);
        // With createIfNotExists true and tryParents false, only the invariant set itself is
        // looked up.
        Assert.NotNull(manager.GetResourceSet(System.Globalization.CultureInfo.InvariantCulture, true, false));
    }
}
