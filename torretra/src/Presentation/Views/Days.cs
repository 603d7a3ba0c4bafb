namespace torretra.Presentation.Views
{
    /// <summary>
    /// The start day picked on the StartDatePanel: one of its three day boxes (One shows the first suggested date), or another day from the date picker.
    /// </summary>
    public enum Days
    {
        None = -1,
        One,
        Two,
        Three,
        Another
    }
}
