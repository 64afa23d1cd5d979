// Stand-in for the BepInEx loader.
namespace BepInEx
{
    public class BepInPlugin : System.Attribute
    {
        /// <summary>
        /// The arguments are discarded here; the real BepInPlugin stores them.
        /// </summary>
        public BepInPlugin(string guid, string name, string version)
        {
        }
    }

    public class BaseUnityPlugin : UnityEngine.MonoBehaviour
    {
        protected Logging.ManualLogSource Logger = new();
    }
}

namespace BepInEx.Logging
{
    public class ManualLogSource
    {
        public void LogInfo(object data)
        {
            System.Console.WriteLine(data);
        }
    }
}
