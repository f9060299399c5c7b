/*
 * Per-camp spawn angles and battle flags are shared through the static partial GlobalData.
 * byCampBrithAngle maps camps 1 and 2 to their stored angles.
 */
using UnityEngine;
using Client;

/// <summary>
/// Global data.
/// </summary>
public partial class GlobalData
{
    public static Vector3 brithAngle_Camp1;
    public static Vector3 brithAngle_Camp2;
    public static bool hasRobot = false;
    public static bool autoChooseSoliderPos = false;

    public static Vector3 byCampBrithAngle(int camp)
    {
        if (camp == 1)
        {
            return brithAngle_Camp1;
        }
        else if (camp == 2)
        {
            return brithAngle_Camp2;
        }
        else
        {
            // Any other camp number yields Vector3.zero.
            return Vector3.zero;
        }
    }
}
