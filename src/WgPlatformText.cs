using System.Text;

public partial class WgPlatform
{
    /// <summary>
    /// Length of the text in UTF-8 bytes, as the platform counts names.
    /// </summary>
    public static int WindUTF8Length(ref string text)
    {
        return Encoding.UTF8.GetByteCount(text);
    }
}
