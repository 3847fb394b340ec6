// Stand-in for NGUI's label widget and bitmap font: they keep the text and measure it with a fixed size per character.
using System.Text.RegularExpressions;
using UnityEngine;

public class UILabel : UIWidget
{
    public enum Overflow
    {
        ShrinkContent,
        ClampContent
    }

    public string text = "";
    public UIFont bitmapFont;
    public int fontSize = 16;
    public Overflow overflowMethod;
    public bool multiLine = true;

    public UIFont font
    {
        get { return bitmapFont; }
    }

    // Each character is fontSize wide and each line fontSize high.
    public Vector2 printedSize
    {
        get { return UIFont.Measure(text, true, fontSize); }
    }

    // The printed size in units of the font size: characters across, lines down.
    public Vector2 relativeSize
    {
        get { return UIFont.Measure(text, true, 1); }
    }
}

public class UIFont : MonoBehaviour
{
    public enum SymbolStyle
    {
        None,
        Uncolored
    }

    public int defaultSize = 16;

    public Vector2 CalculatePrintedSize(string text, bool encoding, SymbolStyle symbolStyle)
    {
        return Measure(text, encoding, defaultSize);
    }

    // The widest line ('\n' splits lines) times size, by the line count times size; with encoding,
    // colour tags such as [ff0000] and [-] print nothing.
    internal static Vector2 Measure(string text, bool encoding, int size)
    {
        if (string.IsNullOrEmpty(text))
            return Vector2.zero;
        if (encoding)
            text = Regex.Replace(text, @"\[([0-9a-fA-F]{6}|-)\]", "");
        string[] lines = text.Split('\n');
        int widest = 0;
        foreach (string line in lines)
            widest = Mathf.Max(widest, line.Length);
        return new Vector2(widest * size, lines.Length * size);
    }
}
