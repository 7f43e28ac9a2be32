/*
 * Holds one timed reply: BeginWait records the manager, then after waitTime seconds (30 by
 * default) hands this reply back through ReceiveReply.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ReplyWithWait : MonoBehaviour
{
    public string message;
    public Dialogue dialogue;

    private DialogueManager manager;

    public float waitTime = 30f;

    public void BeginWait(DialogueManager dialogueManager)
    {
        manager = dialogueManager;
        StartCoroutine(WaitThenReply());
    }

    IEnumerator WaitThenReply()
    {
        yield return new WaitForSeconds(waitTime);
        manager.ReceiveReply(this);
    }
}
