/*
 * Posts a Facebook feed story linking to the app with the user id, or "guest", and naming the
 * saved LevelCurrent value.
 */
using UnityEngine;
using Facebook;

public class FbSahre : MonoBehaviour
{
	public void ShareWithFriends()
	{
		FB.Feed(
			
			link: "http://apps.facebook.com/" + FB.AppId + "/?" + "challenge brag=" + (FB.IsLoggedIn ? FB.UserId : "guest"),
			linkName: "Chek out this game. I was able to pass level " + PlayerPrefs.GetInt("LevelCurrent") + ". Can you beat my score?",
			linkCaption: "I'm playing Mouque awsome game",
			picture: "http://media.example/wp-content/uploads/2014/10/mq-ico.png"
		);
	}
	
}
