/*
 * Builds the hero spell power bar from its prefab and shows the dictionary's metal-per-spellpower
 * value in the info text, comma-grouped and color-highlighted.
 */
using Braredex.Vikings.Server.API.Dictionary;

namespace Veltelix
{
    public class HeroSpellPowerBarControl : global::HeroSpellPowerBarControl
    {
        public HeroSpellPowerBarControl()
            : base("Hero/HeroSpellPowerBarControl")
        {
        }

        protected override void CreateControls()
        {
            base.CreateControls();
            // Set after base.CreateControls, so it replaces any InfoText the base assigned there;
            // a value of 10000 shows as "10,000".
            InfoText = string.Format(Language.Message.EnergyLevelIncreasedUnitsMeansArticlesTheEnergyHero,
                                     "[de920f]" + Helper.FormatNumberWithSeparator(CoreBase.Game.Dictionary.Commons[CommonConstants.MetalPerSpellpower].Value, ",") + "[-]");
        }
    }
}
