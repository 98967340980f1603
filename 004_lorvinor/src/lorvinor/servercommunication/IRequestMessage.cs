using haxe.lang;

namespace lorvinor.servercommunication
{
    // generic class hierarchies doesn't fit to haxe,
    // therefore just a magic interface have been created.
    [GenericInterface(typeof(RequestMessage<object>))]
    public interface RequestMessage : IHxObject, IGenericObject
    {
        object pf_servercommunication_RequestMessage_cast<T_c>();
        string get_uri();
        string get_data();
        string get_payload();
        string get_requestIdentifier();
        /// <summary>
        /// Haxe-style setter that returns the stored value.
        /// </summary>
        string set_requestIdentifier(string value);
    }


    /// <summary>
    /// Read side of a request: uri, data and payload, plus an identifier that can be set.
    /// </summary>
    public interface IRequestMessage : haxe.lang.IHxObject
    {
        string set_requestIdentifier(string value);
        string get_requestIdentifier();
        string get_payload();
        string get_data();
        string get_uri();
    }
}
