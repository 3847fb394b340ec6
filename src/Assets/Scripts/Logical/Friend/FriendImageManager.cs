/*
 * Loads friends' head images by uin and hands each result to a callback. It checks an in-memory
 * cache first, then a file named by the uin in the friend info folder, and otherwise passes the
 * request to CreateDownloadTask. The cache keeps each texture with the time it was last used; when
 * it grows past 30 entries, the least recently used entries are destroyed. Files are read with WWW
 * in a coroutine, and a file that yields no texture is deleted and handed to the download task
 * instead. Initialize must run first so that the folder exists.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Assets.Scripts.Common;
using Assets.Scripts.Common.LoadModule;
using Assets.Scripts.Common.LoadModule.FileDownLoad;
using Assets.Scripts.Logical.Store;
using Common;
using UnityEngine;

namespace Assets.Scripts.Logical.Friend
{
    public partial class FriendImageManager : Singleton<FriendImageManager>
    {
        public delegate void FriendImageCallback(string uin, Texture2D image);

        public const string WxImageSizeLow = "/64";
        public const string WxImageSizeHigh = "/132";
        public const string WxImageSizeHd = "/0";
        public const string QqImageSizeLow = "40";
        public const string QqImageSizeHigh = "100";
        public const string QqImageSizeHd = "140";

        /// <summary>
        /// Size above which CacheImageControl evicts entries. It trims the cache back to exactly
        /// this many.
        /// </summary>
        private const int MaxFriendimageCacheCount = 30;

        /// <summary>
        /// Pending download tasks. ResetMobileFlowStatistics and RequestDownloadFriendImage both
        /// hold the work at 10 tasks.
        /// </summary>
        private readonly List<ImageDownloadTask> _imageDownloadTasks = new List<ImageDownloadTask>();
        private readonly Dictionary<string, ImageCache> _friendImageCache = new Dictionary<string, ImageCache>();
        private readonly List<ImageDownloadTask> _LocalImageCreateTasks = new List<ImageDownloadTask>();

        private uint _mobileNetBytes;

        public void Initialize()
        {
            // CreateDirectory leaves an existing folder in place, so repeated calls keep it.
            Directory.CreateDirectory(PathHelper.FriendInfoFolder);
        }

        public void Uninitialize()
        {
            _imageDownloadTasks.Clear();
            _LocalImageCreateTasks.Clear();

            // Textures are destroyed here, not just dropped from the dictionary.
            Dictionary<string, ImageCache>.Enumerator itr = _friendImageCache.GetEnumerator();
            while (itr.MoveNext())
            {
                itr.Current.Value.image.DestroySafety();
            }
            _friendImageCache.Clear();

            _mobileNetBytes = 0;
        }

        /// <summary>
        /// Does the same as the cache part of Uninitialize. The tasks and the byte count are kept.
        /// </summary>
        public void ResetFriendImageCache()
        {
            Dictionary<string, ImageCache>.Enumerator itr = _friendImageCache.GetEnumerator();
            while (itr.MoveNext())
            {
                itr.Current.Value.image.DestroySafety();
            }
            _friendImageCache.Clear();
        }

        public void UpdateFriendImageCacheDate(string uin)
        {
            if (_friendImageCache.ContainsKey(uin))
            {
                var imageCache = _friendImageCache[uin];
                imageCache.refTime = Kernel.MillisecondNow();
                // Cache entries are structs, so the changed copy must be written back; changing
                // imageCache alone would not reach the dictionary.
                _friendImageCache[uin] = imageCache;
            }
        }

        public void ResetMobileFlowStatistics()
        {
            _mobileNetBytes = 0;
            // Keeps the first 10 tasks and cancels the rest from the back. With 13 tasks, indices
            // 12, 11 and 10 each get a null image callback and are removed.
            if (_imageDownloadTasks != null && _imageDownloadTasks.Count > 10)
            {
                for (int i = _imageDownloadTasks.Count - 1; i >= 10; --i)
                {
                    ImageDownloadTask task = _imageDownloadTasks[i];
                    task.Callback(task.Uin, null);
                    _imageDownloadTasks.RemoveAt(i);
                }
            }
        }

        public void LoadFriendImage(string uin, FriendImageCallback callback)
        {
            if (_friendImageCache.ContainsKey(uin))
            {
                var image = _friendImageCache[uin].image;
                // A destroyed or empty texture fails this test, so the stale entry is removed
                // below and the image is fetched again.
                if (image != null && image.width > 0)
                {
                    UpdateFriendImageCacheDate(uin);
                    callback(uin, image);
                    return;
                }

                _friendImageCache.Remove(uin);
            }
            // url is null here, so the 10-task refusal in RequestDownloadFriendImage does not
            // apply to these loads.
            RequestDownloadFriendImage(uin, null, callback);
        }

        public void RequestDownloadFriendImage(string uin, string url, FriendImageCallback callBack)
        {
            // With 10 or more tasks pending, only requests that carry a url are refused, and they
            // get a null image at once.
            if (_imageDownloadTasks.Count >= 10 && url != null)
            {
                callBack(uin, null);
                return;
            }

            if (FileExtentions.ExistiFile(Path.Combine(PathHelper.FriendInfoFolder, uin)))
            {
                // The file is read in a coroutine, so even when the file exists the callback runs
                // on a later frame.
                StartCoroutine(LoadImageFromFile(uin, (loadImage) =>
                {
                    if (loadImage == null)
                    {
                        // A file that gives no texture is deleted, and the request falls through
                        // to a download task with the same url and callback.
                        Kernel.DeleteFile(PathHelper.FriendInfoFolder + uin);
                        CreateDownloadTask(uin, url, callBack);
                        return;
                    }

                    // A texture read from disk is cached before the callback runs, so the next
                    // LoadFriendImage for this uin is served from memory.
                    CacheImage(uin, (Texture2D)loadImage);
                    callBack(uin, (Texture2D)loadImage);
                }));
                return;
            }

            CreateDownloadTask(uin, url, callBack);
        }

        private enum TaskState
        {
            Waiting = 0,
            Processing,
            Processed,
            Finished
        }

        private class ImageDownloadTask
        {
            public string Uin;
            public string Url;

            public TaskState State;
            public WWW HttpClient;

            public FriendImageCallback Callback;
        }

        private struct ImageCache
        {
            public Texture2D image;
            public uint refTime;
        }

        /// <summary>
        /// Uin and last-use time copied out of the cache so the entries can be sorted by age.
        /// </summary>
        public struct ImageCacheSortInfo
        {
            public string uin;
            public uint refTime;
        }

        /// <summary>
        /// Yields one frame at a time until the WWW finishes, then passes its texture to callback.
        /// With a null callback, the texture is not handed on.
        /// </summary>
        private IEnumerator LoadImageFromFile(string uin, DelegateLoadCompleted callback)
        {
            WWW www = new WWW("file://" + PathHelper.FriendInfoFolder + uin);
            while (!www.isDone)
            {
                yield return 0;
            }

            if (callback != null)
            {
                callback(www.texture);
            }
        }

        private void CacheImageControl()
        {
            if (_friendImageCache.Count <= MaxFriendimageCacheCount)
            {
                return;
            }

            List<ImageCacheSortInfo> sortImageCache = new List<ImageCacheSortInfo>(_friendImageCache.Count);

            foreach (var item in _friendImageCache)
            {
                sortImageCache.Add(new ImageCacheSortInfo()
                {
                    uin = item.Key,
                    refTime = item.Value.refTime
                });
            }

            sortImageCache.Sort((left, right) => left.refTime.CompareTo(right.refTime));

            // The list is sorted oldest refTime first, so the first removeCount entries are the
            // least recently used. Example: with 32 entries, the two oldest are destroyed and
            // removed, leaving 30.
            int removeCount = _friendImageCache.Count - MaxFriendimageCacheCount;
            for (int i = 0; i < removeCount; i++)
            {
                string uin = sortImageCache[i].uin;

                if (_friendImageCache.ContainsKey(uin))
                {
                    Debug.Log("完全释放图片 UIN:" + uin);
                    var imageCache = _friendImageCache[uin];
                    imageCache.image.DestroySafety();
                    _friendImageCache.Remove(uin);
                }
            }
        }

        private void CacheImage(string uin, Texture2D image)
        {
            // A uin that is already cached keeps its old texture, and the new one is not stored.
            if (_friendImageCache.ContainsKey(uin))
            {
                return;
            }

            ImageCache imageCache = new ImageCache();
            imageCache.image = image;
            imageCache.refTime = Kernel.MillisecondNow();
            _friendImageCache.Add(uin, imageCache);

            // Trimming runs after the add. The new entry has the latest time, so it sorts at the
            // end unless other entries share its time.
            CacheImageControl();
        }

        private void SaveImageToFile(string uin, Texture2D image)
        {
            // Nothing is written for a null image or a missing folder, and an existing file is
            // never overwritten.
            if (image == null || !Directory.Exists(PathHelper.FriendInfoFolder))
            {
                return;
            }

            string imageFilePath = Path.Combine(PathHelper.FriendInfoFolder, uin);
            if (!File.Exists(imageFilePath))
            {
                // JPGEncoder turns the texture into bytes, and the bytes are written to a new
                // file. The using block disposes the stream.
                using (FileStream fs = new FileStream(imageFilePath, FileMode.CreateNew))
                {
                    if (fs == null) return;
                    JPGEncoder encoder = new JPGEncoder(image, 90);
                    encoder.doEncoding();
                    byte[] bytes = encoder.GetBytes();
                    fs.Write(bytes, 0, bytes.Length);
                    fs.Flush();
                    fs.Close();
                }
            }
        }
    }
}
