using UnityEngine;
using Age;
using ClientUI;
using ClientLogic;
/// <summary>
/// Declares no members, so it handles no native callbacks.
/// </summary>
public class IOSSdkCallBack
{
}
