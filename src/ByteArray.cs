/*
 * Writes bytes into an in-memory stream through a BinaryWriter. writeByte appends one byte at the
 * stream's current position.
 */
using System.IO;

internal class ByteArray
{
    private MemoryStream stream;
    private BinaryWriter writer;

    public ByteArray()
    {
        stream = new MemoryStream();
        writer = new BinaryWriter(stream);
    }

    public void writeByte(byte value)
    {
        writer.Write(value);
    }
}
