/*
 * Drives a chat conversation. The current dialogue's short options become chat buttons. A pressed
 * button posts its full text as Hannah and starts the matching timed reply. When that reply
 * arrives, it is posted as Sarah and its dialogue becomes current. Only the reply most recently
 * awaited advances the conversation, but every arrival adds an unread message.
 */
using UnityEngine;

/// <summary>
/// This class connects the Dialogue gameObjects to UI and stuff like that
/// Reads messages from Dialogue objects
/// </summary>
public class DialogueManager : MonoBehaviour
{
    public ChatScreen chatScreen;
    public Dialogue currentMainDialogue;

    public ComputerZone computerZone;

    public ReplyWithWait currentReply;


    // Start is called before the first frame update
    void Start()
    {
        if (currentMainDialogue != null)
        {
            SetNextDialogue(currentMainDialogue);
        }
    }

    public void SetNextDialogue(Dialogue newDialogue)
    {
        currentMainDialogue = newDialogue;
        chatScreen.SetButtons(newDialogue.shortTextOptions);
    }

    public void OnButtonPress(int i)
    {
        chatScreen.AddMessage(currentMainDialogue.textOptions[i], Character.HANNAH);

        // An index past the replies array, or a null entry, ends this branch: the text is still
        // posted but no reply is awaited.
        if (i >= currentMainDialogue.replies.Length || currentMainDialogue.replies[i] == null)
        {
            print("No option next");
        }
        else
        {
            AwaitReply(currentMainDialogue.replies[i]);
        }
    }

    public void AwaitReply(ReplyWithWait reply)
    {
        currentReply = reply;
        reply.BeginWait(this);
    }
    public void ReceiveReply(ReplyWithWait reply)
    {
        computerZone.AddUnreadMessage();

        // A reply replaced by a later AwaitReply is dropped here, after it has already counted as
        // unread.
        if (currentReply != reply)
        {
            return;
        }

        currentReply = null;
        chatScreen.AddMessage(reply.message, Character.SARAH);
        SetNextDialogue(reply.dialogue);
    }
}
