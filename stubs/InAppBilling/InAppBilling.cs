// Stand-in for the Plugin.InAppBilling package and the phone's store behind it, which are not
// served here. The store answers unpaid: it connects, no purchase goes through and it lists no
// purchases. Only what the app calls is here.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Plugin.InAppBilling
{
    public enum ItemType
    {
        InAppPurchase
    }

    public enum PurchaseState
    {
        Purchased
    }

    public class InAppBillingPurchase
    {
        public string Id { get; set; }
        public string ProductId { get; set; }
        public string PurchaseToken { get; set; }
        public PurchaseState State { get; set; }
    }

    public class InAppBillingPurchaseException : Exception
    {
    }

    public interface IInAppBilling
    {
        Task<bool> ConnectAsync();

        Task<InAppBillingPurchase> PurchaseAsync(string productId, ItemType itemType);

        Task<IEnumerable<InAppBillingPurchase>> GetPurchasesAsync(ItemType itemType);

        Task DisconnectAsync();
    }

    public static class CrossInAppBilling
    {
        public static IInAppBilling Current { get; set; } = new UnpaidStore();
    }

    class UnpaidStore : IInAppBilling
    {
        public Task<bool> ConnectAsync() => Task.FromResult(true);

        public Task<InAppBillingPurchase> PurchaseAsync(string productId, ItemType itemType) => Task.FromResult<InAppBillingPurchase>(null);

        public Task<IEnumerable<InAppBillingPurchase>> GetPurchasesAsync(ItemType itemType) => Task.FromResult(Enumerable.Empty<InAppBillingPurchase>());

        public Task DisconnectAsync() => Task.CompletedTask;
    }
}
