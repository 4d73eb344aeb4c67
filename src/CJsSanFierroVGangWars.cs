/*
 * Runs a staged gang-fight mission through eight tick handlers that all fire every frame but do
 * work only while their own Initialized flag is false. The flags form a relay. Entering the start
 * box swaps the player's model and clears Initialized2. The spawner creates the first group of
 * enemies and vehicles and clears Initialized3. Each later handler polls until every enemy of its
 * group exists and is dead, then removes or releases that group, spawns the next one and clears
 * the following flag, until a single boss is left. The boss's death restores the start blip and
 * clears Initialized1 so the whole sequence can run again; every entity reference and flag is a
 * field shared by the handlers, so each stage reads only entities that the stage before it
 * created.
 */
using System;
using GTA;
using GTA.Math;
using GTA.Native;
namespace CJsSanFierroVGangWars
{
    public partial class CJsSanFierroVGangWars : Script
    {
        /// <summary>
        /// Runs once when the script is loaded. It computes the shared relationship hash, places
        /// the start blip, sets flags 2 to 8 to true so that every handler but the first begins
        /// idle, and subscribes the handlers. Initialized1 is not assigned here, so OnTick's area
        /// check is live from the start only if that flag holds false.
        /// </summary>
        public CJsSanFierroVGangWars() //On Script Start
        {

            // GET_HASH_KEY turns the group name into the integer hash that every
            // SET_PED_RELATIONSHIP_GROUP_HASH call below passes. Computing it once and keeping it
            // in a field puts all 82 gang members and the boss into the same group.
            EnemyRelationShipGroup = Function.Call<int>(Hash.GET_HASH_KEY, "HATES_PLAYER"); //Hates Player
            // OnTick removes this blip when the player arrives, and OnTick8 puts it back when the
            // mission resets.
            startingSF1 = World.CreateBlip(new Vector3(-5316.439f, -1598.083f, 28.834f)); //Creates Blip At Start Location
            // In this script true means stopped. Setting Initialized2 through Initialized8 keeps
            // the spawner and the five death checks from acting before the player reaches the
            // start. Each of these flags is cleared only by the handler just before it in the
            // chain.
            Initialized2 = true;
            Initialized3 = true;
            Initialized4 = true;
            Initialized5 = true;
            Initialized6 = true;
            Initialized7 = true;
            Initialized8 = true;

            // Handlers run in the order they are added, each once per tick. Because every stage
            // clears the next flag and the next handler sits later in this list, that handler sees
            // the cleared flag in the same tick. For example, OnTick2 spawns the first group in
            // the very tick that OnTick finishes the model swap.
            Tick += OnTick;
            Tick += OnTick2;
            Tick += OnTick3;
            Tick += OnTick4;
            Tick += OnTick5;
            Tick += OnTick6;
            Tick += OnTick7;
            Tick += OnTick8;
        }

