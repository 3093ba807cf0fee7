/*
 * Declares ChangeCheckBoxList, a global delegate type taking no parameters and returning void.
 */
#pragma warning disable 1591

public delegate void ChangeCheckBoxList();
