using Canon_EOS_Series_MOV_Recovery.My;
using Xunit;

public class MyTests {
    [Fact]
    public void SettingsAreOneSynchronizedInstanceThatSaves() {
        Assert.Same(MySettings.Default, MySettingsProperty.Settings);
        Assert.True(MySettings.Default.IsSynchronized);
        MySettingsProperty.Settings.Save();
    }
}
