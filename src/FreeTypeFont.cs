/*
 * Draws glyphs through native FreeType functions into one shared 1024×1024 Alpha8 texture atlas
 * used by the fonts' materials. Atlas packs rectangles by splitting a binary tree of free space.
 * Each FreeTypeFont loads its font bytes from Resources and passes them to the native side in
 * Initialize. The atlas, its texture, the glyph cache and the full flag are static and shared by
 * every font. ApplyTexture repacks every cached glyph into a new atlas under a mutex and then
 * rebinds each font's material; ClearAtlas empties the cache and starts a blank atlas. Fonts are
 * reached through ScaleableBitmapFont.Instance.FontDic.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Runtime.InteropServices;
using Assets.Scripts.Common;
using UnityEngine;
using FontStyle = UnityEngine.FontStyle;

/// <summary>
/// Node of the packing tree for a rectangle at (x, y). A leaf is either free or taken (in_use); a
/// split node holds its space only in its two children.
/// </summary>
public class AtlasNode
{
    public AtlasNode Left;
    public AtlasNode Right;
    public int x;
    public int y;
    public int width;
    public int height;
    public bool in_use;
    public AtlasNode(int x, int y, int width, int height)
    {
        this.Left = null;
        this.Right = null;
        this.x = x;
        this.y = y;
        this.width = width;
        this.height = height;
        this.in_use = false;
    }
};

/// <summary>
/// Packs rectangles into one Alpha8 texture, starting from a root node that covers the whole
/// texture.
/// </summary>
public class Atlas
{
    private int _characterCounter;
    private int _width, _height;
    public Texture2D _mainTexture;
    private int _padding;
    private AtlasNode _root;

    public Atlas(int width, int height, int padding = 0)
    {
        _root = new AtlasNode(0, 0, width, height);
        _width = width;
        _height = height;
        _padding = padding;

        // No mipmaps; every pixel starts transparent and is only uploaded when Freeze runs.
        _mainTexture = new Texture2D(width, height, TextureFormat.Alpha8, false);
        var colors = new Color[_width * _height];
        for (var i = 0; i < colors.Length; ++i)
            colors[i] = new Color(0, 0, 0, 0);
        _mainTexture.SetPixels(colors);
    }

    /// <summary>
    /// Apply(false, true) uploads without mipmaps and makes the texture no longer readable, so
    /// SetPixels from later Insert calls cannot write into it.
    /// </summary>
    public void Freeze() { _mainTexture.Apply(false, true); }

    /// <summary>
    /// Writes a width x height block of pixels into the first free place that fits, plus padding; null when
    /// the atlas has no room left.
    /// </summary>
    public AtlasNode Insert(int width, int height, Color[] pixels)
    {
        // Padding enlarges the slot, but only width × height pixels are written at the slot's
        // corner, so the padding stays empty at higher x and y.
        var node = Insert(_root, width + _padding, height + _padding);
        if (node != null)
        {
            _mainTexture.SetPixels(node.x, node.y, width, height, pixels);
            // Counts only successful inserts.
            ++_characterCounter;
        }
        return node;
    }

    /// <summary>
    /// A split node tries Left, then Right. A leaf returns null when taken or too small, and is
    /// taken on an exact fit. Otherwise it is split and the search goes into Left, which splits
    /// again on the other axis until the size fits exactly. Example: a 1024×1024 leaf and a 20×30
    /// block: 1004 &gt; 994 gives Left 20×1024; that splits into 20×30 and 20×994, and the 20×30
    /// piece is taken.
    /// </summary>
    private static AtlasNode Insert(AtlasNode node, int width, int height)
    {
        if (node.Left != null)
            return Insert(node.Left, width, height) ?? Insert(node.Right, width, height);
        if (node.in_use || width > node.width || height > node.height)
            return null;
        if (width == node.width && height == node.height)
        {
            node.in_use = true;
            return node;
        }
        // The free rectangle is cut along its longer leftover side; Left then fits the block on that side.
        if (node.width - width > node.height - height)
        {
            node.Left = new AtlasNode(node.x, node.y, width, node.height);
            node.Right = new AtlasNode(node.x + width, node.y, node.width - width, node.height);
        }
        else
        {
            node.Left = new AtlasNode(node.x, node.y, node.width, height);
            node.Right = new AtlasNode(node.x, node.y + height, node.width, node.height - height);
        }
        return Insert(node.Left, width, height);
    }
};

/// <summary>
/// 动态字体总批处理
/// </summary>

[Serializable]
public partial class FreeTypeFont
{
    public delegate void FontTextureRebuildCallback();

    [HideInInspector]
    [SerializeField]
    private const int MaxFontBitmapSize = 128;

    [HideInInspector]
    [SerializeField]
    private const int FontTexSize = 1024;

    [HideInInspector]
    [SerializeField]
    private float[] _bitmapBuffer;

    [HideInInspector]
    [SerializeField]
    private float[] _outlineBuffer;

    [HideInInspector]
    [SerializeField]
    private string _fontName;


    [SerializeField]
    [HideInInspector]
    private Material _material;


    /// <summary>
    /// Set once the font bytes reach the native side; Initialize returns early after that.
    /// </summary>
    bool _fontLibInitialized;

    /// <summary>
    /// Texture of the current atlas, bound to each font's material as "TopTexture".
    /// </summary>
    private static Texture2D _fontTexture2D;


    /// <summary>
    /// Guards the atlas rebuild in ApplyTexture.
    /// </summary>
    static readonly System.Threading.Mutex TextureMutex = new Mutex();

    static Atlas _fontAtlas = null;

    /// <summary>
    /// Cached glyphs; each value carries the charRequest that ApplyTexture uses to repack the
    /// atlas.
    /// </summary>
    static Dictionary<ulong, CharacterInfo> _characterInfoCache;
    static int _indexing;

    /// <summary>
    /// Text that CacheUsedCharacters requests in every font; ClearAtlas resets it to an empty
    /// string.
    /// </summary>
    public static string CommonUseText;
    public static int CommonUseTextSize;

    static bool _charactersFull = false;
    public static bool CharactersFull
    {
        get { return _charactersFull; }
        private set { _charactersFull = value; }
    }

    public FreeTypeFont(string fontName)
    {
        _fontName = fontName;
    }

    /// <summary>
    /// _material must have been assigned through the material property before this runs.
    /// </summary>
    void GenerateMaterial()
    {
        _material.SetTexture("TopTexture", _fontTexture2D);
    }


    #region 初始化, 释放

    /// <summary>
    /// A successful load makes later calls return early; a failed one leaves the flag false, so the
    /// next call tries again. DeInitializeFreeType runs before each attempt.
    /// </summary>
    public void Initialize()
    {
        if (_fontLibInitialized)
            return;


        DeInitializeFreeType();

        InitializeFreeType();
    }

    private void InitializeFreeType()
    {
        try
        {
            //不在ResourceLoader里面载入，而是直接载入Resource
            var nameList = _fontName.Split('.');
            // Only the part of the font name before the first '.' is used. Example: "Main.ttf"
            // loads "Font/Main" from a Resources folder.
            var finalPath = String.Format("Font/{0}", nameList[0]);
            var ta = Resources.Load(finalPath, typeof(TextAsset)) as TextAsset;
            if (ta == null)
            {
                DebugHelper.LogError("<color=#ff0000ff>Load Font Failed...</color> </b>-><color=#ffff00ff>" + _fontName + "</color>");
                return;
            }
            var len = ta.bytes.Length;
            var dataBytes = new Byte[len];

            Array.Copy(ta.bytes, 0, dataBytes, 0, len);

            if (dataBytes != null)
            {
                // The native side receives the asset's name as the font key, together with the
                // byte count.
                FreeType.DllFontInitMem(ta.name, dataBytes, (uint)len);
                _fontLibInitialized = true;
            }
            // The asset is released once its bytes have been handed over.
            Resources.UnloadAsset(ta);
        }
        catch (Exception e)
        {
            DebugHelper.LogError("<color=#ff0000ff>Load Font Failed...</color> </b>-><color=#ffff00ff>" + _fontName + "</color>\n"
                                                                  + "Exception Message:" + e.Message + "\n"
                                                                  + "Exception StackTrace:" + e.StackTrace);
        }
    }

    #endregion

    FontTextureRebuildCallback _onFontTextureRebuilt;

    public Material material { set { _material = value; } }
    public FontTextureRebuildCallback textureRebuildCallback { set { _onFontTextureRebuilt = value; } }

    #region 缓冲, 缓冲字符集

    /// <summary>
    /// 清除之前的Atlas,生成新的一份 （新的一份使用了优化算法，提高了纹理使用率）
    /// </summary>
    public static void ApplyTexture()
    {
        // Only the atlas work is inside the mutex. The old texture is destroyed, every cached
        // glyph's request is packed into a new 1024×1024 atlas by SortAndInsert, and Freeze
        // uploads it.
        TextureMutex.WaitOne();
        if(FreeTypeFont._fontAtlas!=null)
            GameObject.DestroyImmediate(FreeTypeFont._fontAtlas._mainTexture);

        var atlas = new Atlas(FontTexSize, FontTexSize);
        var requests = new List<CharacterRequest>();
        foreach (var it in _characterInfoCache)
            requests.Add(it.Value.charRequest);
        
        SortAndInsert(atlas, requests);

        atlas.Freeze();

        _fontAtlas = atlas;
        _fontTexture2D = atlas._mainTexture;

        TextureMutex.ReleaseMutex();

        // Runs after the mutex is released. Each font gets the new texture and then its rebuild
        // callback, since the texture object has changed.
        foreach (var fnt in ScaleableBitmapFont.Instance.FontDic)
        {
            fnt.GenerateMaterial();
            if (fnt._onFontTextureRebuilt != null)
                fnt._onFontTextureRebuilt();
        }
    }

    /// <summary>
    /// Does nothing when CommonUseText is null or empty; otherwise each font requests all of its
    /// characters.
    /// </summary>
    public static void CacheUsedCharacters()
    {
        if (string.IsNullOrEmpty(CommonUseText))
            return;

        foreach (var fnt in ScaleableBitmapFont.Instance.FontDic)
        {
            fnt.RequestCharactersInTexture(CommonUseText, false);
        }
    }

    /// <summary>
    /// Same as the four-argument form with cachedInTexture false, so the characters are always
    /// cached.
    /// </summary>
    public void RequestCharactersInTexture(string characters, int size, FontStyle style)
    {
        RequestCharactersInTexture(characters, size, style, false);
    }

    /// <summary>
    /// When cachedInTexture is true nothing is cached; otherwise CacheCharacters handles the
    /// request.
    /// </summary>
    public void RequestCharactersInTexture(string characters, int size, FontStyle style, bool cachedInTexture)
    {
        if (cachedInTexture)
            return;

        CacheCharacters(characters, size, style);
    }
    #endregion

    #region 释放纹理
    /// <summary>
    /// Empties the glyph cache, the common text and each font's Contained set. It then destroys the
    /// texture, freezes a blank 1024×1024 atlas and resets the full flag. Materials are not rebound
    /// here; that happens when ApplyTexture runs.
    /// </summary>
    public static void ClearAtlas()
    {
        _characterInfoCache.Clear();
        CommonUseText = "";
        foreach (var it in ScaleableBitmapFont.Instance.FontDic)
        {
            it.Contained.Clear();
        }
        GameObject.DestroyImmediate(_fontAtlas._mainTexture);
        _fontAtlas = new Atlas(FontTexSize, FontTexSize);
        _fontAtlas.Freeze();
        _fontTexture2D = _fontAtlas._mainTexture;
        CharactersFull = false;
    }
    #endregion

    /// <summary>
    /// Native font functions linked into the executable itself ("__Internal"); their string
    /// arguments are passed as ANSI.
    /// </summary>
    private static class FreeType
    {
        [DllImport("__Internal", EntryPoint = "DllFontInit", CharSet = CharSet.Ansi)]
        public static extern void DllFontInit(string path, int buffSize);

        [DllImport("__Internal", EntryPoint = "DllFontInitMem", CharSet = CharSet.Ansi)]
        public static extern void DllFontInitMem(string fontName, [In, MarshalAs(UnmanagedType.LPArray)] Byte[] dataBytes, uint len);

        [DllImport("__Internal", EntryPoint = "DllCreateFont", CharSet = CharSet.Ansi)]
        public static extern void DllCreateFont(string fontName, int size, bool isOutline, float outlineWidth,
            ref int lineAscender, ref int lineHeight);

        /// <summary>
        /// Fills charData and writes back into the caller's bitmap and outline arrays, which are
        /// marked [In, Out].
        /// </summary>
        [DllImport("__Internal", EntryPoint = "DllGetFontChar")]
        public static extern void DllGetFontChar(int unicode, string fontName, int fontSize, bool isOutline,
            float outlineWidth, ref FontDataDll charData,
            [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] bitmap,
            [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] outlineData);

        /// <summary>
        /// Pack = 1 with sequential layout gives two ints followed by three floats, which must
        /// match the native struct field for field.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct FontDataDll
        {
            public int width;

            public int height;

            public float advance_x;

            public float bearing_x;

            public float bearing_y;
        }
    }

}
