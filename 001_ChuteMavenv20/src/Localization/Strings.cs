// The header strings and messages of PositionFile (the solver's binary position and history output files).
namespace Localization
{
    public static class Strings
    {
        public const string dat = "dat";
        /// <summary>
        /// 45 characters long, matching the ReadChars(45) header check in PositionFile.
        /// </summary>
        public const string Version2Chute2Visual = "HUSTDEM Version 2.0 Chute to Visual Data File";
        /// <summary>
        /// 8 characters long, matching the ReadChars(8) version read in PositionFile.
        /// </summary>
        public const string historyOut = "hist 1.0";
        public const string historyOutVisual = "hist 1.0 visual";
        public const string hustdemError = "HUSTDEM file error";
        public const string loadASpecificFrame = "Loading frame ";
    }
}
