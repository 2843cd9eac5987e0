// A stand-in for Unity's Image.
namespace UnityEngine.UI;

public class Image
{
    public float fillAmount { get; set => field = System.Math.Clamp(value, 0, 1); } = 1;
}
