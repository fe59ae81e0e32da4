/*
 * Adds an equality check on Mode as an extension method.
 */
namespace GeneralLib.Extensions
{
    public static class ModeExtensions
    {
        public static bool IsMode(this Mode launchedMode, Mode mode)
        {
            return launchedMode == mode;
        }
    }
}
