// Stand-in for the NGUI widgets that the game's scripts use: a sprite's name, a label's text, and the
// position, rotation and scale tweens, which only keep whether they play and in which direction.
// Nothing is drawn or moved.
using AnimationOrTween;
using UnityEngine;

public class UISprite : MonoBehaviour
{
    public string spriteName;
}

public class UILabel : MonoBehaviour
{
    public string text = "";
}

/// <summary>
/// A tween plays while enabled; a new one stands ready to play forward.
/// </summary>
public class UITweener : MonoBehaviour
{
    public Direction direction = Direction.Forward;

    public void PlayForward()
    {
        direction = Direction.Forward;
        enabled = true;
    }

    public void Toggle()
    {
        direction = direction == Direction.Forward ? Direction.Reverse : Direction.Forward;
        enabled = true;
    }
}

public class TweenPosition : UITweener
{
}

public class TweenRotation : UITweener
{
}

public class TweenScale : UITweener
{
}
