/*
 * Plain holder for a pet's movement tuning: spring and friction constants, floating and
 * show-animation chances, flight and stay times, the revive fly-back speed range and distance, and
 * a DataLoaded flag. It has no logic, and PetController exposes one instance as ControllerData.
 */
namespace Assets.Scripts.Logical.Pet.Controller
{
    public class PetControllerData
    {
        public float SpringConstant;
        public float FrictionConstant;
        public float FloatingTime;
        public int FloatingProbability;
        public string ShowAnimationName;
        public int ShowAnimationProbability;
        public float FlyToTargetTime;
        public float TargetStayTime;
        public float SilenceFrameFloatingSpeed;
        public float BackToSilenceFrameSpeed;
        public float CatchMasterStayTime;
        public float FlyToMasterSpeed;
        public float ReviveFlyBackSpeedMin;
        public float ReviveFlyBackSpeedMax;
        public float ReviveFlyBackDistance;
        public bool DataLoaded;
    }
}
