/// <summary>
/// Exposes 37 strings, each read from Language.listId at a fixed id key and cast to string on every
/// access, with no caching and no shared state. Several pairs of properties have near-identical
/// names yet point at different ids, so the id in the getter, not the name, decides which entry
/// comes back.
/// </summary>
public class XCommandCenter_Dialog {
	/// <summary>
	/// Reads id3314, while WithHelpOfItemNYouAtAnyTimeCanCancelMarch reads id8189; the two
	/// properties are separate keys.
	/// </summary>
	public string WithHelpOfItemNYouAtAnyMomentCanCancelMarch {
		get {
			return (string)Language.listId ["id3314"];
		}
	}

	/// <summary>
	/// NoGarrisons and NoMarches use the adjacent ids id6315 and id6314, while NoForces uses id3311
	/// from another range.
	/// </summary>
	public string NoGarrisons {
		get {
			return (string)Language.listId ["id6315"];
		}
	}

	public string NoForces {
		get {
			return (string)Language.listId ["id3311"];
		}
	}

	public string TroopWillReachTargetOfMarchWhithin {
		get {
			return (string)Language.listId ["id3313"];
		}
	}

	public string Tab_Marches {
		get {
			return (string)Language.listId ["id2617"];
		}
	}

	public string ProductionIsPerformed {
		get {
			return (string)Language.listId ["id2747"];
		}
	}

	public string PlayerAttackedInvaders {
		get {
			return (string)Language.listId ["id7962"];
		}
	}

	public string Tab_Garrisons {
		get {
			return (string)Language.listId ["id2618"];
		}
	}

	/// <summary>
	/// YouSentResourcesToPlayer (id2656) and YouSentReinforcementsToPlayer (id2657) are
	/// neighbouring ids with different names.
	/// </summary>
	public string YouSentResourcesToPlayer {
		get {
			return (string)Language.listId ["id2656"];
		}
	}

	public string YouSureYouWantToReturnWarriorsBackToCity {
		get {
			return (string)Language.listId ["id3317"];
		}
	}

	public string Tab_ForcesInCity {
		get {
			return (string)Language.listId ["id2616"];
		}
	}

	/// <summary>
	/// PlayerSentYouResources (id2662) sits one id above PlayerSentYouReinforcement (id2661), the
	/// reverse of the order the getters appear in.
	/// </summary>
	public string PlayerSentYouResources {
		get {
			return (string)Language.listId ["id2662"];
		}
	}

	public string NoMarches {
		get {
			return (string)Language.listId ["id6314"];
		}
	}

	/// <summary>
	/// CommonCountUnitsInMarch and CommonCountUnitsInGarrison use adjacent ids, id8164 and id8165.
	/// </summary>
	public string CommonCountUnitsInMarch {
		get {
			return (string)Language.listId ["id8164"];
		}
	}

	public string OnslaughtOnTownOfJarlN {
		get {
			return (string)Language.listId ["id6249"];
		}
	}

	public string PlayerSentYouReinforcement {
		get {
			return (string)Language.listId ["id2661"];
		}
	}

	public string HereAreDisplayedReinforcementsSentToYouByOtherJarlsAtThisMomentNoReinforcement {
		get {
			return (string)Language.listId ["id2852"];
		}
	}

	public string GarrisonsIsForcesEngagedInResourceProductionInLocationsOrSentInReinforcementToOtherPlayers {
		get {
			return (string)Language.listId ["id2746"];
		}
	}

	public string YouAttackCityOfPlayer {
		get {
			return (string)Language.listId ["id2655"];
		}
	}

	public string Town {
		get {
			return (string)Language.listId ["id6082"];
		}
	}

	public string NumberOfForces {
		get {
			return (string)Language.listId ["id2749"];
		}
	}

	/// <summary>
	/// PlayerHas here reads id3315; properties with the same name in other classes read other ids,
	/// so they do not share an entry.
	/// </summary>
	public string PlayerHas {
		get {
			return (string)Language.listId ["id3315"];
		}
	}

	public string Connected_Win_Name_CancelMarch {
		get {
			return (string)Language.listId ["id3312"];
		}
	}

	public string CommonCountUnitsInGarrison {
		get {
			return (string)Language.listId ["id8165"];
		}
	}

	public string ReceivedReinforcements {
		get {
			return (string)Language.listId ["id2653"];
		}
	}

	public string SentReinforcements {
		get {
			return (string)Language.listId ["id1804"];
		}
	}

	public string YouSentEspionageToCityOfPlayer {
		get {
			return (string)Language.listId ["id2658"];
		}
	}

	public string HereIsCompleteInformationOnNumberOfForcesInYourCityTakingIntoAccountReceivedReinforcements {
		get {
			return (string)Language.listId ["id2619"];
		}
	}

	public string OwnerOfCity {
		get {
			return (string)Language.listId ["id2748"];
		}
	}

	public string YouAreAttackedByPlayer {
		get {
			return (string)Language.listId ["id2660"];
		}
	}

	public string YouSentReinforcementsToPlayer {
		get {
			return (string)Language.listId ["id2657"];
		}
	}

	/// <summary>
	/// Tab_Info reads id2615, unlike the Tab_Info properties in other classes, which use id1183 and
	/// id2421.
	/// </summary>
	public string Tab_Info {
		get {
			return (string)Language.listId ["id2615"];
		}
	}

	public string TroopReturnsFromCityOfPlayer {
		get {
			return (string)Language.listId ["id2659"];
		}
	}

	public string YouCanRecallTroopsAsReinforcements {
		get {
			return (string)Language.listId ["id12150"];
		}
	}

	public string WithHelpOfItemNYouAtAnyTimeCanCancelMarch {
		get {
			return (string)Language.listId ["id8189"];
		}
	}

	public string YourForces {
		get {
			return (string)Language.listId ["id2652"];
		}
	}

	public string TabMarchesAllowsYouToLookThroughInformationAboutAllActiveMarches {
		get {
			return (string)Language.listId ["id2654"];
		}
	}
}
