/*
 * Formats an amount string in full, KMB or long KMB form, with an optional currency.
 */
namespace lorvinor.xml
{
    public interface IXmlDynamicTextAmountFormatter : haxe.lang.IHxObject
    {
        string fullAmountString(string amount, bool showCurrency);
        string kmbAmountString(string amount, bool showCurrency);
        string longKmbAmountString(string amount, bool showCurrency);
    }
}
