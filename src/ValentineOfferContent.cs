/*
 * Shows a holiday bundle's price, gem count, item amounts and icons when it starts, refreshes its
 * countdown every frame, and grants the bundle once OnBought is called. The serialized fields both
 * define what is displayed and what is given, so display and reward stay in step.
 */
using UnityEngine;
using TMPro;
using System.Numerics;
using UnityEngine.UI;

public class ValentineOfferContent : HolidayOfferBehaviour
{
    [SerializeField] protected TextMeshProUGUI expireLbl;
    [SerializeField] protected TextMeshProUGUI costLbl;
    [SerializeField] protected TextMeshProUGUI gemAmountLbl;
    [SerializeField] protected TextMeshProUGUI item1AmountLbl;
    [SerializeField] protected TextMeshProUGUI item2AmountLbl;

    [SerializeField] protected Image crewImage;
    [SerializeField] protected Image item1Image;
    [SerializeField] protected Image item2Image;

    [SerializeField] private Skill crewMemberInOffer;
    [SerializeField] private Item itemInOffer1;
    [SerializeField] private int itemInOffer1Amount;
    [SerializeField] private Item itemInOffer2;
    [SerializeField] private int itemInOffer2Amount;
    [SerializeField] private int gemAmountInOffer;

    private void Start()
    {
        // The price label needs a store product id, which is looked up from the offer's item id.
        string productId = ResourceManager.Instance.GetProductId(offer.ItemId);
        costLbl.SetText(ResourceManager.Instance.GetMarketItemPriceAndCurrency(productId));
        gemAmountLbl.SetVariableText(gemAmountInOffer.ToString());
        // Amounts are shown even when the matching item is unset; only the icons below are guarded
        // by null checks.
        item1AmountLbl.SetText("x" + itemInOffer1Amount.ToString());
        item2AmountLbl.SetText("x" + itemInOffer2Amount.ToString());

        if (crewMemberInOffer != null)
        {
            crewImage.sprite = crewMemberInOffer.GetExtraInfo().Icon;
        }
        if (itemInOffer1 != null)
        {
            item1Image.sprite = itemInOffer1.Icon;
        }
        if (itemInOffer2 != null)
        {
            item2Image.sprite = itemInOffer2.Icon;
        }
    }

    public override void OnBought()
    {
        // Gems are granted unconditionally, even when gemAmountInOffer is zero, while the crew
        // member and items are skipped when unset.
        ResourceManager.Instance.GiveResource(ResourceType.Gems, gemAmountInOffer);

        if (crewMemberInOffer != null)
        {
            PurchaseCrewMemberHandler.Instance.GetCrewMember(crewMemberInOffer);
        }

        if (itemInOffer1 != null)
        {
            itemInOffer1.ChangeItemAmount(itemInOffer1Amount);
        }
        if (itemInOffer2 != null)
        {
            itemInOffer2.ChangeItemAmount(itemInOffer2Amount);
        }
    }

    private void Update()
    {
        if (expireLbl != null)
        {
            // Refreshed every frame so the remaining time stays current; leaving expireLbl unset
            // turns the countdown off.
            expireLbl.SetVariableText(FHelper.FromSecondsToDaysHoursMinutesSecondsFormatMaxTwo(offer.SecondsUntilExpiration));
        }
    }
}
