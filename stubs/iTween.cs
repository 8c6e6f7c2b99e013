// Replacement for the iTween plug-in: RotateBy turns the target by amount whole turns at once.
using UnityEngine;

public class iTween
{
    public static void RotateBy(GameObject target, Vector3 amount, float time)
    {
        Vector3 angles = target.eulerAngles;
        target.eulerAngles = new Vector3(angles.x + amount.x * 360, angles.y + amount.y * 360, angles.z + amount.z * 360);
    }
}
