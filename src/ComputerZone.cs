using UnityEngine;

/// <summary>
/// The zone at the computer. Its Animator needs a bool "unread" besides "show": a reply sets it,
/// and entering the zone to read clears it.
/// </summary>
public class ComputerZone : UiZone
{
    public void AddUnreadMessage()
    {
        animator.SetBool("unread", true);
    }

    public override void OnEnter()
    {
        base.OnEnter();
        animator.SetBool("unread", false);
    }
}
