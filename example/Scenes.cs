// The two scenes that the Unity editor would hold, built in code: Menu and Game.
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static class Scenes
{
    public static void Menu()
    {
        // StartBottomAd is added after the Camera component, so the camera already exists when
        // StartBottomAd's Awake runs as it is added.
        MainCamera().AddComponent<StartBottomAd>();
        Sound();
        var menu = new GameObject("Menu");
        menu.AddComponent<MainMenu>();
        menu.AddComponent<ShareApp>();
        var window = new GameObject("Window");
        window.AddComponent<Animation>();
        window.AddComponent<AnimateWindow>();
        Tagged("RateText").AddComponent<Text>().text = "Rate the game";
        Tagged("InfoText").AddComponent<Text>().text = "Keep the bird alive";
        new GameObject("Places").AddComponent<PlaceManager>().bird = Engine.Prefab("Bird");
    }

    // The manager comes before the hunter, so the bird is active when the hunter and the bullets look for it.
    public static void Game()
    {
        GameObject camera = MainCamera();
        camera.AddComponent<Ads>();
        Sound();
        // Each wall gets its WallsTrigger first, so that script's Awake, run as it is added, comes
        // before the BoxCollider2D exists. The array keeps the colliders in top, bottom, left,
        // right order for the tuple that hands them to the manager.
        BoxCollider2D[] walls = new[] { "TopWall", "BottomWall", "LeftWall", "RightWall" }.Select(name => {
            var wall = new GameObject(name);
            wall.AddComponent<WallsTrigger>();
            return wall.AddComponent<BoxCollider2D>();
        }).ToArray();
        // Inactive objects stay out of Engine.Live, so they get no Start or Update, and Find and
        // FindGameObjectWithTag miss them until SetActive(true) wakes their scripts.
        GameObject[] backgrounds = Inactive("Background", 2, "Untagged");
        GameObject[] birds = Inactive("Bird", 3, "Player");
        Tagged("HighScore").AddComponent<Text>();
        Tagged("ScoreText").AddComponent<Text>();
        GameObject[] medals = new[] { 10, 25, 50, 90 }.Select(score => new GameObject("Medal" + score)).ToArray();
        var manager = new GameObject("GameManager");
        var game = manager.AddComponent<GameMenagger>();
        manager.AddComponent<GameScoreMennager>();
        manager.AddComponent<MedalMennager>().medals = medals;
        var hunter = new GameObject("Hunter");
        hunter.AddComponent<Animator>();
        hunter.AddComponent<HunterAnimation>();
        GameObject bullet = Engine.Prefab("Bullet");
        // The prefab's scripts are not awoken here, as Add awakes only in-scene objects; each copy
        // made by Instantiate is awoken as its components are added.
        bullet.AddComponent<SuoldScoreUp>();
        bullet.AddComponent<RemoveFromScene>();
        hunter.AddComponent<SpawnBullets>().bullet = bullet;
        // These fields are filled after GameMenagger was added, so any Awake it has ran without
        // them; its Start, in the next frame, sees them.
        game.mainCamera = camera.GetComponent<Camera>();
        (game.topWall, game.bottomWall, game.leftWall, game.rightWall) = (walls[0], walls[1], walls[2], walls[3]);
        game.playerHunter = hunter.transform;
        game.playerBirdArray = birds;
        game.bgArray = backgrounds;
    }

    private static GameObject MainCamera()
    {
        GameObject camera = Tagged("MainCamera", "Main Camera");
        camera.transform.position = new Vector3(0, 0, -10);
        camera.AddComponent<Camera>();
        return camera;
    }

    private static void Sound()
    {
        // The clips are blank named objects; AudioSource.PlayClipAtPoint writes their names, as
        // "sound: flap".
        var sound = new GameObject("Sound").AddComponent<SoundEffectsHelper>();
        sound.flapSound = new AudioClip { name = "flap" };
        sound.hitSound = new AudioClip { name = "hit" };
        sound.ShotgunShot = new AudioClip { name = "shotgun shot" };
        sound.BonusPick = new AudioClip { name = "bonus pick" };
        sound.shieldHit = new AudioClip { name = "shield hit" };
        sound.buttonClick = new AudioClip { name = "button click" };
    }

    private static GameObject Tagged(string tag, string name = null) => new GameObject(name ?? tag) { tag = tag };

    /// <summary>
    /// Numbers run from 1, so Inactive("Bird", 3, "Player") gives Bird1, Bird2 and Bird3; each is
    /// turned off before any component is added, so nothing is awoken.
    /// </summary>
    private static GameObject[] Inactive(string name, int count, string tag) => Enumerable.Range(1, count).Select(i => {
        var o = new GameObject(name + i) { tag = tag };
        o.SetActive(false);
        return o;
    }).ToArray();
}
