/*
 * Shows or hides a zone by toggling the animator's "show" flag; subclasses may override either
 * step.
 */
using UnityEngine;
using UnityEngine.UI;

public class UiZone : MonoBehaviour
{
    public Animator animator;

    public virtual void OnEnter()
    {
        animator.SetBool("show", true);
    }

    public virtual void OnExit()
    {
        animator.SetBool("show", false);
    }
}
