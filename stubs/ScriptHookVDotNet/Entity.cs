// Stand-in for the game with its script hook (ScriptHookVDotNet, API version 2): not the real host.
using GTA.Math;

namespace GTA
{
    public abstract class Entity
    {
        internal Entity(Model model, Vector3 position)
        {
            Model = model;
            Position = position;
        }

        public int Handle { get; internal set; }
        public Model Model { get; }
        public Vector3 Position { get; set; }
        int health = 100;
        // As in the game, health is held to the maximum health.
        public int Health { get => health; set => health = System.Math.Min(value, MaxHealth); }
        public int MaxHealth { get; set; } = 100;
        public bool IsDead => Health <= 0;
        public bool IsOnlyDamagedByPlayer { get; set; }
        // Made by a script, an entity is kept until it is marked as no longer needed.
        public bool IsPersistent { get; private set; } = true;
        public Blip CurrentBlip { get; private set; }

        public static bool Exists(Entity entity)
        {
            return entity != null && World.Contains(entity);
        }

        public Blip AddBlip()
        {
            return CurrentBlip = World.CreateBlip(Position);
        }

        public void MarkAsNoLongerNeeded()
        {
            IsPersistent = false;
        }

        public void Delete()
        {
            CurrentBlip?.Remove();
            World.Remove(this);
        }
    }

    public sealed class Vehicle : Entity
    {
        internal Vehicle(Model model, Vector3 position) : base(model, position) { }
    }

    public sealed class Ped : Entity
    {
        internal Ped(Model model, Vector3 position) : base(model, position) { }

        public WeaponCollection Weapons { get; } = new WeaponCollection();
        public bool CanRagdoll { get; set; } = true;
        public bool CanSufferCriticalHits { get; set; } = true;
        public int RelationshipGroup { get; internal set; }

        // Inside the box between the two corners, in whichever order they come.
        public bool IsInArea(Vector3 corner1, Vector3 corner2)
        {
            return Between(Position.X, corner1.X, corner2.X) && Between(Position.Y, corner1.Y, corner2.Y) && Between(Position.Z, corner1.Z, corner2.Z);
        }

        static bool Between(float value, float a, float b)
        {
            return value >= System.Math.Min(a, b) && value <= System.Math.Max(a, b);
        }
    }

    public sealed class WeaponCollection
    {
        public WeaponHash Current { get; private set; } = WeaponHash.Unarmed;

        public void Give(WeaponHash weapon, int ammo, bool equipNow, bool isAmmoLoaded)
        {
            if (equipNow) Current = weapon;
        }
    }

    public sealed class Blip
    {
        internal Blip(Vector3 position)
        {
            Position = position;
        }

        public Vector3 Position { get; }

        // Removing a blip that is gone already does no harm.
        public void Remove()
        {
            World.Remove(this);
        }
    }
}
