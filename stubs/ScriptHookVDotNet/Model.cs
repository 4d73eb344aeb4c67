// Stand-in for the game with its script hook (ScriptHookVDotNet, API version 2): not the real host.
using System;

namespace GTA
{
    public struct Model
    {
        public Model(int hash)
        {
            Hash = hash;
        }

        public Model(PedHash hash) : this((int)hash) { }
        public Model(VehicleHash hash) : this((int)hash) { }

        public int Hash { get; }
        // A model this stand-in game has.
        public bool IsValid => Enum.IsDefined(typeof(PedHash), Hash) || Enum.IsDefined(typeof(VehicleHash), Hash);
        public bool IsInCdImage => IsValid;
        public bool IsLoaded => World.LoadedModels.Contains(Hash);

        // Asks for the model; it is loaded once the game goes on (Script.Wait).
        public bool Request(int timeout)
        {
            World.RequestModel(Hash);
            return IsLoaded;
        }
    }

    public enum PedHash { Franklin = 1, Cats2, BallaOrig01GMY, BallaGang01GFY, BallaSout01GMY, BallasOG }

    public enum VehicleHash { Elegy = 1001, Voltic2 }

    public enum WeaponHash { Unarmed, Pistol, SMG, BullpupShotgun, Minigun }

    // The screen is standard output here.
    public static class UI
    {
        public static void ShowSubtitle(string message, int duration)
        {
            Console.WriteLine(message);
        }

        public static void Notify(string message)
        {
            Console.WriteLine(message);
        }
    }
}
