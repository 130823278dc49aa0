// Helpers for the scene builders: plain objects, sprites with colliders, scripts with blank placeholder art.
using System.Reflection;
using UnityEngine;

public static class Build
{
    public static GameObject Obj(string name, float x = 0, float y = 0, float z = 0, GameObject parent = null)
    {
        var o = new GameObject(name);
        if (parent != null) o.transform.parent = parent.transform;
        o.transform.position = new Vector3(x, y, z);
        return o;
    }

    /// <summary>An object that shows a sprite.</summary>
    public static GameObject Sprite(string name, float x = 0, float y = 0, float z = 0, GameObject parent = null)
    {
        GameObject o = Obj(name, x, y, z, parent);
        o.AddComponent<SpriteRenderer>();
        return o;
    }

    /// <summary>A sprite that a tap can hit: a box collider of the given size.</summary>
    public static GameObject Button(string name, float x = 0, float y = 0, float z = 0, GameObject parent = null, float w = 0.8f, float h = 0.8f)
    {
        GameObject o = Sprite(name, x, y, z, parent);
        Box(o, w, h);
        return o;
    }

    /// <summary>Makes the object start inactive.</summary>
    public static GameObject Hidden(GameObject o)
    {
        o.SetActive(false);
        return o;
    }

    public static Collider Box(GameObject o, float w, float h, bool trigger = false)
    {
        var c = o.AddComponent<Collider>();
        c.size = new Vector3(w, h, 1);
        c.isTrigger = trigger;
        return c;
    }

    /// <summary>Adds a script and gives its empty art fields blank placeholders named after the field.</summary>
    public static T Script<T>(GameObject o) where T : MonoBehaviour
    {
        T script = o.AddComponent<T>();
        foreach (FieldInfo f in typeof(T).GetFields(BindingFlags.Instance | BindingFlags.Public))
        {
            if (f.GetValue(script) != null) continue;
            if (f.FieldType == typeof(UnityEngine.Sprite)) f.SetValue(script, new UnityEngine.Sprite(f.Name));
            else if (f.FieldType == typeof(AudioClip)) f.SetValue(script, new AudioClip(f.Name));
            else if (f.FieldType == typeof(Texture2D)) f.SetValue(script, new Texture2D(f.Name));
            else if (f.FieldType == typeof(GUIStyle)) f.SetValue(script, new GUIStyle());
        }
        return script;
    }

    /// <summary>The main camera: orthographic, looking along +z from z -10.</summary>
    public static GameObject Camera(float x = 0, float y = 0)
    {
        GameObject o = Obj("Main Camera", x, y, -10);
        o.tag = "MainCamera";
        o.AddComponent<UnityEngine.Camera>().orthographicSize = 6.4f;
        return o;
    }

    /// <summary>The scene fader, resting at z 20 as the scripts expect.</summary>
    public static GameObject Fader()
    {
        GameObject o = Obj("sceneFader", 0, 0, 20);
        Script<fadingSceneScript>(o);
        return o;
    }
}
