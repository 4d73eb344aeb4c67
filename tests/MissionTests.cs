using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using GTA;
using GTA.Math;
using GTA.Native;
using Xunit;

namespace CJsSanFierroVGangWars.Tests
{
    // Runs the real script as the host does, one new game a test, and reads what it did in the
    // stand-in's world and on its screen (standard output).
    public class MissionTests
    {
        /// <summary>
        /// The player standing exactly on this point counts as inside the start box, and the start
        /// blip sits here too (see the loading test).
        /// </summary>
        static readonly Vector3 Start = new Vector3(-5316.439f, -1598.083f, 28.834f);
        /// <summary>
        /// The origin is far from the box, so it checks that later waves follow deaths, not where
        /// the player stands.
        /// </summary>
        static readonly Vector3 Away = new Vector3(0f, 0f, 0f);
        readonly StringWriter screen = new StringWriter();
        readonly CJsSanFierroVGangWars script;

        public MissionTests()
        {
            // This must run before the script is made, because the constructor already places the
            // start blip; clearing the world afterwards would remove it.
            Game.NewGame();
            // Output is redirected before any tick, so every subtitle and notice the script prints
            // is captured.
            Console.SetOut(screen);
            script = new CJsSanFierroVGangWars();
        }

        void Frame(Vector3 playerAt)
        {
            // The position is set before the tick, so the script sees it during that same frame.
            Game.Player.Character.Position = playerAt;
            script.RaiseTick();
        }

        static Ped[] LivingEnemies()
        {
            // The player is left out by reference, and after the ped swap the old player ped is
            // deleted, so it is not counted either; unmarked living peds would count.
            return World.GetAllPeds().Where(ped => ped != Game.Player.Character && !ped.IsDead).ToArray();
        }

        static Vehicle[] KeptVoltics()
        {
            // Only persistent cars count, so cars the script has marked as no longer needed drop
            // out, and after wave 5 none are left.
            return World.GetAllVehicles().Where(car => car.IsPersistent && car.Model.Hash == (int)VehicleHash.Voltic2).ToArray();
        }

        static void Kill(Ped[] peds)
        {
            foreach (Ped ped in peds) ped.Health = 0;
        }

        static void AssertMarkedEnemy(Ped ped)
        {
            Assert.NotEqual(WeaponHash.Unarmed, ped.Weapons.Current);
            Assert.Equal(Function.Call<int>(Hash.GET_HASH_KEY, "HATES_PLAYER"), ped.RelationshipGroup);
            Assert.True(ped.IsOnlyDamagedByPlayer);
            Assert.Contains(ped.CurrentBlip, World.GetActiveBlips());
        }

        /// <summary>
        /// One frame in the box starts wave 1; each pass then kills everything alive and runs one
        /// frame, so pass 1 brings wave 2 and pass 5 brings the boss. Single throws unless the boss
        /// is the only one alive.
        /// </summary>
        Ped PlayToBoss()
        {
            Frame(Start);
            for (int wave = 1; wave <= 5; wave++)
            {
                Kill(LivingEnemies());
                Frame(Away);
            }
            return LivingEnemies().Single();
        }

        [Fact]
        public void Loading_MarksTheStartAndWaitsOutsideTheBox()
        {
            Assert.Equal(Start, World.GetActiveBlips().Single().Position);
            // Three units above the start point already counts as outside, so nothing spawns.
            Frame(new Vector3(Start.X, Start.Y, Start.Z + 3f)); //Just Above The Box
            Assert.Empty(LivingEnemies());
            Assert.Empty(World.GetAllVehicles());
            Assert.Single(World.GetActiveBlips());
            Assert.Equal(PedHash.Franklin, (PedHash)Game.Player.Character.Model.Hash);
        }

