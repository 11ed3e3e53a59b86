// Stand-in for the Soomla store: its catalogue types, no market or balances.
namespace Soomla.Store;

/// <summary>
/// Empty here; Soomla's IStoreAssets declares GetVersion, GetCurrencies, GetGoods, GetCurrencyPacks
/// and GetCategories.
/// </summary>
public interface IStoreAssets { }

public record PurchaseType;
public record PurchaseWithMarket(string productId, double price) : PurchaseType;
public record PurchaseWithVirtualItem(string itemId, int amount) : PurchaseType;

public record VirtualGood(string name, string description, string itemId, PurchaseType purchaseType);
public record LifetimeVG(string name, string description, string itemId, PurchaseType purchaseType)
    : VirtualGood(name, description, itemId, purchaseType);
public record SingleUseVG(string name, string description, string itemId, PurchaseType purchaseType)
    : VirtualGood(name, description, itemId, purchaseType);

public class VirtualCurrency { }
public class VirtualCurrencyPack { }
public class VirtualCategory { }
