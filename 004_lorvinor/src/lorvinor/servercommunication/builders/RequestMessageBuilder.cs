using haxe.lang;

namespace lorvinor.servercommunication.builders
{
    // generic class hierarchies doesn't fit to haxe,
    // therefore just a magic interface have been created.
    [GenericInterface(typeof(RequestMessageBuilder<object>))]
    public interface RequestMessageBuilder : IHxObject, IGenericObject
    {
        object pf_servercommunication_builders_RequestMessageBuilder_cast<T_c>();

        void fillMessage(IRequestMessage requestMessage);
    }
}
