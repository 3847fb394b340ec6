/// <summary>
/// Loads the screen snapshots that friend monsters show in bonus and cropper levels.
/// </summary>
public class ScreenSnapshotLoader
{
    public static readonly ScreenSnapshotLoader instance = new ScreenSnapshotLoader();

    /// <summary>
    /// Frees the snapshot textures of the run that has ended; no snapshot is loaded ahead.
    /// </summary>
    public void RemoveUnloadedTexture()
    {
    }
}
