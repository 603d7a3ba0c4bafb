namespace torretra.Presentation.Views
{
    /// <summary>
    /// The start time picked on the StartTimePanel: one of its four time boxes (One shows the first suggested time), or another time from the time picker.
    /// </summary>
    public enum Times
    {
        None = -1,
        One,
        Two,
        Three,
        Four,
        Another
    }
}
