// Stand-in for the game with its script hook (ScriptHookVDotNet, API version 2): not the real host.
using GTA.Math;

namespace GTA
{
    public sealed class Player
    {
        public Ped Character { get; internal set; }
    }

    public static class Game
    {
        public static Player Player { get; private set; }
        public static bool IsScreenFadedOut { get; private set; }

        // The game is running before any script is loaded: its world is not cleared here.
        static Game()
        {
            NewPlayer();
        }

        // Starts a new game: an empty world and a player standing at the origin.
        public static void NewGame()
        {
            World.Clear();
            IsScreenFadedOut = false;
            NewPlayer();
        }

        static void NewPlayer()
        {
            Player = new Player { Character = World.CreatePed(new Model(PedHash.Franklin), new Vector3(0f, 0f, 0f), 0f) };
        }

        public static void FadeScreenOut(int time)
        {
            IsScreenFadedOut = true;
        }

        public static void FadeScreenIn(int time)
        {
            IsScreenFadedOut = false;
        }
    }
}
