namespace Chute_Maven
{
  using System;
  using System.Globalization;

  /// <summary>
  /// Keywords and format strings of the DEM solver's input file (.din), one line per keyword. Members written
  /// with Write end in a space, as the next value continues on the same line.
  /// </summary>
  public static class DEMMethodNames
  {
    /// <summary>
    /// Read on every access, so the stamp is the day the file is written. The invariant culture
    /// keeps the digits ASCII whatever the user's locale; the result is "DATE " plus eight digits:
    /// four for the year, then two each for month and day.
    /// </summary>
    public const string AxisY = "Y";

    public const string HeaderStart = "BEGIN_HEADER";
    public const string Version2 = "VERSION 2.0";
    public const string HeaderEnd = "END_HEADER";
    public const string ChuteMavenVersion2 = "CREATED_BY Chute Maven 2.0";
    public static string DateYYYYMMDD { get { return "DATE " + DateTime.Today.ToString("yyyyMMdd", CultureInfo.InvariantCulture); } }
    public const string HeaderComment = "COMMENT DEM input file written by Chute Maven";

    /// <summary>
    /// From here on each {n} is a composite-format slot, filled in argument order.
    /// </summary>
    public const string SimulationTime = "SIMULATION_TIME {0}";
    public const string BeltSpeed = "MAXIMUM_BELT_SPEED {0}";
    public const string MaximumInitialOverlap = "MAXIMUM_INITIAL_OVERLAP {0}";
    public const string AnimationInterval = "ANIMATION_INTERVAL {0}";
    public const string HistoryInterval = "HISTORY_INTERVAL {0}";
    public const string Gravity = "GRAVITY {0} {1} {2}";
    public const string CoefficientRestitution = "COEFFICIENT_OF_RESTITUTION {0}";
    public const string CoefficientFriction = "COEFFICIENT_OF_FRICTION {0}";
    public const string MinimumX = "MINIMUM_X {0}";
    public const string MaximumX = "MAXIMUM_X {0}";
    public const string MinimumY = "MINIMUM_Y {0}";
    public const string MaximumY = "MAXIMUM_Y {0}";
    public const string MinimumZ = "MINIMUM_Z {0}";
    public const string MaximumZ = "MAXIMUM_Z {0}";
    public const string MaximumTimeStep = "MAXIMUM_TIME_STEP {0}";
    public const string MinimumRadius = "MINIMUM_RADIUS {0}";
    public const string MaximumRadius = "MAXIMUM_RADIUS {0}";
    public const string MinimumDensity = "MINIMUM_DENSITY {0}";
    public const string MaximumDensity = "MAXIMUM_DENSITY {0}";
    /// <summary>
    /// The file name is wrapped in double quotes so a path with spaces stays one value on the line.
    /// </summary>
    public const string UseRestartFile = "USE_RESTART_FILE {0} \"{1}\"";

    public const string AssemblyStart = "BEGIN_ASSEMBLY";

    public const string InjectionStart = "BEGIN_INJECTIONS";
    public const string InjectionCount = "INJECTION_COUNT {0}";
    public const string InjectionLayer = "INJECTION_LAYER {0}";
    /// <summary>
    /// Injections and arcs both use the TIME_RANGE keyword; the enclosing BEGIN_/END_ section tells
    /// them apart.
    /// </summary>
    public const string InjectionTimeRange = "TIME_RANGE {0} {1}";
    public const string InjectionMassFlowRate = "MASS_FLOW_RATE {0}";
    public const string InjectionRadiusRange = "RADIUS_RANGE {0} {1} {2} {3}";
    public const string InjectionDensity = "DENSITY {0}";
    public const string InjectionRestrainRotations = "RESTRAIN_ROTATIONS {0}";
    public const string InjectionMinimumCoordinates = "MINIMUM_COORDINATES {0} {1} {2}";
    public const string InjectionMaximumCoordinates = "MAXIMUM_COORDINATES {0} {1} {2}";
    public const string InjectionEnd = "END_INJECTIONS";

    public const string ArcStart = "BEGIN_ARCS";
    public const string ArcCount = "ARC_COUNT {0}";
    public const string Layer = "LAYER {0}";
    public const string TimeRangeAndFriction = "TIME_RANGE {0} {1} FRICTION {2} ";
    public const string Color = "COLOR {0} {1} {2}";
    public const string ArcPositionBegin = "POSITION_BEGIN {0} {1} {2}";
    public const string ArcPositionEnd = "POSITION_END {0} {1} {2}";
    public const string ArcPositionUp = "UP {0} {1} {2}";
    public const string ArcRadiusBegin = "RADIUS_BEGIN {0}";
    public const string ArcRadiusEnd = "RADIUS_END {0}";
    public const string ArcAngleBegin = "ANGLE_BEGIN {0}";
    public const string ArcAngleEnd = "ANGLE_END {0}";
    public const string ArcRpm = "RPM {0}";
    public const string ArcLinearVelocity = "LINEAR_VELOCITY {0}";
    public const string ArcEnd = "END_ARCS";

    public const string FlatStart = "BEGIN_FLATS";
    public const string FlatCount = "FLAT_COUNT {0}";
    public const string FlatTimeRange = "TIME_RANGE {0} {1} ";
    /// <summary>
    /// TIME_RANGE, VERTICES and VERTEX end in a space, so each shares its line with what follows,
    /// as in "VERTEX 0 1 2 VELOCITY 0 0 0"; VELOCITY has no trailing space.
    /// </summary>
    public const string FlatVerticesAndFriction = "VERTICES {0} FRICTION {1} ";
    public const string FlatVertexPosition = "VERTEX {0} {1} {2} ";
    public const string FlatVertexVelocity = "VELOCITY {0} {1} {2}";
    public const string FlatEnd = "END_FLATS";
  }
}
