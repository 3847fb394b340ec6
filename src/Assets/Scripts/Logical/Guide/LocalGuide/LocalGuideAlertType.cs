/*
 * Two local guide alert kinds, numbered from 1: role word notice and banner notice.
 */
using Assets.Scripts.Common;
using UnityEngine;

namespace Assets.Scripts.Logical.Guide.LocalGuide
{
    public enum LocalGuideAlertType
    {
        RoleWordNotice = 1,
        BannerNotice = 2,
    }
}
