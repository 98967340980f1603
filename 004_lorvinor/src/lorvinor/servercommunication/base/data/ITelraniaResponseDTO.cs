using coma.mapper;

namespace lorvinor.servercommunication.@base.data
{
    public interface ITelraniaResponseDTO : haxe.lang.IHxObject, IMappedData
    {
        /// <summary>
        /// Status code and error text taken from a mapped Telrania response.
        /// </summary>
        int getStatusCode();

        string getErrorDescription();
    }
}
