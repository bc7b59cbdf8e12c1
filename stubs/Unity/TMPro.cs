// Plain stand-in for Unity's TextMesh Pro (TMPro), not the package: only what the SoftException popup calls.
namespace TMPro
{
    public class TextMeshProUGUI : UnityEngine.MonoBehaviour
    {
        public string text { get; set; }
    }
}