        [Fact]
        public void EnteringTheStartBox_SwapsThePlayerAndStartsWave1Once()
        {
            Blip startBlip = World.GetActiveBlips().Single();
            Frame(Start);
            Assert.DoesNotContain(startBlip, World.GetActiveBlips());
            Assert.Equal(PedHash.Cats2, (PedHash)Game.Player.Character.Model.Hash);
            Assert.False(Game.IsScreenFadedOut);
            Assert.Equal(21, LivingEnemies().Length);
            // A second frame in the box must not spawn wave 1 again, so the count stays at 21.
            Frame(Start);
            Assert.Equal(21, LivingEnemies().Length);
        }

        [Fact]
        public void Wave1_BriefsAndSpawnsTheElegyThreeCarsAndTwentyOneMarkedEnemies()
        {
            Frame(Start);
            Assert.StartsWith("The Ballas Have Taken Most Of San Fierro", screen.ToString());
            Assert.Single(World.GetAllVehicles(), car => car.Model.Hash == (int)VehicleHash.Elegy);
            Assert.Equal(3, KeptVoltics().Length);
            Assert.Equal(21, LivingEnemies().Length);
            Assert.All(LivingEnemies(), AssertMarkedEnemy);
        }

        [Fact]
        public void Waves2To5_ComeOnlyOnceTheWholeWaveIsDead()
        {
            Frame(Start);
            // Expected counts for waves 2 to 5, taken in pairs by index: wave 4, for example,
            // brings 15 peds and 3 cars.
            int[] peds = { 15, 16, 15, 15 }, cars = { 4, 4, 3, 4 };
            for (int wave = 0; wave < 4; wave++)
            {
                Ped[] previous = LivingEnemies();
                // Skip(1) leaves previous[0] alive, so the next frame must still show only that
                // one ped.
                Kill(previous.Skip(1).ToArray());
                Frame(Away);
                Assert.Equal(new[] { previous[0] }, LivingEnemies());
                // Killing the whole array again also hits peds that are already dead, which does
                // no harm.
                Kill(previous);
                Frame(Away);
                Assert.Equal(peds[wave], LivingEnemies().Length);
                Assert.Equal(cars[wave], KeptVoltics().Length);
                Assert.All(LivingEnemies(), AssertMarkedEnemy);
                // Waves 1 and 2 are deleted; the later ones are left to the game.
                Assert.All(previous, ped => Assert.True(wave < 2 ? !Entity.Exists(ped) : !ped.IsPersistent));
            }
            // There is one announcement for each of waves 2 to 5.
            Assert.Equal(4, Regex.Matches(screen.ToString(), "Kill the Next Group Of Ballas").Count);
        }

        [Fact]
        public void AfterWave5_TheBallaOGComesAloneWithAMinigun()
        {
            Ped boss = PlayToBoss();
            // EndsWith checks that the boss notice is the last text printed.
            Assert.EndsWith("Kill the Last Balla OG" + Environment.NewLine, screen.ToString());
            Assert.Equal(PedHash.BallasOG, (PedHash)boss.Model.Hash);
            Assert.Equal(WeaponHash.Minigun, boss.Weapons.Current);
            Assert.Equal(10000, boss.Health);
            Assert.False(boss.CanRagdoll);
            Assert.False(boss.CanSufferCriticalHits);
            AssertMarkedEnemy(boss);
            Assert.Empty(KeptVoltics());
        }

        [Fact]
        public void BossDead_CompletesTheMissionAndTheMarkedStartPlaysItAgain()
        {
            Ped boss = PlayToBoss();
            // While the boss lives, a frame must not complete the mission.
            Frame(Away);
            Assert.DoesNotContain("Mission Completed!", screen.ToString());
            boss.Health = 0;
            Frame(Away);
            Assert.EndsWith("Mission Completed!" + Environment.NewLine, screen.ToString());
            Assert.False(Entity.Exists(boss));
            // Finding exactly one blip at Start shows the start is marked again after completion.
            Blip startBlip = World.GetActiveBlips().Single(blip => blip.Position.Equals(Start));
            Frame(Start);
            Assert.DoesNotContain(startBlip, World.GetActiveBlips());
            // A replay spawns the full 21 again, so the stage state was reset on completion.
            Assert.Equal(21, LivingEnemies().Length);
        }
    }
}
