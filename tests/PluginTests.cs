/*
 * Checks that, while the plugin is loaded, a Switch's MaterialChange puts the locked, off or on
 * material on its renderers as _isSwitched and Active choose, and that names stay right after
 * unloading.
 */
using MemoryLeakFix;
using UnityEngine;
using WildSkies.Puzzles;
using Xunit;

public class PluginTests
{
    [Fact]
    public void PatchesSwitchUntilUnloaded()
    {
        var plugin = new Plugin();
        plugin.SendMessage("Awake");
        var renderer = new Renderer();
        var lever = new Switch { _materialSwitchRenderers = [renderer], _isSwitched = true };
        lever.SendMessage("Start");
        lever.SendMessage("MaterialChange");
        Assert.Same(lever._materialOff, renderer.sharedMaterials[0]);
        lever.Active = true;
        lever.SendMessage("MaterialChange");
        Assert.Same(lever._materialOn, renderer.sharedMaterials[0]);
        lever._isSwitched = false;
        lever.SendMessage("MaterialChange");
        Assert.Same(lever._materialLocked, renderer.sharedMaterials[0]);
        // A switch whose renderer array is null must not throw.
        new Switch { Active = true }.SendMessage("MaterialChange");
        plugin.SendMessage("OnDestroy");
        // After unloading, this Start must leave each material name with exactly one _SwitchClone
        // suffix.
        lever.SendMessage("Start");
        Assert.Equal("Locked_SwitchClone Off_SwitchClone On_SwitchClone", $"{lever._materialLocked.name} {lever._materialOff.name} {lever._materialOn.name}");
    }
}
