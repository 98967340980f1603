/*
 * A league info page that can be enabled or disabled, slid in or out on either side, given its
 * sound control, and disposed.
 */
using sydenor.common.ui;

namespace heat.leagueinfo
{
    public interface ILeagueInfoPage
    {
        void disablePage();

        void enablePage();

        void hideToLeft();

        void hideToRight();

        void showFromLeft();

        void showFromRight();

        void setupSounds(UIControl sounds);

        void dispose();
    }
}
