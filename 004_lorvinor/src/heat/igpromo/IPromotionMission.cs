/*
 * A disposable in-game promotion mission. It is set up from progress data, then updated with later
 * data, and updateProgress returns a bool.
 */
using haxe.lang;
using lorvinor.serverpopup.igpromo.data;
using System;

namespace heat.igpromo
{
    public interface IPromotionMission : IHxObject, IDisposable
    {
        void setupProgress(InGamePromoMissionProgressData missionData);

        bool updateProgress(InGamePromoMissionProgressData missionData);
    }
}
