/*
 * Clones a template button for each path in items, and spawns the chosen prefab under this object,
 * clearing old children first. The button label drops ".prefab" and the dataPath/rootFolder
 * prefix. Loading instead drops the appDataPath/Resources prefix, so Resources.Load gets a
 * relative path. Each button name starts with its index, which Spawn(string) reads back. After
 * every spawn, the parent EngineAudio is initialized again. All of this work runs only in play
 * mode.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System.IO;

[ExecuteInEditMode]
public class ResourceSpawner : MonoBehaviour {

    public bool destroyChilds = true;
    public string resourcePath = "Engine";
    public List<string> items;
    private EngineAudio engineAudio;
    public Button buttonEtalon;
    public string rootFolder;
    public string appDataPath;

    void Awake() 
    {
        if (Application.isPlaying)
        {
            engineAudio = GetComponentInParent<EngineAudio>();

            // Populating buttons
            for (int i = 0; i < items.Count; i++)
            {
                Button butt = Instantiate(buttonEtalon, buttonEtalon.transform.parent);
                // For example, index 7 and template "Btn" give "7__Btn".
                butt.name = i + "__" + buttonEtalon.name;
                // butt is a new local on each pass, so every listener sends its own button's name.
                butt.onClick.AddListener(() => { Spawn(butt.name); });

                var text = butt.GetComponentInChildren<Text>();
                text.text = items[i].Replace(".prefab", string.Empty).Replace(Path.Combine(Application.dataPath, rootFolder + Path.DirectorySeparatorChar), string.Empty);

                butt.gameObject.SetActive(true);
            }
        }
    }

    void Start () 
    {
        if (Application.isPlaying)
        {
            // Random.Range with ints excludes the upper bound, so the index falls in 0 to Count-1.
            Spawn(UnityEngine.Random.Range(0, items.Count));
        }
    }

    public void Spawn(string text)
    {
        // Only the first three characters are read: "7__Btn" becomes "7__", and the regex reduces
        // that to "7". This means indices up to 999 round-trip.
        text = text.Remove(3);
        var name = new System.Text.RegularExpressions.Regex("[^a-zA-Z0-9 -]").Replace(text, "");
        Spawn(int.Parse(name));
    }

    public void Spawn(int index)
    {
        if (destroyChilds)
        {
            // Children are removed from the end, because DestroyImmediate shrinks childCount at
            // once.
            for (int i = transform.childCount - 1; i >= 0; i--)
            {
                DestroyImmediate(transform.GetChild(i).gameObject);
            }
        }

        var spawner = items[index].Replace(".prefab", string.Empty).Replace(Path.Combine(appDataPath, "Resources" + Path.DirectorySeparatorChar), string.Empty);
        Object res = Instantiate(Resources.Load(spawner), Vector3.zero, Quaternion.identity, transform);
        // The prefab's own name replaces the instance name, which drops the "(Clone)" suffix.
        res.name = Resources.Load(spawner).name;

        engineAudio.Init();
    }
}
