/*
 * Sets a sprite's draw order so lower objects draw in front; moving objects are updated every
 * frame.
 */
using UnityEngine;

public class ZIndexer : MonoBehaviour
{
    public bool moving = false;

    public SpriteRenderer spriteRenderer;

    void Start()
    {
        SetImageLayer();
    }

    private void Update()
    {
        if (moving)
        {
            SetImageLayer();
        }
    }

    void SetImageLayer()
    {
        // For example, y = 2.4 rounds to 2, giving sorting order -2.
        spriteRenderer.sortingOrder = -Mathf.RoundToInt(transform.position.y);
    }
}
