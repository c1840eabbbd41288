/*
 * Tests play the Game scene through the command lines the start reads, then check the screen
 * listing, the ad lines, the saved prefs and static game fields. A wait runs Math.Round(seconds *
 * 30) frames, so "wait 0.034" is one frame (1.02 rounds to 1) and "wait 0.1" is three. Tests that
 * rely on saved values write PlayerPrefs.txt, the file Program.Launch loads, before playing.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class GameTests : Session
{
    private const string SevenAchievements = "BirdLover=1\nBirdRescuer=1\nBirdSaver=1\nSuperBird=1\nBirdGod=1\nShield=1\nAmmoReducer=1";

    [Fact]
    public void TheLevelShowsTheSavedHighScoreOneBackgroundAndOneBirdInsideTheWalls()
    {
        File.WriteAllText("PlayerPrefs.txt", "HighScore=42");
        string level = Play("MainMenu.startGame Game", "wait 0.1", "screen");
        Assert.Contains("HighScore (0, 0, 0) text \"42\"", level);
        Assert.Single(Regex.Matches(level, "^Background", RegexOptions.Multiline));
        // Exactly one of Bird1 and Bird2 is listed, and so active, at x -5.21.
        Assert.Single(Regex.Matches(level, @"^Bird[12] \(-5.21, 0, 0\)$", RegexOptions.Multiline));
        Assert.Contains("TopWall (0, 0, 0) box (25, 1) at (0, 5.5)", level);
        Assert.Contains("BottomWall (0, 0, 0) box (25, 1) at (0, -5.5)", level);
        // With orthographicSize 5 on an 800 by 480 screen, the view reaches 8.33 each side and 5
        // up and down, so these walls sit half a unit outside it.
        Assert.Contains("LeftWall (0, 0, 0) box (1, 15) at (-8.83, 0)", level);
        Assert.Contains("RightWall (0, 0, 0) box (1, 15) at (8.83, 0)", level);
        Assert.Contains("Hunter (5.21, -3.81, 0)", level);
    }

    [Theory]
    [InlineData("BirdLover=1", false)]
    [InlineData(SevenAchievements, true)]
    public void TheLastBirdNeedsAllSevenAchievements(string prefs, bool lastBird)
    {
        var birds = new HashSet<string>();
        // Forty plays, each from the same rewritten prefs, gather every bird the level can
        // activate.
        for (int i = 0; i < 40; i++) {
            File.WriteAllText("PlayerPrefs.txt", prefs);
            birds.UnionWith(Regex.Matches(Play("MainMenu.startGame Game", "wait 0.1", "screen"), @"^Bird\d", RegexOptions.Multiline).Select(m => m.Value));
        }
        Assert.Equal(lastBird, birds.Contains("Bird3"));
    }

    [Fact]
    public void AVolleyEachHalfSecondScoresAndGrowsByABulletEveryFivePoints()
    {
        Launch("MainMenu.startGame Game", "wait 0.5");
        var hunter = Find<SpawnBullets>("Hunter");
        // Fifteen frames in, one volley has scored one point with one bullet.
        Assert.Equal(1, GameScoreMennager.playerScore);
        Assert.Single(Regex.Matches(Run("screen"), "^Bullet", RegexOptions.Multiline));
        Run("wait 1.5");
        Assert.Equal((5, 1), (GameScoreMennager.playerScore, hunter.bulletsAmount));
        // One frame past the two-second mark the volley grows to two bullets; the following 1.1 s
        // is 33 more frames.
        Run("wait 0.034");
        Assert.Equal(2, hunter.bulletsAmount);
        Run("wait 1.1");
        Assert.Equal((10, 2), (GameScoreMennager.playerScore, hunter.bulletsAmount));
        Run("wait 0.034");
        Assert.Equal(3, hunter.bulletsAmount);
    }

    [Fact]
    public void ABulletFliesAtTheBirdsSpawnTimePositionAndScoresOnceAsItPasses()
    {
        Launch("MainMenu.startGame Game", "wait 0.6");
        GameObject bullet = GameObject.Find("Bullet(Clone)");
        GameObject.FindGameObjectWithTag("Player").transform.position = new Vector3(-5.21f, 3, 0);
        int score = 0;
        // The loop stops once the bullet is destroyed, as a destroyed object compares equal to
        // null, or after 60 frames. The score holds its value from before the last frame, so the
        // final check demands exactly one point on that frame.
        for (int frame = 0; frame < 60 && bullet != null; frame++) {
            score = GameScoreMennager.playerScore;
            Run("wait 0.034");
        }
        Assert.Equal(score + 1, GameScoreMennager.playerScore);
        // The bullet went past the bird's spawn x of -5.21 and stayed below y 1, not turning
        // toward the moved bird.
        Assert.True(bullet.transform.position.x < -5.9f && bullet.transform.position.y < 1);
    }

    [Fact]
    public void TheScoreTextFollowsTheScoreEachFrame()
    {
        Launch("MainMenu.startGame Game", "wait 0.1");
        GameScoreMennager.playerScore = 7;
        Assert.Contains("ScoreText (0, 0, 0) text \"7\"", Run("wait 0.034", "screen"));
    }

    [Fact]
    public void TheHighScoreIsKeptAndSavedWhenTheLevelEnds()
    {
        File.WriteAllText("PlayerPrefs.txt", "HighScore=3");
        Play("MainMenu.startGame Game", "wait 0.5");
        Assert.Contains("HighScore=3", Prefs());
        Play("MainMenu.startGame Game", "wait 3");
        int score = GameScoreMennager.playerScore;
        Assert.True(score > 3);
        Assert.Contains("HighScore=" + score, Prefs());
        Assert.Contains($"HighScore (0, 0, 0) text \"{score}\"", Play("MainMenu.startGame Game", "wait 0.1", "screen"));
    }

    [Fact]
    public void MedalsAreHiddenAtStartAndChooseMedalShowsTheOneForTheScore()
    {
        Assert.DoesNotContain("Medal", Launch("MainMenu.startGame Game", "wait 0.1", "screen"));
        GameObject[] medals = Find<MedalMennager>("GameManager").medals;
        // Nine is below every threshold and shows none, and each threshold shows only its own
        // medal; all medals are turned off after each case.
        foreach (var (score, shown) in new[] { (9, ""), (10, "Medal10"), (25, "Medal25"), (50, "Medal50"), (90, "Medal90") }) {
            GameScoreMennager.playerScore = score;
            Run("MedalMennager.chooseMedal");
            Assert.Equal(shown, string.Join(" ", Engine.Live.Where(medals.Contains).Select(m => m.name)));
            foreach (GameObject medal in medals)
                medal.SetActive(false);
        }
    }

    [Fact]
    public void TheHunterAimsUpWhileTheBirdIsAboveThreeTenths()
    {
        Assert.Contains("Hunter (5.21, -3.81, 0) AnimeState=0", Launch("MainMenu.startGame Game", "wait 0.1", "screen"));
        GameObject.FindGameObjectWithTag("Player").transform.position = new Vector3(-5.21f, 1, 0);
        Assert.Contains("AnimeState=1", Run("wait 0.034", "screen"));
    }

    [Fact]
    public void AdsAreReusedAcrossLevelLoadsUntilDestroyedOrShownAndTheInterstitialShowsOnlyWhenLoaded()
    {
        string game = Launch("MainMenu.startGame Game", "wait 0.1");
        Assert.Contains("ad: banner YOUR_BANNER_AD_UNIT_ID 320x50 at Top loaded", game);
        Assert.Contains("ad: interstitial YOUR_INTERSTITIAL_AD_UNIT_ID loaded", game);
        Assert.Equal(1, Ads.gamePlayed);
        // LoadLevel only records the name; the scene is rebuilt at the end of the next frame the
        // wait runs.
        Application.LoadLevel("Game");
        Assert.DoesNotContain("ad: ", Run("wait 0.1"));
        Assert.Equal(2, Ads.gamePlayed);
        Assert.Contains("ad: banner YOUR_BANNER_AD_UNIT_ID 320x50 at Top shown", Run("Ads.showBanner"));
        Assert.Contains("ad: banner YOUR_BANNER_AD_UNIT_ID 320x50 at Top hidden", Run("Ads.hideBanner"));
        Assert.Contains("ad: banner YOUR_BANNER_AD_UNIT_ID 320x50 at Top destroyed", Run("Ads.destroyBanner"));
        Assert.Contains("ad: interstitial YOUR_INTERSTITIAL_AD_UNIT_ID shown", Run("Ads.showInterstitial"));
        // After the banner was destroyed and the shown interstitial was used up, this reload makes
        // a new banner and replaces the interstitial.
        Application.LoadLevel("Game");
        Assert.Equal(new[] { "banner YOUR_BANNER_AD_UNIT_ID 320x50 at Top created", "banner YOUR_BANNER_AD_UNIT_ID 320x50 at Top loaded",
            "interstitial YOUR_INTERSTITIAL_AD_UNIT_ID destroyed", "interstitial YOUR_INTERSTITIAL_AD_UNIT_ID created", "interstitial YOUR_INTERSTITIAL_AD_UNIT_ID loaded" },
            Run("wait 0.1").Split('\n').Where(line => line.StartsWith("ad: ")).Select(line => line.Substring(4)));
        Assert.Contains("ad: interstitial YOUR_INTERSTITIAL_AD_UNIT_ID destroyed", Run("Ads.destroyInterstitialRect"));
        // AdClient writes a line on every show call, even without a loaded ad, so no line means
        // the interstitial was not asked to show.
        Assert.DoesNotContain("ad: ", Run("Ads.showInterstitial"));
    }

    [Fact]
    public void AnObjectThatLeavesTheViewIsRemoved()
    {
        Launch("MainMenu.startGame Game", "wait 0.6");
        GameObject bullet = GameObject.Find("Bullet(Clone)");
        // x 20 lies outside the view's 8.33 half-width, so the next frame sends OnBecameInvisible,
        // and a Destroy made then is carried out at that frame's end.
        bullet.transform.position = new Vector3(20, 0, 0);
        Run("wait 0.034");
        Assert.True(bullet == null);
    }
}
