/*
 * Formats the hero rename description with the item's localized name color-highlighted, and the
 * count as "x" plus a comma-grouped number, such as "x1,250".
 */
using DictionaryInfo;
using Braredex.Vikings.Server.API.Dictionary;

namespace Veltelix
{
    public class RenameHeroContent : global::RenameHeroContent
    {
        protected override void SetItemDescription()
        {
            ItemDescription = "[ae9f86]" + string.Format(
                Language.PalaceWarrior_Dialog.WithHelpOfItemRenamingHeroYouCanAtAnyMomentChangeNameOfYourHero,
                "[de920f]" + Language.Items.Name[item.Id] + "[-]") + "[-]";
        }

        protected override void SetCountText()
        {
            CountText = "x" + Helper.FormatNumberWithSeparator(Count, ",");
        }
    }
}
