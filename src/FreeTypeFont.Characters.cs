using System.Collections.Generic;
using UnityEngine;
using FontStyle = UnityEngine.FontStyle;

public partial class FreeTypeFont
{
    /// <summary>
    /// A rendered glyph: its alpha, bottom row first, and where the last ApplyTexture put it in the atlas.
    /// </summary>
    public class CharacterRequest
    {
        public int Width;
        public int Height;
        public Color[] Pixels;
        public AtlasNode Position;
    }

    /// <summary>
    /// One entry of the glyph cache.
    /// </summary>
    public class CharacterInfo
    {
        public CharacterRequest charRequest;
    }

    private readonly int _fontIndex = _indexing++;

    /// <summary>
    /// Keys of this font's glyphs in the shared cache.
    /// </summary>
    public readonly HashSet<ulong> Contained = new HashSet<ulong>();

    static FreeTypeFont()
    {
        _characterInfoCache = new Dictionary<ulong, CharacterInfo>();
    }

    private void DeInitializeFreeType()
    {
        foreach (var key in Contained)
            _characterInfoCache.Remove(key);
        Contained.Clear();
    }

    /// <summary>
    /// Requests the characters at CommonUseTextSize in the normal style.
    /// </summary>
    public void RequestCharactersInTexture(string characters, bool cachedInTexture)
    {
        RequestCharactersInTexture(characters, CommonUseTextSize, FontStyle.Normal, cachedInTexture);
    }

    /// <summary>
    /// Renders through the font library each character that this font has not cached yet at this size and
    /// style; the next ApplyTexture puts them in the atlas.
    /// </summary>
    private void CacheCharacters(string characters, int size, FontStyle style)
    {
        if (!_fontLibInitialized)
            return;
        var fontName = _fontName.Split('.')[0];
        int ascender = 0, lineHeight = 0;
        FreeType.DllCreateFont(fontName, size, false, 0f, ref ascender, ref lineHeight);
        if (_bitmapBuffer == null)
            _bitmapBuffer = new float[MaxFontBitmapSize * MaxFontBitmapSize];
        foreach (var c in characters)
        {
            var key = (ulong)_fontIndex << 32 | (ulong)size << 20 | (ulong)style << 16 | c;
            if (!Contained.Add(key))
                continue;
            var data = new FreeType.FontDataDll();
            FreeType.DllGetFontChar(c, fontName, size, false, 0f, ref data, _bitmapBuffer, _outlineBuffer);
            // The library writes the top row first.
            var pixels = new Color[data.width * data.height];
            for (var i = 0; i < pixels.Length; ++i)
                pixels[i] = new Color(1, 1, 1, _bitmapBuffer[(data.height - 1 - i / data.width) * data.width + i % data.width]);
            _characterInfoCache[key] = new CharacterInfo { charRequest = new CharacterRequest { Width = data.width, Height = data.height, Pixels = pixels } };
        }
    }

    /// <summary>
    /// Packs the glyphs tallest first, which leaves fewer gaps, and sets CharactersFull when one does not fit.
    /// </summary>
    private static void SortAndInsert(Atlas atlas, List<CharacterRequest> requests)
    {
        requests.Sort((a, b) => b.Height != a.Height ? b.Height.CompareTo(a.Height) : b.Width.CompareTo(a.Width));
        foreach (var request in requests)
        {
            // A space has no pixels and takes no room.
            if (request.Width == 0 || request.Height == 0)
                continue;
            request.Position = atlas.Insert(request.Width, request.Height, request.Pixels);
            if (request.Position == null)
                CharactersFull = true;
        }
    }
}
