/// <summary>
/// Returns nine strings, each looked up in Language.listId by a fixed id and cast to string per
/// access, with no state kept.
/// </summary>
public class XStronghold_Statistics_Attack_Screen {
	public string TotalAttacksMade {
		get {
			return (string)Language.listId ["id2553"];
		}
	}

	public string TotalAttacksOnCitiesMade {
		get {
			return (string)Language.listId ["id2557"];
		}
	}

	/// <summary>
	/// No ratio is computed in this class; both Ratio properties, id2564 and id2555, only return
	/// stored text.
	/// </summary>
	public string RatioWinsDefeatsOfAttacksOnResourseLocations {
		get {
			return (string)Language.listId ["id2564"];
		}
	}

	public string SuccessfulAttacksOnCities {
		get {
			return (string)Language.listId ["id2558"];
		}
	}

	public string SuccessfulAttacksOnResourceLocations {
		get {
			return (string)Language.listId ["id2562"];
		}
	}

	public string TotalAttacksMadeOnResourseLocations {
		get {
			return (string)Language.listId ["id2561"];
		}
	}

	public string RatioOfSuccessfulUnsuccessfulAttacksOnCities {
		get {
			return (string)Language.listId ["id2555"];
		}
	}

	public string UnsuccessfulAttacksOnResourceLocations {
		get {
			return (string)Language.listId ["id2563"];
		}
	}

	public string UnsuccessfulAttacksOnCities {
		get {
			return (string)Language.listId ["id2559"];
		}
	}
}
