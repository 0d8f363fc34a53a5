/*
 * Removes both the top and bottom spacing the base content would add around hero skill details.
 */
namespace Veltelix
{
    public class HeroSkillDetailsContent : global::HeroSkillDetailsContent
    {
        protected override void AddTopSpacing()
        {
        }

        protected override void AddBottomSpacing()
        {
        }
    }
}
