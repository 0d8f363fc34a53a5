/*
 * Adds a bindable skill name to the hero skill description and builds a color-tagged level line,
 * refreshing the name on each control update.
 */
using EZData;

namespace Veltelix
{
    public class HeroSkillDescriptionBlock : global::HeroSkillDescriptionBlock
    {
        /// <summary>
        /// Backing store for SkillNameProperty, which SkillName reads and writes through, so bound
        /// views see each change.
        /// </summary>
        private readonly Property<string> _privateSkillNameProperty = new Property<string>();

        public HeroSkillDescriptionBlock(string prefab = null)
            : base(prefab)
        {
        }

        /// <summary>
        /// Названия скилла
        /// </summary>
        public Property<string> SkillNameProperty
        {
            get { return _privateSkillNameProperty; }
        }

        /// <summary>
        /// Названия скилла
        /// </summary>
        public string SkillName
        {
            get { return SkillNameProperty.GetValue(); }
            set { SkillNameProperty.SetValue(value); }
        }

        protected override string GetAdditionalInfoString(int currentLevel, int maxLevel)
        {
            // The whole localized level text sits in one color tag and the current level in a
            // nested one, each closed by "[-]", so level 3 of 5 shows the 3 highlighted inside the
            // outer color.
            return "[ae9f86]" + string.Format(Language.Researches_Dialog.SkillLevel, "[de920f]" + currentLevel + "[-]", maxLevel) + "[-]";
        }

        protected override void UpdateControls()
        {
            base.UpdateControls();
            // Looked up by SkillId on every update, after the base refresh has run.
            SkillName = Language.Hero_Skills.Name[SkillId].Value;
        }
    }
}
