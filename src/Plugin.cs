/*
 * Hooks kill recording so each kill pushes the rain cycle timer back by the configured seconds,
 * and registers the options menu during mod initialization.
 */
using BepInEx;
using System;

namespace Kills_Add_Time_2
{
    [BepInPlugin(MOD_ID, "Kills Add Time", "2.0")]
    public class Plugin : BaseUnityPlugin
    {
        private const string MOD_ID = "Dalteno.KillsAddTime2";

        public void OnEnable()
        {
            On.PlayerSessionRecord.AddKill += this.PlayerSessionRecord_AddKill;
            On.RainWorld.OnModsInit += RainWorld_OnModsInit;
        }
        private void RainWorld_OnModsInit(On.RainWorld.orig_OnModsInit orig, RainWorld self)
        {
            orig(self);
            try
            {
                MachineConnector.SetRegisteredOI(MOD_ID, Menu.instance);
            }
            catch (Exception) { }
        }

        private void PlayerSessionRecord_AddKill(On.PlayerSessionRecord.orig_AddKill orig, PlayerSessionRecord self, Creature victim)
        {
            try
            {
                // Seconds scale by 40, so the default 10 subtracts 400 from the timer; a failure
                // here leaves it unchanged.
                victim.room.world.rainCycle.timer -= Menu.timerControl.Value * 40;
            }
            catch (Exception)
            {
            }
            // The kill is recorded even if the adjustment failed.
            orig(self, victim);
        }
    }
}
