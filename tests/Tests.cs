/*
 * Tests the mod's kill hook through the stubs; the static constructor enables the plugin once, so
 * both tests share its hooks.
 */
#:package xunit.v3@4.0.3
#:project ../src/Kills_Add_Time_2.csproj
using Menu.Remix.MixedUI;
using Xunit;

public class PluginTests
{
    static PluginTests() => new Kills_Add_Time_2.Plugin().OnEnable();

    [Fact]
    public void KillAddsTimeAndIsRecorded()
    {
        var room = new Room();
        var record = new PlayerSessionRecord();
        record.AddKill(new Creature { room = room });
        // With no room the kill is counted but adds no time, so the -400 comes from the first kill
        // alone.
        record.AddKill(new Creature());
        Assert.Equal(-400, room.world.rainCycle.timer);
        Assert.Equal(2, record.kills.Count);
    }

    [Fact]
    public void SliderSetsTheSeconds()
    {
        new RainWorld().OnModsInit();
        var menu = MachineConnector.registered["Dalteno.KillsAddTime2"];
        menu.Initialize();
        var slider = (OpSlider)menu.Tabs[0].items[0];
        slider.config.Value = 25;
        var room = new Room();
        new PlayerSessionRecord().AddKill(new Creature { room = room });
        // The timer stays at -1000 after this, so the kill read the slider when it happened.
        slider.config.Value = 10;
        // 25 seconds at 40 ticks a second gives -1000.
        Assert.Equal(-1000, room.world.rainCycle.timer);
    }
}
