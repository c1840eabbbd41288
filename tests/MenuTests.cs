/*
 * These tests drive the whole game through the Session helpers, checking its output text for ads,
 * Play Games sign-in, sounds, the info window, sharing, quitting, scene loading and scoring.
 * Launch starts the game and sends commands in one go, Run sends more commands to the game already
 * running, and Play does a full run with the commands on standard input. Each returns only what
 * was written during that call. The PLAY_GAMES_ACCOUNT variable decides sign-in: unset or empty
 * fails. Prefs reads the saved PlayerPrefs.txt, so Play runs within one test share state through
 * it.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class MenuTests : Session
{
    [Fact]
    public void LaunchOpensTheMenuRequestsTheBottomBannerAndTriesSignIn()
    {
        // Sign-in fails here because Session clears the account variable before each test.
        string launch = Launch("screen");
        Assert.Contains("ad: banner YOUR_AD_UNIT_ID 320x50 at Bottom loaded", launch);
        Assert.Contains("play games: sign-in failed", launch);
        Assert.Contains("Window (0, 0, 0) animation none", launch);
    }

    [Fact]
    public void SignInStoresItsResultAndAFailureStopsSignInAtLaterLaunches()
    {
        // The first run signs in and stores 1, and the empty account makes the second run fail and
        // store 0.
        Environment.SetEnvironmentVariable("PLAY_GAMES_ACCOUNT", "alice");
        Assert.Contains("play games: signed in as alice", Play());
        Assert.Contains("googleplay=1", Prefs());
        Environment.SetEnvironmentVariable("PLAY_GAMES_ACCOUNT", "");
        Play();
        Assert.Contains("googleplay=0", Prefs());
        Environment.SetEnvironmentVariable("PLAY_GAMES_ACCOUNT", "alice");
        // With 0 stored, this run makes no sign-in attempt at all, even though an account is set
        // again, and 0 stays saved.
        Assert.DoesNotContain("play games", Play());
        Assert.Contains("googleplay=0", Prefs());
    }

    [Theory]
    [InlineData("MainMenu.openLeaderboard", "leaderboard YOUR_LEADERBOARD_ID shown for alice")]
    [InlineData("MainMenu.openAchievements", "achievements shown for alice")]
    public void AMenuButtonRetriesSignInAtZeroAndOpensItsUIAtOne(string button, string shown)
    {
        // The first press after a failed launch sign-in retries sign-in instead of opening
        // anything.
        Assert.Contains("play games: sign-in failed", Launch(button));
        Environment.SetEnvironmentVariable("PLAY_GAMES_ACCOUNT", "alice");
        Assert.Contains("play games: signed in as alice", Run(button));
        // Once signed in, the same button plays the click and opens its Play Games screen.
        string open = Run(button);
        Assert.Contains("sound: button click", open);
        Assert.Contains("play games: " + shown, open);
    }

    [Fact]
    public void RateOpensTheStorePage() =>
        Assert.Contains("open URL: market://details?id=com.prineren.savethebird", Play("MainMenu.rateMyApp"));

    [Fact]
    public void ShareStartsATextIntent()
    {
        string share = Play("ShareApp.shareText");
        Assert.Contains("java: android.content.Intent.setAction(android.content.Intent.ACTION_SEND)", share);
        Assert.Contains("java: android.content.Intent.setType(text/plain)", share);
        Assert.Contains("java: android.content.Intent.putExtra(android.content.Intent.EXTRA_SUBJECT, Download Save the Bird from...)", share);
        Assert.Contains("java: android.content.Intent.putExtra(android.content.Intent.EXTRA_TEXT, https://play.google.com/store/apps/details?id=com.prineren.savethebird)", share);
        Assert.Contains("java: com.unity3d.player.UnityPlayer.currentActivity.startActivity(android.content.Intent)", share);
    }

    [Fact]
    public void TheWindowShowsTheRateOrTheInfoText()
    {
        // One running game is shared by the three commands, so each later Run sees the window the
        // earlier ones left.
        string rate = Launch("AnimateWindow.animateWindowDownForRate x", "screen");
        Assert.Contains("sound: button click", rate);
        Assert.Contains("Window (0, 0, 0) animation InfoWindowDownAnimation", rate);
        Assert.Contains("RateText", rate);
        Assert.DoesNotContain("InfoText", rate);
        // Switching to the info text must also hide the rate text shown before.
        string info = Run("AnimateWindow.animateWindowDown x", "screen");
        Assert.Contains("InfoText", info);
        Assert.DoesNotContain("RateText", info);
        Assert.Contains("animation InfoWindowUpAnimation", Run("AnimateWindow.animateWindowUp x", "screen"));
    }

    [Fact]
    public void QuitEndsTheGameAndSavesThePrefs()
    {
        // After quitting, the screen lists no camera, and the saved value is 0 because launch
        // sign-in failed with no account.
        Assert.DoesNotContain("Main Camera", Play("MainMenu.quitGame", "screen"));
        Assert.Contains("googleplay=0", Prefs());
    }

    [Fact]
    public void StartGameClicksDestroysTheBottomBannerAndLoadsTheLevel()
    {
        // The wait lets the level load before the screen dump, and the pattern needs the banner
        // destroyed right after the click line.
        string start = Play("MainMenu.startGame Game", "wait 0.1", "screen");
        Assert.Matches("sound: button click\nad: banner YOUR_AD_UNIT_ID 320x50 at Bottom destroyed\n", start);
        Assert.Contains("Hunter", start);
        Assert.DoesNotContain("Menu (0, 0, 0)", start);
    }

    [Fact]
    public void TheBottomBannerIsDestroyedOnDemand()
    {
        // The banner exists only after a launch, so destroyBanner needs one first.
        Launch();
        Assert.Contains("ad: banner YOUR_AD_UNIT_ID 320x50 at Bottom destroyed", Run("StartBottomAd.destroyBanner"));
    }

    [Fact]
    public void PlaceManagerPutsACopyOfItsBirdLeftOfTheCamera()
    {
        string screen = Launch("screen");
        // The leading newline anchors the name to a line start, so the clone at x = -3 is found
        // and a plain Bird line would be caught.
        Assert.Contains("\nBird(Clone) (-3, 2, 0)", screen);
        Assert.DoesNotContain("\nBird (", screen);
    }

    [Fact]
    public void EachSoundPlaysItsClipAndASecondHelperInOneSceneIsReported()
    {
        Launch();
        Assert.Contains("sound: flap", Run("SoundEffectsHelper.MakeFlapSound"));
        Assert.Contains("sound: hit", Run("SoundEffectsHelper.hitBirdSound"));
        Assert.Contains("sound: shotgun shot", Run("SoundEffectsHelper.MakeShotSound"));
        Assert.Contains("sound: bonus pick", Run("SoundEffectsHelper.MakeBonusPickSound"));
        Assert.Contains("sound: shield hit", Run("SoundEffectsHelper.MakeShieldHitSound"));
        // Loading the game scene keeps one helper, but adding a second to the running scene
        // reports the error.
        Assert.DoesNotContain("Multiple instances", Run("MainMenu.startGame Game", "wait 0.1"));
        Assert.Contains("error: Multiple instances of SoundEffectsHelper!",
            Read(() => new GameObject("Sound").AddComponent<SoundEffectsHelper>()));
    }

    [Fact]
    public void TheLegacyScoreTextShowsScoreAndHighScore()
    {
        Launch();
        // A hand-built Score with a GUIText gets one point, and the wait lets its update write the
        // text.
        var score = new GameObject("Score");
        var text = score.AddComponent<GUIText>();
        score.AddComponent<Score>();
        Score.addPoint();
        Run("wait 0.1");
        Assert.Equal("Score : 1\nHight Scpre = 1", text.text);
    }
}
