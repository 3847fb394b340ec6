using System.Collections;
using UnityEngine;

namespace Assets.Scripts.Logical.Friend
{
    public partial class FriendImageManager
    {
        /// <summary>
        /// The manager is not a component, so its coroutines run on Boot.
        /// </summary>
        private Coroutine StartCoroutine(IEnumerator routine)
        {
            return Boot.GetInstance().StartCoroutine(routine);
        }

        /// <summary>
        /// A task already running for the uin takes the callback too, so a friend is downloaded once.
        /// Without a url there is nothing to download and the callback receives a null image.
        /// </summary>
        private void CreateDownloadTask(string uin, string url, FriendImageCallback callBack)
        {
            ImageDownloadTask task = _imageDownloadTasks.Find(item => item.Uin == uin);
            if (task != null)
            {
                task.Callback += callBack;
                return;
            }

            if (url == null)
            {
                callBack(uin, null);
                return;
            }

            task = new ImageDownloadTask {Uin = uin, Url = url, State = TaskState.Waiting, Callback = callBack};
            _imageDownloadTasks.Add(task);
            StartCoroutine(DownloadImage(task));
        }

        /// <summary>
        /// The image is cached and written to the friend-info folder before the callbacks run. A
        /// task that ResetMobileFlowStatistics dropped meanwhile has had its callback already.
        /// </summary>
        private IEnumerator DownloadImage(ImageDownloadTask task)
        {
            task.State = TaskState.Processing;
            task.HttpClient = new WWW(task.Url);
            while (!task.HttpClient.isDone)
            {
                yield return 0;
            }

            task.State = TaskState.Processed;
            if (!_imageDownloadTasks.Remove(task))
            {
                yield break;
            }

            Texture2D image = string.IsNullOrEmpty(task.HttpClient.error) ? task.HttpClient.texture : null;
            if (image != null)
            {
                CacheImage(task.Uin, image);
                SaveImageToFile(task.Uin, image);
            }

            task.State = TaskState.Finished;
            task.Callback(task.Uin, image);
        }
    }
}
