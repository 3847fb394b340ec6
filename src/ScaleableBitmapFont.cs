using System.Collections.Generic;
using Assets.Scripts.Common;

/// <summary>
/// The dynamic fonts in use; they share FreeTypeFont's glyph atlas.
/// </summary>
public class ScaleableBitmapFont : Singleton<ScaleableBitmapFont>
{
    public readonly List<FreeTypeFont> FontDic = new List<FreeTypeFont>();
}
