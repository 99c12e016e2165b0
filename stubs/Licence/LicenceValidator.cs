// Stand-in for the maker's licence key check, which can't be had here. It refuses every key and
// grants no feature.
namespace Licence
{
    public static class LicenceValidator
    {
        /// <summary>
        /// Checks an activation key. Features are multi video, PelcoD, PelcoP and relative moves.
        /// </summary>
        public static bool Validate(string Key, out bool[] Features)
        {
            Features = new bool[4];
            return false;
        }
    }
}
