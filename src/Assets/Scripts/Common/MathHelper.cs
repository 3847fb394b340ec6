/*
 * Eases a Vector3 toward a target by running Mathf.SmoothDamp on each axis separately, with a
 * separate velocity for each axis held in the caller's smoothSpeed.
 */
using UnityEngine;

namespace Assets.Scripts.Common
{
    public class MathHelper
    {
        private static Quaternion _quaternion = new Quaternion();
        private static Vector3 _vec3_1 = new Vector3();
        private static Vector3 _vec3_2 = new Vector3();
        private static Vector3 _vec3_3 = new Vector3();

        /// <summary>
        /// curPos and smoothSpeed are both updated in place, so the caller must pass the same
        /// smoothSpeed every frame for the velocity to carry over; smoothTime applies to all three
        /// axes.
        /// </summary>
        public static void SmoothDampVector3(ref Vector3 curPos, Vector3 targetPos, ref Vector3 smoothSpeed, float smoothTime)
        {
            curPos.x = Mathf.SmoothDamp(curPos.x, targetPos.x, ref smoothSpeed.x, smoothTime);
            curPos.y = Mathf.SmoothDamp(curPos.y, targetPos.y, ref smoothSpeed.y, smoothTime);
            curPos.z = Mathf.SmoothDamp(curPos.z, targetPos.z, ref smoothSpeed.z, smoothTime);

            Utility.VectorSafeCheck(curPos);
        }
    }
}
