/// <summary>
/// Provides eight opening cinematic captions, each a fresh Language.listId lookup cast to string.
/// The N0 to N3 prefixes exist only in the property names and are not used by any logic here.
/// </summary>
public class XOpeningCinematic
{
	public string N3_SomeTimeLater => (string)Language.listId["id6389"];

	public string N1_AboutAStrangerISpeakToYouNotAsAConquerorButAsASavior => (string)Language.listId["id6387"];

	public string N0_Scene_Part1 => (string)Language.listId["id7699"];

	public string N0_Scene_Part3 => (string)Language.listId["id7701"];

	public string N0_Scene_Part2 => (string)Language.listId["id7700"];

	public string N2_ThankGodsYouHaveGivenUsSalvation => (string)Language.listId["id6388"];

	public string N0_Scene => (string)Language.listId["id7561"];

	public string Victory => (string)Language.listId["id7721"];
}
