/*
 * Defines the camera action contract and its data. An action is bound to a LevelCameraScene and
 * driven through Start, a float-taking Update and a polled IsNeedStop. Its data object names its
 * action type, builds the action and writes or reads itself with BinaryWriter and BinaryReader.
 * NormalCameraParam groups camera point, offset and safe-line floats.
 */
using System.IO;

namespace Assets.Scripts.Logical.GameModule.LevelCamera
{
    public struct NormalCameraParam
    {
        public float XPoint;
        public float YPoint;
        public float ZDisp;
        public float YUpFollowCheckLine;
        public float YUpSafeLine;
        public float YDownSafeLine;
        public float ZInSafeLine;
        public float ZOutSafeLine;
    }

    public interface ICameraAction
    {
        void Initialize(LevelCameraScene cameraScene);
        void Uninitialize();
        ICameraActionData GetData();
        void SetData(ICameraActionData data);

        void Start();
        void Stop();
        void Update(float deltaTime);
        bool IsNeedStop();
    }

    public interface ICameraActionData
    {
        string GetName();
        EnumCameraActionType GetActionType();
        ICameraAction CreateAction();
        void Serializ(BinaryWriter writeBuf);
        void Deserialize(BinaryReader readBuf);
        void OnInspectorGUI();
    }
}
