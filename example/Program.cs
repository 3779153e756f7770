// Plays Unity's and the store's part.
using System;
using System.Reflection;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    public static void Main()
    {
        // Registers the product id and its price; both lookups in ResourceManager use the
        // dictionary indexer, so an unregistered key would throw.
        ResourceManager.Instance.ProductIds["valentine"] = "valentine_pack";
        ResourceManager.Instance.MarketPrices["valentine_pack"] = "4.99 USD";
        ValentineOfferContent panel = new();
        BindingFlags hidden = BindingFlags.Instance | BindingFlags.NonPublic;
        // The crew member's icon sits on its extra info, while each item carries its icon
        // directly.
        Skill crewMember = new() { ExtraInfo = new() { Icon = new() { name = "cupid" } } };
        Item item1 = new() { Icon = new() { name = "rose" } };
        Item item2 = new() { Icon = new() { name = "chocolate" } };
        // Fills every non-public instance field of the panel by name, as serialized inspector
        // values would; any field not named below gets a new Image when its type is Image and a
        // new text label otherwise.
        foreach (FieldInfo field in panel.GetType().GetFields(hidden))
        {
            field.SetValue(panel, field.Name switch
            {
                "offer" => new HolidayOffer { ItemId = "valentine", ExpireDate = DateTime.Now.AddHours(50) },
                "crewMemberInOffer" => crewMember,
                "itemInOffer1" => item1,
                "itemInOffer1Amount" => 3,
                "itemInOffer2" => item2,
                "itemInOffer2Amount" => 5,
                "gemAmountInOffer" => 500,
                _ => field.FieldType == typeof(Image) ? new Image() : new TextMeshProUGUI()
            });
        }
        // Calls Start and then Update in that order through reflection, because both are
        // non-public.
        foreach (string message in new[] { "Start", "Update" })
        {
            panel.GetType().GetMethod(message, hidden).Invoke(panel, null);
        }
        panel.OnBought();
        // Reads the gem balance, crew count and both item amounts after OnBought; the gem indexer
        // throws if no gems were ever given.
        Console.WriteLine($"gems {ResourceManager.Instance.Resources[ResourceType.Gems]}, crew {PurchaseCrewMemberHandler.Instance.CrewMembers.Count}, items {item1.Amount} {item2.Amount}");
    }
}
