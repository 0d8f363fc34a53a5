/// <summary>
/// The running HUD and the camera that shows it.
/// </summary>
public static class Ngui
{
    public static Ui gui;
    public static UnityEngine.Camera Camera;
}
