// Stand-in for the Unity engine.
using System.Reflection;

namespace UnityEngine;

public class MonoBehaviour
{
    public void SendMessage(string methodName)
    {
        // This throws when the method is missing, where Unity only logs an error.
        GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)!.Invoke(this, null);
    }
}

public class Material
{
    public string name;

    public Material(string name)
    {
        this.name = name;
    }

    public Material(Material source) : this(source.name)
    {
    }
}

public class Renderer
{
    public Material[] sharedMaterials = [];
}
