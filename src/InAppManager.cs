/*
 * Sets up Unity IAP with four consumable gold products, starts purchases by product id and credits
 * gold when the store reports a purchase. Initialization is asynchronous:
 * UnityPurchasing.Initialize later calls OnInitialized or OnInitializeFailed on this object.
 * Purchases can start and prices can be read only after OnInitialized stores the controller. The
 * prices are then pushed as localized strings to BankaScript.Banka.
 */
using UnityEngine;
using UnityEngine.Purchasing;

public class InAppManager : MonoBehaviour, IStoreListener
{
    public static InAppManager Manager { get; set; }

    /// <summary>
    /// Static, so the store connection outlives this component; Start skips initialization when it
    /// is already set.
    /// </summary>
    private static IStoreController m_StoreController;
    private static IExtensionProvider m_StoreExtensionProvider;

    /// <summary>
    /// These ids are registered with the builder and matched exactly in ProcessPurchase, so each
    /// must equal the id configured in the store.
    /// </summary>
    public static string GOLD_1250 = "1250gold";
    public static string GOLD_3000 = "3000gold";
    public static string GOLD_7500 = "7500gold";
    public static string GOLD_18000 = "18000gold";

    private void Awake()
    {
        TekYap();
    }

    /// <summary>
    /// The first instance takes Manager; a different later instance destroys its GameObject.
    /// </summary>
    void TekYap()
    {
        if (Manager == null) Manager = this;
        else if (Manager != this) Destroy(gameObject);
        DontDestroyOnLoad(gameObject);
    }

    private void Start()
    {
        if (m_StoreController == null)
        {
            InitializePurchasing();
        }
    }

    public void InitializePurchasing()
    {
        if (IsInitialized())
        {
            return;
        }
        var builder = ConfigurationBuilder.Instance(StandardPurchasingModule.Instance());
        builder.AddProduct(GOLD_1250, ProductType.Consumable);
        builder.AddProduct(GOLD_3000, ProductType.Consumable);
        builder.AddProduct(GOLD_7500, ProductType.Consumable);
        builder.AddProduct(GOLD_18000, ProductType.Consumable);
        UnityPurchasing.Initialize(this, builder);
    }
    private bool IsInitialized()
    {
        return m_StoreController != null && m_StoreExtensionProvider != null;
    }
    public void SatinAl1250()
    {
        BuyProductID(GOLD_1250);
    }
    public void SatinAl3000()
    {
        BuyProductID(GOLD_3000);
    }
    public void SatinAl7500()
    {
        BuyProductID(GOLD_7500);
    }
    public void SatinAl18000()
    {
        BuyProductID(GOLD_18000);
    }
    /// <summary>
    /// A request is dropped with a log message when the store is not initialized or the product is
    /// missing or unavailable; nothing retries it.
    /// </summary>
    void BuyProductID(string productId)
    {
        if (IsInitialized())
        {
            Product product = m_StoreController.products.WithID(productId);

            if (product != null && product.availableToPurchase)
            {
                m_StoreController.InitiatePurchase(product);
            }
            else
            {
                Debug.Log("BuyProductID: FAIL. Not purchasing product, either is not found or is not available for purchase");
            }
        }
        else
        {
            Debug.Log("BuyProductID FAIL. Not initialized.");
        }
    }

    public void OnInitialized(IStoreController controller, IExtensionProvider extensions)
    {
        Debug.Log("OnInitialized: PASS");
        m_StoreController = controller;
        m_StoreExtensionProvider = extensions;
        FiyatlariCek();
    }
    public void OnInitializeFailed(InitializationFailureReason error)
    {
        Debug.Log("OnInitializeFailed InitializationFailureReason:" + error);
    }
    public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs args)
    {
        // An ordinal, case-sensitive match on the delivered id picks the amount. For example,
        // "3000gold" credits 3000 through ParaDeposuScript.para.ParaEkle.
        if (string.Equals(args.purchasedProduct.definition.id, GOLD_1250, System.StringComparison.Ordinal))
        {
            ParaDeposuScript.para.ParaEkle(1250, 1);
        }
        else if (string.Equals(args.purchasedProduct.definition.id, GOLD_3000, System.StringComparison.Ordinal))
        {
            ParaDeposuScript.para.ParaEkle(3000, 1);
        }
        else if (string.Equals(args.purchasedProduct.definition.id, GOLD_7500, System.StringComparison.Ordinal))
        {
            ParaDeposuScript.para.ParaEkle(7500, 1);
        }
        else if (string.Equals(args.purchasedProduct.definition.id, GOLD_18000, System.StringComparison.Ordinal))
        {
            ParaDeposuScript.para.ParaEkle(18000, 1);
        }
        else
        {
            Debug.Log(string.Format("ProcessPurchase: FAIL. Unrecognized product: '{0}'", args.purchasedProduct.definition.id));
        }
        // Complete is returned for every product, recognized or not, which tells Unity IAP the
        // purchase is finished and no longer pending.
        return PurchaseProcessingResult.Complete;
    }
    public void OnPurchaseFailed(Product product, PurchaseFailureReason failureReason)
    {
        Debug.Log(string.Format("OnPurchaseFailed: FAIL. Product: '{0}', PurchaseFailureReason: {1}", product.definition.storeSpecificId, failureReason));
    }
    /// <summary>
    /// Runs from OnInitialized, so the controller is already set. Each localized price goes to its
    /// own BankaScript slot, in the order 1250, 3000, 7500, 18000.
    /// </summary>
    void FiyatlariCek() {
        BankaScript.Banka.Fiyat1Yazdir(m_StoreController.products.WithID(GOLD_1250).metadata.localizedPriceString);
        BankaScript.Banka.Fiyat2Yazdir(m_StoreController.products.WithID(GOLD_3000).metadata.localizedPriceString);
        BankaScript.Banka.Fiyat3Yazdir(m_StoreController.products.WithID(GOLD_7500).metadata.localizedPriceString);
        BankaScript.Banka.Fiyat4Yazdir(m_StoreController.products.WithID(GOLD_18000).metadata.localizedPriceString);
    }

}
