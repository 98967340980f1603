/*
 * Looks up a product's details asynchronously by its product identifier.
 */
using System.Threading.Tasks;

namespace Poker.Mobile.Infra.Payments
{
    public interface IProductStore
    {
        Task<IProduct> GetProductAsync(string productId);
    }
}
