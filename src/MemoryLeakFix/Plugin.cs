/*
 * Patches the game's Switch class through Harmony when loaded as a BepInEx plugin; OnDestroy
 * removes the patches. After a Switch starts, its three state materials become per-instance
 * copies, and MaterialChange is replaced outright so the chosen copy is set as each switch
 * renderer's default material.
 */
using BepInEx;
using HarmonyLib;
using WildSkies.Puzzles;
using UnityEngine;

namespace MemoryLeakFix
{
    [BepInPlugin(MyPluginInfo.PLUGIN_GUID, MyPluginInfo.PLUGIN_NAME, MyPluginInfo.PLUGIN_VERSION)]
    public class Plugin : BaseUnityPlugin
    {
        internal static BepInEx.Logging.ManualLogSource Logger = null!;

        internal static Harmony? harmonyInstance;

        private void Awake()
        {
            Logger = base.Logger;

            Logger.LogInfo($"Plugin {MyPluginInfo.PLUGIN_GUID} is loaded!");

            // Scans Plugin for Harmony attributes, so both Switch patches below are applied here.
            harmonyInstance = Harmony.CreateAndPatchAll(typeof(Plugin));
        }

        private void OnDestroy()
        {
            if (harmonyInstance != null)
            {
                harmonyInstance.UnpatchSelf();
            }
        }

        /// <summary>
        /// Each ____ parameter is Harmony's injection of the private field named after the first
        /// three underscores, such as _materialLocked; ref writes the copy back into that field.
        /// </summary>
        [HarmonyPatch(typeof(Switch), "Start")]
        [HarmonyPostfix]
        public static void Switch_Start(
            Switch __instance,
            ref Material ____materialLocked,
            ref Material ____materialOff,
            ref Material ____materialOn)
        {
            ____materialLocked = new Material(____materialLocked) { name = ____materialLocked.name + "_SwitchClone" };
            ____materialOff = new Material(____materialOff) { name = ____materialOff.name + "_SwitchClone" };
            ____materialOn = new Material(____materialOn) { name = ____materialOn.name + "_SwitchClone" };
        }

        [HarmonyPatch(typeof(Switch), "MaterialChange")]
        [HarmonyPrefix]
        public static bool Switch_MaterialChange(
            Switch __instance,
            EntityRendererController ____entityRendererController,
            Renderer[] ____materialSwitchRenderers,
            Material ____materialLocked,
            Material ____materialOff,
            Material ____materialOn)
        {
            if (____materialSwitchRenderers != null)
            {
                // Inactive switches show the off material; active ones show on when switched,
                // otherwise locked.
                Material materialToUse = !__instance.Active ? ____materialOff : (__instance._isSwitched ? ____materialOn : ____materialLocked);

                foreach (Renderer renderer in ____materialSwitchRenderers)
                {
                    ____entityRendererController.SetNewDefaultMaterialsOnRenderer(renderer, new Material[] { materialToUse });
                }
            }
            // False skips the game's own MaterialChange.
            return false;
        }
    }
}
