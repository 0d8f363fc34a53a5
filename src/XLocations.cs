/// <summary>
/// Holds two lazily built caption lists, each filled once from a key string through
/// Language.AddRange and then cached in its own field.
/// </summary>
public class XLocations
{
	/// <summary>
	/// Does nothing; both lists are built only on the first read of Name or Description.
	/// </summary>
	public XLocations()
	{
	}

	private SimpleJson.JSONArray _Name = null;
	public SimpleJson.JSONArray Name
	{
		get {
			if(_Name != null) {
				return _Name;
			}

			//id545,id546,id547,id548,id549,id550,id551,id552,id561,id562,id6318,id7964,id7965,id7966,id7967,id7968,id7969,id7970,id11587,id11606
			_Name = new SimpleJson.JSONArray();
			// Twenty ids, the same count as the Description key list below.
			Language.AddRange (_Name, "id545,id546,id547,id548,id549,id550,id551,id552,id561,id562,id6318,id7964,id7965,id7966,id7967,id7968,id7969,id7970,id11587,id11606");
			return _Name;
		}
	}
	private SimpleJson.JSONArray _Description = null;
	public SimpleJson.JSONArray Description
	{
		get {
			if(_Description != null) {
				return _Description;
			}

			//id553,id554,id555,id556,id557,id558,id559,id560,id563,id564,id7971,id7972,id7973,id7974,id7975,id7976,id7977,id7978,id11588,id11607
			_Description = new SimpleJson.JSONArray();
			// Like Name, this list is cached after the first read, so AddRange is not called again
			// for it.
			Language.AddRange (_Description, "id553,id554,id555,id556,id557,id558,id559,id560,id563,id564,id7971,id7972,id7973,id7974,id7975,id7976,id7977,id7978,id11588,id11607");
			return _Description;
		}
	}
}
