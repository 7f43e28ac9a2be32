using UnityEngine;

/// <summary>
/// One step of the chat: HANNAH's choices (button labels and full messages) and SARAH's replies.
/// </summary>
public class Dialogue : MonoBehaviour
{
    public string[] shortTextOptions;
    public string[] textOptions;
    public ReplyWithWait[] replies;
}
