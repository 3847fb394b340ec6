using UnityEngine;

/// <summary>
/// Drops pieces into the level: the piece's model, Model/Piece/<type>, where it falls.
/// </summary>
public static class PieceManager
{
    public enum PieceType
    {
        PTBomb,
    }

    /// <summary>
    /// The piece's object, named for the role that dropped it and the count it is worth.
    /// </summary>
    public static GameObject DropPiece(Vector3 position, byte roleId, PieceType type, int count)
    {
        GameObject piece = (GameObject)Object.Instantiate(Resources.Load("Model/Piece/" + type, typeof(GameObject)));
        piece.name = type + "_" + roleId + "x" + count;
        piece.transform.position = position;
        return piece;
    }
}
