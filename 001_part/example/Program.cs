// Example: plays the host app (on the plain Unity/host stand-ins in stubs/) and prints what the popup shows.
using System;
using System.Linq;
using System.Text;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    public static void Main()
    {
        // UTF-8 console output lets any non-ASCII text the popup sets print as it stands rather
        // than as replacement characters.
        Console.OutputEncoding = Encoding.UTF8;
        ServerUI host = new ServerUI();

        // The popup object with its named children, as the host's prefab holds them.
        GameObject pop = new GameObject("SoftException");
        SoftException popup = pop.AddComponent<SoftException>();
        // Each call below adds a named GameObject under pop. All of them exist before ShowPop and
        // before the popup's Init calls run.
        Child<Transform>(pop, "UploadWait");
        Child<TextMeshProUGUI>(pop, "Content");
        Child<TextMeshProUGUI>(pop, "Tip");
        // Text is nested one level down: Child returns the Image, and that Image's gameObject
        // becomes the parent of the "Text" child.
        Child<TextMeshProUGUI>(Child<Image>(pop, "TextBg").gameObject, "Text");
        Child<Image>(pop, "QRImage");
        foreach (string name in new[] { "Close", "ConfirmUpload", "MinPop", "Confirm" }) Child<Button>(pop, name);
        // The returned id is kept only to check at the end whether the Close click hid the popup.
        PopID id = host.popManager.ShowPop(pop);

        popup.InitUpload("phone");
        Show("InitUpload(\"phone\")", pop);
        // Invoking onClick directly stands in for a user click, so the listeners the popup
        // attached run synchronously before Show.
        pop.transform.Find("ConfirmUpload").GetComponent<Button>().onClick.Invoke();
        Show("click ConfirmUpload", pop);
        Console.WriteLine("  host uploads: " + string.Join(", ", host.uploads));
        popup.InitFinshUpload(false);
        Show("InitFinshUpload(false)", pop);
        popup.InitFinshUpload(true);
        Show("InitFinshUpload(true)", pop);
        pop.transform.Find("Close").GetComponent<Button>().onClick.Invoke();
        Console.WriteLine("click Close: popup visible = " + host.popManager.IsVisible(id));
    }

    /// <summary>
    /// GetComponent is tried first so a component the new GameObject already carries, such as its
    /// Transform, is returned instead of added a second time.
    /// </summary>
    private static T Child<T>(GameObject parent, string name) where T : Component, new()
    {
        GameObject child = new GameObject(name);
        child.transform.SetParent(parent.transform);
        return child.GetComponent<T>() ?? child.AddComponent<T>();
    }

    private static void Show(string step, GameObject pop)
    {
        Console.WriteLine(step + ":");
        // Only direct children with activeSelf set are listed. A child that is inactive is left
        // out even if its own children are active.
        Console.WriteLine("  active: " + string.Join(", ", pop.transform.Children.Where(c => c.gameObject.activeSelf).Select(c => c.gameObject.name)));
        foreach (Transform child in pop.transform.Children.Where(c => c.gameObject.activeSelf))
        {
            TextMeshProUGUI text = child.gameObject.GetComponentInChildren<TextMeshProUGUI>();
            // Each active child prints the first TextMeshProUGUI found on it or below it. Null
            // text prints as empty, and newlines become a literal \n so each text stays on one
            // line.
            if (text != null) Console.WriteLine("  " + child.gameObject.name + " text: " + (text.text ?? "").Replace("\n", "\\n"));
        }
    }
}
