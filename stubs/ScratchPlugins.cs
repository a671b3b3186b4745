namespace UnityEngine.Purchasing { public class Product{} public interface IStoreController{} public interface IExtensionProvider{} public interface IStoreListener{} public enum PurchaseProcessingResult{Complete} public enum PurchaseFailureReason{X} public class PurchaseEventArgs{} public enum InitializationFailureReason{X} }
namespace UnityEngine.Purchasing.Security { public class X{} }
namespace UnityEngine.Advertisements { public enum ShowResult{Finished} }
namespace UnityEngine.SocialPlatforms { public class X{} }
namespace UnityEngine.SocialPlatforms.GameCenter { public class X{} }
namespace GooglePlayGames { public class X{} }
