// Stand-in for the game with its script hook (ScriptHookVDotNet, API version 2): not the real host.
using System;

namespace GTA
{
    public abstract class Script
    {
        public event EventHandler Tick;

        // Sleeps for nothing: the game goes on, so a model requested before is loaded after.
        public static void Wait(int ms)
        {
            World.LoadRequestedModels();
        }

        // The host's part: the game raises Tick once a frame.
        public void RaiseTick()
        {
            Tick?.Invoke(this, EventArgs.Empty);
        }
    }
}
