namespace heat.formatting.amount
{
	/// <summary>
	/// The amount formatter of the heat game; it takes HeatAmountFormatOptions as well as the
	/// plain options.
	/// </summary>
	public interface IHeatAmountFormatter : global::lorvinor.formatting.amount.IAmountFormatter
	{
	}
}
