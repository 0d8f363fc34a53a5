/*
 * Exposes three arrays that Language.AddRange fills from fixed comma-separated id lists. Each
 * getter builds its array on first read, keeps it in a private field and returns that same
 * instance afterwards.
 */
using UnityEngine;
using SimpleJson;


public class XUnits_1
{

	#region Variables
	/// <summary>
	/// Stays null until Name is first read. All later callers share the cached array, so changes to
	/// it are seen by every reader.
	/// </summary>
	private JSONArray _Name;
	private JSONArray _Description_full;
	private JSONArray _Description_short;
	#endregion

	#region Properties
	/// <summary>
	/// Gets a JSONArray _Name.
	/// </summary>
	public  JSONArray Name
	{
        get { 
			if (_Name != null) return _Name;
			// The field is set before filling, so if AddRange throws, later reads return the
			// partly filled array without retrying.
			_Name = new JSONArray();
			Language.AddRange(_Name,"id192,id193,id194,id195,id196,id197,id198,id386,id387,id388,id389,id390,id391,id392,id393,id394,id395,id396,id397,id398,id399,id400,id401,id402,id403,id404,id405,id406,id407,id408,id409");
			return _Name;
		}
	}
	
	/// <summary>
	/// Gets a JSONArray _Description_full.
	/// </summary>
	public  JSONArray Description_full
	{
        get { 
			if (_Description_full != null) return _Description_full;
			_Description_full = new JSONArray();
			Language.AddRange(_Description_full,"id54,id55,id56,id57,id58,id59,id60,id61,id62,id63,id64,id65,id66,id67,id68,id69,id70,id71,id72,id73,id74,id75,id76,id77,id78,id79,id80,id81,id82,id83,id84");
			return _Description_full;
		}
	}
	
	/// <summary>
	/// Gets a JSONArray _Description_short.
	/// </summary>
	public  JSONArray Description_short
	{
        get { 
			if (_Description_short != null) return _Description_short;
			_Description_short = new JSONArray();
			// Each of the three lists holds 31 ids.
			Language.AddRange(_Description_short,"id85,id86,id87,id88,id165,id166,id167,id168,id169,id170,id171,id172,id173,id174,id175,id176,id177,id178,id179,id180,id181,id182,id183,id184,id185,id186,id187,id188,id189,id190,id191");
			return _Description_short;
		}
	}
	#endregion


}
