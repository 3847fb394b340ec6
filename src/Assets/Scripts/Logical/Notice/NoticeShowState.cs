/*
 * Three notice display states; zero is the already-shown state, so a default value reads as shown.
 */
namespace Assets.Scripts.Logical.Notice
{
     public enum NoticeShowState
    {
         NoticeHasShow = 0,
         NoticeCanShow = 1,
         NoticeCannotShow = 2
    }
}
