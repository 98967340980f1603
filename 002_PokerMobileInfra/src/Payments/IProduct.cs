/*
 * Describes a store product by id with its price in local currency.
 */
namespace Poker.Mobile.Infra.Payments
{
    public interface IProduct
    {
        double LocalCurrencyAmount { get; }
        string LocalCurrencyCode { get; }
        string ProductId { get; }
    }
}
