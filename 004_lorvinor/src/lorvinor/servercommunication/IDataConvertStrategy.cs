/*
 * Strategy that converts a value of any type to a string.
 */
namespace lorvinor.servercommunication {
	public interface IDataConvertStrategy {

		string convert<T> (T value);

	}


}
