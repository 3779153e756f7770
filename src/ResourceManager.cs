/*
 * Provides shared lookup tables from item ids to store product ids and from product ids to prices,
 * plus resource balances kept as BigInteger.
 */
using System.Collections.Generic;
using System.Numerics;

public enum ResourceType
{
    Gems
}

public class ResourceManager
{
    public static readonly ResourceManager Instance = new();

    public readonly Dictionary<string, string> ProductIds = new();
    public readonly Dictionary<string, string> MarketPrices = new();
    public readonly Dictionary<ResourceType, BigInteger> Resources = new();

    public string GetProductId(string itemId) => ProductIds[itemId];

    public string GetMarketItemPriceAndCurrency(string productId) => MarketPrices[productId];

    /// <summary>
    /// A missing balance counts as zero, so a first grant of 500 gems stores 500, and later grants
    /// add to it.
    /// </summary>
    public void GiveResource(ResourceType type, BigInteger amount) => Resources[type] = Resources.GetValueOrDefault(type) + amount;
}
