namespace RESINFO
{
    /// <summary>
    /// How a form that UIManager shows treats the forms already shown.
    /// </summary>
    public enum FormStackType
    {
        AddToStack_CloseOther,
    }
}
