// Stand-in for the game with its script hook (ScriptHookVDotNet, API version 2): not the real host.
namespace GTA.Math
{
    public struct Vector3
    {
        public float X, Y, Z;

        public Vector3(float x, float y, float z)
        {
            X = x;
            Y = y;
            Z = z;
        }
    }
}
