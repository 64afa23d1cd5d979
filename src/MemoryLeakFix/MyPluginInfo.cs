/*
 * Identity constants passed to the BepInPlugin attribute on Plugin.
 */
namespace MemoryLeakFix;

public static class MyPluginInfo
{
    public const string PLUGIN_GUID = "MemoryLeakFix";
    public const string PLUGIN_NAME = "MemoryLeakFix";
    public const string PLUGIN_VERSION = "1.0.0";
}
