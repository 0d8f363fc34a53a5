/// <summary>
/// Provides eight strings, each read from Language.listId by a fixed id and cast to string on every
/// access.
/// </summary>
public class XPalaceWarrior_HeroSkills_Screen {
	public string Tab_Skills {
		get {
			return (string)Language.listId ["id2636"];
		}
	}

	public string YouCanInstantlyRestoreHeroEnergy {
		get {
			return (string)Language.listId ["id12594"];
		}
	}

	/// <summary>
	/// Tab_AdditionalSkills (id2637) and TabInvadersSkills (id7926) are distinct keys, as are
	/// Tab_Skills (id2636) and TabMainSkills (id7925).
	/// </summary>
	public string Tab_AdditionalSkills {
		get {
			return (string)Language.listId ["id2637"];
		}
	}

	public string PointsOfSkills {
		get {
			return (string)Language.listId ["id2638"];
		}
	}

	public string Win_Name {
		get {
			return (string)Language.listId ["id2635"];
		}
	}

	public string TabInvadersSkills {
		get {
			return (string)Language.listId ["id7926"];
		}
	}

	public string TabMainSkills {
		get {
			return (string)Language.listId ["id7925"];
		}
	}

	public string Level {
		get {
			return (string)Language.listId ["id2639"];
		}
	}
}
