// The host: plays Unity and the native SDK's Java side.
using System;
using System.Linq;
using SDK.Api;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
public class Program
{
	public static void Main (string[] args)
	{
		AndroidJavaProxy sdk = null;
		// Each Java call is printed as member (args). The proxy passed third to App.start is kept
		// so its onFinish can be raised below. Only getMoreApp gets an answer, the JSON in
		// args[1]; every other call returns null, the activity lookup included.
		AndroidJavaClass.java = (member, a) =>
		{
			Console.WriteLine (member + " (" + string.Join (", ", a.Select (x => x ?? "null")) + ")");
			if (member == "a.a.App.start") sdk = (AndroidJavaProxy)a[2];
			return member == "a.a.AdConfig.getMoreApp" ? args[1] : null;
		};
		var splash = new GameObject ("splash").AddComponent<splControl> ();
		splash.popupNetwork = new GameObject ("popup");
		splash.btnStartGame = new GameObject ("start").AddComponent<Button> ();
		// The stub's AddComponent calls neither Awake nor Start, so both are sent by hand in
		// Unity's order.
		splash.SendMessage ("Awake");
		splash.SendMessage ("Start");
		// With a JSON argument, the SDK's finish callback drives the splash. Otherwise the
		// coroutine parked at its first wait is resumed by hand, and then the start button is
		// clicked.
		if (args.Length > 1) sdk.Invoke ("onFinish");
		else
		{
			var wait = splash.routines[0];
			Console.WriteLine ("waited " + ((WaitForSeconds)wait.Current).seconds + " s");
			wait.MoveNext ();
			Console.WriteLine ("popup: " + splash.popupNetwork.activeSelf);
			splash.btnStartGame.onClick.Invoke ();
		}
		foreach (var app in ConstantSdk.listMoreApp) Console.WriteLine ("app: " + app.name + " " + app.url);
		var audio = new GameObject ("audio").AddComponent<AudioControl> ();
		var no = audio.sounds = new[] { audio.gameObject.AddComponent<AudioSource> () };
		no[0].name = "no";
		audio.SendMessage ("Awake");
		var enemy = new GameObject ("enemy") { tag = "enemy", transform = { position = new Vector2 (-1, 0) } }.AddComponent<Collider2D> ();
		var bullet = new GameObject ("bullet").AddComponent<bulletBlashControl> ();
		bullet.speed = 10;
		// Taking the blast template out of the scene leaves only its clones in the final listing.
		GameObject.scene.Remove (bullet.eff = new GameObject ("blast"));
		bullet.Init (new Vector2 (float.Parse (args[0]), 0));
		Time.smoothDeltaTime = 0.1f;
		bullet.SendMessage ("Update");
		var at = bullet.transform;
		// After one 0.1 s frame, a bullet left of the origin hits the enemy; any other bullet
		// leaves the screen.
		if (at.position.x < 0) bullet.SendMessage ("OnTriggerEnter2D", enemy);
		else bullet.SendMessage ("OnBecameInvisible");
		Console.WriteLine ("scene " + SceneManager.loadedScene + ", bullet x " + at.position.x + " turned " + at.eulerAngles.y + ", \"no\" played " + no[0].plays + ", left: " + string.Join (", ", GameObject.scene.Select (g => g.name)));
	}
}
