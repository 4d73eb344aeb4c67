// Stand-in for the game with its script hook (ScriptHookVDotNet, API version 2): not the real host.
namespace GTA.Native
{
    public enum Hash { GET_HASH_KEY, CHANGE_PLAYER_PED, SET_PED_DEFAULT_COMPONENT_VARIATION, SET_PED_RELATIONSHIP_GROUP_HASH }

    public static class Function
    {
        public static void Call(Hash hash, params object[] arguments)
        {
            Call<object>(hash, arguments);
        }

        // Clothing is not modelled, so SET_PED_DEFAULT_COMPONENT_VARIATION changes nothing here.
        public static T Call<T>(Hash hash, params object[] arguments)
        {
            switch (hash)
            {
                case Hash.GET_HASH_KEY:
                    return (T)(object)HashKey((string)arguments[0]);
                // In this stub the second argument is read as a model hash, and a new ped is made
                // in place of the old one, which is deleted; the game's native instead takes an
                // existing ped.
                case Hash.CHANGE_PLAYER_PED:
                    Player player = (Player)arguments[0];
                    Ped previous = player.Character;
                    player.Character = World.CreatePed(new Model((int)arguments[1]), previous.Position, 0f);
                    previous.Delete();
                    break;
                case Hash.SET_PED_RELATIONSHIP_GROUP_HASH:
                    ((Ped)arguments[0]).RelationshipGroup = (int)arguments[1];
                    break;
            }
            return default(T);
        }

        // Jenkins one-at-a-time hash of the lower-cased text.
        static int HashKey(string text)
        {
            uint hash = 0;
            foreach (char c in text.ToLowerInvariant())
            {
                hash += c;
                hash += hash << 10;
                hash ^= hash >> 6;
            }
            hash += hash << 3;
            hash ^= hash >> 11;
            hash += hash << 15;
            return unchecked((int)hash);
        }
    }
}
