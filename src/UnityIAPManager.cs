using System;
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.Purchasing.Security;
using UnityEngine.UI;

// Deriving this class from IStoreListener enables it to receive messages from Unity Purchasing.
public class UnityIAPManager : MonoBehaviour, IStoreListener
{
    public static string kProductIDConsumable = "consumable";
    public static string kProductIDNonConsumable = "nonconsumable";
    public static string kProductIDSubscription = "subscription";

    private static string kProductNameAppleConsumable = "com.unity3d.test.services.purchasing.consumable";
    private static string kProductNameAppleNonConsumable = "com.unity3d.test.services.purchasing.nonconsumable";
    private static string kProductNameAppleSubscription = "com.unity3d.test.services.purchasing.subscription";

    private static string Buy_30_Sun = "tower_sun_30";
    private static string Buy_70_Sun = "tower_sun_70";
    private static string Buy_200_Sun = "tower_sun_200";
    private static string Buy_1000_Sun = "tower_sun_1000";
    private static string Buy_3000_Sun = "tower_sun_3000";

    private IStoreController m_StoreController;          // The Unity Purchasing system.
    private IExtensionProvider m_StoreExtensionProvider; // The store-specific Purchasing subsystems.

    private static Action<bool> ado;

    // Start is called before the first frame update
    void Start()
    {
        if (m_StoreController == null)
        {
            InitializePurchasing();
            return;
        }

        GetComponent<Click>().Cost_30 = Convert.ToString(m_StoreController.products.WithID(Buy_30_Sun).metadata.localizedPriceString);
        GetComponent<Click>().Cost_70 = Convert.ToString(m_StoreController.products.WithID(Buy_70_Sun).metadata.localizedPriceString);
        GetComponent<Click>().Cost_200 = Convert.ToString(m_StoreController.products.WithID(Buy_200_Sun).metadata.localizedPriceString);
        GetComponent<Click>().Cost_1000 = Convert.ToString(m_StoreController.products.WithID(Buy_1000_Sun).metadata.localizedPriceString);
        GetComponent<Click>().Cost_3000 = Convert.ToString(m_StoreController.products.WithID(Buy_3000_Sun).metadata.localizedPriceString);

        GetComponent<Click>().Cost_30_Title = Convert.ToString(m_StoreController.products.WithID(Buy_30_Sun).metadata.localizedTitle);
        GetComponent<Click>().Cost_70_Title = Convert.ToString(m_StoreController.products.WithID(Buy_70_Sun).metadata.localizedTitle);
        GetComponent<Click>().Cost_200_Title = Convert.ToString(m_StoreController.products.WithID(Buy_200_Sun).metadata.localizedTitle);
        GetComponent<Click>().Cost_1000_Title = Convert.ToString(m_StoreController.products.WithID(Buy_1000_Sun).metadata.localizedTitle);
        GetComponent<Click>().Cost_3000_Title = Convert.ToString(m_StoreController.products.WithID(Buy_3000_Sun).metadata.localizedTitle);
    }

