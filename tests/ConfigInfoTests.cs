/*
 * Checks that ConfigInfo's static settings survive a round trip from save to load.
 */
using VALLABEX;
using Xunit;

public class ConfigInfoTests {
    [Fact]
    public void SavedSettingsLoadBack() {
        ConfigInfo._Timer = 600000;
        ConfigInfo._backupDeleteIntevar = 7;
        ConfigInfo.saveSettings();
        // Zeroing first shows the asserted values come from the load.
        ConfigInfo._Timer = 0;
        ConfigInfo._backupDeleteIntevar = 0;
        ConfigInfo.LoadSettings();
        Assert.Equal(600000, ConfigInfo._Timer);
        Assert.Equal(7, ConfigInfo._backupDeleteIntevar);
    }
}
