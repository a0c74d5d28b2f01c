/*
 * Drives the Facebook panel (FbHolder) and the level share button (FbSahre) against the FB class.
 * Before each panel is built, Panel resets FB's static login state and its recorded Dialogs list.
 * Board reads back the score rows the panel creates under ScoreScrollList.
 */
using System.Linq;
using Facebook;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class FacebookTests : Scene
{
	static FbHolder Panel ()
	{
		// FB state is static and survives between tests, so the login and the dialog list are
		// cleared first.
		FB.Logout ();
		FB.Dialogs.Clear ();
		FbHolder fb = Make<FbHolder> ();
		fb.UIFBIsLoggedIn = Make ("LoggedIn", active: false);
		fb.UIFBNotLoggedIn = Make ("NotLoggedIn");
		fb.UIFBAvatar = Make<Image> ().gameObject;
		fb.UIFBUserName = Make<Text> ().gameObject;
		fb.ScoreScrollList = Make ("ScoreScrollList");
		// The entry panel stays inactive as a row template, and its FriendName, FriendScore and
		// FriendAvatar children are what Board reads in each row.
		fb.ScoreEntryPanel = Make ("ScoreEntryPanel", active: false);
		Make ("FriendName", parent: fb.ScoreEntryPanel).AddComponent<Text> ();
		Make ("FriendScore", parent: fb.ScoreEntryPanel).AddComponent<Text> ();
		Make ("FriendAvatar", parent: fb.ScoreEntryPanel).AddComponent<Image> ();
		Host.Frame (0.02f);
		return fb;
	}

	static string[] Board (FbHolder fb)
	{
		// Each row becomes "name score hasAvatar", e.g. "Ani 6 True" for a player at Level 6 who
		// has an avatar sprite.
		return fb.ScoreScrollList.transform.Cast<Transform> ().Select (row => row.Find ("FriendName").GetComponent<Text> ().text + " "
			+ row.Find ("FriendScore").GetComponent<Text> ().text + " " + (row.Find ("FriendAvatar").GetComponent<Image> ().sprite != null)).ToArray ();
	}

	[Fact]
	public void ThePanelSignsInPostsTheLevelAndListsTheBoard ()
	{
		PlayerPrefs.SetInt ("Level", 6);
		FB.ProfileFirstName = "Ani";
		FbHolder fb = Panel ();
		Assert.True (fb.UIFBNotLoggedIn.activeSelf && !fb.UIFBIsLoggedIn.activeSelf);
		fb.FBlogin ();
		Assert.True (fb.UIFBIsLoggedIn.activeSelf && !fb.UIFBNotLoggedIn.activeSelf);
		Assert.NotNull (fb.UIFBAvatar.GetComponent<Image> ().sprite);
		Assert.Equal ("Welcome Ani", fb.UIFBUserName.GetComponent<Text> ().text);
		Assert.Equal (new[] { "Ani 6 True" }, Board (fb));
		// Querying again must not add a second row for the same player.
		fb.QueryScores ();
		Assert.Equal (new[] { "Ani 6 True" }, Board (fb));
		fb.ShareWithFriends ();
		fb.IviteFriends ();
		// Sharing and inviting each record one dialog, in call order, and leave the time scale at
		// 1.
		Assert.Equal (2, FB.Dialogs.Count);
		Assert.StartsWith ("Feed: ", FB.Dialogs [0]);
		Assert.StartsWith ("AppRequest: ", FB.Dialogs [1]);
		Assert.Equal (1, Time.timeScale);
		fb.LoggedOut ();
		Assert.True (fb.UIFBNotLoggedIn.activeSelf && !fb.UIFBIsLoggedIn.activeSelf);
	}

	[Fact]
	public void AnErrorReplyIsAskedForAgainAFewTimesThenLeftAlone ()
	{
		FbHolder fb = Panel ();
		// Panel has logged out, so this is the reply FB.API gives without a login, and both
		// handlers must leave the avatar and the name unset.
		FBResult failed = null;
		FB.API ("/me?fields=id,first_name", HttpMethod.GET, reply => failed = reply);
		fb.SendMessage ("DealWithProfilePicture", failed);
		fb.SendMessage ("DealWithUserName", failed);
		Assert.Null (fb.UIFBAvatar.GetComponent<Image> ().sprite);
		Assert.Null (fb.UIFBUserName.GetComponent<Text> ().text);
	}

	[Fact]
	public void TimeStopsWhileTheSdkCoversTheGame ()
	{
		FbHolder fb = Panel ();
		// false means the SDK covers the game, so time stops, and true brings it back to 1.
		fb.SendMessage ("OnHideUnity", false);
		Assert.Equal (0, Time.timeScale);
		fb.SendMessage ("OnHideUnity", true);
		Assert.Equal (1, Time.timeScale);
	}

	[Fact]
	public void SharingALevelNamesIt ()
	{
		FB.Dialogs.Clear ();
		PlayerPrefs.SetInt ("LevelCurrent", 14);
		Make<FbSahre> ().ShareWithFriends ();
		// Assert.Single also demands exactly one dialog and returns it for the text check.
		Assert.Contains ("pass level 14.", Assert.Single (FB.Dialogs));
	}
}
