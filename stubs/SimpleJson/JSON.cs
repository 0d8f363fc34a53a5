// Replacement for the SimpleJSON library: JSON.Parse hands the parsing to System.Text.Json and
// builds these nodes. Only the members the game calls are here.
using System.Collections.Generic;
using System.Text.Json;

namespace SimpleJson
{
    public static class JSON
    {
        public static JSONNode Parse(string text)
        {
            using (var document = JsonDocument.Parse(text))
            {
                return JSONNode.From(document.RootElement);
            }
        }
    }

    /// <summary>
    /// A node; a plain JSONNode is a value (string, number, true, false). A missing key or index
    /// gives null.
    /// </summary>
    public class JSONNode
    {
        public JSONNode(string value = "")
        {
            Value = value;
        }

        public virtual string Value { get; set; }

        public virtual int Count
        {
            get { return 0; }
        }

        public virtual JSONNode this[string key]
        {
            get { return null; }
        }

        public virtual JSONNode this[int index]
        {
            get { return null; }
        }

        public virtual void Add(JSONNode item)
        {
        }

        public override string ToString()
        {
            return Value;
        }

        public static implicit operator string(JSONNode node)
        {
            return ReferenceEquals(node, null) ? null : node.Value;
        }

        public static bool operator ==(JSONNode node, object other)
        {
            // Reference equality only, so node == null holds just for C# null; in SimpleJSON a
            // JSONNull node or a missing-key placeholder also equals null.
            return ReferenceEquals(node, other);
        }

        public static bool operator !=(JSONNode node, object other)
        {
            return !ReferenceEquals(node, other);
        }

        internal static JSONNode From(JsonElement element)
        {
            switch (element.ValueKind)
            {
                case JsonValueKind.Object:
                    var node = new JSONObject();
                    foreach (var property in element.EnumerateObject())
                    {
                        node.Items[property.Name] = From(property.Value);
                    }
                    return node;
                case JsonValueKind.Array:
                    var array = new JSONArray();
                    foreach (var item in element.EnumerateArray())
                    {
                        array.Add(From(item));
                    }
                    return array;
                case JsonValueKind.String:
                    return new JSONNode(element.GetString());
                case JsonValueKind.Null:
                    // A JSON null becomes C# null here, where SimpleJSON builds a JSONNull node.
                    return null;
                default:
                    return new JSONNode(element.GetRawText());
            }
        }
    }

    public class JSONObject : JSONNode
    {
        public readonly Dictionary<string, JSONNode> Items = new Dictionary<string, JSONNode>();

        public override int Count
        {
            get { return Items.Count; }
        }

        public override JSONNode this[string key]
        {
            get
            {
                JSONNode node;
                return Items.TryGetValue(key, out node) ? node : null;
            }
        }
    }

    public class JSONArray : JSONNode
    {
        private readonly List<JSONNode> _items = new List<JSONNode>();

        public override int Count
        {
            get { return _items.Count; }
        }

        public override JSONNode this[int index]
        {
            get { return index >= 0 && index < _items.Count ? _items[index] : null; }
        }

        public override void Add(JSONNode item)
        {
            _items.Add(item);
        }
    }
}
