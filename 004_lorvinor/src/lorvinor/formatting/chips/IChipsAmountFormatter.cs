/*
 * Chip formatting with the same signature as IAmountFormatter, though it does not extend that
 * interface.
 */
using lorvinor.formatting.amount;

namespace lorvinor.formatting.chips{

	public interface IChipsAmountFormatter{
		string format(double amount,AmountFormatOptions options);
	}

} 
