/// <summary>
/// Maps 27 read-only properties onto fixed id keys of Language.listId and returns each entry cast
/// to string. Nothing is stored in the instance, so each access repeats the lookup and reflects
/// whatever the table holds at that moment. Property names are only labels: the id inside each
/// getter decides the text returned, and renaming a property leaves the lookup unchanged.
/// </summary>
public class XClanStore_Dialog {
	public string Procurement {
		get {
			return (string)Language.listId ["id5844"];
		}
	}

	/// <summary>
	/// ClanStore reads id5836, while Store reads id5838, so the two similar names give separate
	/// entries.
	/// </summary>
	public string ClanStore {
		get {
			return (string)Language.listId ["id5836"];
		}
	}

	public string Action {
		get {
			return (string)Language.listId ["id5857"];
		}
	}

	public string AtTheMomentThereAreNoAvailableItemsButYouCanProcureThemFromTheItemCatalogue {
		get {
			return (string)Language.listId ["id5850"];
		}
	}

	public string InTheStore {
		get {
			return (string)Language.listId ["id5843"];
		}
	}

	public string InTheClanStoreAnyMemberOfTheClanCanUseTheirProwessPointsToPurchaseItemsProcuredForThemFromTheItemCatalogueByTheClanChiefOrElders {
		get {
			return (string)Language.listId ["id5860"];
		}
	}

	public string YouHave {
		get {
			return (string)Language.listId ["id5848"];
		}
	}

	/// <summary>
	/// ItemPurchasedFromStore uses id5854 and ItemAddedToStore uses id5853; the adjacent ids are
	/// easy to swap by mistake when editing.
	/// </summary>
	public string ItemPurchasedFromStore {
		get {
			return (string)Language.listId ["id5854"];
		}
	}

	public string InThisSectionThe4thAnd5thRankPlayersClanChiefAndEldersCanProcureItemsUsingLoyaltyPointsAfterWhichOtherClanMembersCanPurchaseTheseItemsInTheClanStoreForProwessPoints {
		get {
			return (string)Language.listId ["id5858"];
		}
	}

	public string PlayerName {
		get {
			return (string)Language.listId ["id5856"];
		}
	}

	/// <summary>
	/// This key, id5859, differs from id5861 behind YouCanGetProwessPoints..., though the two names
	/// differ only in the points they mention.
	/// </summary>
	public string YouCanAddToLoyaltyPointsByCompletingClanTasksAndByHelpingYourFellowClansmen {
		get {
			return (string)Language.listId ["id5859"];
		}
	}

	public string NoItemsAvailableAtTheMoment {
		get {
			return (string)Language.listId ["id5849"];
		}
	}

	public string Store {
		get {
			return (string)Language.listId ["id5838"];
		}
	}

	public string ItemCatalogue {
		get {
			return (string)Language.listId ["id5840"];
		}
	}

	/// <summary>
	/// Added and Purchased read id12587 and id12588, well outside the id5836 to id5861 run that
	/// most getters here use.
	/// </summary>
	public string Added {
		get {
			return (string)Language.listId ["id12587"];
		}
	}

	public string YouCanGetProwessPointsByCompletingClanTasksAndByHelpingYourFellowClansmen {
		get {
			return (string)Language.listId ["id5861"];
		}
	}

	public string Number {
		get {
			return (string)Language.listId ["id5845"];
		}
	}

	public string ClanPurchaseHistory {
		get {
			return (string)Language.listId ["id5839"];
		}
	}

	public string Purchased {
		get {
			return (string)Language.listId ["id12588"];
		}
	}

	public string ThisSectionDisplaysItemsProcuredForTheClanStoreAsWellAsItemsPurchasedByJarls {
		get {
			return (string)Language.listId ["id5852"];
		}
	}

	public string PurchaseItem {
		get {
			return (string)Language.listId ["id5851"];
		}
	}

	public string ItemAddedToStore {
		get {
			return (string)Language.listId ["id5853"];
		}
	}

	public string NewItemsAreAddedToTheClanStoreFromTheCatalogueByTheDecisionOf4thAnd5thRankPlayersInExchangeForLoyaltyPoints_OnceAddedThoseItemsMayBePurchasedWithProwessPointsByAllClanMembers {
		get {
			return (string)Language.listId ["id5837"];
		}
	}

	public string Cost {
		get {
			return (string)Language.listId ["id5846"];
		}
	}

	public string YetWasntMadeAnyPurchase {
		get {
			return (string)Language.listId ["id6291"];
		}
	}

	public string Date {
		get {
			return (string)Language.listId ["id5855"];
		}
	}

	public string WhatsThis {
		get {
			return (string)Language.listId ["id5842"];
		}
	}
}
