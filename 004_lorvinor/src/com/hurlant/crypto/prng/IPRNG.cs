/*
 * Contracts for a seedable pseudo-random generator with a pool size, and for a source of random
 * byte arrays.
 */
namespace com.hurlant.crypto.prng
{
	public interface IPRNG : global::haxe.lang.IHxObject
	{
		int getPoolSize();
		
		void init(global::com.hurlant.util.ByteArrayData key);
		
		int next();
		
	}
	
	public interface IRandom : global::haxe.lang.IHxObject
	{
		global::com.hurlant.util.ByteArrayData getRandomBytes(int length);
		
	}
}
