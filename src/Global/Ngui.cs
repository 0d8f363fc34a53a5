/// <summary>
/// The running HUD.
/// </summary>
public static class Ngui
{
    public static Ui gui;
}
