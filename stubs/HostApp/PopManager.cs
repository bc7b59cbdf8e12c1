// Plain stand-in for the host app's pop manager, not the app: shows, finds and destroys popups by PopID.
using System.Collections.Generic;
using UnityEngine;

public readonly record struct PopID(int value);

public class PopAttribute : MonoBehaviour
{
    public PopID uid;
}

public class PopManager
{
    private readonly Dictionary<PopID, GameObject> pops = new Dictionary<PopID, GameObject>();
    private int lastId;

    // Shows a popup: tags it with a PopAttribute holding its new uid.
    public PopID ShowPop(GameObject pop)
    {
        PopID id = new PopID(++lastId);
        pop.AddComponent<PopAttribute>().uid = id;
        pop.SetActive(true);
        pops[id] = pop;
        return id;
    }

    public bool IsVisible(PopID id) => pops.TryGetValue(id, out GameObject pop) && pop.activeSelf;

    public void DestroyPop(PopID id)
    {
        if (pops.Remove(id, out GameObject pop)) pop.SetActive(false);
    }
}
