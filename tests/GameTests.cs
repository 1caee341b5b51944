/*
 * Runs the example host end to end and checks its console output and the static scene, SDK and
 * audio state it leaves behind. A third test swaps in a recording Java delegate. Because the tests
 * share static state, the constructor resets the loaded scene before each one.
 */
using System.Collections.Generic;
using SDK.Android;
using SDK.Api;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;
public class GameTests
{
	public GameTests () => SceneManager.loadedScene = 0;
	[Fact]
	public void SdkAnswerAndHit ()
	{
		var output = new System.IO.StringWriter ();
		System.Console.SetOut (output);
		Program.Main (new[] { "-1", "[{\"name\":\"Tank\",\"id\":7,\"url\":\"u\"},{\"name\":\"Jump\"}]" });
		// Jump has neither id nor url, so both add nothing, which leaves two spaces.
		Assert.Equal (new[] { "Tank 7 u", "Jump  " }, ConstantSdk.listMoreApp.ConvertAll (a => a.name + " " + a.id + " " + a.url));
		// The activity shows as null because the host's delegate answers that lookup with null.
		Assert.Contains ("loadAndShowAds (null, start_app)", output.ToString ());
		Assert.Contains ("scene 1, bullet x -1 turned 180, \"no\" played 1, left: audio, blast(Clone)", output.ToString ());
		// Index 1 is the blast clone, left where the bullet hit at x -1.
		Assert.Equal (-1, GameObject.scene[1].transform.position.x);
	}
	[Fact]
	public void PopupAndMiss ()
	{
		Program.Main (new[] { "1" });
		Assert.Equal (1, SceneManager.loadedScene);
		Assert.Equal (new[] { "audio", "enemy" }, GameObject.scene.ConvertAll (g => g.name));
		Assert.Equal (0, AudioControl.Instance.sounds[0].plays);
		SceneManager.loadedScene = 0;
		// A fresh splash's Awake alone loads scene 1 again.
		new GameObject ("splash").AddComponent<splControl> ().SendMessage ("Awake");
		Assert.Equal (1, SceneManager.loadedScene);
	}
	[Fact]
	public void ClientCallsJava ()
	{
		var calls = new List<string> ();
		AndroidJavaClass.java = (member, args) => { calls.Add (member + args.Length); return true; };
		var client = new AndroidSDKClient (null);
		client.tracking ("a", "b");
		client.exitApp ();
		Assert.True (client.isExitAdLoaded ());
		// The activity is looked up once, before every other call.
		Assert.Equal (new[] { "com.unity3d.player.UnityPlayer.currentActivity0", "com.smartting.tinglib.TingLib.Tracking3", "a.a.AdConfig.onBackPress1", "a.a.AdConfig.isExitAdLoaded0" }, calls);
	}
}
