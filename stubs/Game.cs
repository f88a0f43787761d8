// Stand-in for the game, Unity and BepInEx.
using System;

new SlugTemplate.Plugin().OnEnable();
On.RainWorld.OnModsInit(self => { }, new RainWorld());
UnityEngine.Input.Held = args;
var player = new Player();
player.checkInput();
Console.WriteLine($"thrw: {player.input[0].thrw}, pckp: {player.input[0].pckp}");

namespace BepInEx
{
    class BepInPlugin : Attribute { public BepInPlugin(string guid, string name, string version) { } }
    class BaseUnityPlugin { }
}

namespace UnityEngine
{
    public enum KeyCode { Mouse0, Mouse1 }

    public static class Input
    {
        public static string[] Held = { };
        /// <summary>
        /// Unity's GetKey reads the real keyboard and mouse, but this stub only checks whether the
        /// key's name is listed in Held.
        /// </summary>
        public static bool GetKey(KeyCode key) => Array.IndexOf(Held, key.ToString()) >= 0;
    }

    static class Debug { public static void LogException(Exception e) => Console.WriteLine(e); }
}

namespace On
{
    static class RainWorld
    {
        public delegate void orig_OnModsInit(global::RainWorld self);
        public static Action<orig_OnModsInit, global::RainWorld> OnModsInit;
    }

    static class Player
    {
        public delegate void orig_checkInput(global::Player self);
        public static Action<orig_checkInput, global::Player> checkInput;
    }
}

public class RainWorld { }

public class Player
{
    public int stun;
    public bool dead;
    public object controller, AI;
    public InputPackage[] input = new InputPackage[1];
    public struct InputPackage { public bool thrw, pckp; }

    public void checkInput() => On.Player.checkInput(self => self.input[0] = new InputPackage(), this);
}
