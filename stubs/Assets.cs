// Plain stand-ins of outside assets the scripts use: UnityStandardAssets' FreeLookCam (the camera rig)
// and the dragon asset's DragonController (the player's flying controls). They do nothing of their own.
using UnityEngine;

namespace UnityStandardAssets.Cameras
{
    public class FreeLookCam : MonoBehaviour
    {
        public float m_TurnSpeed = 1.5f;
    }
}

public class DragonController : MonoBehaviour { }
