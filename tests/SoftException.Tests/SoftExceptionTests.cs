/*
 * Builds a SoftException popup on a bare GameObject, giving it the named children it uses, shows
 * it through a ServerUI host's pop manager, and clicks its buttons to check what is shown, what is
 * hidden and which uploads the host records.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class SoftExceptionTests
{
    private readonly ServerUI host = new ServerUI();
    private readonly GameObject pop = new GameObject("SoftException");
    private readonly SoftException popup;
    private readonly PopID id;

    public SoftExceptionTests()
    {
        // Every named child is created before ShowPop, so the popup has all its parts by the time
        // it is shown.
        popup = pop.AddComponent<SoftException>();
        Child<Transform>(pop, "UploadWait");
        Child<TextMeshProUGUI>(pop, "Content");
        Child<TextMeshProUGUI>(pop, "Tip");
        Child<TextMeshProUGUI>(Child<Image>(pop, "TextBg").gameObject, "Text");
        Child<Image>(pop, "QRImage");
        foreach (string name in new[] { "Close", "ConfirmUpload", "MinPop", "Confirm" }) Child<Button>(pop, name);
        id = host.popManager.ShowPop(pop);
    }

    [Fact]
    public void ConfirmUploadAsksTheHostForTheDumpAndShowsTheWait()
    {
        popup.InitUpload("13800000000");
        Assert.Equal("13800000000", pop.transform.Find("TextBg").GetComponentInChildren<TextMeshProUGUI>().text);

        Click("ConfirmUpload");

        // host.uploads lists each upload the popup requested; exactly one firstUpload is expected
        // after a single click.
        Assert.Equal(new[] { uploadType.firstUpload }, host.uploads);
        Assert.True(Active("UploadWait") && Active("MinPop") && Active("Tip"));
        Assert.False(Active("ConfirmUpload") || Active("TextBg") || Active("Close"));
    }

    [Fact]
    public void CloseAfterAFailedUploadDestroysThePop()
    {
        // A failed upload brings up the QR image and the Close button.
        popup.InitFinshUpload(false);
        Assert.True(Active("QRImage") && Active("Close"));

        Click("Close");

        // Close removes the popup, and a failed upload must not start another upload.
        Assert.False(host.popManager.IsVisible(id));
        Assert.Empty(host.uploads);
    }

    private bool Active(string name) => pop.transform.Find(name).gameObject.activeSelf;

    private void Click(string name) => pop.transform.Find(name).GetComponent<Button>().onClick.Invoke();

    private static T Child<T>(GameObject parent, string name) where T : Component, new()
    {
        GameObject child = new GameObject(name);
        child.transform.SetParent(parent.transform);
        // A new GameObject already has a Transform, so the existing component is returned; any
        // other component is added.
        return child.GetComponent<T>() ?? child.AddComponent<T>();
    }
}
