/// <summary>
/// Outcome of checking a keystroke in the shortcut control (NUserControls_NPCommon_RCKeyStroke.ValidateKey):
/// valid, or the first rule it breaks.
/// </summary>
public enum KeyStrokeResult
{
    Unknown,
    KeyStrokeIsValid,
    ReservedKey,
    AlreadyUsed,
    SingleAlpha,
    SingleNumeric
}
