/*
 * Standing crash-report choices mixed with one-off send or don't-send answers.
 */
namespace torretra.Services.Diagnostics
{
    public enum DiagnosticsUserConfirmation
    {
        AskNextTime,
        AllowAlways,
        DenyAlways,

        Send,
        DontSend,
        Undefined
    }
}
