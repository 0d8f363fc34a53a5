/*
 * Sizes an alliance market entry built from the "GameItemAllianceMarket" prefab at a fixed width
 * of 768 and a height of 256 plus any visible bonus block.
 */
using Data;
using DictionaryInfo;
using Braredex.Vikings.Server.API.Dictionary;

namespace Veltelix
{
    public class AllianceMarketItem : global::AllianceMarketItem
    {
        public AllianceMarketItem(int substate): base(substate, "GameItemAllianceMarket")
        {
        }

        public override Point PreferableSize
        {
            get
            {
                // A visible bonus block adds its height less 6, so a 40-high block gives 256 + 34
                // = 290.
                var bonusBlockHeight = _bonusBlock != null && _bonusBlock.Visible ? _bonusBlock.PreferableSize.Y - 6 : 0;
                return new Point(768, 256 + bonusBlockHeight, 0);
            }
        }
    }
}
