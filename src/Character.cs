/*
 * Enumerates two characters; by default HANNAH has value 0 and SARAH 1.
 */
using UnityEngine;

public enum Character
{
    HANNAH,
    SARAH
}
