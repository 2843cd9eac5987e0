// Drives FillAmount, with the value from the first argument, through twelve quarter-second frames,
// printing the image's fill each frame.
var image = new UnityEngine.UI.Image();
var fillAmount = new FillAmount { FillAmountValue = float.Parse(args[0]) };
fillAmount.Components = [image, fillAmount];
fillAmount.Call("OnEnable");
for (int frame = 0; frame < 12; frame++)
{
    fillAmount.Frame(0.25f);
    System.Console.WriteLine(image.fillAmount);
}
