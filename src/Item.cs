/*
 * Item asset with an icon and a count that changes by adding a signed delta.
 */
using UnityEngine;

public class Item : ScriptableObject
{
    public Sprite Icon;
    public int Amount;

    public void ChangeItemAmount(int amount) => Amount += amount;
}