    public void Local_Title()
    {
        if (IsInitialized())
        {
            GetComponent<Click>().Cost_30 = Convert.ToString(m_StoreController.products.WithID(Buy_30_Sun).metadata.localizedPriceString);
            GetComponent<Click>().Cost_70 = Convert.ToString(m_StoreController.products.WithID(Buy_70_Sun).metadata.localizedPriceString);
            GetComponent<Click>().Cost_200 = Convert.ToString(m_StoreController.products.WithID(Buy_200_Sun).metadata.localizedPriceString);
            GetComponent<Click>().Cost_1000 = Convert.ToString(m_StoreController.products.WithID(Buy_1000_Sun).metadata.localizedPriceString);
            GetComponent<Click>().Cost_3000 = Convert.ToString(m_StoreController.products.WithID(Buy_3000_Sun).metadata.localizedPriceString);

            GetComponent<Click>().Cost_30_Title = Convert.ToString(m_StoreController.products.WithID(Buy_30_Sun).metadata.localizedDescription);
            GetComponent<Click>().Cost_70_Title = Convert.ToString(m_StoreController.products.WithID(Buy_70_Sun).metadata.localizedDescription);
            GetComponent<Click>().Cost_200_Title = Convert.ToString(m_StoreController.products.WithID(Buy_200_Sun).metadata.localizedDescription);
            GetComponent<Click>().Cost_1000_Title = Convert.ToString(m_StoreController.products.WithID(Buy_1000_Sun).metadata.localizedDescription);
            GetComponent<Click>().Cost_3000_Title = Convert.ToString(m_StoreController.products.WithID(Buy_3000_Sun).metadata.localizedDescription);
        }
        else
        {
            GetComponent<Click>().Cost_30 = GetComponent<Button_Lo>().Localstring[248];
            GetComponent<Click>().Cost_70 = GetComponent<Button_Lo>().Localstring[248];
            GetComponent<Click>().Cost_200 = GetComponent<Button_Lo>().Localstring[248];
            GetComponent<Click>().Cost_1000 = GetComponent<Button_Lo>().Localstring[248];
            GetComponent<Click>().Cost_3000 = GetComponent<Button_Lo>().Localstring[248];

            GetComponent<Click>().Cost_30_Title = GetComponent<Button_Lo>().Localstring[183];
            GetComponent<Click>().Cost_70_Title = GetComponent<Button_Lo>().Localstring[185];
            GetComponent<Click>().Cost_200_Title = GetComponent<Button_Lo>().Localstring[187];
            GetComponent<Click>().Cost_1000_Title = GetComponent<Button_Lo>().Localstring[189];
            GetComponent<Click>().Cost_3000_Title = GetComponent<Button_Lo>().Localstring[191];
        }
    }

    public void InitializePurchasing()
    {
        if (IsInitialized())
        {
            return;
        }

        var module = StandardPurchasingModule.Instance();
        var builder = ConfigurationBuilder.Instance(module);


        builder.AddProduct(Buy_30_Sun, ProductType.Consumable, new IDs {
            { Buy_30_Sun, AppleAppStore.Name },
            { Buy_30_Sun, GooglePlay.Name },
		});

        builder.AddProduct(Buy_70_Sun, ProductType.Consumable, new IDs {
            { Buy_70_Sun, AppleAppStore.Name },
            { Buy_70_Sun, GooglePlay.Name },
		});

        builder.AddProduct(Buy_200_Sun, ProductType.Consumable, new IDs {
            { Buy_200_Sun, AppleAppStore.Name },
            { Buy_200_Sun, GooglePlay.Name },
		});

        builder.AddProduct(Buy_1000_Sun, ProductType.Consumable, new IDs {
            { Buy_1000_Sun, AppleAppStore.Name },
            { Buy_1000_Sun, GooglePlay.Name },
		});

        builder.AddProduct(Buy_3000_Sun, ProductType.Consumable, new IDs {
            { Buy_3000_Sun, AppleAppStore.Name },
            { Buy_3000_Sun, GooglePlay.Name },
		});

        UnityPurchasing.Initialize(this, builder);
    }

    private bool IsInitialized()
    {
        return m_StoreController != null && m_StoreExtensionProvider != null;
    }

    public void Buy30Sun()
    {
        // Buy the consumable product using its general identifier. Expect a response either 
        // through ProcessPurchase or OnPurchaseFailed asynchronously.
        BuyProductID(Buy_30_Sun);
    }

    public void Buy70Sun()
    {
        // Buy the consumable product using its general identifier. Expect a response either 
        // through ProcessPurchase or OnPurchaseFailed asynchronously.
        BuyProductID(Buy_70_Sun);
    }

    public void Buy200Sun()
    {
        // Buy the consumable product using its general identifier. Expect a response either 
        // through ProcessPurchase or OnPurchaseFailed asynchronously.
        BuyProductID(Buy_200_Sun);
    }

