using UnityEngine;
using Soomla.Store;
using Soomla;

/// <summary>
/// The catalogue holds just two goods, with no currencies, packs or categories.
/// </summary>
public class StoreItems : IStoreAssets {

    private const string ADREMOVER = "adremover";
    private const string BEER = "beer";

    /// <summary>
    /// A lifetime good bought once through the market, with a product id equal to its item id.
    /// </summary>
    public static VirtualGood REMOVE_ADS = new LifetimeVG(
        "Remove Ads",
        "No More Ads!",
        ADREMOVER,
        new PurchaseWithMarket(ADREMOVER, 1.99));

    /// <summary>
    /// A single-use good priced at 1 unit of the virtual item whose id is BEER, which is this
    /// good's own id.
    /// </summary>
    public static VirtualGood BEER_FOR_DEVELOPER = new SingleUseVG(
        "Beer for Developer",
        "",
        BEER,
        new PurchaseWithVirtualItem(BEER,1));

    public int GetVersion() {
        return 0;
    }

    /** 
	 * Getter for the VirtualCurrency definitions.
	 * @return VirtualCurrency[]
	 */
    public VirtualCurrency[] GetCurrencies() {
        return new VirtualCurrency[] {
    
        };
    }

    /** 
	 * Getter for the VirtualGood definitions.
	 * @return VirtualGood[]
	 */
    public VirtualGood[] GetGoods() {
        return new VirtualGood[] { 
            REMOVE_ADS,
            BEER_FOR_DEVELOPER
        };
    }

    /** 
	 * Getter for the VirtualCurrencyPack definitions.
	 * @return VirtualCurrencyPack[]
	 */
    public VirtualCurrencyPack[] GetCurrencyPacks() {
        return new VirtualCurrencyPack[] {

        };
    }

    /** 
	 * Getter for the VirtualCategory definitions.
	 * @return VirtualCategory[]
	 */
    public VirtualCategory[] GetCategories() {
        return new VirtualCategory[] { 
        
        };
    }
}
