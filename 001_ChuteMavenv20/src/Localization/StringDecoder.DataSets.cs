// The string table of the typed DataSets: table, column, relation and constraint names and the StrongTyping
// messages their generated code reads through numbered or named members.
namespace Localization
{
    public static partial class StringDecoder
    {
        /// <summary>
        /// The numbers in these member names need not be consecutive. Each number is fixed to one
        /// string, so reusing a number for other text would change what every caller of it gets.
        /// </summary>
        public static string CachedString775() { return "Layer"; }
        /// <summary>
        /// Constraint names must be unique within their table, or adding the constraint throws a
        /// DuplicateNameException.
        /// </summary>
        public static string CachedString787() { return "Constraint1"; }
        /// <summary>
        /// Unlike the messages further down, this one names no column or table.
        /// </summary>
        public static string CachedString788() { return "Cannot get value because it is DBNull."; }
        public static string CachedString797() { return "OwnerHandle"; }
        public static string CachedString798() { return "BlockID"; }
        public static string CachedString799() { return "BlockName"; }
        public static string CachedString800() { return "BlockName2"; }
        public static string CachedString801() { return "AnonymousBlock"; }
        public static string CachedString802() { return "NonConstantAttributes"; }
        public static string CachedString803() { return "ExternalReference"; }
        public static string CachedString804() { return "XrefOverlay"; }
        public static string CachedString805() { return "ExternallyDependent"; }
        public static string CachedString806() { return "ResolvedExternalReference"; }
        public static string CachedString807() { return "ReferencedExternalReference"; }
        public static string CachedString808() { return "XrefPathName"; }
        public static string CachedString809() { return "BlockDescription"; }
        /// <summary>
        /// The leading underscore is part of the column name, so anything that looks the column up
        /// by name must keep it.
        /// </summary>
        public static string CachedString828() { return "_3dfaceid"; }
        public static string CachedString829() { return "Color"; }
        public static string CachedString830() { return "Linetype"; }
        public static string CachedString831() { return "Linetype_scale"; }
        public static string CachedString832() { return "Plot_style"; }
        public static string CachedString833() { return "Lineweight"; }
        public static string CachedString834() { return "Hyperlink"; }
        /// <summary>
        /// Four edges, then four vertices, then four object IDs.
        /// </summary>
        public static string CachedString835() { return "Edge_1"; }
        public static string CachedString836() { return "Edge_2"; }
        public static string CachedString837() { return "Edge_3"; }
        public static string CachedString838() { return "Edge_4"; }
        /// <summary>
        /// There are 4 vertices with 3 coordinates each, which gives 12 names, from 839 to 850.
        /// Within each vertex they run X, Y, Z.
        /// </summary>
        public static string CachedString839() { return "Vertex_X1"; }
        public static string CachedString840() { return "Vertex_Y1"; }
        public static string CachedString841() { return "Vertex_Z1"; }
        public static string CachedString842() { return "Vertex_X2"; }
        public static string CachedString843() { return "Vertex_Y2"; }
        public static string CachedString844() { return "Vertex_Z2"; }
        public static string CachedString845() { return "Vertex_X3"; }
        public static string CachedString846() { return "Vertex_Y3"; }
        public static string CachedString847() { return "Vertex_Z3"; }
        public static string CachedString848() { return "Vertex_X4"; }
        public static string CachedString849() { return "Vertex_Y4"; }
        public static string CachedString850() { return "Vertex_Z4"; }
        public static string CachedString851() { return "ObjectID1"; }
        public static string CachedString852() { return "ObjectID2"; }
        public static string CachedString853() { return "ObjectID3"; }
        public static string CachedString854() { return "ObjectID4"; }
        /// <summary>
        /// This name is lower case, while the 3D face names above use mixed case. XML element names
        /// are case-sensitive, so each string must keep the schema's spelling exactly.
        /// </summary>
        public static string CachedString855() { return "lineid"; }
        /// <summary>
        /// A start point and an end point with three coordinates each gives 6 names, from 856 to
        /// 861.
        /// </summary>
        public static string CachedString856() { return "Start_X"; }
        public static string CachedString857() { return "Start_Y"; }
        public static string CachedString858() { return "Start_Z"; }
        public static string CachedString859() { return "End_X"; }
        public static string CachedString860() { return "End_Y"; }
        public static string CachedString861() { return "End_Z"; }
        /// <summary>
        /// Each message spells its column and table name inside a plain literal. If a column is
        /// renamed in the schema, its message still names the old column.
        /// </summary>
        public static string CachedString986() { return "The value for column 'upz' in table 'ArcBoundary' is DBNull."; }
        public static string CachedString987() { return "The value for column 'radiusbegin' in table 'ArcBoundary' is DBNull."; }
        public static string CachedString988() { return "The value for column 'radiusend' in table 'ArcBoundary' is DBNull."; }
        public static string CachedString989() { return "The value for column 'arcbegin' in table 'ArcBoundary' is DBNull."; }
        public static string CachedString990() { return "The value for column 'arcend' in table 'ArcBoundary' is DBNull."; }
        public static string CachedString991() { return "The value for column 'rotationalvelocity' in table 'ArcBoundary' is DBNull."; }
        public static string CachedString992() { return "The value for column 'linearvelocity' in table 'ArcBoundary' is DBNull."; }
        /// <summary>
        /// The Injection messages run from 993 to 1011, one per column, which makes 19.
        /// </summary>
        public static string CachedString993() { return "The value for column 'injectionid' in table 'Injection' is DBNull."; }
        public static string CachedString994() { return "The value for column 'layerid' in table 'Injection' is DBNull."; }
        public static string CachedString995() { return "The value for column 'minx' in table 'Injection' is DBNull."; }
        public static string CachedString996() { return "The value for column 'miny' in table 'Injection' is DBNull."; }
        public static string CachedString997() { return "The value for column 'minz' in table 'Injection' is DBNull."; }
        public static string CachedString998() { return "The value for column 'maxx' in table 'Injection' is DBNull."; }
        public static string CachedString999() { return "The value for column 'maxy' in table 'Injection' is DBNull."; }
        public static string CachedString1000() { return "The value for column 'maxz' in table 'Injection' is DBNull."; }
        public static string CachedString1001() { return "The value for column 'timeon' in table 'Injection' is DBNull."; }
        public static string CachedString1002() { return "The value for column 'timeoff' in table 'Injection' is DBNull."; }
        public static string CachedString1003() { return "The value for column 'flowrate' in table 'Injection' is DBNull."; }
        public static string CachedString1004() { return "The value for column 'flowrate_out' in table 'Injection' is DBNull."; }
        public static string CachedString1005() { return "The value for column 'density' in table 'Injection' is DBNull."; }
        public static string CachedString1006() { return "The value for column 'density_out' in table 'Injection' is DBNull."; }
        public static string CachedString1007() { return "The value for column 'radiusmin' in table 'Injection' is DBNull."; }
        public static string CachedString1008() { return "The value for column 'radiusmax' in table 'Injection' is DBNull."; }
        public static string CachedString1009() { return "The value for column 'radiusavg' in table 'Injection' is DBNull."; }
        public static string CachedString1010() { return "The value for column 'radiusstddev' in table 'Injection' is DBNull."; }
        public static string CachedString1011() { return "The value for column 'restrainrotation' in table 'Injection' is DBNull."; }
        /// <summary>
        /// The Belt messages run from 1012 to 1025, which makes 14.
        /// </summary>
        public static string CachedString1012() { return "The value for column 'timeon' in table 'Belt' is DBNull."; }
        public static string CachedString1013() { return "The value for column 'timeoff' in table 'Belt' is DBNull."; }
        public static string CachedString1014() { return "The value for column 'colorred' in table 'Belt' is DBNull."; }
        public static string CachedString1015() { return "The value for column 'colorblue' in table 'Belt' is DBNull."; }
        public static string CachedString1016() { return "The value for column 'colorgreen' in table 'Belt' is DBNull."; }
        public static string CachedString1017() { return "The value for column 'friction' in table 'Belt' is DBNull."; }
        public static string CachedString1018() { return "The value for column 'speed' in table 'Belt' is DBNull."; }
        public static string CachedString1019() { return "The value for column 'speed_out' in table 'Belt' is DBNull."; }
        public static string CachedString1020() { return "The value for column 'ax' in table 'Belt' is DBNull."; }
        public static string CachedString1021() { return "The value for column 'ay' in table 'Belt' is DBNull."; }
        public static string CachedString1022() { return "The value for column 'az' in table 'Belt' is DBNull."; }
        public static string CachedString1023() { return "The value for column 'bx' in table 'Belt' is DBNull."; }
        public static string CachedString1024() { return "The value for column 'by' in table 'Belt' is DBNull."; }
        public static string CachedString1025() { return "The value for column 'bz' in table 'Belt' is DBNull."; }
        /// <summary>
        /// DEMData keeps mixed-case column names, unlike the lower-case Injection and Belt columns.
        /// Each message repeats the name exactly as the column spells it.
        /// </summary>
        public static string CachedString1026() { return "The value for column 'ModelTitle' in table 'DEMData' is DBNull."; }
        public static string CachedString1027() { return "The value for column 'CommentInternal' in table 'DEMData' is DBNull."; }
        public static string CachedString1028() { return "The value for column 'CommentExternal' in table 'DEMData' is DBNull."; }
        public static string CachedString1029() { return "The value for column 'SimulationTime' in table 'DEMData' is DBNull."; }
        public static string CachedString1030() { return "The value for column 'MaximumVelocity' in table 'DEMData' is DBNull."; }
        public static string CachedString1031() { return "The value for column 'MaximumPenetration' in table 'DEMData' is DBNull."; }
        public static string CachedString1032() { return "The value for column 'AnimationInterval' in table 'DEMData' is DBNull."; }
        public static string CachedString1033() { return "The value for column 'HistoryInterval' in table 'DEMData' is DBNull."; }
        public static string CachedString1034() { return "The value for column 'Gravity' in table 'DEMData' is DBNull."; }
        public static string CachedString1035() { return "The value for column 'GravityX' in table 'DEMData' is DBNull."; }
        public static string CachedString1036() { return "The value for column 'GravityY' in table 'DEMData' is DBNull."; }
        public static string CachedString1037() { return "The value for column 'GravityZ' in table 'DEMData' is DBNull."; }
        public static string CachedString1038() { return "The value for column 'CoefficientOfRestitution' in table 'DEMData' is DBNull."; }
        public static string CachedString1039() { return "The value for column 'FrictionCoefficient' in table 'DEMData' is DBNull."; }
        public static string CachedString1040() { return "The value for column 'MinX' in table 'DEMData' is DBNull."; }
        public static string CachedString1041() { return "The value for column 'MaxX' in table 'DEMData' is DBNull."; }
        public static string CachedString1042() { return "The value for column 'MinY' in table 'DEMData' is DBNull."; }
        public static string CachedString1043() { return "The value for column 'MaxY' in table 'DEMData' is DBNull."; }
        public static string CachedString1044() { return "The value for column 'MinZ' in table 'DEMData' is DBNull."; }
        public static string CachedString1045() { return "The value for column 'MaxZ' in table 'DEMData' is DBNull."; }
        public static string CachedString1046() { return "The value for column 'CriticalTimeStep' in table 'DEMData' is DBNull."; }
        public static string CachedString1047() { return "The value for column 'RadiusMin' in table 'DEMData' is DBNull."; }
        public static string CachedString1048() { return "The value for column 'RadiusMax' in table 'DEMData' is DBNull."; }
        public static string CachedString1049() { return "The value for column 'DensityMin' in table 'DEMData' is DBNull."; }
        public static string CachedString1050() { return "The value for column 'DensityMax' in table 'DEMData' is DBNull."; }
        public static string CachedString1051() { return "The value for column 'RestartInFile' in table 'DEMData' is DBNull."; }
        public static string CachedString1052() { return "The value for column 'RestartInFileName' in table 'DEMData' is DBNull."; }
        public static string CachedString1053() { return "The value for column 'Metric' in table 'DEMData' is DBNull."; }
        /// <summary>
        /// Per-particle column names. Each vector comes as three members ending in x, y and z.
        /// </summary>
        public static string CachedString1064() { return "particleid"; }
        public static string CachedString1065() { return "x"; }
        public static string CachedString1066() { return "y"; }
        public static string CachedString1067() { return "z"; }
        public static string CachedString1068() { return "Vx"; }
        public static string CachedString1069() { return "Vy"; }
        public static string CachedString1070() { return "Vz"; }
        public static string CachedString1071() { return "Fx"; }
        public static string CachedString1072() { return "Fy"; }
        public static string CachedString1073() { return "Fz"; }
        /// <summary>
        /// These are single-value columns, unlike the triples around them.
        /// </summary>
        public static string CachedString1080() { return "rad"; }
        public static string CachedString1081() { return "rho"; }
        public static string CachedString1083() { return "restrained"; }
        public static string CachedString1084() { return "Voldx"; }
        public static string CachedString1085() { return "Voldy"; }
        public static string CachedString1086() { return "Voldz"; }
        public static string CachedString1087() { return "Omegax"; }
        public static string CachedString1088() { return "Omegay"; }
        public static string CachedString1089() { return "Omegaz"; }
        public static string CachedString1090() { return "Omegaoldx"; }
        public static string CachedString1091() { return "Omegaoldy"; }
        public static string CachedString1092() { return "Omegaoldz"; }
        /// <summary>
        /// Table names must be unique within a DataSet. Adding a second table with the same name
        /// and namespace throws a DuplicateNameException.
        /// </summary>
        public static string BlockTableName() { return "Block"; }
        public static string InsertTableName() { return "Insert"; }
        public static string LineTableName() { return "Line"; }
        /// <summary>
        /// Upper-case X, Y and Z are separate strings from the lower-case x, y and z above. XML
        /// matching is case-sensitive, so the two sets cannot stand in for each other.
        /// </summary>
        public static string XColumnName() { return "X"; }
        public static string YColumnName() { return "Y"; }
        public static string ZColumnName() { return "Z"; }
        /// <summary>
        /// Relation names must be unique within a DataSet, or adding the relation throws a
        /// DuplicateNameException.
        /// </summary>
        public static string LayerLineRelationName() { return "LineLayers"; }
        /// <summary>
        /// The leading and inner underscores belong to the name and must be kept.
        /// </summary>
        public static string Layer3DFaceRelationName() { return "_3D_FaceLayers"; }
        public static string LayerVertexRelationName() { return "VertexLayers"; }
        public static string LayerArcBoundaryRelationName() { return "Layers_ArcBoundary"; }
        /// <summary>
        /// This is the key for the schema in serialization data. Data serialized under one key can
        /// only be read back under the same key, so changing it stops earlier serialized data from
        /// loading.
        /// </summary>
        public static string SchemaSerializationKey() { return "XmlSchema"; }
        public static string ParticlesTableName() { return "Particles"; }
        /// <summary>
        /// The same DataSet name also appears inside NamespaceText as a separate literal. Changing
        /// one does not change the other.
        /// </summary>
        public static string DataSetNameText() { return "DEMRestartDataSet"; }
        public static string PrefixText() { return ""; }
        /// <summary>
        /// This namespace is written into saved XML and matched when the XML is read. If it
        /// changed, files carrying the old namespace would no longer match.
        /// </summary>
        public static string NamespaceText() { return "http://tempuri.org/DEMRestartDataSet.xsd"; }
        /// <summary>
        /// A fixed culture name rather than the machine's own, so whatever applies it behaves the
        /// same on every machine.
        /// </summary>
        public static string LocaleText() { return "en-US"; }
    }
}
