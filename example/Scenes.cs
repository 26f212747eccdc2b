using UnityEngine;

/// <summary>
/// Makes the four scenes that the game loads, with the objects and the Inspector values that its scene
/// files would hold. Textures and clips are placeholders that carry only a name. The world is seen from
/// the main camera at z -10 along +z, one unit to 100 screen pixels, the screen's centre at (240, 400).
/// </summary>
public static class Scenes
{
    public static readonly string[] levels = { "main page", "striker", "option page", "help_sceane" };

    public static readonly string[] bottleLooks = { "1_bottle_white", "2_bottle_yellow", "3_bottle_red", "4_bottle_orange", "5_bottle_blue", "6_bottle_green", "7_bottle_crayn", "8_bottle_pink" };

    public static void Build(string level)
    {
        switch (level)
        {
            case "main page": MainPage(); break;
            case "striker": Striker(); break;
            case "option page": OptionPage(); break;
            case "help_sceane": Help(); break;
        }
    }

    /// <summary>
    /// Three 3D buttons face the main camera: sound3d at screen (90, 200), ball at (240, 400) and settings
    /// at (390, 200). The settings button casts through the ball camera, which stands in front of the
    /// other two, so its rays reach only it.
    /// </summary>
    static void MainPage()
    {
        GameObject mainCamera = MainCamera();
        mainCamera.AddComponent<addsound>().Bgsound = new AudioClip { name = "background" };
        GameObject ballView = Make("Ball Camera", null, new Vector3(0, 0, 5));
        ballView.AddComponent<Camera>();
        Button<playbtn>("play", "play_btn", null).maincamera = mainCamera;
        Button<help_scripts>("help", "help_btn", null).maincamera = mainCamera;
        Button<sound>("sound", "sound_btn1", null);
        Sound_btn soundButton = Solid("sound3d", new Vector3(-1.5f, -2, 0)).AddComponent<Sound_btn>();
        soundButton.soundOn = new Texture { name = "sound_on" };
        soundButton.soundOff = new Texture { name = "sound_off" };
        setting_btn settings = Solid("settings", new Vector3(1.5f, -2, 10)).AddComponent<setting_btn>();
        settings.count = 2;
        settings.image1 = new Texture { name = "settings" };
        settings.image2 = new Texture { name = "settings_glow" };
        settings.cam = ballView.camera;
        settings.maincamera = mainCamera;
        settings.button_click_1 = new AudioClip { name = "button click" };
        GameObject ball = Solid("ball", Vector3.zero);
        ball.AddComponent<ballchange>();
        ball.AddComponent<colorchange>();

        GameObject quitPage = Make("quit page", null, Vector3.zero);
        quitPage.SetActive(false);
        application_quit quit = Make("quit", null, Vector3.zero).AddComponent<application_quit>();
        quit.quitPage = quitPage;
        quit.ballCamera = ballView;
        Button<yes_script>("yes", "menu btn", quitPage).maincamera = mainCamera;
        ballCamera no = Button<ballCamera>("no", "menu btn", quitPage);
        no.maincamera = mainCamera;
        no.quitPage = quitPage;
        no.ball_camera = ballView;
    }

