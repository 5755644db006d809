using System;
using Newtonsoft.Json.Linq;

/// <summary>
/// Reads parsed JSON; a path is keys joined by '/'.
/// </summary>
[Serializable]
public  class kJson
{
	public static bool JsonContainsKey( object json, string path )
	{
		return JsonGetData(json, path) != null;
	}

	public static object JsonGetData( object json, string path )
	{
		JToken data = json as JToken;
		foreach(string key in path.Split('/'))
			data = (data as JObject)?[key];
		return data;
	}

	public static string JsonToString( object data )
	{
		return data == null ? string.Empty : data.ToString();
	}
}
