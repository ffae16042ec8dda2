/*
 * Holds no state or behaviour, and its constructor does nothing.
 */
using UnityEngine;

public class VSItemManager 
{
    public VSItemManager()
    {
    }
}
