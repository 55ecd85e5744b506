/*
 * Checks that AppSettings saves all its values for the next start, and that Reset, Reload and Save
 * bring back the defaults.
 */
using alvoria.app.peltaren.orders2printpack.Properties;
using Xunit;

namespace orders2printpack.Tests;

public class SettingsTests
{
    [Fact]
    public void Settings_SaveWhole_AndResetToDefaultsForNextStart()
    {
        var settings = new AppSettings();
        settings.LabelPerCol = "5";
        settings.Save();

        var restarted = new AppSettings();
        Assert.Equal(("5", "email", 1048576), (restarted.LabelPerCol, restarted.MapColEmail, restarted.TSSChunkSizeBytes));

        // As the launcher's Reset CFG does it.
        settings.Reset();
        settings.Reload();
        settings.Save();

        // The default for LabelPerCol is 8.
        Assert.Equal(("8", "email"), (new AppSettings().LabelPerCol, new AppSettings().MapColEmail));
    }
}
