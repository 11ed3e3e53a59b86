// Stand-in for Unity UI: a Text is its string.
namespace UnityEngine.UI;

public class Text : MonoBehaviour {
    public string text = "";
}
