/*
 * Hides the intro panel on exit, then destroys its whole object.
 */
using UnityEngine;

public class IntroZone : UiZone
{
    public override void OnExit()
    {
        animator.SetBool("show", false);
        Destroy(gameObject);
    }
}
