using Canon_EOS_Series_MOV_Recovery.My;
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
        var manager = Canon_EOS_Series_MOV_Recovery.My.Resources.Resources.ResourceManager;
        Assert.Same(manager, Canon_EOS_Series_MOV_Recovery.My.Resources.Resources.ResourceManager);
        Assert.NotNull(manager.GetResourceSet(System.Globalization.CultureInfo.InvariantCulture, true, false));
    }
}
