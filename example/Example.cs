// Does the host's part.
#:project ../src/MemoryLeakFix
#:property PublishAot=false
using MemoryLeakFix;
using UnityEngine;
using WildSkies.Puzzles;

// Awake installs the plugin's patches; the OnDestroy call at the end removes them.
var plugin = new Plugin();
plugin.SendMessage("Awake");
var renderer = new Renderer();
var lever = new Switch { _materialSwitchRenderers = [renderer], Active = true, _isSwitched = true };
lever.SendMessage("Start");
lever.SendMessage("MaterialChange");
// With both flags true the renderer should hold the lever's on material, whose name is printed.
Console.WriteLine(renderer.sharedMaterials[0].name);
plugin.SendMessage("OnDestroy");