    /// <summary>
    /// The ball at z 1 rolls along +z over the lane (z 0, wide enough to aim on) to the camera trigger at
    /// z 10, the pins from z 15 on and the score zone at z 20.
    /// </summary>
    static void Striker()
    {
        GameObject mainCamera = MainCamera();
        GameObject ballView = Make("Ball Camera", null, Vector3.zero);
        ballView.AddComponent<Camera>();
        ballView.SetActive(false);

        GameObject gamePlay = Make("GamePlay_UI", null, Vector3.zero);
        UILabel[] shots = new UILabel[21];
        for (int i = 0; i < shots.Length; i++)
            shots[i] = Make("shot" + (i + 1), gamePlay, Vector3.zero).AddComponent<UILabel>();
        UILabel[] frames = new UILabel[10];
        for (int i = 0; i < frames.Length; i++)
            frames[i] = Make("frame" + (i + 1), gamePlay, Vector3.zero).AddComponent<UILabel>();
        pause_btn1 pause = Button<pause_btn1>("pause", "pause_btn", gamePlay);
        pause.main_camera = mainCamera;
        menuscript menu = Button<menuscript>("menu", "menu btn", gamePlay);
        menu.maincamera = mainCamera;
        GameObject scoreCount = Make("score_count", gamePlay, Vector3.zero);
        scoreCount.AddComponent<score_count>();
        scoreCount.AddComponent<UISprite>().spriteName = "score";
        GameObject quitPage = Make("quit page", null, Vector3.zero);
        quitPage.SetActive(false);
        Button<quit_level>("quit", "menu btn", gamePlay).quitPage = quitPage;
        Button<yes_script>("yes", "menu btn", quitPage).maincamera = mainCamera;
        Button<no_script>("no", "menu btn", quitPage).quit_page = quitPage;

        GameObject resumePage = Make("resume page", null, Vector3.zero);
        pause.resumepage = resumePage;
        resume_page1 resume = Button<resume_page1>("resume", "menu btn", resumePage);
        resume.resumepage = resumePage;
        resume.pause_btn = pause.gameObject;
        Button<option_script>("option", "play_btn", resumePage).maincamera = mainCamera;
        Button<retry_game_play>("retry", "retry_btn", resumePage).maincamera = mainCamera;
        mainCamera.AddComponent<get_key>().resumePage = resumePage;
        animation_camera intro = mainCamera.AddComponent<animation_camera>();
        intro.maincamera = mainCamera;
        for (int i = 1; i <= 6; i++)
        {
            GameObject shownBall = Make("ball" + i, null, Vector3.zero);
            shownBall.AddComponent<Animation>();
            typeof(animation_camera).GetField("ball" + i).SetValue(intro, shownBall);
        }
        intro.pausebtn = pause.gameObject;
        intro.menubtn = menu.gameObject;
        intro.score_count = scoreCount;

        GameObject strike = Banner("strike");
        GameObject spare = Banner("spare");
        GameObject gameOver = Make("game over", null, Vector3.zero);
        gameOver.SetActive(false);
        Make("Highscore_Count", gameOver, Vector3.zero).AddComponent<UILabel>();
        Make("Your_Count", gameOver, Vector3.zero).AddComponent<UILabel>();
        // Disabled, so that its Start does not set the time running again under the game-over page;
        // a tap still reaches it.
        Button<retry_game_play>("game over retry", "retry_btn", gameOver).enabled = false;
        Button<menuscript>("game over menu", "menu btn", gameOver).maincamera = mainCamera;
        GameObject scoreTable = Make("score table", null, Vector3.zero);
        scoreTable.SetActive(false);
        UILabel finalScore = Make("final score", null, Vector3.zero).AddComponent<UILabel>();
        IntrestialAdScript2 ads = Make("ads", null, Vector3.zero).AddComponent<IntrestialAdScript2>();

        GameObject lane = Make("lane", null, Vector3.zero);
        lane.tag = "Player";
        lane.AddComponent<Collider>().size = new Vector3(4, 8, 1);
        GameObject ball = Make("ball", null, new Vector3(0, 0, 1));
        ball.tag = "hit";
        ball.AddComponent<Rigidbody>();
        ball.AddComponent<Collider>();
        Launcher1 launcher = ball.AddComponent<Launcher1>();
        ball.AddComponent<MoveHorizontal>();
        bowling_sound hitSound = ball.AddComponent<bowling_sound>();
        hitSound.maincamera = mainCamera;
        hitSound.hitsound = new AudioClip { name = "hit" };
        ScoreCalculationScript score = Make("score zone", null, new Vector3(0, 0, 20)).AddComponent<ScoreCalculationScript>();
        score.gameObject.AddComponent<Collider>().size = new Vector3(4, 8, 1);

        visible_bottle looks = Make("bottles", null, Vector3.zero).AddComponent<visible_bottle>();
        launcher.allStriker = new Transform[10];
        for (int i = 1; i <= 10; i++)
        {
            int row = i > 6 ? 3 : i > 3 ? 2 : i > 1 ? 1 : 0;
            int place = i - 1 - row * (row + 1) / 2;
            GameObject bottle = Solid("bottle" + i, new Vector3(0.3f * (2 * place - row), 0, 15 + 0.5f * row));
            bottle.tag = "bowling";
            bottle.AddComponent<Rigidbody>();
            AddCountScript head = Make("head", bottle, new Vector3(0, 1, 0)).AddComponent<AddCountScript>();
            head.gameObject.AddComponent<Collider>();
            head.score = score;
            head.launcher = launcher;
            launcher.allStriker[i - 1] = bottle.transform;
            typeof(visible_bottle).GetField("bot" + i).SetValue(looks, bottle);
        }
        for (int i = 1; i <= 8; i++)
            typeof(visible_bottle).GetField("bottle" + i).SetValue(looks, new Texture { name = bottleLooks[i - 1] });
        launcher.ballSpeed = 10;
        launcher.strikerPosition = new Vector3[10];
        launcher.strikerRotation = new Quaternion[10];
        launcher.score = score;
        launcher.GamePlay_UI = gamePlay;
        launcher.mainCamera = mainCamera;
        launcher.change_Camera = ballView;

        change_camera trigger = Make("camera trigger", null, new Vector3(0, 0, 10)).AddComponent<change_camera>();
        trigger.gameObject.AddComponent<Collider>().size = new Vector3(4, 8, 1);
        trigger.change_Camera = ballView;
        trigger.GamePlay_UI = gamePlay;
        trigger.local_Camera = mainCamera;

        score.singleShotText = shots;
        score.doubleShotText = frames;
        score.finalScoreText = finalScore;
        score.remainBottleNumber = new int[21];
        score.mainCamera = mainCamera;
        score.strike = strike;
        score.spare = spare;
        score.clapSound = new AudioClip { name = "clap" };
        score.gameOver = gameOver;
        score.scoreTable = scoreTable;
        score.intr = ads;
    }

