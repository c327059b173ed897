// Plain stand-in for the game, its On hooks, BepInEx and Unity: only what the mod calls.
using System;
using System.Collections.Generic;
using Menu.Remix.MixedUI;

public class RainWorld
{
    /// <summary>
    /// The orig handed to the hook does nothing here, whereas in the game it runs RainWorld's own
    /// OnModsInit.
    /// </summary>
    public void OnModsInit() => On.RainWorld.OnModsInit?.Invoke(self => { }, this);
}

public class PlayerSessionRecord
{
    public List<Creature> kills = new();
    public void AddKill(Creature victim) =>
        (On.PlayerSessionRecord.AddKill ?? ((orig, self, v) => orig(self, v)))((self, v) => self.kills.Add(v), this, victim);
}

public class Creature { public Room room; }
public class Room { public World world = new(); }
public class World { public RainCycle rainCycle = new(); }
public class RainCycle { public int timer; }

public static class MachineConnector
{
    public static Dictionary<string, OptionInterface> registered = new();
    public static void SetRegisteredOI(string modID, OptionInterface oi) => registered[modID] = oi;
}

namespace On
{
    public static class RainWorld
    {
        public delegate void orig_OnModsInit(global::RainWorld self);
        public static Action<orig_OnModsInit, global::RainWorld> OnModsInit;
    }

    public static class PlayerSessionRecord
    {
        public delegate void orig_AddKill(global::PlayerSessionRecord self, Creature victim);
        public static Action<orig_AddKill, global::PlayerSessionRecord, Creature> AddKill;
    }
}

namespace BepInEx
{
    public class BepInPlugin(string guid, string name, string version) : Attribute;
    public class BaseUnityPlugin;
}

namespace UnityEngine
{
    public struct Vector2(float x, float y);
}

namespace Menu.Remix.MixedUI
{
    public class OptionInterface
    {
        public OptionInterface config => this;
        public OpTab[] Tabs;
        /// <summary>
        /// Bind ignores its key and info and only wraps the default, whereas Remix's Bind also
        /// registers the configurable under that key.
        /// </summary>
        public Configurable<T> Bind<T>(string key, T defaultValue, ConfigurableInfo info) => new() { Value = defaultValue };
        public virtual void Initialize() { }
    }

    public class Configurable<T> { public T Value; }
    public class ConfigurableInfo(string description);
    public class UIelement;

    public class OpTab(OptionInterface owner, string name)
    {
        public List<UIelement> items = new();
        public void AddItems(params UIelement[] elements) => items.AddRange(elements);
    }

    public class OpSlider(Configurable<int> config, UnityEngine.Vector2 pos, int length) : UIelement
    {
        public Configurable<int> config = config;
    }

    public class OpLabel(float x, float y, string text) : UIelement;
}
