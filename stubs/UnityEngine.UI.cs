// A plain stand-in for Unity's UI Text: only the member that the scripts call.
namespace UnityEngine.UI;

public class Text : Component
{
    public string text;
}
