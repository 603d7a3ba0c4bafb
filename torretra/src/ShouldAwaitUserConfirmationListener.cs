/// <summary>
/// Parameterless callback returning a bool, named for deciding whether to await the user's
/// confirmation.
/// </summary>
public delegate bool ShouldAwaitUserConfirmationListener();
