namespace Chute_Maven
{
  using System.IO;

  /// <summary>
  /// The culture the DEM input file's numbers are written in, and the folder captured images are written to.
  /// </summary>
  public static class DEMPaths
  {
    /// <summary>
    /// en-US writes a dot as the decimal separator, e.g. 0.05 rather than 0,05.
    /// </summary>
    public const string language = "en-US";

    /// <summary>
    /// Relative to the working directory, not the executable's folder.
    /// </summary>
    public static readonly string Output = "." + Path.DirectorySeparatorChar;
  }
}
