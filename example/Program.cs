// Does the game's part on the stand-in (stubs/): creates the script, raises its Tick once a frame and
// plays the player, who walks into the start box and shoots down every ped the mission has marked.
using GTA;
using GTA.Math;

var script = new CJsSanFierroVGangWars.CJsSanFierroVGangWars();
Game.Player.Character.Position = new Vector3(-5316.439f, -1598.083f, 28.834f); //The Start Box
for (int frame = 0; frame < 20; frame++)
{
    script.RaiseTick();
    Game.Player.Character.Position = new Vector3(-5280f, -860f, 45.2f); //Leaves The Start Box Once The Mission Has Begun
    foreach (Ped ped in World.GetAllPeds())
    {
        if (ped.CurrentBlip != null && !ped.IsDead) ped.Health = 0; //Shoots Down A Marked Ped
    }
}
