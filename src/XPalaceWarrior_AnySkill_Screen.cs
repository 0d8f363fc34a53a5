/// <summary>
/// Supplies the skill screen captions as eleven properties, each reading a fixed key from
/// Language.listId on every access. Level3Of10 and HeroSkillNOfLevelN return the stored text
/// unchanged, because no numbers are inserted into it here.
/// </summary>
public class XPalaceWarrior_AnySkill_Screen
{
	public string NotEnoughSkillPoints => (string)Language.listId["id2787"];

	public string HeroSkillNOfLevelN => (string)Language.listId["id1798"];

	public string PointsOfSkills => (string)Language.listId["id2641"];

	public string NextLevel => (string)Language.listId["id2644"];

	public string MaximumLevel => (string)Language.listId["id12595"];

	public string ImprovementOfSkillUpToLevel => (string)Language.listId["id2786"];

	public string SkillIsImprovedUpToHighestLevel => (string)Language.listId["id2642"];

	public string Level => (string)Language.listId["id6290"];

	public string RequirementsForUpgradingSkillUpToLevelN => (string)Language.listId["id1797"];

	public string Level3Of10 => (string)Language.listId["id2640"];

	public string CurrentLevel => (string)Language.listId["id2643"];
}