    static void OptionPage()
    {
        GameObject mainplane = Make("mainplane", null, Vector3.zero);
        mainplane.AddComponent<UISprite>().spriteName = bottleLooks[0];
        for (int i = 1; i <= 8; i++)
            Button<select_bottle>("bottle" + i, "bottle_btn" + i, null).mainplane = mainplane;
        Button<done_script>("done", "menu btn", null);
        Button<sound>("sound", "sound_btn1", null);
        GameObject homePage = Make("home page", null, Vector3.zero);
        homePage.SetActive(false);
        Make("back", null, Vector3.zero).AddComponent<get_homepage>().quitPage = homePage;
        Button<menuscript>("menu", "menu btn", homePage);
        Button<no_script>("no", "menu btn", homePage).quit_page = homePage;
    }

    static void Help()
    {
        UISprite hand = Make("hand", null, Vector3.zero).AddComponent<UISprite>();
        hand.spriteName = "hand";
        hand.enabled = false;
        hand.gameObject.AddComponent<TweenPosition>().enabled = false;
        hand.gameObject.AddComponent<Hand_animation>();
        Button<playbtn>("play", "play_btn", null);
        Button<menuscript>("menu", "menu btn", null);
    }

    static GameObject Make(string name, GameObject parent, Vector3 position)
    {
        GameObject made = new GameObject(name);
        made.transform.parent = parent == null ? null : parent.transform;
        made.transform.localPosition = position;
        return made;
    }

    static GameObject Solid(string name, Vector3 position)
    {
        GameObject made = Make(name, null, position);
        made.AddComponent<Collider>();
        made.AddComponent<Renderer>();
        return made;
    }

    /// <summary>
    /// The main camera, with the audio source that the scripts play clips on and the volume control.
    /// </summary>
    static GameObject MainCamera()
    {
        GameObject mainCamera = Make("Main Camera", null, new Vector3(0, 0, -10));
        mainCamera.tag = "MainCamera";
        mainCamera.AddComponent<Camera>();
        mainCamera.AddComponent<AudioSource>();
        mainCamera.AddComponent<Audio_Control>();
        return mainCamera;
    }

    /// <summary>
    /// An NGUI button: a sprite and the script whose methods a tap calls.
    /// </summary>
    static T Button<T>(string name, string sprite, GameObject parent) where T : Component, new()
    {
        GameObject button = Make(name, parent, Vector3.zero);
        button.AddComponent<UISprite>().spriteName = sprite;
        return button.AddComponent<T>();
    }

    /// <summary>
    /// The strike or spare banner: three NGUI tweens that wait to be played.
    /// </summary>
    static GameObject Banner(string name)
    {
        GameObject banner = Make(name, null, Vector3.zero);
        banner.AddComponent<TweenPosition>().enabled = false;
        banner.AddComponent<TweenRotation>().enabled = false;
        banner.AddComponent<TweenScale>().enabled = false;
        return banner;
    }
}
