/*
 * Names for playing a tween or animation backward, forward, or toggling between the two.
 */
namespace AnimationOrTween
{
	public enum Direction
	{
		Reverse = -1,
		Toggle = 0,
		Forward = 1,
	}
}
