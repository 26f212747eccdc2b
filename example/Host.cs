using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using UnityEngine;

/// <summary>
/// Plays the engine's part for the example: it loads the scenes, runs frames of 0.02 s, turns the
/// typed steps into input, and for a throw sends the messages that the engine's physics would send.
/// </summary>
public class Host
{
    readonly TextWriter output;
    bool intro;

    public Host(TextWriter output)
    {
        this.output = output;
        Application.platform = RuntimePlatform.Android;
        Application.levels = Scenes.levels;
        Application.builder = level =>
        {
            Scenes.Build(level);
            intro = level == "striker";
        };
        Application.LoadLevel(0);
        Frame();
    }

    /// <summary>
    /// Runs one frame. After the striker scene's first frame, the main camera's intro clip ends with
    /// its event, darshan.
    /// </summary>
    public void Frame()
    {
        bool introEnds = intro;
        Engine.Frame(Engine.fixedStep);
        if (introEnds)
        {
            intro = false;
            GameObject.Find("Main Camera").SendMessage("darshan");
        }
    }

    public void Step(string line)
    {
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        try
        {
            if (words.Length == 0 || words[0].StartsWith("#"))
                return;
            if (words[0] == "tap" && words.Length > 2)
                Tap(string.Join(" ", words, 1, words.Length - 2), words[words.Length - 1]);
            else if (words[0] == "click" && words.Length == 3)
                Click(Number(words[1]), Number(words[2]));
            else if (words[0] == "key" && words.Length == 2)
            {
                Input.keys.Add(words[1]);
                Frame();
            }
            else if (words[0] == "throw" && (words.Length == 2 || words.Length == 3))
                Throw(int.Parse(words[1]), words.Length == 3 ? Number(words[2]) : 200);
            else if (words[0] == "wait" && words.Length == 2)
                Wait(Number(words[1]));
            else if (words[0] == "show" && words.Length == 1)
                Show();
            else
                output.WriteLine("unknown step: " + line);
        }
        catch (FormatException)
        {
            output.WriteLine("not a number in: " + line);
        }
    }

    /// <summary>
    /// A touch on an NGUI button sends its method to the object.
    /// </summary>
    void Tap(string name, string method)
    {
        GameObject button = GameObject.Find(name);
        if (button == null)
        {
            output.WriteLine("no active object " + name);
            return;
        }
        button.SendMessage(method);
        Frame();
    }

    void Click(float x, float y)
    {
        Input.mousePosition = new Vector3(x, y, 0);
        Input.mouseDown = Input.mouseHeld = true;
        Frame();
        Input.mouseUp = true;
        Frame();
    }

    public void Wait(float seconds)
    {
        for (float waited = 0; waited < seconds - 0.001f; waited += Engine.fixedStep)
            Frame();
    }

    /// <summary>
    /// An upward touch swipe of the given length in pixels (downward when negative), moved in one
    /// 0.02 s frame, then the frame whose fixed step may launch the ball. Says whether the ball moves.
    /// </summary>
    public bool Swipe(float length)
    {
        Vector2 start = new Vector2(Screen.width / 2, 100), end = new Vector2(start.x, start.y + length);
        Touch(TouchPhase.Began, start, new Vector2(0, 0));
        Touch(TouchPhase.Moved, end, new Vector2(0, length));
        Touch(TouchPhase.Ended, end, new Vector2(0, 0));
        Frame();
        return GameObject.Find("ball").rigidbody.velocity.z > 0;
    }

    void Touch(TouchPhase phase, Vector2 position, Vector2 delta)
    {
        Input.touches.Add(new Touch { phase = phase, position = position, deltaPosition = delta, deltaTime = Engine.fixedStep });
        Frame();
    }

    /// <summary>
    /// Swipes; if the ball rolls, it enters the camera trigger, hits the first standing pin if any
    /// falls, the heads of the first standing pins touch the lane, and the ball leaves the score zone.
    /// Then frames run until the ball is back or time stops.
    /// </summary>
    void Throw(int pins, float length)
    {
        GameObject ball = GameObject.Find("ball");
        Launcher1 launcher = ball == null ? null : ball.GetComponent<Launcher1>();
        if (launcher == null)
        {
            output.WriteLine("no ball to throw here");
            return;
        }
        if (!Swipe(length))
        {
            output.WriteLine("the ball did not move");
            return;
        }
        Collider ballCollider = ball.GetComponent<Collider>();
        GameObject trigger = GameObject.Find("camera trigger");
        RollTo(ball, trigger.transform.position.z);
        trigger.SendMessage("OnTriggerEnter", ballCollider);

        List<GameObject> standing = new List<GameObject>();
        for (int i = 1; i <= 10; i++)
        {
            GameObject bottle = GameObject.Find("bottle" + i);
            if (bottle != null)
                standing.Add(bottle);
        }
        if (pins > 0 && standing.Count > 0)
        {
            RollTo(ball, standing[0].transform.position.z);
            ball.SendMessage("OnCollisionEnter", new Collision { gameObject = standing[0] });
            Collider lane = GameObject.Find("lane").GetComponent<Collider>();
            for (int i = 0; i < pins && i < standing.Count; i++)
                standing[i].transform.GetChild(0).gameObject.SendMessage("OnTriggerEnter", lane);
        }

        GameObject zone = GameObject.Find("score zone");
        RollTo(ball, zone.transform.position.z + zone.GetComponent<Collider>().size.z);
        zone.SendMessage("OnTriggerExit", ballCollider);
        for (int frames = 0; !launcher.ballTouched && Time.timeScale > 0; frames++)
        {
            if (frames == 1000)
            {
                output.WriteLine("the ball did not come back");
                return;
            }
            Frame();
        }
    }

    void RollTo(GameObject ball, float z)
    {
        for (int frames = 0; ball.transform.position.z < z && frames < 1000; frames++)
            Frame();
    }

    /// <summary>
    /// The scene, time scale and volume, then what a player sees or hears of each active object.
    /// </summary>
    void Show()
    {
        output.WriteLine("scene " + Application.levels[Application.loadedLevel] + ", time scale " + Time.timeScale + ", volume " + AudioListener.volume);
        foreach (GameObject o in Engine.objects)
        {
            if (!o.activeInHierarchy)
                continue;
            List<string> seen = new List<string>();
            foreach (Component component in o.components)
                switch (component)
                {
                    case UILabel label when label.text != "": seen.Add("label " + label.text); break;
                    case UISprite sprite: seen.Add(sprite.enabled ? "sprite " + sprite.spriteName : "sprite hidden"); break;
                    case UITweener tween: seen.Add(tween.GetType().Name + " " + (tween.enabled ? tween.direction.ToString() : "off")); break;
                    case Renderer look when look.material.mainTexture != null: seen.Add("texture " + look.material.mainTexture.name); break;
                    case Renderer look: seen.Add(string.Format(CultureInfo.InvariantCulture, "colour {0:0.##} {1:0.##} {2:0.##}", look.material.color.r, look.material.color.g, look.material.color.b)); break;
                    case Camera view: seen.Add("camera " + (view.enabled ? "on" : "off")); break;
                    case AudioSource source when source.isPlaying: seen.Add("playing " + source.clip.name); break;
                    case Animation clip when clip.playing != null: seen.Add("animation " + clip.playing); break;
                }
            if (seen.Count > 0)
                output.WriteLine("  " + o.name + ": " + string.Join(", ", seen));
        }
    }

    static float Number(string word)
    {
        return float.Parse(word, CultureInfo.InvariantCulture);
    }
}
