/*
 * Formats a double amount into a string under the given AmountFormatOptions.
 */
namespace lorvinor.formatting.amount{

	public interface IAmountFormatter
	{
		string format(double amount, AmountFormatOptions options);
	}

} 