        /// <summary>
        /// Stage one: waits for the player to stand in the start box, then swaps the player's model
        /// behind a screen fade and arms the spawner. It acts only while Initialized1 is false,
        /// which is true at script start and again after each completed run.
        /// </summary>
        void OnTick(object sender, EventArgs e) //Changes Player Model At Start Location
        {
            // The expression parses as (!Initialized1) == true, so the block runs exactly when
            // Initialized1 is false.
            if (!Initialized1 == true)
            {
                // The two points are opposite corners of a box spanning x from -5322.677 to
                // -5310.26, y from -1602.062 to -1590.049 and z from 28.834 to 30.834: about 12.4
                // by 12 units across and 2 units tall. The start blip at (-5316.439, -1598.083,
                // 28.834) lies inside it, on its floor.
                if (Game.Player.Character.IsInArea(new Vector3(-5322.677f, -1590.049f, 28.834f), new Vector3(-5310.26f, -1602.062f, 30.834f))) //Check If Player Is In Area
                {
                    // The blip goes before the model is checked. If the check below fails, no flag
                    // changes, so this whole block, including this Remove call and the fade, is
                    // entered again on a later tick while the player is still in the box.
                    startingSF1.Remove(); //Removes Blip
                    // The fade takes 100 ms, and Wait(1500) pauses this script for 1.5 s so the
                    // screen is dark before the model changes. Wait suspends the script itself, so
                    // the later handlers in the list do not get to run until it returns.
                    Game.FadeScreenOut(100); //Fade Out
                    Wait(1500);
                    // The model is built from the PedHash value. Request asks the game to stream
                    // it in and is passed 500 ms as its time limit.
                    Model model = new Model(PedHash.Cats2); //Model For Ped
                    model.Request(500); //Requests Model
                    // Both tests must pass: IsInCdImage for the model being present in the game
                    // data and IsValid for it being a usable model. When they pass, the while loop
                    // below polls once per frame with no upper limit, so the swap waits however
                    // long loading takes after the 500 ms request.
                    if (model.IsInCdImage && model.IsValid) //Check If Model Is Valid
                    {
                        while (!model.IsLoaded) Wait(0);
                        Function.Call(Hash.CHANGE_PLAYER_PED, Game.Player, model.Hash); //Change Player
                        // The default component variation is applied through the handle of
                        // Game.Player.Character, read on this line after the change call above.
                        Function.Call(Hash.SET_PED_DEFAULT_COMPONENT_VARIATION, Game.Player.Character.Handle); //Set Player Default ClothingVariation
                        // This is the second 1.5 s pause. Entering the box therefore costs at
                        // least 3000 ms of script pause (1500 + 1500), plus the two 100 ms fades
                        // and any time spent loading the model.
                        Wait(1500);
                        Game.FadeScreenIn(100); //Fade In
                        // Clearing Initialized2 arms OnTick2. Since it is later in the handler
                        // list, it spawns the first group during this same tick.
                        Initialized2 = false; //Calling Spawn CJ Vehicle Method
                        // Set last so this handler stays idle for the rest of the run; only
                        // OnTick8 clears it again.
                        Initialized1 = true;
                    }

                }

            }
        }
        /// <summary>
        /// Stage two, run once per mission: shows the briefing, places the player's car by the
        /// start, and spawns the first group of 3 vehicles and 21 enemies around (-5275, -862, 45).
        /// It then arms the first death check. Each enemy is set up in four passes: a weapon, the
        /// shared relationship group, player-only damage and a blip.
        /// </summary>
        void OnTick2(object sender, EventArgs e) //Spawns CJ Vehicle and Enemies
        {
            // Same gate as in OnTick: the block runs when Initialized2 is false, which only OnTick
            // does.
            if (!Initialized2 == true)
            {
                // Shown for 9000 ms, which is 9 seconds.
                UI.ShowSubtitle("The Ballas Have Taken Most Of San Fierro, Go To The Marked Locations And Kill The Ballas", 9000); //Shows Message To Player

                //Spawns cj Vehicle
                CJCar = World.CreateVehicle(new Model(VehicleHash.Elegy), new Vector3(-5303.558f, -1599.27f, 26.77844f), -5.543427f);

                //Spawns Enemy Vehicles
                BallaCar1 = World.CreateVehicle(new Model(VehicleHash.Voltic2), new Vector3(-5278.779f, -863.4218f, 45.113f), -59.36212f);
                // CJCar, created above at (-5303.558, -1599.27), stands about 13 units east of the
                // start blip and just outside the start box. The first gang site is roughly 740
                // units north of it. The three Voltic2 vehicles sit within about 15 units of one
                // another, and the last CreateVehicle argument is the heading in degrees.
                BallaCar2 = World.CreateVehicle(new Model(VehicleHash.Voltic2), new Vector3(-5267.647f, -855.1453f, 45.11304f), -142.1287f);
                BallaCar3 = World.CreateVehicle(new Model(VehicleHash.Voltic2), new Vector3(-5268.416f, -869.7368f, 45.11303f), 42.72273f);

                //Spawns Balla Enemies
                Enemy1 = World.CreatePed(new Model(PedHash.BallaOrig01GMY), new Vector3(-5276.501f, -854.5156f, 45.20212f), -107.9993f);
                // The first-group peds stand at z 45.20212, about 0.09 above the vehicles' 45.113,
                // and the last argument is each ped's heading. Enemies 1 to 9 and 15 to 18 use
                // BallaOrig01GMY, 10 to 14 use BallaGang01GFY, and 19 to 21 use BallaSout01GMY.
                Enemy2 = World.CreatePed(new Model(PedHash.BallaOrig01GMY), new Vector3(-5277.625f, -859.8285f, 45.20212f), 139.0013f);
                Enemy3 = World.CreatePed(new Model(PedHash.BallaOrig01GMY), new Vector3(-5274.227f, -854.0215f, 45.20212f), 148.9986f);
                Enemy4 = World.CreatePed(new Model(PedHash.BallaOrig01GMY), new Vector3(-5276.88f, -870.9332f, 45.20212f), 0.00f);
                Enemy5 = World.CreatePed(new Model(PedHash.BallaOrig01GMY), new Vector3(-5278.446f, -868.558f, 45.20212f), -154.9985f);
                Enemy6 = World.CreatePed(new Model(PedHash.BallaOrig01GMY), new Vector3(-5276.373f, -868.6325f, 45.20212f), 152.9985f);
                Enemy7 = World.CreatePed(new Model(PedHash.BallaOrig01GMY), new Vector3(-5278.715f, -870.2038f, 45.20212f), -79.99958f);
                Enemy8 = World.CreatePed(new Model(PedHash.BallaOrig01GMY), new Vector3(-5282.171f, -852.9651f, 45.20212f), 94.99944f);
                Enemy9 = World.CreatePed(new Model(PedHash.BallaOrig01GMY), new Vector3(-5282.104f, -860.5557f, 45.20212f), 94.99944f);
                Enemy10 = World.CreatePed(new Model(PedHash.BallaGang01GFY), new Vector3(-5268.083f, -864.187f, 45.20212f), 41.99987f);
                Enemy11 = World.CreatePed(new Model(PedHash.BallaGang01GFY), new Vector3(-5270.271f, -863.4855f, 45.20212f), -100.9994f);
                Enemy12 = World.CreatePed(new Model(PedHash.BallaGang01GFY), new Vector3(-5268.515f, -862.1096f, 45.20212f), 166.9982f);
                Enemy13 = World.CreatePed(new Model(PedHash.BallaGang01GFY), new Vector3(-5268.298f, -857.5669f, 45.20212f), 43.99987f);
                Enemy14 = World.CreatePed(new Model(PedHash.BallaGang01GFY), new Vector3(-5269.811f, -856.2651f, 45.20212f), -155.9985f);
                Enemy15 = World.CreatePed(new Model(PedHash.BallaOrig01GMY), new Vector3(-5269.477f, -875.441f, 45.20212f), 97.99911f);
                Enemy16 = World.CreatePed(new Model(PedHash.BallaOrig01GMY), new Vector3(-5271.665f, -875.3956f, 45.20212f), -94.99944f);
                Enemy17 = World.CreatePed(new Model(PedHash.BallaOrig01GMY), new Vector3(-5270.86f, -870.6137f, 45.20212f), 57.99978f);
                Enemy18 = World.CreatePed(new Model(PedHash.BallaOrig01GMY), new Vector3(-5272.576f, -870.6083f, 45.20212f), 0.0004464087f);
                Enemy19 = World.CreatePed(new Model(PedHash.BallaSout01GMY), new Vector3(-5271.732f, -868.8808f, 45.20212f), -158.1203f);
                Enemy20 = World.CreatePed(new Model(PedHash.BallaSout01GMY), new Vector3(-5270.376f, -855.1962f, 45.20212f), 101.9994f);
                Enemy21 = World.CreatePed(new Model(PedHash.BallaSout01GMY), new Vector3(-5278.859f, -861.0671f, 45.20212f), 0.0000f);

                // Give receives the weapon, 1 as the ammo count, and two true flags that equip the
                // weapon at once and load its ammo. In this group 9 enemies get an SMG (1, 3, 5,
                // 7, 9, 12, 14, 17, 19) and the other 12 get a Pistol.
                Enemy1.Weapons.Give(WeaponHash.SMG, 1, true, true);
                Enemy2.Weapons.Give(WeaponHash.Pistol, 1, true, true);
                Enemy3.Weapons.Give(WeaponHash.SMG, 1, true, true);
                Enemy4.Weapons.Give(WeaponHash.Pistol, 1, true, true);
                Enemy5.Weapons.Give(WeaponHash.SMG, 1, true, true);
                Enemy6.Weapons.Give(WeaponHash.Pistol, 1, true, true);
                Enemy7.Weapons.Give(WeaponHash.SMG, 1, true, true);
                Enemy8.Weapons.Give(WeaponHash.Pistol, 1, true, true);
                Enemy9.Weapons.Give(WeaponHash.SMG, 1, true, true);
                Enemy10.Weapons.Give(WeaponHash.Pistol, 1, true, true);
                Enemy11.Weapons.Give(WeaponHash.Pistol, 1, true, true);
                Enemy12.Weapons.Give(WeaponHash.SMG, 1, true, true);
                Enemy13.Weapons.Give(WeaponHash.Pistol, 1, true, true);
                Enemy14.Weapons.Give(WeaponHash.SMG, 1, true, true);
                Enemy15.Weapons.Give(WeaponHash.Pistol, 1, true, true);
                Enemy16.Weapons.Give(WeaponHash.Pistol, 1, true, true);
                Enemy17.Weapons.Give(WeaponHash.SMG, 1, true, true);
                Enemy18.Weapons.Give(WeaponHash.Pistol, 1, true, true);
                Enemy19.Weapons.Give(WeaponHash.SMG, 1, true, true);
                Enemy20.Weapons.Give(WeaponHash.Pistol, 1, true, true);
                Enemy21.Weapons.Give(WeaponHash.Pistol, 1, true, true);


                //Relation Applier
                Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy1, EnemyRelationShipGroup);
                // Together with the Enemy1 call just above, each of the 21 peds is put into the
                // group whose hash the constructor computed. Any ped added to this group must get
                // the same call, or it keeps its default relationship.
                Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy2, EnemyRelationShipGroup);
                Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy3, EnemyRelationShipGroup);
                Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy4, EnemyRelationShipGroup);
                Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy5, EnemyRelationShipGroup);
                Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy6, EnemyRelationShipGroup);
                Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy7, EnemyRelationShipGroup);
                Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy8, EnemyRelationShipGroup);
                Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy9, EnemyRelationShipGroup);
                Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy10, EnemyRelationShipGroup);
                Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy11, EnemyRelationShipGroup);
                Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy12, EnemyRelationShipGroup);
                Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy13, EnemyRelationShipGroup);
                Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy14, EnemyRelationShipGroup);
                Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy15, EnemyRelationShipGroup);
                Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy16, EnemyRelationShipGroup);
                Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy17, EnemyRelationShipGroup);
                Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy18, EnemyRelationShipGroup);
                Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy19, EnemyRelationShipGroup);
                Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy20, EnemyRelationShipGroup);
                Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy21, EnemyRelationShipGroup);
                //OnlyHarmedByPlayer

                Enemy1.IsOnlyDamagedByPlayer = true;
                // With IsOnlyDamagedByPlayer set, each enemy ignores damage from any source but
                // the player. Every death that OnTick3 waits for must therefore come from the
                // player.
                Enemy2.IsOnlyDamagedByPlayer = true;
                Enemy3.IsOnlyDamagedByPlayer = true;
                Enemy4.IsOnlyDamagedByPlayer = true;
                Enemy5.IsOnlyDamagedByPlayer = true;
                Enemy6.IsOnlyDamagedByPlayer = true;
                Enemy7.IsOnlyDamagedByPlayer = true;
                Enemy8.IsOnlyDamagedByPlayer = true;
                Enemy9.IsOnlyDamagedByPlayer = true;
                Enemy10.IsOnlyDamagedByPlayer = true;
                Enemy11.IsOnlyDamagedByPlayer = true;
                Enemy12.IsOnlyDamagedByPlayer = true;
                Enemy13.IsOnlyDamagedByPlayer = true;
                Enemy14.IsOnlyDamagedByPlayer = true;
                Enemy15.IsOnlyDamagedByPlayer = true;
                Enemy16.IsOnlyDamagedByPlayer = true;
                Enemy17.IsOnlyDamagedByPlayer = true;
                Enemy18.IsOnlyDamagedByPlayer = true;
                Enemy19.IsOnlyDamagedByPlayer = true;
                Enemy20.IsOnlyDamagedByPlayer = true;
                Enemy21.IsOnlyDamagedByPlayer = true;


                //Add Blips
                Enemy1.AddBlip();
                // AddBlip gives each of the 21 enemies its own blip, which is the only marker
                // pointing the player to the gang site.
                Enemy2.AddBlip();
                Enemy3.AddBlip();
                Enemy4.AddBlip();
                Enemy5.AddBlip();
                Enemy6.AddBlip();
                Enemy7.AddBlip();
                Enemy8.AddBlip();
                Enemy9.AddBlip();
                Enemy10.AddBlip();
                Enemy11.AddBlip();
                Enemy12.AddBlip();
                Enemy13.AddBlip();
                Enemy14.AddBlip();
                Enemy15.AddBlip();
                Enemy16.AddBlip();
                Enemy17.AddBlip();
                Enemy18.AddBlip();
                Enemy19.AddBlip();
                Enemy20.AddBlip();
                Enemy21.AddBlip();

                // Arms OnTick3, which is later in the list and checks the group in this same tick.
                // No enemy is dead yet, so it simply keeps polling on later ticks.
                Initialized3 = false; //Move To Next Group Of Enemies
                // Setting its own flag last means the group is spawned once per run. Without it,
                // 21 new enemies would be created on every tick.
                Initialized2 = true; //Turns Off OnTick2
            }
        }
        /// <summary>
        /// Stage three: polls every tick until all 21 first-group enemies exist and are dead. It
        /// then deletes them, releases the vehicles including CJCar, and spawns the second group of
        /// 4 vehicles and 15 enemies near (-4805, -819, 7), set up in the same four passes as the
        /// first group.
        /// </summary>
        void OnTick3(object sender, EventArgs e) //If All Enemies are Dead Go To next Group Of Enemeis
        {
            if (Initialized3 == false)
            {
                // The && chain short-circuits from left to right. IsDead is read only after
                // Entity.Exists confirms that ped, and the first living or missing enemy ends the
                // test for this tick. If any enemy stops existing before it is seen dead, its
                // Exists term stays false, the condition cannot hold on any later tick, and the
                // chain stops at this stage.
                if (Entity.Exists(Enemy1) && Enemy1.IsDead && Entity.Exists(Enemy2) && Enemy2.IsDead && Entity.Exists(Enemy3) && Enemy3.IsDead && Entity.Exists(Enemy4) && Enemy4.IsDead && Entity.Exists(Enemy5) && Enemy5.IsDead &&
                    Entity.Exists(Enemy6) && Enemy6.IsDead && Entity.Exists(Enemy7) && Enemy7.IsDead && Entity.Exists(Enemy8) && Enemy8.IsDead && Entity.Exists(Enemy9) && Enemy9.IsDead && Entity.Exists(Enemy10) &&
                    Enemy10.IsDead && Entity.Exists(Enemy11) && Enemy11.IsDead && Entity.Exists(Enemy12) && Enemy12.IsDead && Entity.Exists(Enemy13) && Enemy13.IsDead && Entity.Exists(Enemy14) && Enemy14.IsDead &&
                    Entity.Exists(Enemy15) && Enemy15.IsDead && Entity.Exists(Enemy16) && Enemy16.IsDead && Entity.Exists(Enemy17) && Enemy17.IsDead && Entity.Exists(Enemy18) && Enemy18.IsDead && Entity.Exists(Enemy19) && Enemy19.IsDead &&
                    Entity.Exists(Enemy20) && Enemy20.IsDead && Entity.Exists(Enemy21) && Enemy21.IsDead)
                {
                    // Group-one peds are deleted at once, bodies and all. The three gang vehicles
                    // and the player's car are only released with MarkAsNoLongerNeeded, which
                    // hands them back to the game to clear up as it would any ordinary vehicle.
                    Enemy1.Delete(); Enemy2.Delete(); Enemy3.Delete(); Enemy4.Delete(); Enemy5.Delete(); Enemy6.Delete(); Enemy7.Delete(); Enemy8.Delete(); Enemy9.Delete(); Enemy10.Delete();
                    Enemy11.Delete(); Enemy12.Delete(); Enemy13.Delete(); Enemy14.Delete(); Enemy15.Delete(); Enemy16.Delete(); Enemy17.Delete(); Enemy18.Delete(); Enemy19.Delete(); Enemy20.Delete(); Enemy21.Delete();
                    // CJCar is released here, and nothing later in the chain uses it. OnTick2
                    // makes a fresh one when the mission runs again.
                    BallaCar1.MarkAsNoLongerNeeded(); BallaCar2.MarkAsNoLongerNeeded(); BallaCar3.MarkAsNoLongerNeeded(); CJCar.MarkAsNoLongerNeeded();
                    // Shown for 7000 ms. The message gives no location; only the blips added below
                    // point to the new group.
                    UI.ShowSubtitle("Kill the Next Group Of Ballas", 7000);
                    // The second site is about 470 units east of the first, going from around
                    // (-5275, -862) to (-4805, -819), and at ground height near z 7 instead of 45.
                    BallaCar4 = World.CreateVehicle(new Model(VehicleHash.Voltic2), new Vector3(-4809.085f, -816.2729f, 7.098151f), -34.81083f); //New Group2
                    BallaCar5 = World.CreateVehicle(new Model(VehicleHash.Voltic2), new Vector3(-4809.187f, -823.96f, 7.098413f), 42.70732f);
                    BallaCar6 = World.CreateVehicle(new Model(VehicleHash.Voltic2), new Vector3(-4803.053f, -812.4669f, 7.098135f), -88.52124f);
                    BallaCar7 = World.CreateVehicle(new Model(VehicleHash.Voltic2), new Vector3(-4800.872f, -827.2126f, 7.09854f), -91.70372f);
                    // Enemies 22 to 28 and 34 use BallaOrig01GMY, 29 to 33 use BallaGang01GFY, and
                    // 35 and 36 use BallaSout01GMY. Their z of about 7.187 is again about 0.09
                    // above the vehicles.
                    Enemy22 = World.CreatePed(new Model(PedHash.BallaOrig01GMY), new Vector3(-4801.092f, -817.3947f, 7.187301f), 134.9996f);
                    Enemy23 = World.CreatePed(new Model(PedHash.BallaOrig01GMY), new Vector3(-4802.021f, -818.9171f, 7.187398f), -0.254186f);
                    Enemy24 = World.CreatePed(new Model(PedHash.BallaOrig01GMY), new Vector3(-4803.141f, -817.3029f, 7.187242f), -118.9991f);
                    Enemy25 = World.CreatePed(new Model(PedHash.BallaOrig01GMY), new Vector3(-4803.09f, -822.9974f, 7.18724f), 0.00f);
                    Enemy26 = World.CreatePed(new Model(PedHash.BallaOrig01GMY), new Vector3(-4804.084f, -821.0957f, 7.187241f), -148.9986f);
                    Enemy27 = World.CreatePed(new Model(PedHash.BallaOrig01GMY), new Vector3(-4801.643f, -820.9454f, 7.187526f), 139.9988f);
                    Enemy28 = World.CreatePed(new Model(PedHash.BallaOrig01GMY), new Vector3(-4810.472f, -814.8101f, 7.18724f), 125.999f);
                    Enemy29 = World.CreatePed(new Model(PedHash.BallaGang01GFY), new Vector3(-4811.619f, -816.0298f, 7.187241f), -50.99983f);
                    Enemy30 = World.CreatePed(new Model(PedHash.BallaGang01GFY), new Vector3(-4812.187f, -824.0014f, 7.18724f), 94.99944f);
                    Enemy31 = World.CreatePed(new Model(PedHash.BallaGang01GFY), new Vector3(-4806.834f, -822.7634f, 7.187306f), 0.00f);
                    Enemy32 = World.CreatePed(new Model(PedHash.BallaGang01GFY), new Vector3(-4806.217f, -820.9238f, 7.18724f), 152.9985f);
                    Enemy33 = World.CreatePed(new Model(PedHash.BallaGang01GFY), new Vector3(-4805.917f, -817.116f, 7.187239f), 95.99943f);
                    Enemy34 = World.CreatePed(new Model(PedHash.BallaOrig01GMY), new Vector3(-4802.899f, -814.9921f, 7.18724f), 85.99952f);
                    Enemy35 = World.CreatePed(new Model(PedHash.BallaSout01GMY), new Vector3(-4804.701f, -815.704f, 7.18724f), 0.00f);
                    Enemy36 = World.CreatePed(new Model(PedHash.BallaSout01GMY), new Vector3(-4804.233f, -814.5134f, 7.18724f), 169.9982f);

                    // This group has 6 SMGs (23, 26, 28, 32, 34, 36) and 9 Pistols, with the same
                    // ammo count and flags as the first group.
                    Enemy22.Weapons.Give(WeaponHash.Pistol, 1, true, true);
                    Enemy23.Weapons.Give(WeaponHash.SMG, 1, true, true);
                    Enemy24.Weapons.Give(WeaponHash.Pistol, 1, true, true);
                    Enemy25.Weapons.Give(WeaponHash.Pistol, 1, true, true);
                    Enemy26.Weapons.Give(WeaponHash.SMG, 1, true, true);
                    Enemy27.Weapons.Give(WeaponHash.Pistol, 1, true, true);
                    Enemy28.Weapons.Give(WeaponHash.SMG, 1, true, true);
                    Enemy29.Weapons.Give(WeaponHash.Pistol, 1, true, true);
                    Enemy30.Weapons.Give(WeaponHash.Pistol, 1, true, true);
                    Enemy31.Weapons.Give(WeaponHash.Pistol, 1, true, true);
                    Enemy32.Weapons.Give(WeaponHash.SMG, 1, true, true);
                    Enemy33.Weapons.Give(WeaponHash.Pistol, 1, true, true);
                    Enemy34.Weapons.Give(WeaponHash.SMG, 1, true, true);
                    Enemy35.Weapons.Give(WeaponHash.Pistol, 1, true, true);
                    Enemy36.Weapons.Give(WeaponHash.SMG, 1, true, true);


                    //Relation Applier
                    Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy22, EnemyRelationShipGroup);
                    // Same shared group as the first wave, so the second wave treats the player
                    // the same way.
                    Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy23, EnemyRelationShipGroup);
                    Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy24, EnemyRelationShipGroup);
                    Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy25, EnemyRelationShipGroup);
                    Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy26, EnemyRelationShipGroup);
                    Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy27, EnemyRelationShipGroup);
                    Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy28, EnemyRelationShipGroup);
                    Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy29, EnemyRelationShipGroup);
                    Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy30, EnemyRelationShipGroup);
                    Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy31, EnemyRelationShipGroup);
                    Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy32, EnemyRelationShipGroup);
                    Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy33, EnemyRelationShipGroup);
                    Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy34, EnemyRelationShipGroup);
                    Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy35, EnemyRelationShipGroup);
                    Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy36, EnemyRelationShipGroup);
                    //OnlyHarmedByPlayer

                    Enemy22.IsOnlyDamagedByPlayer = true;
                    // Player-only damage again, so OnTick4 advances only on the player's kills.
                    Enemy23.IsOnlyDamagedByPlayer = true;
                    Enemy24.IsOnlyDamagedByPlayer = true;
                    Enemy25.IsOnlyDamagedByPlayer = true;
                    Enemy26.IsOnlyDamagedByPlayer = true;
                    Enemy27.IsOnlyDamagedByPlayer = true;
                    Enemy28.IsOnlyDamagedByPlayer = true;
                    Enemy29.IsOnlyDamagedByPlayer = true;
                    Enemy30.IsOnlyDamagedByPlayer = true;
                    Enemy31.IsOnlyDamagedByPlayer = true;
                    Enemy32.IsOnlyDamagedByPlayer = true;
                    Enemy33.IsOnlyDamagedByPlayer = true;
                    Enemy34.IsOnlyDamagedByPlayer = true;
                    Enemy35.IsOnlyDamagedByPlayer = true;
                    Enemy36.IsOnlyDamagedByPlayer = true;


                    //Add Blips
                    Enemy22.AddBlip();
                    // One blip per enemy, 15 in all, marking the new site.
                    Enemy23.AddBlip();
                    Enemy24.AddBlip();
                    Enemy25.AddBlip();
                    Enemy26.AddBlip();
                    Enemy27.AddBlip();
                    Enemy28.AddBlip();
                    Enemy29.AddBlip();
                    Enemy30.AddBlip();
                    Enemy31.AddBlip();
                    Enemy32.AddBlip();
                    Enemy33.AddBlip();
                    Enemy34.AddBlip();
                    Enemy35.AddBlip();
                    Enemy36.AddBlip();

                    // Arms OnTick4, which checks this group from this same tick onward.
                    Initialized4 = false; //Move To Next
                    // Stops this handler. The group-one fields still hold their deleted peds until
                    // OnTick2 overwrites them on the next run.
                    Initialized3 = true; //Turns Off OnTick3
                }
            }
        }
        /// <summary>
        /// Stage four: waits for all 15 second-group enemies to be dead, then deletes them,
        /// releases vehicles 4 to 7, and spawns the third group of 4 vehicles and 16 enemies near
        /// (-5910, -379, 7). This is the first group armed with shotguns.
        /// </summary>
        void OnTick4(object sender, EventArgs e) //If All Enemies are Dead Go To next Group Of Enemeis
        {
            if (Initialized4 == false)
            {
                // Same short-circuit rule as OnTick3: Exists is checked before IsDead for each of
                // enemies 22 to 36, and a missing ped keeps the stage from advancing.
                if (Entity.Exists(Enemy22) && Enemy22.IsDead && Entity.Exists(Enemy23) && Enemy23.IsDead && Entity.Exists(Enemy24) && Enemy24.IsDead && Entity.Exists(Enemy25) && Enemy25.IsDead && Entity.Exists(Enemy26) && Enemy26.IsDead &&
                    Entity.Exists(Enemy27) && Enemy27.IsDead && Entity.Exists(Enemy28) && Enemy28.IsDead && Entity.Exists(Enemy29) && Enemy29.IsDead && Entity.Exists(Enemy30) && Enemy30.IsDead && Entity.Exists(Enemy31)
                    && Enemy31.IsDead && Entity.Exists(Enemy32) && Enemy32.IsDead && Entity.Exists(Enemy33) && Enemy33.IsDead && Entity.Exists(Enemy34) &&
                    Enemy34.IsDead && Entity.Exists(Enemy35) && Enemy35.IsDead && Entity.Exists(Enemy36) && Enemy36.IsDead)
                {
                    // As with group one, these peds are deleted outright while their vehicles are
                    // only released.
                    Enemy22.Delete(); Enemy23.Delete(); Enemy24.Delete(); Enemy25.Delete(); Enemy26.Delete(); Enemy27.Delete(); Enemy28.Delete(); Enemy29.Delete(); Enemy30.Delete();
                    Enemy31.Delete(); Enemy32.Delete(); Enemy33.Delete(); Enemy34.Delete(); Enemy35.Delete(); Enemy36.Delete();
                    BallaCar4.MarkAsNoLongerNeeded(); BallaCar5.MarkAsNoLongerNeeded(); BallaCar6.MarkAsNoLongerNeeded(); BallaCar7.MarkAsNoLongerNeeded();
                    UI.ShowSubtitle("Kill the Next Group Of Ballas", 7000);
                    // The third site lies about 1190 units from the second, to the west and north:
                    // from around (-4805, -819) to (-5910, -379).
                    BallaCar8 = World.CreateVehicle(new Model(VehicleHash.Voltic2), new Vector3(-5904.246f, -384.0857f, 7.042779f), -47.60447f); //New Spawn Point
                    BallaCar9 = World.CreateVehicle(new Model(VehicleHash.Voltic2), new Vector3(-5904.271f, -376.3519f, 6.984143f), -134.7754f);
                    BallaCar10 = World.CreateVehicle(new Model(VehicleHash.Voltic2), new Vector3(-5915.785f, -375.2167f, 6.984382f), -127.4426f);
                    BallaCar11 = World.CreateVehicle(new Model(VehicleHash.Voltic2), new Vector3(-5913.729f, -381.5948f, 6.983184f), -17.299f);
                    // Enemies 37 to 44 and 50 use BallaOrig01GMY, 45 to 49 use BallaGang01GFY, and
                    // 51 and 52 use BallaSout01GMY. Their z values range from about 7.05 to 7.13,
                    // so the ground here is not flat.
                    Enemy37 = World.CreatePed(new Model(PedHash.BallaOrig01GMY), new Vector3(-5904.813f, -382.0119f, 7.116363f), -75.9996f);
                    Enemy38 = World.CreatePed(new Model(PedHash.BallaOrig01GMY), new Vector3(-5904.899f, -378.5021f, 7.058366f), -88.9995f);
                    Enemy39 = World.CreatePed(new Model(PedHash.BallaOrig01GMY), new Vector3(-5906.744f, -383.6097f, 7.12562f), 0.00f);
                    Enemy40 = World.CreatePed(new Model(PedHash.BallaOrig01GMY), new Vector3(-5907.143f, -381.6872f, 7.105707f), -158.0016f);
                    Enemy41 = World.CreatePed(new Model(PedHash.BallaOrig01GMY), new Vector3(-5907.542f, -376.0555f, 7.050614f), 115.9992f);
                    Enemy42 = World.CreatePed(new Model(PedHash.BallaOrig01GMY), new Vector3(-5912.057f, -383.8399f, 7.09799f), 0.00f);
                    Enemy43 = World.CreatePed(new Model(PedHash.BallaOrig01GMY), new Vector3(-5911.589f, -382.1412f, 7.084991f), 150.9986f);
                    Enemy44 = World.CreatePed(new Model(PedHash.BallaOrig01GMY), new Vector3(-5916.608f, -372.2769f, 7.076931f), -117.9993f);
                    Enemy45 = World.CreatePed(new Model(PedHash.BallaGang01GFY), new Vector3(-5914.475f, -373.5579f, 7.067759f), 46.99984f);
                    Enemy46 = World.CreatePed(new Model(PedHash.BallaGang01GFY), new Vector3(-5918.646f, -377.4163f, 7.086015f), -146.0049f);
                    Enemy47 = World.CreatePed(new Model(PedHash.BallaGang01GFY), new Vector3(-5918.131f, -379.6186f, 7.083787f), 0.00f);
                    Enemy48 = World.CreatePed(new Model(PedHash.BallaGang01GFY), new Vector3(-5916.189f, -378.0082f, 7.075186f), 91.99947f);
                    Enemy49 = World.CreatePed(new Model(PedHash.BallaGang01GFY), new Vector3(-5916.948f, -382.5152f, 7.078722f), 0.00f);
                    Enemy50 = World.CreatePed(new Model(PedHash.BallaOrig01GMY), new Vector3(-5916.759f, -380.9313f, 7.07782f), 151.9986f);
                    Enemy51 = World.CreatePed(new Model(PedHash.BallaSout01GMY), new Vector3(-5912.687f, -378.2671f, 7.05982f), 0.00f);
                    Enemy52 = World.CreatePed(new Model(PedHash.BallaSout01GMY), new Vector3(-5910.611f, -383.3394f, 7.101482f), 86.99952f);

                    // The weapons alternate in numbering order. Odd-numbered enemies (37, 39 … 51)
                    // get an SMG and even-numbered ones (38 … 52) a BullpupShotgun, 8 of each.
                    Enemy37.Weapons.Give(WeaponHash.SMG, 1, true, true);
                    Enemy38.Weapons.Give(WeaponHash.BullpupShotgun, 1, true, true);
                    Enemy39.Weapons.Give(WeaponHash.SMG, 1, true, true);
                    Enemy40.Weapons.Give(WeaponHash.BullpupShotgun, 1, true, true);
                    Enemy41.Weapons.Give(WeaponHash.SMG, 1, true, true);
                    Enemy42.Weapons.Give(WeaponHash.BullpupShotgun, 1, true, true);
                    Enemy43.Weapons.Give(WeaponHash.SMG, 1, true, true);
                    Enemy44.Weapons.Give(WeaponHash.BullpupShotgun, 1, true, true);
                    Enemy45.Weapons.Give(WeaponHash.SMG, 1, true, true);
                    Enemy46.Weapons.Give(WeaponHash.BullpupShotgun, 1, true, true);
                    Enemy47.Weapons.Give(WeaponHash.SMG, 1, true, true);
                    Enemy48.Weapons.Give(WeaponHash.BullpupShotgun, 1, true, true);
                    Enemy49.Weapons.Give(WeaponHash.SMG, 1, true, true);
                    Enemy50.Weapons.Give(WeaponHash.BullpupShotgun, 1, true, true);
                    Enemy51.Weapons.Give(WeaponHash.SMG, 1, true, true);
                    Enemy52.Weapons.Give(WeaponHash.BullpupShotgun, 1, true, true);


                    //Relation Applier
                    Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy37, EnemyRelationShipGroup);
                    // All 16 peds join the shared relationship group.
                    Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy38, EnemyRelationShipGroup);
                    Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy39, EnemyRelationShipGroup);
                    Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy40, EnemyRelationShipGroup);
                    Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy41, EnemyRelationShipGroup);
                    Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy42, EnemyRelationShipGroup);
                    Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy43, EnemyRelationShipGroup);
                    Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy44, EnemyRelationShipGroup);
                    Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy45, EnemyRelationShipGroup);
                    Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy46, EnemyRelationShipGroup);
                    Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy47, EnemyRelationShipGroup);
                    Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy48, EnemyRelationShipGroup);
                    Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy49, EnemyRelationShipGroup);
                    Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy50, EnemyRelationShipGroup);
                    Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy51, EnemyRelationShipGroup);
                    Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy52, EnemyRelationShipGroup);
                    //OnlyHarmedByPlayer

                    Enemy37.IsOnlyDamagedByPlayer = true;
                    // Player-only damage for all 16, as in the earlier waves.
                    Enemy38.IsOnlyDamagedByPlayer = true;
                    Enemy39.IsOnlyDamagedByPlayer = true;
                    Enemy40.IsOnlyDamagedByPlayer = true;
                    Enemy41.IsOnlyDamagedByPlayer = true;
                    Enemy42.IsOnlyDamagedByPlayer = true;
                    Enemy43.IsOnlyDamagedByPlayer = true;
                    Enemy44.IsOnlyDamagedByPlayer = true;
                    Enemy45.IsOnlyDamagedByPlayer = true;
                    Enemy46.IsOnlyDamagedByPlayer = true;
                    Enemy47.IsOnlyDamagedByPlayer = true;
                    Enemy48.IsOnlyDamagedByPlayer = true;
                    Enemy49.IsOnlyDamagedByPlayer = true;
                    Enemy50.IsOnlyDamagedByPlayer = true;
                    Enemy51.IsOnlyDamagedByPlayer = true;
                    Enemy52.IsOnlyDamagedByPlayer = true;


                    //Add Blips
                    Enemy37.AddBlip();
                    // Sixteen blips mark the third site.
                    Enemy38.AddBlip();
                    Enemy39.AddBlip();
                    Enemy40.AddBlip();
                    Enemy41.AddBlip();
                    Enemy42.AddBlip();
                    Enemy43.AddBlip();
                    Enemy44.AddBlip();
                    Enemy45.AddBlip();
                    Enemy46.AddBlip();
                    Enemy47.AddBlip();
                    Enemy48.AddBlip();
                    Enemy49.AddBlip();
                    Enemy50.AddBlip();
                    Enemy51.AddBlip();
                    Enemy52.AddBlip();

                    // Arms OnTick5, which starts checking this group in the same tick.
                    Initialized5 = false; //Move To Next
                    // Stops this handler for the rest of the run.
                    Initialized4 = true; //Turns Off OnTick4
                }
            }
        }
        /// <summary>
        /// Stage five: waits for all 16 third-group enemies to be dead, then releases them and
        /// vehicles 8 to 11, and spawns the fourth group of 3 vehicles and 15 enemies near (-5999,
        /// -1340, 4.4).
        /// </summary>
        void OnTick5(object sender, EventArgs e) //If All Enemies are Dead Go To next Group Of Enemies
        {
            if (Initialized5 == false)
            {
                // Same rule as the earlier checks, applied to enemies 37 to 52.
                if (Entity.Exists(Enemy37) && Enemy37.IsDead && Entity.Exists(Enemy38) && Enemy38.IsDead && Entity.Exists(Enemy39) && Enemy39.IsDead && Entity.Exists(Enemy40) && Enemy40.IsDead && Entity.Exists(Enemy41) && Enemy41.IsDead &&
                    Entity.Exists(Enemy42) && Enemy42.IsDead && Entity.Exists(Enemy43) && Enemy43.IsDead && Entity.Exists(Enemy44) && Enemy44.IsDead && Entity.Exists(Enemy45) && Enemy45.IsDead && Entity.Exists(Enemy46) && Enemy46.IsDead
                    && Entity.Exists(Enemy47) && Enemy47.IsDead && Entity.Exists(Enemy48) && Enemy48.IsDead && Entity.Exists(Enemy49) && Enemy49.IsDead && Entity.Exists(Enemy50) && Enemy50.IsDead && Entity.Exists(Enemy51) &&
                    Enemy51.IsDead && Entity.Exists(Enemy52) && Enemy52.IsDead)
                {
                    // From this group on, dead enemies are released with MarkAsNoLongerNeeded
                    // rather than deleted, so their bodies are left for the game to clear instead
                    // of vanishing at once.
                    Enemy37.MarkAsNoLongerNeeded(); Enemy38.MarkAsNoLongerNeeded(); Enemy39.MarkAsNoLongerNeeded(); Enemy40.MarkAsNoLongerNeeded(); Enemy41.MarkAsNoLongerNeeded();
                    Enemy42.MarkAsNoLongerNeeded(); Enemy43.MarkAsNoLongerNeeded(); Enemy44.MarkAsNoLongerNeeded(); Enemy45.MarkAsNoLongerNeeded(); Enemy46.MarkAsNoLongerNeeded();
                    Enemy47.MarkAsNoLongerNeeded(); Enemy48.MarkAsNoLongerNeeded(); Enemy49.MarkAsNoLongerNeeded(); Enemy50.MarkAsNoLongerNeeded(); Enemy51.MarkAsNoLongerNeeded(); Enemy52.MarkAsNoLongerNeeded();
                    BallaCar8.MarkAsNoLongerNeeded(); BallaCar9.MarkAsNoLongerNeeded(); BallaCar10.MarkAsNoLongerNeeded(); BallaCar11.MarkAsNoLongerNeeded();
                    UI.ShowSubtitle("Kill the Next Group Of Ballas", 7000);
                    // The fourth site is about 965 units south of the third, going from around
                    // (-5910, -379) to (-5999, -1340).
                    BallaCar12 = World.CreateVehicle(new Model(VehicleHash.Voltic2), new Vector3(-5994.844f, -1334.98f, 4.278468f), 48.16442f); //New Spawn Point
                    BallaCar13 = World.CreateVehicle(new Model(VehicleHash.Voltic2), new Vector3(-6002.122f, -1334.803f, 4.278527f), -62.20655f);
                    BallaCar14 = World.CreateVehicle(new Model(VehicleHash.Voltic2), new Vector3(-6001.909f, -1348.064f, 4.278556f), -152.04f);
                    // Enemies 53 to 62 use BallaOrig01GMY, 63 to 65 use BallaSout01GMY, and 66 and
                    // 67 use BallaGang01GFY.
                    Enemy53 = World.CreatePed(new Model(PedHash.BallaOrig01GMY), new Vector3(-5996.945f, -1336.738f, 4.36763f), 25.99995f);
                    Enemy54 = World.CreatePed(new Model(PedHash.BallaOrig01GMY), new Vector3(-6000.723f, -1336.757f, 4.367628f), 0.00f);
                    Enemy55 = World.CreatePed(new Model(PedHash.BallaOrig01GMY), new Vector3(-6003.715f, -1340.753f, 4.367628f), -65.99969f);
                    Enemy56 = World.CreatePed(new Model(PedHash.BallaOrig01GMY), new Vector3(-6002.222f, -1340.756f, 4.367627f), 84.99997f);
                    Enemy57 = World.CreatePed(new Model(PedHash.BallaOrig01GMY), new Vector3(-6002.621f, -1338.954f, 4.367628f), 161.0861f);
                    Enemy58 = World.CreatePed(new Model(PedHash.BallaOrig01GMY), new Vector3(-5995.481f, -1343.896f, 4.367628f), 0.00f);
                    Enemy59 = World.CreatePed(new Model(PedHash.BallaOrig01GMY), new Vector3(-5997.026f, -1342.628f, 4.367626f), -102.9994f);
                    Enemy60 = World.CreatePed(new Model(PedHash.BallaOrig01GMY), new Vector3(-5999.31f, -1347.816f, 4.367627f), 0.00000f);
                    Enemy61 = World.CreatePed(new Model(PedHash.BallaOrig01GMY), new Vector3(-6000.063f, -1345.633f, 4.367628f), -154.9985f);
                    Enemy62 = World.CreatePed(new Model(PedHash.BallaOrig01GMY), new Vector3(-5998.156f, -1345.852f, 4.367628f), 113.9992f);
                    Enemy63 = World.CreatePed(new Model(PedHash.BallaSout01GMY), new Vector3(-5995.008f, -1342.876f, 4.367627f), 131.999f);
                    Enemy64 = World.CreatePed(new Model(PedHash.BallaSout01GMY), new Vector3(-5997.613f, -1335.502f, 4.367629f), -131.999f);
                    Enemy65 = World.CreatePed(new Model(PedHash.BallaSout01GMY), new Vector3(-5998.263f, -1337.122f, 4.367629f), 0.00f);
                    Enemy66 = World.CreatePed(new Model(PedHash.BallaGang01GFY), new Vector3(-5999.291f, -1341.529f, 4.367629f), 0.00f);
                    Enemy67 = World.CreatePed(new Model(PedHash.BallaGang01GFY), new Vector3(-5999.446f, -1339.913f, 4.367627f), -158.0016f);

                    // SMG and BullpupShotgun alternate again, starting with an SMG. That gives 8
                    // SMGs (53, 55 … 67) and 7 shotguns.
                    Enemy53.Weapons.Give(WeaponHash.SMG, 1, true, true);
                    Enemy54.Weapons.Give(WeaponHash.BullpupShotgun, 1, true, true);
                    Enemy55.Weapons.Give(WeaponHash.SMG, 1, true, true);
                    Enemy56.Weapons.Give(WeaponHash.BullpupShotgun, 1, true, true);
                    Enemy57.Weapons.Give(WeaponHash.SMG, 1, true, true);
                    Enemy58.Weapons.Give(WeaponHash.BullpupShotgun, 1, true, true);
                    Enemy59.Weapons.Give(WeaponHash.SMG, 1, true, true);
                    Enemy60.Weapons.Give(WeaponHash.BullpupShotgun, 1, true, true);
                    Enemy61.Weapons.Give(WeaponHash.SMG, 1, true, true);
                    Enemy62.Weapons.Give(WeaponHash.BullpupShotgun, 1, true, true);
                    Enemy63.Weapons.Give(WeaponHash.SMG, 1, true, true);
                    Enemy64.Weapons.Give(WeaponHash.BullpupShotgun, 1, true, true);
                    Enemy65.Weapons.Give(WeaponHash.SMG, 1, true, true);
                    Enemy66.Weapons.Give(WeaponHash.BullpupShotgun, 1, true, true);
                    Enemy67.Weapons.Give(WeaponHash.SMG, 1, true, true);


                    //Relation Applier
                    Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy53, EnemyRelationShipGroup);
                    // All 15 peds join the shared relationship group.
                    Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy54, EnemyRelationShipGroup);
                    Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy55, EnemyRelationShipGroup);
                    Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy56, EnemyRelationShipGroup);
                    Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy57, EnemyRelationShipGroup);
                    Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy58, EnemyRelationShipGroup);
                    Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy59, EnemyRelationShipGroup);
                    Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy60, EnemyRelationShipGroup);
                    Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy61, EnemyRelationShipGroup);
                    Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy62, EnemyRelationShipGroup);
                    Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy63, EnemyRelationShipGroup);
                    Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy64, EnemyRelationShipGroup);
                    Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy65, EnemyRelationShipGroup);
                    Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy66, EnemyRelationShipGroup);
                    Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy67, EnemyRelationShipGroup);
                    //OnlyHarmedByPlayer

                    Enemy53.IsOnlyDamagedByPlayer = true;
                    // Player-only damage for all 15.
                    Enemy54.IsOnlyDamagedByPlayer = true;
                    Enemy55.IsOnlyDamagedByPlayer = true;
                    Enemy56.IsOnlyDamagedByPlayer = true;
                    Enemy57.IsOnlyDamagedByPlayer = true;
                    Enemy58.IsOnlyDamagedByPlayer = true;
                    Enemy59.IsOnlyDamagedByPlayer = true;
                    Enemy60.IsOnlyDamagedByPlayer = true;
                    Enemy61.IsOnlyDamagedByPlayer = true;
                    Enemy62.IsOnlyDamagedByPlayer = true;
                    Enemy63.IsOnlyDamagedByPlayer = true;
                    Enemy64.IsOnlyDamagedByPlayer = true;
                    Enemy65.IsOnlyDamagedByPlayer = true;
                    Enemy66.IsOnlyDamagedByPlayer = true;
                    Enemy67.IsOnlyDamagedByPlayer = true;

                    //Add Blips
                    Enemy53.AddBlip();
                    // Fifteen blips mark the fourth site.
                    Enemy54.AddBlip();
                    Enemy55.AddBlip();
                    Enemy56.AddBlip();
                    Enemy57.AddBlip();
                    Enemy58.AddBlip();
                    Enemy59.AddBlip();
                    Enemy60.AddBlip();
                    Enemy61.AddBlip();
                    Enemy62.AddBlip();
                    Enemy63.AddBlip();
                    Enemy64.AddBlip();
                    Enemy65.AddBlip();
                    Enemy66.AddBlip();
                    Enemy67.AddBlip();

                    // Arms OnTick6, which starts checking this group in the same tick.
                    Initialized6 = false; //Move To Next
                    // Stops this handler for the rest of the run.
                    Initialized5 = true; //Turns Off OnTick5
                }
            }
        }
        /// <summary>
        /// Stage six: waits for all 15 fourth-group enemies to be dead, then releases them and
        /// vehicles 12 to 14, and spawns the fifth and last group of 4 vehicles and 15 enemies near
        /// (-5370, -1827, 35).
        /// </summary>
        void OnTick6(object sender, EventArgs e) //If All Enemies are Dead Go To next Group Of Enemies
        {
            if (Initialized6 == false)
            {
                // Same rule as the earlier checks, applied to enemies 53 to 67.
                if (Entity.Exists(Enemy53) && Enemy53.IsDead && Entity.Exists(Enemy54) && Enemy54.IsDead && Entity.Exists(Enemy55) && Enemy55.IsDead && Entity.Exists(Enemy56) && Enemy56.IsDead && Entity.Exists(Enemy57) && Enemy57.IsDead &&
                    Entity.Exists(Enemy58) && Enemy58.IsDead && Entity.Exists(Enemy59) && Enemy59.IsDead && Entity.Exists(Enemy60) && Enemy60.IsDead && Entity.Exists(Enemy61) && Enemy61.IsDead && Entity.Exists(Enemy62) && Enemy62.IsDead
                    && Entity.Exists(Enemy63) && Enemy63.IsDead && Entity.Exists(Enemy64) && Enemy64.IsDead && Entity.Exists(Enemy65) && Enemy65.IsDead && Entity.Exists(Enemy66) && Enemy66.IsDead && Entity.Exists(Enemy67) &&
                    Enemy67.IsDead)
                {
                    // These peds and vehicles are released, as in OnTick5, not deleted.
                    Enemy53.MarkAsNoLongerNeeded(); Enemy54.MarkAsNoLongerNeeded(); Enemy55.MarkAsNoLongerNeeded(); Enemy56.MarkAsNoLongerNeeded(); Enemy57.MarkAsNoLongerNeeded();
                    Enemy58.MarkAsNoLongerNeeded(); Enemy59.MarkAsNoLongerNeeded(); Enemy60.MarkAsNoLongerNeeded(); Enemy61.MarkAsNoLongerNeeded(); Enemy62.MarkAsNoLongerNeeded();
                    Enemy63.MarkAsNoLongerNeeded(); Enemy64.MarkAsNoLongerNeeded(); Enemy65.MarkAsNoLongerNeeded(); Enemy66.MarkAsNoLongerNeeded(); Enemy67.MarkAsNoLongerNeeded();
                    BallaCar12.MarkAsNoLongerNeeded(); BallaCar13.MarkAsNoLongerNeeded(); BallaCar14.MarkAsNoLongerNeeded();
                    UI.ShowSubtitle("Kill the Next Group Of Ballas", 7000);
                    // The fifth site is about 795 units from the fourth, from around (-5999,
                    // -1340) to (-5370, -1827). It is only about 235 units south of the start
                    // blip.
                    BallaCar15 = World.CreateVehicle(new Model(VehicleHash.Voltic2), new Vector3(-5366.644f, -1821.074f, 35.18856f), -126.1501f); //New SpawnPoint
                    BallaCar16 = World.CreateVehicle(new Model(VehicleHash.Voltic2), new Vector3(-5374.407f, -1821.68f, 35.14584f), 131.113f);
                    BallaCar17 = World.CreateVehicle(new Model(VehicleHash.Voltic2), new Vector3(-5364.569f, -1828.514f, 35.07466f), -4.001319f);
                    // A heading of 6.340118e-6 degrees is in effect zero.
                    BallaCar18 = World.CreateVehicle(new Model(VehicleHash.Voltic2), new Vector3(-5375.307f, -1829.338f, 35.07467f), 6.340118e-6f);
                    // Most of this group uses BallaOrig01GMY. The exceptions are 70 and 73 with
                    // BallaSout01GMY and 71 and 72 with BallaGang01GFY. All of them stand at z
                    // 35.16374.
                    Enemy68 = World.CreatePed(new Model(PedHash.BallaOrig01GMY), new Vector3(-5368.058f, -1823.074f, 35.16374f), 46.99984f);
                    Enemy69 = World.CreatePed(new Model(PedHash.BallaOrig01GMY), new Vector3(-5369.04f, -1822.446f, 35.16374f), -120.9991f);
                    Enemy70 = World.CreatePed(new Model(PedHash.BallaSout01GMY), new Vector3(-5368.794f, -1824.424f, 35.16374f), 0.00f);
                    Enemy71 = World.CreatePed(new Model(PedHash.BallaGang01GFY), new Vector3(-5373.872f, -1824.302f, 35.16374f), -38.99989f);
                    Enemy72 = World.CreatePed(new Model(PedHash.BallaGang01GFY), new Vector3(-5372.482f, -1823.072f, 35.16374f), 134.9989f);
                    Enemy73 = World.CreatePed(new Model(PedHash.BallaSout01GMY), new Vector3(-5372.238f, -1824.512f, 35.16374f), 0.00f);
                    Enemy74 = World.CreatePed(new Model(PedHash.BallaOrig01GMY), new Vector3(-5367.347f, -1831.861f, 35.16374f), 0.00f);
                    Enemy75 = World.CreatePed(new Model(PedHash.BallaOrig01GMY), new Vector3(-5367.918f, -1828.154f, 35.16374f), 0.00f);
                    Enemy76 = World.CreatePed(new Model(PedHash.BallaOrig01GMY), new Vector3(-5371.194f, -1832.714f, 35.16374f), 0.0004371157f);
                    Enemy77 = World.CreatePed(new Model(PedHash.BallaOrig01GMY), new Vector3(-5370.08f, -1829.006f, 35.16374f), 0.131535f);
                    Enemy78 = World.CreatePed(new Model(PedHash.BallaOrig01GMY), new Vector3(-5372.336f, -1832.152f, 35.16374f), 0.0004706768f);
                    Enemy79 = World.CreatePed(new Model(PedHash.BallaOrig01GMY), new Vector3(-5372.399f, -1829.595f, 35.16374f), 0.1758029f);
                    Enemy80 = World.CreatePed(new Model(PedHash.BallaOrig01GMY), new Vector3(-5369.958f, -1826.885f, 35.16374f), 0.1720911f);
                    Enemy81 = World.CreatePed(new Model(PedHash.BallaOrig01GMY), new Vector3(-5371.403f, -1827.206f, 35.16374f), 0.0000f);
                    Enemy82 = World.CreatePed(new Model(PedHash.BallaOrig01GMY), new Vector3(-5366.795f, -1826.489f, 35.16374f), 0.0000f);

                    // This time the order starts with the shotgun: 68, 70 … 82 get a
                    // BullpupShotgun (8 in all) and the other 7 get an SMG.
                    Enemy68.Weapons.Give(WeaponHash.BullpupShotgun, 1, true, true);
                    Enemy69.Weapons.Give(WeaponHash.SMG, 1, true, true);
                    Enemy70.Weapons.Give(WeaponHash.BullpupShotgun, 1, true, true);
                    Enemy71.Weapons.Give(WeaponHash.SMG, 1, true, true);
                    Enemy72.Weapons.Give(WeaponHash.BullpupShotgun, 1, true, true);
                    Enemy73.Weapons.Give(WeaponHash.SMG, 1, true, true);
                    Enemy74.Weapons.Give(WeaponHash.BullpupShotgun, 1, true, true);
                    Enemy75.Weapons.Give(WeaponHash.SMG, 1, true, true);
                    Enemy76.Weapons.Give(WeaponHash.BullpupShotgun, 1, true, true);
                    Enemy77.Weapons.Give(WeaponHash.SMG, 1, true, true);
                    Enemy78.Weapons.Give(WeaponHash.BullpupShotgun, 1, true, true);
                    Enemy79.Weapons.Give(WeaponHash.SMG, 1, true, true);
                    Enemy80.Weapons.Give(WeaponHash.BullpupShotgun, 1, true, true);
                    Enemy81.Weapons.Give(WeaponHash.SMG, 1, true, true);
                    Enemy82.Weapons.Give(WeaponHash.BullpupShotgun, 1, true, true);


                    //Relation Applier
                    Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy68, EnemyRelationShipGroup);
                    // All 15 peds join the shared relationship group.
                    Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy69, EnemyRelationShipGroup);
                    Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy70, EnemyRelationShipGroup);
                    Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy71, EnemyRelationShipGroup);
                    Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy72, EnemyRelationShipGroup);
                    Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy73, EnemyRelationShipGroup);
                    Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy74, EnemyRelationShipGroup);
                    Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy75, EnemyRelationShipGroup);
                    Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy76, EnemyRelationShipGroup);
                    Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy77, EnemyRelationShipGroup);
                    Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy78, EnemyRelationShipGroup);
                    Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy79, EnemyRelationShipGroup);
                    Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy80, EnemyRelationShipGroup);
                    Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy81, EnemyRelationShipGroup);
                    Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Enemy82, EnemyRelationShipGroup);
                    //OnlyHarmedByPlayer

                    Enemy68.IsOnlyDamagedByPlayer = true;
                    // Player-only damage for all 15.
                    Enemy69.IsOnlyDamagedByPlayer = true;
                    Enemy70.IsOnlyDamagedByPlayer = true;
                    Enemy71.IsOnlyDamagedByPlayer = true;
                    Enemy72.IsOnlyDamagedByPlayer = true;
                    Enemy73.IsOnlyDamagedByPlayer = true;
                    Enemy74.IsOnlyDamagedByPlayer = true;
                    Enemy75.IsOnlyDamagedByPlayer = true;
                    Enemy76.IsOnlyDamagedByPlayer = true;
                    Enemy77.IsOnlyDamagedByPlayer = true;
                    Enemy78.IsOnlyDamagedByPlayer = true;
                    Enemy79.IsOnlyDamagedByPlayer = true;
                    Enemy80.IsOnlyDamagedByPlayer = true;
                    Enemy81.IsOnlyDamagedByPlayer = true;
                    Enemy82.IsOnlyDamagedByPlayer = true;

                    //Add Blips
                    Enemy68.AddBlip();
                    // Fifteen blips mark the last site.
                    Enemy69.AddBlip();
                    Enemy70.AddBlip();
                    Enemy71.AddBlip();
                    Enemy72.AddBlip();
                    Enemy73.AddBlip();
                    Enemy74.AddBlip();
                    Enemy75.AddBlip();
                    Enemy76.AddBlip();
                    Enemy77.AddBlip();
                    Enemy78.AddBlip();
                    Enemy79.AddBlip();
                    Enemy80.AddBlip();
                    Enemy81.AddBlip();
                    Enemy82.AddBlip();

                    // Arms OnTick7, which starts checking this group in the same tick.
                    Initialized7 = false; //Move To Next
                    // Stops this handler for the rest of the run.
                    Initialized6 = true; //Turns Off OnTick6
                }
            }
        }
        /// <summary>
        /// Stage seven: waits for all 15 fifth-group enemies to be dead, then releases them and
        /// vehicles 15 to 18 and spawns a single boss ped. The boss is made much harder to kill
        /// than the gang members and is tracked by OnTick8.
        /// </summary>
        void OnTick7(object sender, EventArgs e) //If All Enemies Are Dead, Spawn The Last Balla OG
        {
            if (Initialized7 == false)
            {
                // Same rule as the earlier checks, applied to enemies 68 to 82.
                if (Entity.Exists(Enemy68) && Enemy68.IsDead && Entity.Exists(Enemy69) && Enemy69.IsDead && Entity.Exists(Enemy70) && Enemy70.IsDead && Entity.Exists(Enemy71) && Enemy71.IsDead && Entity.Exists(Enemy72) && Enemy72.IsDead &&
                    Entity.Exists(Enemy73) && Enemy73.IsDead && Entity.Exists(Enemy74) && Enemy74.IsDead && Entity.Exists(Enemy75) && Enemy75.IsDead && Entity.Exists(Enemy76) && Enemy76.IsDead && Entity.Exists(Enemy77) && Enemy77.IsDead
                    && Entity.Exists(Enemy78) && Enemy78.IsDead && Entity.Exists(Enemy79) && Enemy79.IsDead && Entity.Exists(Enemy80) && Enemy80.IsDead && Entity.Exists(Enemy81) && Enemy81.IsDead && Entity.Exists(Enemy82) &&
                    Enemy82.IsDead)
                {
                    // The last group is released like groups three and four, not deleted.
                    Enemy68.MarkAsNoLongerNeeded(); Enemy69.MarkAsNoLongerNeeded(); Enemy70.MarkAsNoLongerNeeded(); Enemy71.MarkAsNoLongerNeeded(); Enemy72.MarkAsNoLongerNeeded();
                    Enemy73.MarkAsNoLongerNeeded(); Enemy74.MarkAsNoLongerNeeded(); Enemy75.MarkAsNoLongerNeeded(); Enemy76.MarkAsNoLongerNeeded(); Enemy77.MarkAsNoLongerNeeded();
                    Enemy78.MarkAsNoLongerNeeded(); Enemy79.MarkAsNoLongerNeeded(); Enemy80.MarkAsNoLongerNeeded(); Enemy81.MarkAsNoLongerNeeded(); Enemy82.MarkAsNoLongerNeeded();
                    BallaCar15.MarkAsNoLongerNeeded(); BallaCar16.MarkAsNoLongerNeeded(); BallaCar17.MarkAsNoLongerNeeded(); BallaCar18.MarkAsNoLongerNeeded();
                    // Shown for 7000 ms. This is the only stage with a single target.
                    UI.ShowSubtitle("Kill the Last Balla OG", 7000);
                    // The boss stands about 26 units north of the fifth group's centre, at
                    // (-5373.276, -1800.697), so the player stays near the last site.
                    EnemyBoss = World.CreatePed(new Model(PedHash.BallasOG), new Vector3(-5373.276f, -1800.697f, 35.32011f), 160.9984f); //Spawns Boss
                    // Same ammo count and flags as the gang members, but with a Minigun.
                    EnemyBoss.Weapons.Give(WeaponHash.Minigun, 1, true, true); //Give Minigun

                    // Same hash as every gang member, so the boss treats the player the same way
                    // they do.
                    Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, EnemyBoss, EnemyRelationShipGroup); //Relation
                    // The plus sign is unary, so this sets health to 10000 rather than adding to
                    // it. The maximum is raised first, as health is held to it.
                    EnemyBoss.MaxHealth = 10000;
                    EnemyBoss.Health = +10000; //More Health
                    // With 10000 health, player-only damage, no ragdoll and no critical hits, the
                    // only way to end this stage is sustained fire from the player.
                    EnemyBoss.IsOnlyDamagedByPlayer = true; //Makes It So That You Need To Use Player To Kill Enemy Boss
                    EnemyBoss.CanRagdoll = false; //Prevents it From  Ragdoll
                    EnemyBoss.CanSufferCriticalHits = false; //Prevents Him From Dying To Critcial Hits (Headshots)
                    EnemyBoss.AddBlip(); //Adds Blip
                    // Arms OnTick8, which starts watching the boss in the same tick.
                    Initialized8 = false;
                    // Stops this handler. From here on, only the boss check stays active.
                    Initialized7 = true;
                }
            }
        }
        /// <summary>
        /// Final stage: waits for the boss to exist and be dead, then deletes it, reports
        /// completion, and resets the chain so that entering the start box starts the whole mission
        /// again.
        /// </summary>
        void OnTick8(object sender, EventArgs e) //If Enemy Boss Is Dead End Mission
        {
            if (Initialized8 == false)
            {
                // As in the group checks, Exists is tested before IsDead. If the boss stops
                // existing before it is seen dead, this condition never holds.
                if (Entity.Exists(EnemyBoss) && EnemyBoss.IsDead)
                {
                    // Unlike groups three to five, the boss is deleted outright.
                    EnemyBoss.Delete(); //Deletes Enemy
                    // UI.Notify shows a notification, unlike the subtitles used for the stage
                    // messages.
                    UI.Notify("Mission Completed!");
                    // Clearing Initialized1 makes OnTick active again, so entering the start box a
                    // second time repeats the whole mission. The start blip is created again here.
                    startingSF1 = World.CreateBlip(new Vector3(-5316.439f, -1598.083f, 28.834f)); //Creates Blip At Start Location
                    // OnTick comes earlier in the handler list than OnTick8, so it sees the
                    // cleared flag from the next tick on, not this one. If the player is still in
                    // the start box by then, the model swap and spawn run at once.
                    Initialized1 = false; //Turns OnTick Back On
                    // Set last so this check runs no more until OnTick7 clears the flag again in a
                    // later run.
                    Initialized8 = true; //Turns Off Ontick8
                }
            }
        }
    }
}
