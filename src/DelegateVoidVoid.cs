/// <summary>
/// A callback with no arguments and no result, the type of the main timer's event.
/// </summary>
public delegate void DelegateVoidVoid();
