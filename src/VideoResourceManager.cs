using UnityEngine;
using UnityEngine.Video;

/// <summary>
/// Holds the unit clips of each chapter. UnitNumber is the unit playing; it starts at 0 with the
/// scene, as VPManger starts every chapter on clip 0.
/// </summary>
public class VideoResourceManager : MonoBehaviour
{
    public VideoClip[] Chapter1;
    public VideoClip[] Chapter2;
    public VideoClip[] Chapter3;
    public VideoClip[] Chapter4;
    public VideoClip[] Chapter5;
    public VideoClip[] Chapter6;
    public static int UnitNumber;

    void Awake()
    {
        UnitNumber = 0;
    }
}
