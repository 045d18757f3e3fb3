// The engine's part: a scene, Start, then each job as the game's buttons call it, coroutines a frame at a time.
using System.Collections;
using UnityEngine;

Canvas canvas = new GameObject ("Canvas").AddComponent<Canvas> ();
RectTransform button = new GameObject ("Button").AddComponent<RectTransform> ();
button.localPosition = new Vector3 (120, -40, 0);
ButtonsAnimations effects = new GameObject ("Effects").AddComponent<ButtonsAnimations> ();
effects.particles = new [] { new GameObject ("Stars"), new GameObject ("Sparks") };
// Start is called by hand here, as the engine would call it, before any button reaches
// ButtonsAnimations._instance.
effects.Start ();
ButtonsAnimations._instance.ShowOnPoint (button, canvas);
// The two-argument call is expected to put its effect as the canvas's first child.
Landed (canvas.transform.GetChild (0));
ButtonsAnimations._instance.ShowOnPoint (button, button, canvas);
// With the button passed as the point too, the effect is looked for under the button instead.
Landed (button.GetChild (0));

adstest ads = adstest.Instance;
ads.InitializeUnityAds (true);
Run (ads.displayunityads ());
ads.Load_Admob_Banner ();
ads.Show_Admob_Banner ();
ads.Load_Admob_InterstitialAd ();
ads.Show_Admob_InterstitialAd ();
ads.InitChartboost ();
ads.ShowChartboost ();
ads.InitializeAdColony ();
Run (ads.DisplayColonyAds ());
ads.InitLeadbolt ();
ads.CacheLeadbolt ();
Run (ads.ShowLeadboltInterstitial ());
ads.Init_StartApp ();
ads.Show_startApp ();

void Landed (Transform effect) { System.Console.WriteLine (effect.name + " under " + effect.parent.name + " at " + effect.localPosition); }

// Steps to the end with no pause between frames; yielded values are ignored, and a routine that
// never ends never returns.
void Run (IEnumerator routine) { while (routine.MoveNext ()) ; }