    public void Buy1000Sun()
    {
        // Buy the consumable product using its general identifier. Expect a response either 
        // through ProcessPurchase or OnPurchaseFailed asynchronously.
        BuyProductID(Buy_1000_Sun);
    }

    public void Buy3000Sun()
    {
        // Buy the consumable product using its general identifier. Expect a response either 
        // through ProcessPurchase or OnPurchaseFailed asynchronously.
        BuyProductID(Buy_3000_Sun);
    }

    void BuyProductID(string productId)
    {
        // If Purchasing has been initialized ...
        if (IsInitialized())
        {
            // ... look up the Product reference with the general product identifier and the Purchasing 
            // system's products collection.
            Product product = m_StoreController.products.WithID(productId);

            // If the look up found a product for this device's store and that product is ready to be sold ... 
            if (product != null && product.availableToPurchase)
            {
                Debug.Log(string.Format("Purchasing product asychronously: '{0}'", product.definition.id));
                // ... buy the product. Expect a response either through ProcessPurchase or OnPurchaseFailed 
                // asynchronously.
                m_StoreController.InitiatePurchase(product);
            }
            // Otherwise ...
            else
            {
                // ... report the product look-up failure situation  
                Debug.Log("BuyProductID: FAIL. Not purchasing product, either is not found or is not available for purchase");
            }
        }
        // Otherwise ...
        else
        {
            InitializePurchasing();
            // ... report the fact Purchasing has not succeeded initializing yet. Consider waiting longer or 
            // retrying initiailization.
            Debug.Log("BuyProductID FAIL. Not initialized.");
        }
    }


    // Restore purchases previously made by this customer. Some platforms automatically restore purchases, like Google. 
    // Apple currently requires explicit purchase restoration for IAP, conditionally displaying a password prompt.
    public void RestorePurchases()
    {
        // If Purchasing has not yet been set up ...
        if (!IsInitialized())
        {
            // ... report the situation and stop restoring. Consider either waiting longer, or retrying initialization.
            Debug.Log("RestorePurchases FAIL. Not initialized.");
            return;
        }

        // If we are running on an Apple device ... 
        if (Application.platform == RuntimePlatform.IPhonePlayer ||
            Application.platform == RuntimePlatform.OSXPlayer)
        {
            // ... begin restoring purchases
            Debug.Log("RestorePurchases started ...");

            // Fetch the Apple store-specific subsystem.
            var apple = m_StoreExtensionProvider.GetExtension<IAppleExtensions>();


            // Begin the asynchronous process of restoring purchases. Expect a confirmation response in 
            // the Action<bool> below, and ProcessPurchase if there are previously purchased products to restore.
            apple.RestoreTransactions((result) =>
            {
                // The first phase of restoration. If no more responses are received on ProcessPurchase then 
                // no purchases are available to be restored.
                Debug.Log("RestorePurchases continuing: " + result + ". If no further messages, no purchases available to restore.");
            });
        }
        // Otherwise ...
        else
        {
            // We are not running on an Apple device. No work is necessary to restore purchases.
            Debug.Log("RestorePurchases FAIL. Not supported on this platform. Current = " + Application.platform);
        }
    }


    // --- IStoreListener

    public void OnInitialized(IStoreController controller, IExtensionProvider extensions)
    {
        // Purchasing has succeeded initializing. Collect our Purchasing references.
        Debug.Log("OnInitialized: PASS");

        // Overall Purchasing system, configured with products for this application.
        m_StoreController = controller;
        // Store specific subsystem, for accessing device-specific store features.
        m_StoreExtensionProvider = extensions;
    }


    public void OnInitializeFailed(InitializationFailureReason error)
    {
        // Purchasing set-up has not succeeded. Check error for reason. Consider sharing this reason with the user.
        Debug.Log("OnInitializeFailed InitializationFailureReason:" + error);
    }


