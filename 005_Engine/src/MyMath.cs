using System;
using UnityEngine;

/// <summary>
/// Angles here are in degrees. On the ground plane an angle turns clockwise from +x, so adding
/// 90 gives the matching yaw (Transform.eulerAngles.y).
/// </summary>
public class MyMath
{
    /// <summary>
    /// A speed along an angle, as (x, y) components: 2 at 90 gives (0, 2, 0).
    /// </summary>
    public static Vector3 getSpeedA(float fSpeed, float fAngle)
    {
        double dRad = fAngle * Math.PI / 180.0;
        // Rounded so that right angles are exact: cos 90 is 6e-17 in doubles, not 0.
        return new Vector3(fSpeed * (float)Math.Round(Math.Cos(dRad), 12), fSpeed * (float)Math.Round(Math.Sin(dRad), 12), 0);
    }

    /// <summary>
    /// -1 or 1, at random.
    /// </summary>
    public static int branch()
    {
        return UnityEngine.Random.value < 0.5f ? -1 : 1;
    }

    /// <summary>
    /// The ground angle from (x1, z1) towards (x2, z2), in [0, 360).
    /// </summary>
    public static float angleCompute(float x1, float z1, float x2, float z2)
    {
        return reAngle((float)(-Math.Atan2(z2 - z1, x2 - x1) * 180.0 / Math.PI));
    }

    /// <summary>
    /// The same angle brought into [0, 360).
    /// </summary>
    public static float reAngle(float fAngle)
    {
        fAngle %= 360f;
        return fAngle < 0 ? fAngle + 360f : fAngle;
    }

    /// <summary>
    /// A whole number from nMin to nMax, both included.
    /// </summary>
    public static int random(int nMin, int nMax)
    {
        return UnityEngine.Random.Range(nMin, nMax + 1);
    }
}
