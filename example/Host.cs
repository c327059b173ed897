/*
 * Enables the mod on the stubs, opens its menu, sets the slider from the first argument if any,
 * then prints the timer after each kill.
 */
#:project ../src/Kills_Add_Time_2.csproj
using Menu.Remix.MixedUI;

new Kills_Add_Time_2.Plugin().OnEnable();
new RainWorld().OnModsInit();
var menu = MachineConnector.registered["Dalteno.KillsAddTime2"];
menu.Initialize();
if (args.Length > 0)
{
    ((OpSlider)menu.Tabs[0].items[0]).config.Value = int.Parse(args[0]);
}
var room = new Room();
var record = new PlayerSessionRecord();
// The null room gives a kill that is counted but leaves the timer alone.
foreach (var place in new[] { room, room, null })
{
    record.AddKill(new Creature { room = place });
    Console.WriteLine($"timer {room.world.rainCycle.timer}, kills {record.kills.Count}");
}
