/* Stand-in for the share functions that the platform plug-in links into the game ("__Internal"): each hands its
   name and arguments, as text, to the platform stand-in's managed side (MsdkShare.cs), which answers. */
#include <stdio.h>

typedef int (*ShareHandler)(const char *function, int argc, const char **argv);

static ShareHandler handler;

void SetShareHandler(ShareHandler shareHandler)
{
    handler = shareHandler;
}

#define SHARE(function, ...) \
    const char *argv[] = { __VA_ARGS__ }; \
    return handler(function, (int)(sizeof(argv) / sizeof(argv[0])), argv)

#define NUMBER(text, value) \
    char text[12]; \
    snprintf(text, sizeof(text), "%d", value)

int WGSendToQQPlugin(int scene, const char *title, const char *desc, const char *url, const char *thumbFileName)
{
    NUMBER(sceneText, scene);
    SHARE("WGSendToQQPlugin", sceneText, title, desc, url, thumbFileName);
}

int WGSendToQQGameFriend(int act, const char *fopenid, const char *title, const char *summary, const char *targetUrl,
    const char *imgUrl, const char *previewText, const char *gameTag, const char *extMsdkInfo)
{
    NUMBER(actText, act);
    SHARE("WGSendToQQGameFriend", actText, fopenid, title, summary, targetUrl, imgUrl, previewText, gameTag, extMsdkInfo);
}

int WGSendToQQWithPhotoPlugin(int scene, const char *thumbFileName)
{
    NUMBER(sceneText, scene);
    SHARE("WGSendToQQWithPhotoPlugin", sceneText, thumbFileName);
}

int WGSendToWeixinPlugin(int scene, const char *title, const char *desc, const char *url, const char *mediaTagName,
    const char *thumbFileName)
{
    NUMBER(sceneText, scene);
    SHARE("WGSendToWeixinPlugin", sceneText, title, desc, url, mediaTagName, thumbFileName);
}

int WGSendToWXGameFriend(const char *fOpenId, const char *title, const char *description, const char *mediaId,
    const char *extinfo, const char *mediaTagName, const char *extMsdkInfo)
{
    SHARE("WGSendToWXGameFriend", fOpenId, title, description, mediaId, extinfo, mediaTagName, extMsdkInfo);
}

int WGSendToWeixinWithPhotoPlugin(int scene, const char *mediaTagName, const char *path)
{
    NUMBER(sceneText, scene);
    SHARE("WGSendToWeixinWithPhotoPlugin", sceneText, mediaTagName, path);
}
