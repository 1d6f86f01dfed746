/// <summary>
/// Stand-in for the device's display metrics (Android's DisplayMetrics): it answers the fixed values
/// of one phone screen at 320 dpi (xhdpi), 2 pixels per density-independent pixel.
/// </summary>
public static class DisplayMetricsAndroid
{
    public static float Density { get { return 2f; } }
    public static int DensityDPI { get { return 320; } }
    public static float ScaledDensity { get { return 2f; } }
}
