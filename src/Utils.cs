public static class Utils
{
    /// <summary>
    /// Linear rescale of value from oldMin..oldMax to newMin..newMax, as Rescaler previews it; e.g. 5
    /// in 0..10 to 0..100 gives 50.
    /// </summary>
    public static float Rescale(float oldMin, float oldMax, float newMin, float newMax, float value)
    {
        return (((value - oldMin) * (newMax - newMin)) / (oldMax - oldMin)) + newMin;
    }
}
