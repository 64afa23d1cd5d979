// Stand-in for the game.
using UnityEngine;

namespace WildSkies.Puzzles;

public class EntityRendererController
{
    public void SetNewDefaultMaterialsOnRenderer(Renderer renderer, Material[] materials)
    {
        renderer.sharedMaterials = materials;
    }
}

public class Switch : MonoBehaviour
{
    public EntityRendererController _entityRendererController = new();
    public Renderer[]? _materialSwitchRenderers;
    public Material _materialLocked = new("Locked");
    public Material _materialOff = new("Off");
    public Material _materialOn = new("On");
    public bool _isSwitched;
    public bool Active;

    private void Start()
    {
    }

    private void MaterialChange()
    {
    }
}
