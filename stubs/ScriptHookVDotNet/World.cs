// Stand-in for the game with its script hook (ScriptHookVDotNet, API version 2): not the real host.
using System.Collections.Generic;
using System.Linq;
using GTA.Math;

namespace GTA
{
    public static class World
    {
        static readonly List<Entity> entities = new List<Entity>();
        static readonly List<Blip> blips = new List<Blip>();
        static readonly HashSet<int> requestedModels = new HashSet<int>();
        internal static readonly HashSet<int> LoadedModels = new HashSet<int>();
        static int nextHandle = 1;

        internal static void Clear()
        {
            entities.Clear();
            blips.Clear();
            requestedModels.Clear();
            LoadedModels.Clear();
        }

        internal static void RequestModel(int hash)
        {
            requestedModels.Add(hash);
        }

        internal static void LoadRequestedModels()
        {
            LoadedModels.UnionWith(requestedModels);
            requestedModels.Clear();
        }

        internal static void Remove(Blip blip)
        {
            blips.Remove(blip);
        }

        internal static void Remove(Entity entity)
        {
            entities.Remove(entity);
        }

        internal static bool Contains(Entity entity)
        {
            return entities.Contains(entity);
        }

        static T Add<T>(T entity) where T : Entity
        {
            entity.Handle = nextHandle++;
            entities.Add(entity);
            return entity;
        }

        public static Blip CreateBlip(Vector3 position)
        {
            Blip blip = new Blip(position);
            blips.Add(blip);
            return blip;
        }

        /// <summary>
        /// The heading is ignored here for vehicles and peds alike, unlike the game, which turns
        /// the new entity to face it.
        /// </summary>
        public static Vehicle CreateVehicle(Model model, Vector3 position, float heading)
        {
            return Add(new Vehicle(model, position));
        }

        public static Ped CreatePed(Model model, Vector3 position, float heading)
        {
            return Add(new Ped(model, position));
        }

        public static Ped[] GetAllPeds()
        {
            return entities.OfType<Ped>().ToArray();
        }

        public static Vehicle[] GetAllVehicles()
        {
            return entities.OfType<Vehicle>().ToArray();
        }

        public static Blip[] GetActiveBlips()
        {
            return blips.ToArray();
        }
    }
}
