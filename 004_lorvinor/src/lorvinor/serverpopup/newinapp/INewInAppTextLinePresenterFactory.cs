/*
 * Creates a text line presenter for a given font name.
 */
namespace lorvinor.serverpopup.newinapp
{
    public interface INewInAppTextLinePresenterFactory : haxe.lang.IHxObject
    {
        NewInAppTextLinePresenter createTextLinePresenter(string font);
    }
}