    public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs args)
    {
        var validPurchase = true; // Presume valid for platforms with no R.V.

        // Unity IAP's validation logic is only included on these platforms.
#if UNITY_ANDROID || UNITY_IOS || UNITY_STANDALONE_OSX
        // Prepare the validator with the secrets we prepared in the Editor
        // obfuscation window.
        var validator = new CrossPlatformValidator(GooglePlayTangle.Data(),
            AppleTangle.Data(), Application.identifier);

        try
        {
            // On Google Play, result will have a single product enumerated.
            // On Apple stores, receipts contain multiple products.
            var result = validator.Validate(args.purchasedProduct.receipt);
            // For informational purposes, we list the receipt(s)
            Debug.Log("Receipt is valid. Contents:");
            foreach (IPurchaseReceipt productReceipt in result)
            {
                Debug.Log(productReceipt.productID);
                Debug.Log(productReceipt.purchaseDate);
                Debug.Log(productReceipt.transactionID);
            }
        }
        catch (IAPSecurityException)
        {
            Debug.Log("Invalid receipt, not unlocking content");
            validPurchase = false;
        }
#endif
        if (validPurchase)
        {
            if (string.Equals(args.purchasedProduct.definition.id, Buy_30_Sun, StringComparison.Ordinal))
            {
                Debug.Log(string.Format("ProcessPurchase: PASS. Product: '{0}'", args.purchasedProduct.definition.id));

                GetComponent<ZemControoller>().zem += 30;

                GetComponent<ReAds_>().thanksSpond.SetActive(false);
                GetComponent<ReAds_>().thanksSpond.SetActive(true);
                GetComponent<Click>().GEtZemEff_Call();
            }

            else if (string.Equals(args.purchasedProduct.definition.id, Buy_70_Sun, StringComparison.Ordinal))
            {
                GetComponent<ZemControoller>().zem += 70;
                GetComponent<ReAds_>().thanksSpond.SetActive(false);
                GetComponent<ReAds_>().thanksSpond.SetActive(true);
                GetComponent<Click>().GEtZemEff_Call();
            }

            else if (string.Equals(args.purchasedProduct.definition.id, Buy_200_Sun, StringComparison.Ordinal))
            {
                GetComponent<ZemControoller>().zem += 200;
                GetComponent<ReAds_>().thanksSpond.SetActive(false);
                GetComponent<ReAds_>().thanksSpond.SetActive(true);
                GetComponent<Click>().GEtZemEff_Call();
            }

            else if (string.Equals(args.purchasedProduct.definition.id, Buy_1000_Sun, StringComparison.Ordinal))
            {
                GetComponent<ZemControoller>().zem += 1000;
                GetComponent<ReAds_>().thanksSpond.SetActive(false);
                GetComponent<ReAds_>().thanksSpond.SetActive(true);
                GetComponent<Click>().GEtZemEff_Call();
            }

            else if (string.Equals(args.purchasedProduct.definition.id, Buy_3000_Sun, StringComparison.Ordinal))
            {
                GetComponent<ZemControoller>().zem += 3000;
                GetComponent<ReAds_>().thanksSpond.SetActive(false);
                GetComponent<ReAds_>().thanksSpond.SetActive(true);
                GetComponent<Click>().GEtZemEff_Call();
            }
            else
            {
                Debug.Log(string.Format("ProcessPurchase: FAIL. Unrecognized product: '{0}'", args.purchasedProduct.definition.id));
            }
        }

        return PurchaseProcessingResult.Complete;
    }


    public void OnPurchaseFailed(Product product, PurchaseFailureReason failureReason)
    {
        // A product purchase attempt did not succeed. Check failureReason for more detail. Consider sharing 
        // this reason with the user to guide their troubleshooting actions.
        Debug.Log(string.Format("OnPurchaseFailed: FAIL. Product: '{0}', PurchaseFailureReason: {1}",
            product.definition.storeSpecificId, failureReason));
    }
}
