/*
 * Disposable widget contract initialized with a URL, an app key and user and session ids; it also
 * opens deeplinks, retrieves data and reports a status id and points.
 */
using System;

namespace lorvinor.onereward.widget
{
    public interface IOneRewardWidget : haxe.lang.IHxObject, IDisposable
    {
        void initialize(string url, string appKey, string userId, string sessionId);
        
        void open(string deeplink);

        void retrieveData();

        int getOneRewardStatusId();
        
        int getOneRewardStatusPoints();
    }
}
