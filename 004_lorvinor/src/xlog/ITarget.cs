using haxe.lang;
namespace xlog
{
	public interface ITarget : IHxObject
	{
		/// <summary>
		/// Writes one entry, rendered with the config's formatter.
		/// </summary>
		void write(Entry entry, global::xlog.formatters.IFormatter formatter);
	}
}
