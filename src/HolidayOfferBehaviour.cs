/*
 * Base for offer panels: holds the serialized offer and requires subclasses to handle a completed
 * purchase.
 */
using System;
using UnityEngine;

public abstract class HolidayOfferBehaviour : MonoBehaviour
{
    [SerializeField] protected HolidayOffer offer;

    public abstract void OnBought();
}

[Serializable]
public class HolidayOffer
{
    public string ItemId;
    public DateTime ExpireDate;

    /// <summary>
    /// Goes negative once ExpireDate has passed; measured against local time.
    /// </summary>
    public double SecondsUntilExpiration => (ExpireDate - DateTime.Now).TotalSeconds;
}
