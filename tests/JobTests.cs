/*
 * Tests for the singleton base, the button effects and each ad job, run against the stub engine
 * and SDKs. The constructor sends console output to a StringWriter, and each test checks that
 * output for the line a stub prints when it shows an ad. Jobs that are coroutines are stepped by
 * hand: before setup they must keep yielding and print nothing, and after setup one more step must
 * print. The stubs' static fields and Object.scene carry over from test to test.
 */
using System.Collections;
using UnityEngine;
using Xunit;

public class First : SingleTon<First> {}
public class Early : SingleTon<Early> {}

public class JobTests
{
	adstest ads = adstest.Instance;
	System.IO.StringWriter printed = new ();

	/// <summary>
	/// xUnit builds a new instance for each test, so each test gets its own empty writer.
	/// </summary>
	public JobTests () { System.Console.SetOut (printed); }

	/// <summary>
	/// Runs the jobs in order, then looks for the line anywhere in everything printed so far.
	/// </summary>
	void Prints (string line, params System.Action[] jobs)
	{
		System.Array.ForEach (jobs, job => job ());
		Assert.Contains (line, printed.ToString ());
	}

	/// <summary>
	/// Two steps that both return true show that the routine is still waiting rather than finished;
	/// setUp then has to make the very next step print.
	/// </summary>
	void WaitsThenPrints (string line, IEnumerator routine, System.Action setUp)
	{
		Assert.True (routine.MoveNext () && routine.MoveNext ());
		Assert.Empty (printed.ToString ());
		Prints (line, setUp, () => routine.MoveNext ());
	}

	[Fact]
	public void KeepsFirstStarted ()
	{
		// other is created first but started second, so the test expects the first one started to
		// be kept and the later one removed from the scene.
		First other = new GameObject ().AddComponent<First> ();
		First first = new GameObject ().AddComponent<First> ();
		first.Start ();
		other.Start ();
		Assert.True (first.gameObject.kept);
		Assert.Same (first, First._instance);
		Assert.DoesNotContain (other, Object.scene);
	}

	[Fact]
	public void KeepsInstanceReadBeforeStart ()
	{
		// Reading _instance before any Start is expected to give this component, and Start must
		// then keep it rather than destroy it.
		Early only = new GameObject ().AddComponent<Early> ();
		Assert.Same (only, Early._instance);
		only.Start ();
		Assert.True (only.gameObject.kept);
		Assert.Same (only, Early._instance);
		Assert.Contains (only, Object.scene);
	}

	[Fact]
	public void ShowOnPoint ()
	{
		Canvas canvas = new GameObject ().AddComponent<Canvas> ();
		RectTransform point = new GameObject ().AddComponent<RectTransform> ();
		point.localPosition = new Vector3 (3, 4, 5);
		ButtonsAnimations effects = new GameObject ().AddComponent<ButtonsAnimations> ();
		effects.particles = new [] { new GameObject ("A"), new GameObject ("B") };
		// With the point given twice, the effect is expected under the point at its x and y, with
		// z set to -10.
		effects.ShowOnPoint (point, point, canvas);
		Assert.Equal (new Vector3 (3, 4, -10), point.GetChild (0).localPosition);
		// Forty two-argument calls, so that the clone of the second particle, B, is expected in
		// the scene by the end; the canvas had no children before, so child 0 is the first of
		// these effects.
		for (int shown = 0; shown < 40; shown++)
			effects.ShowOnPoint (point, canvas);
		Assert.Equal (Quaternion.identity, canvas.transform.GetChild (0).localRotation);
		Assert.Contains (Object.scene, found => found.name == "B(Clone)");
	}

	[Fact]
	public void UnityAds () { WaitsThenPrints ("Unity Ads", ads.displayunityads (), () => ads.InitializeUnityAds ()); }

	[Fact]
	public void AdmobBanner () { Prints ("SmartBanner banner at Bottom", ads.Load_Admob_Banner, ads.Show_Admob_Banner); }

	[Fact]
	public void AdmobInterstitial ()
	{
		ads.Load_Admob_InterstitialAd ();
		ads.Show_Admob_InterstitialAd ();
		ads.Show_Admob_InterstitialAd ();
		// Compares the whole output, so the second Show must print nothing once the first has used
		// up the load.
		Assert.Equal ("AdMob: interstitial\n", printed.ToString ());
	}

	[Fact]
	public void Chartboost () { Prints ("Chartboost", ads.InitChartboost, ads.ShowChartboost); }

	[Fact]
	public void AdColony () { WaitsThenPrints ("AdColony", ads.DisplayColonyAds (), ads.InitializeAdColony); }

	[Fact]
	public void Leadbolt ()
	{
		// InitLeadbolt has to come first because the stub caches a placement only after
		// startSession has stored a key.
		ads.InitLeadbolt ();
		WaitsThenPrints ("Leadbolt", ads.ShowLeadboltInterstitial (), ads.CacheLeadbolt);
	}

	[Fact]
	public void StartApp () { Prints ("StartApp", ads.Init_StartApp, ads.Show_startApp); }
}
