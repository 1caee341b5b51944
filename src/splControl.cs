/*
 * Configures and starts the ad SDK on the splash scene, then loads scene 1 once the SDK reports it
 * has finished. Before that, it fills ConstantSdk.listMoreApp from the SDK's JSON list. If setup
 * throws, scene 1 loads at once. A coroutine shows popupNetwork after 7 seconds, and its button
 * also loads scene 1.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using SDK.Api;
using System;
using UnityEngine.SceneManagement;
using SimpleJSON;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class splControl : MonoBehaviour
{
	public SDK.Api.InterstitialAdControl interAdControl;
	
    public GameObject popupNetwork;
    public Button btnStartGame;
	
	void Awake ()
	{
		try
		{
            popupNetwork.SetActive(false);
            // Started before SDK setup, so the popup still appears if startSDK never finishes.
            StartCoroutine(RunonNetWorkError());
            ConstantSdk.sdkControl = new SDK.Api.SDKControl();
			// The integer arguments pass unchanged to the Android setDefaultAds calls.
			ConstantSdk.sdkControl.setDefaultAdsAllParam("fb","YOUR_FB_INTERSTITIAL_PLACEMENT_ID",1,1,30,0,0,0);
			ConstantSdk.sdkControl.setDefaultAds("banner","fb","YOUR_FB_BANNER_PLACEMENT_ID",1,1,0,0,0,0);
			ConstantSdk.sdkControl.setDefaultAdsAllParam("admob","YOUR_ADMOB_INTERSTITIAL_UNIT_ID",1,1,30,0,0,0);
			ConstantSdk.sdkControl.setDefaultAds("banner","admob","YOUR_ADMOB_BANNER_UNIT_ID",1,1,0,0,0,0);
			ConstantSdk.sdkControl.startSDK ();
			// HandleOnFinish needs interAdControl, which is assigned just after this subscription.
			ConstantSdk.sdkControl.onFinish += HandleOnFinish;
			interAdControl = new SDK.Api.InterstitialAdControl ();		}
		catch
		{
			// Any exception in setup skips the ads and goes straight to scene 1.
			SceneManager.LoadScene(1);
		}

	}
	
    void Start()
    {
        Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID");
    }
    IEnumerator RunonNetWorkError()
    {
        yield return new WaitForSeconds(7);

        popupNetwork.SetActive(true);
        btnStartGame.onClick.AddListener(TaskOnClickPopUp);
    }

    void TaskOnClickPopUp()
    {
        SceneManager.LoadScene(1);
    }
	public void HandleOnFinish (object sender, EventArgs args)
	{
		interAdControl.loadAndShowAds("start_app");
		
		string message = ConstantSdk.sdkControl.getMoreApp ();
		// A null reply leaves listMoreApp as it was; otherwise the list is replaced, not appended
		// to.
		if (message != null) {
			ConstantSdk.listMoreApp = new List<MoreAppObject> ();
			JSONArray jsonArray = JSON.Parse (message).AsArray;
			foreach (JSONNode node in jsonArray.Childs) {
				MoreAppObject obj = new MoreAppObject ();
				// Each array element becomes one MoreAppObject, read from its icon, name, id,
				// package_name and url fields.
				obj.icon = node ["icon"].Value;
				obj.name = node ["name"].Value;
				obj.id = node ["id"].Value;
				obj.package_name = node ["package_name"].Value;
				obj.url = node ["url"].Value;
				ConstantSdk.listMoreApp.Add (obj);
			}
		}
        StopCoroutine(RunonNetWorkError());
        SceneManager.LoadScene(1);
    }
}
