// Stand-in for the maker's Camera_NET library, which can't be had here. It holds only the camera
// type constants that the Rapier windows compare with CameraController.ControlledCameraType.
namespace Camera_NET
{
    public class CameraControl
    {
        public static class CC_CAM_TYPE
        {
            public const int CC_CAM_TYPE_RAPIER_25 = 25;
            public const int CC_CAM_TYPE_RAPIER_50 = 50;
        }
    }
}
