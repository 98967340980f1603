/*
 * String formatting for the level-up popup: level text and amount from an int level, coin and
 * bonus amounts, and a buy-in range.
 */
namespace lorvinor.gametable.levelUp{

    public interface ILevelUpPopupFormatter : global::haxe.lang.IHxObject{

        string formatLevelText(int level);
        string formatLevelAmount(int level);
        string formatLevelUpCoinsAward(double coins);
        string formatSpecialBonusAmount(double specialBonusAmount);
        string formatUnlockedTableBuyIns(double minimumBuyInAmount, double maximumBuyInAmount);

    } 

}
