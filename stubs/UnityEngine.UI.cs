// Stand-in for the Unity engine's UI module.
namespace UnityEngine.UI;

public class Image
{
    public enum FillMethod { Horizontal, Vertical, Radial90, Radial180, Radial360 }
}
