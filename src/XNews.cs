/// <summary>
/// Combines eight string getters, each a fresh Language.listId lookup cast to string, with four
/// lazily built arrays. Each array getter creates its JSONArray on first read, passes it to
/// Language.AddRange with a two-id list, caches it in a private field and returns that same object
/// afterward. Date, Title, Image and Content each take exactly two ids.
/// </summary>
public class XNews {
	public string ShowNextNews {
		get {
			return (string)Language.listId ["id8235"];
		}
	}

	public string BackToTop {
		get {
			return (string)Language.listId ["id8232"];
		}
	}

	public string BreakingNews {
		get {
			return (string)Language.listId ["id8225"];
		}
	}

	public string NoNews {
		get {
			return (string)Language.listId ["id8374"];
		}
	}

	public string ReadAll {
		get {
			return (string)Language.listId ["id8236"];
		}
	}

	public string Win_Name {
		get {
			return (string)Language.listId ["id3296"];
		}
	}

	public string PreviousNews {
		get {
			return (string)Language.listId ["id3416"];
		}
	}

	public string LatestNews {
		get {
			return (string)Language.listId ["id3415"];
		}
	}

	private SimpleJson.JSONArray _Date;

	public SimpleJson.JSONArray Date {
		get {
			// A null field is the only sign that the array has not been built yet; nothing here
			// resets it, so AddRange runs at most once per property per instance.
			if (_Date != null) {
				return _Date;
			}
			_Date = new SimpleJson.JSONArray ();
			Language.AddRange (_Date, "id3411,id3412");
			return _Date;
		}
	}

	private SimpleJson.JSONArray _Title;

	public SimpleJson.JSONArray Title {
		get {
			if (_Title != null) {
				return _Title;
			}
			_Title = new SimpleJson.JSONArray ();
			Language.AddRange (_Title, "id3297,id3298");
			return _Title;
		}
	}

	private SimpleJson.JSONArray _Image;

	public SimpleJson.JSONArray Image {
		get {
			if (_Image != null) {
				return _Image;
			}
			_Image = new SimpleJson.JSONArray ();
			// The second id, id3410, breaks from the id3297 to id3299 run shared with Title.
			Language.AddRange (_Image, "id3299,id3410");
			return _Image;
		}
	}

	private SimpleJson.JSONArray _Content;

	public SimpleJson.JSONArray Content {
		get {
			if (_Content != null) {
				return _Content;
			}
			_Content = new SimpleJson.JSONArray ();
			Language.AddRange (_Content, "id3413,id3414");
			return _Content;
		}
	}
}
