// Stand-in for the Facebook SDK for Unity (namespace Facebook): a plain sign-in and social stand-in with no
// network. It signs in one local profile, answers graph calls from its own memory, and prints and keeps
// the dialogs that the real SDK would show.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Text.RegularExpressions;
using UnityEngine;

namespace Facebook
{
	public delegate void FacebookDelegate (FBResult result);

	public enum HttpMethod { GET, POST }

	public class FBResult
	{
		public string Error { get; internal set; }
		public string Text { get; internal set; }
		public Texture2D Texture { get; internal set; }
	}

	public static class FB
	{
		// host: the one local profile that Login signs in
		public static string ProfileId = "1001", ProfileFirstName = "Ani";
		// host: the dialogs shown so far
		public static readonly List<string> Dialogs = new List<string> ();

		static Action<bool> hideUnity;
		static readonly Dictionary<string, KeyValuePair<string, int>> scores = new Dictionary<string, KeyValuePair<string, int>> ();

		/// <summary>
		/// This stub fixes the id at "0", unlike the SDK, which gives the app id set in the
		/// project's Facebook settings.
		/// </summary>
		public static string AppId { get { return "0"; } }
		public static bool IsLoggedIn { get; private set; }
		public static string UserId { get { return IsLoggedIn ? ProfileId : ""; } }

		public static void Init (Action onInitComplete, Action<bool> onHideUnity)
		{
			hideUnity = onHideUnity;
			onInitComplete ();
		}

		public static void Login (string scope, FacebookDelegate callback)
		{
			// Scope is ignored and no dialog shows: the profile signs in at once, while the real
			// SDK asks the user to log in and grant the scope.
			IsLoggedIn = true;
			callback (new FBResult { Text = "{}" });
		}

		public static void Logout ()
		{
			IsLoggedIn = false;
		}

		public static void API (string query, HttpMethod method, FacebookDelegate callback, Dictionary<string, string> formData = null)
		{
			FBResult result = new FBResult ();
			Match picture = Regex.Match (query, @"/picture\?width=(\d+)&height=(\d+)");
			if (!IsLoggedIn)
				result.Error = "not logged in";
			else if (picture.Success)
				result.Texture = new Texture2D (int.Parse (picture.Groups [1].Value), int.Parse (picture.Groups [2].Value));
			else if (method == HttpMethod.POST && query == "/me/scores") {
				scores [ProfileId] = new KeyValuePair<string, int> (ProfileFirstName, int.Parse (formData ["score"]));
				result.Text = "true";
			} else if (query == "/me?fields=id,first_name")
				result.Text = JsonSerializer.Serialize (new Dictionary<string, string> { { "id", ProfileId }, { "first_name", ProfileFirstName } });
			else if (query.StartsWith ("/app/scores"))
				result.Text = JsonSerializer.Serialize (new {
					data = scores.Select (s => new { score = s.Value.Value, user = new { id = s.Key, name = s.Value.Key } })
				});
			else
				result.Error = "unknown query " + query;
			callback (result);
		}

		public static void Feed (string link = "", string linkName = "", string linkCaption = "", string picture = "")
		{
			Dialog ("Feed: " + linkName + " | " + linkCaption + " | " + link + " | " + picture);
		}

		public static void AppRequest (string message, string title = "")
		{
			Dialog ("AppRequest: " + title + " | " + message);
		}

		// The SDK covers the game while its dialog is up.
		static void Dialog (string text)
		{
			if (hideUnity != null)
				hideUnity (false);
			Console.WriteLine (text);
			Dialogs.Add (text);
			if (hideUnity != null)
				hideUnity (true);
		}
	}

	public static class Util
	{
		public static string GetPictureURL (string facebookID, int width, int height)
		{
			return "/" + facebookID + "/picture?width=" + width + "&height=" + height;
		}

		public static Dictionary<string, string> DeserializeJSONProfile (string response)
		{
			return JsonDocument.Parse (response).RootElement.EnumerateObject ().ToDictionary (p => p.Name, p => p.Value.ToString ());
		}

		public static List<object> DeserializeScores (string response)
		{
			return JsonDocument.Parse (response).RootElement.GetProperty ("data").EnumerateArray ().Select (Value).ToList ();
		}

		static object Value (JsonElement e)
		{
			switch (e.ValueKind) {
			case JsonValueKind.Object:
				return e.EnumerateObject ().ToDictionary (p => p.Name, p => Value (p.Value));
			case JsonValueKind.Number:
				return e.GetInt64 ();
			default:
				return e.ToString ();
			}
		}
	}
}
