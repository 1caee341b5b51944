// Stand-in for SimpleJSON, handed on to System.Text.Json.Nodes.
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
namespace SimpleJSON {
public static class JSON { public static JSONNode Parse (string json) => new (JsonNode.Parse (json)); }
public class JSONNode {
	protected JsonNode node;
	public JSONNode (JsonNode node) => this.node = node;
	public JSONNode this[string key] => new ((node as JsonObject)?[key]);
	/// <summary>
	/// A JSON null gives an empty Value here; SimpleJSON gives the text null.
	/// </summary>
	public string Value => node is JsonValue v ? v.TryGetValue (out string s) ? s : v.ToJsonString () : "";
	public JSONArray AsArray => node is JsonArray ? new (node) : null;
}
public class JSONArray : JSONNode { public JSONArray (JsonNode node) : base (node) { } public IEnumerable<JSONNode> Childs => ((JsonArray)node).Select (c => new JSONNode (c)); }
}
