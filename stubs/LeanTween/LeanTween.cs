// Stand-in for the LeanTween tweening library: the ease type a setting names and the curve piece of
// the project's LTBezierPath.
public enum LeanTweenType
{
}

public class LTBezier
{
}
