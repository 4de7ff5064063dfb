using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Builds the objects a scene would hold, and reads what the scripts left on them.
static class Scene
{
    public static GameObject Obj(string name = "obj", bool active = true, string tag = "Untagged")
    {
        GameObject obj = new GameObject(name) { tag = tag };
        if (!active) obj.SetActive(false);
        return obj;
    }

    public static T Add<T>(string name = "obj", bool active = true) where T : Component, new()
    {
        return Obj(name, active).AddComponent<T>();
    }

    public static GameObject[] Objs(int count, bool active = true)
    {
        return Enumerable.Range(0, count).Select(i => Obj("item" + i, active)).ToArray();
    }

    public static GameObject Label(string text = "")
    {
        GameObject obj = Obj("label");
        obj.AddComponent<UILabel>().text = text;
        return obj;
    }

    public static string Text(GameObject label) => label.GetComponent<UILabel>().text;

    public static int[] Shown(GameObject[] set) => Enumerable.Range(0, set.Length).Where(i => set[i].activeSelf).ToArray();
}
