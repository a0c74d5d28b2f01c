/*
 * Handles the Facebook login menus and the scores board. Awake starts the SDK, and both the init
 * callback and the login callback pass the login state to DealWithFBMenus. That method swaps the
 * logged-in and logged-out panels. When logged in, it also requests the avatar and first name,
 * posts the saved level as a score and queries the board. Game time is paused while the SDK hides
 * the game.
 */
using UnityEngine;
using System.Collections.Generic;
using Facebook;
using UnityEngine.UI;

public class FbHolder : MonoBehaviour
{

	public GameObject UIFBIsLoggedIn;
	public GameObject UIFBNotLoggedIn;
	public GameObject UIFBAvatar;
	public GameObject UIFBUserName;
	List<object> scoresList = null;
	public GameObject ScoreEntryPanel;
	public GameObject ScoreScrollList;
	Dictionary<string, string> profile = null;
	int pictureRetries = 0;
	int nameRetries = 0;
	private static FacebookDelegate kb;

	void Awake ()
	{
		FB.Init (SetInit, OnHideUnity);
	}

	private void SetInit ()
	{
		if (FB.IsLoggedIn) {
			DealWithFBMenus (FB.IsLoggedIn);
		} else {
			DealWithFBMenus (FB.IsLoggedIn);}
	}

	private void OnHideUnity (bool isGameShown)
	{
		if (!isGameShown) {
			// A time scale of 0 freezes time-based play while the game is hidden; 1 restores
			// normal speed.
			Time.timeScale = 0;
		} else {
			Time.timeScale = 1;
		}
	}

	public void FBlogin ()
	{
		FB.Login ("email,publish_actions", AuthCallback);
	}

	//using this call back to set the progile or deal with rendering because of a change in FB.LOGIN state and hide or show the UI.
	void AuthCallback (FBResult result)
	{
		if (FB.IsLoggedIn) {
			DealWithFBMenus (FB.IsLoggedIn);
		} else {
			DealWithFBMenus (FB.IsLoggedIn);}
	}

	void DealWithFBMenus (bool isLoggedIn)
	{
		if (isLoggedIn) {
			// Resetting both counters here is what makes the retry limit count per login rather
			// than per session.
			pictureRetries = nameRetries = 0;
			UIFBIsLoggedIn.SetActive (true);
			UIFBNotLoggedIn.SetActive (false);

			FB.API (Util.GetPictureURL ("me", 128, 128), HttpMethod.GET, DealWithProfilePicture);
			FB.API ("/me?fields=id,first_name", HttpMethod.GET, DealWithUserName);
			SetScore ();
			QueryScores ();
		
		} else {
			UIFBIsLoggedIn.SetActive (false);
			UIFBNotLoggedIn.SetActive (true);
		}

	}

	void DealWithProfilePicture (FBResult result)
	{
		if (result.Error != null) {
			// On error the same request is sent again, at most three times a login, and the avatar is
			// left unchanged.
			if (pictureRetries++ < 3)
				FB.API (Util.GetPictureURL ("me", 128, 128), HttpMethod.GET, DealWithProfilePicture);
			return;
		}

		var image = UIFBAvatar.GetComponent<Image> ();
		// The fixed 128x128 rect matches the picture size requested, with the pivot at the
		// bottom-left corner.
		image.sprite = Sprite.Create (result.Texture, new Rect (0, 0, 128, 128), new Vector2 (0, 0));
	}

	void DealWithUserName (FBResult result)
	{
		if (result.Error != null) {
			// Same retry scheme as the picture, with its own counter.
			if (nameRetries++ < 3)
				FB.API ("/me?fields=id,first_name", HttpMethod.GET, DealWithUserName);
			return;
		}
		
		profile = Util.DeserializeJSONProfile (result.Text);
		var userName = UIFBUserName.GetComponent<Text> ();
		userName.text = "Welcome " + profile ["first_name"];
	}

	public void ShareWithFriends()
	{
		FB.Feed(
			
			link: "http://apps.facebook.com/" + FB.AppId + "/?" + "challenge brag=" + (FB.IsLoggedIn ? FB.UserId : "guest"),
			linkName: "Chek out this game",
			linkCaption: "I'm playing this awsome game",
			picture: "http://media.example/wp-content/uploads/2014/10/mq-ico.png"

		);
	}
	public void IviteFriends()
	{
		FB.AppRequest(

		message: "This game is awsome, join me ,now",
		title: "Invite your frineds to join you"
		);
	}
	
	public void LoggedOut ()
	{

		// The panels are swapped directly here rather than through DealWithFBMenus.
		FB.Logout ();
		UIFBIsLoggedIn.SetActive (false);
		UIFBNotLoggedIn.SetActive (true);
	}

	public void QueryScores ()
	{
		FB.API ("/app/scores?fields=score,user.limit(30)", HttpMethod.GET, ScoresCallback);
	}

	void ScoresCallback (FBResult result)
	{
		// An error reply has no scores to read; the board stays as it was.
		if (result.Error != null) {
			return;
		}
		scoresList = Util.DeserializeScores (result.Text);
		
		// Old rows are destroyed before new ones are added, so repeated queries do not pile up
		// entries; Unity finishes the destruction at the end of the frame.
		foreach (Transform child in ScoreScrollList.transform) {
			Destroy (child.gameObject);
		}
		foreach (object score in scoresList) {
			var entry = (Dictionary<string, object>)score;
			var user = (Dictionary<string, object>)entry ["user"];
			var gameScore = entry ["score"]; 
			GameObject ScorePanel;
			ScorePanel = Instantiate (ScoreEntryPanel) as GameObject;
			// The entry prefab must have FriendName, FriendScore and FriendAvatar children for the
			// Find calls below to return anything.
			ScorePanel.transform.parent = ScoreScrollList.transform;
			Transform Name = ScorePanel.transform.Find ("FriendName");
			Transform Score = ScorePanel.transform.Find ("FriendScore");
			Text NameText = Name.GetComponent<Text> ();
			Text ScoreText = Score.GetComponent<Text> ();
			NameText.text = user ["name"].ToString ();
			ScoreText.text = gameScore.ToString ();
			Transform Avatar = ScorePanel.transform.Find ("FriendAvatar");
			Image UserAvatar = Avatar.GetComponent<Image> ();
			// Each row requests its own avatar; the closure keeps that row's Image, so replies
			// arriving in any order land on the right row.
			FB.API (Util.GetPictureURL (user ["id"].ToString (), 128, 128), HttpMethod.GET, delegate(FBResult pictureResult) {
				if (pictureResult.Error != null) {
				//there is an error but i don;t want to assign an image
				} else {
					UserAvatar.sprite = Sprite.Create (pictureResult.Texture, new Rect (0, 0, 128, 128), new Vector2 (0, 0));
				}
			});
		}
	}

	public void SetScore ()
	{
		var scoreData = 	
			new Dictionary<string, string> ()
				{ 
				{ "score", PlayerPrefs.GetInt ("Level").ToString() }
			};
		// The reply is ignored, so a failed post leaves no trace.
		FB.API ("/me/scores", HttpMethod.POST, delegate(FBResult result) {}, scoreData);
	}
}
