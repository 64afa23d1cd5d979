// Stand-in for HarmonyX's two calls, handed on to Lib.Harmony.
namespace HarmonyLib;

public static class HarmonyX
{
    extension(Harmony harmony)
    {
        public static Harmony CreateAndPatchAll(System.Type type)
        {
            var created = new Harmony(type.FullName);
            created.CreateClassProcessor(type).Patch();
            return created;
        }

        public void UnpatchSelf()
        {
            harmony.UnpatchAll(harmony.Id);
        }
    }
}
