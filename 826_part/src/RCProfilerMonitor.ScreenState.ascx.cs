/// <summary>
/// Five named states; default(ScreenState) is Started, not None, since Started equals zero.
/// </summary>
public enum ScreenState {Started, Stopped, Frozen, Defrozen, None};
