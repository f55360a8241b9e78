/*
 * Converts CAD drawing data into rows of Quanodex.DEMDataSet, then fills in motion and default
 * values. The DXF entity readers share one calling protocol. Each is called with the current
 * group-code pair in a ref array. If that pair does not open its entity, it returns false without
 * reading. Otherwise it consumes pairs up to the next code "0" and leaves that header in the array
 * for the caller's next dispatch. PopulateDEMDataSetFromDXFDataSet maps each unfrozen layer, by
 * its name prefix, to belt, arc boundary, injection or general flat-boundary rows, numbering
 * boundaries and vertices with counters shared across all layers; later passes remove frozen or
 * empty layers, report counts, set material defaults and derive pulley and belt velocities, while
 * ReadIGESFile separately parses the start, global and directory sections of an IGES file.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Globalization;

namespace Chute_Maven
{
	/// <summary>
	/// Every member is static, and the empty constructor holds no state, so the class works as a
	/// set of functions over the data sets passed in.
	/// </summary>
	public class IGES
	{
		
		public IGES()
		{			
		}

		/// <summary>
		/// Reads IGES lines in a fixed order: start (S), global (G), then directory (D) sections.
		/// Each loop ends at the first line whose section letter in column 73 differs, and that
		/// line carries over as the first input of the next loop. Returns true once the directory
		/// section has been consumed. Any exception (missing file, short line, non-numeric field)
		/// shows its message in a message box and returns false.
		/// </summary>
		public static bool
		ReadIGESFile(string igesFile, Quanodex.ACADDXFDataSet ds)
		{
			CultureInfo ic = new CultureInfo("en-Us");			

			// A single Global row is created and added before any reading, so the start-section
			// loop can write through Global[0].
			Quanodex.IGESDataSet igesds = new Quanodex.IGESDataSet();
			Quanodex.IGESDataSet.GlobalRow row = igesds.Global.NewGlobalRow();
			igesds.Global.AddGlobalRow(row);

			try
			{
				StreamReader sr = new StreamReader(igesFile);

				string[] lineParse = ReadIGESLine(sr);

				// Each start line overwrites StartSection, so after the loop only the text of the
				// last S line remains.
				while (lineParse[1] == "S")
				{
					igesds.Global[0].StartSection = lineParse[0];
					lineParse = ReadIGESLine(sr);
				}

				// Global-section data columns are joined end to end with no separator, because a
				// global parameter can continue from one line onto the next.
				string lines = "";
				while (lineParse[1] == "G")
				{
					lines += lineParse[0];
					lineParse = ReadIGESLine(sr);
				}

				// A directory entry always spans two D lines, each holding nine 8-character
				// fields. Each pass of this loop reads both lines and then one more, which becomes
				// the next entry's first line or the first line after the directory.
				while(lineParse[1] == "D")
				{
					Quanodex.IGESDataSet.DirectoryRow drow = igesds.Directory.NewDirectoryRow(); 
					// First-line fields sit at offsets 0, 8, 16 … 64; for example, Structure is
					// characters 16 to 23. int.Parse accepts the leading spaces of right-justified
					// fields but throws on a field that is entirely blank.
					drow.EntityType = int.Parse(lineParse[0].Substring(0, 8));
					drow.ParameterData = int.Parse(lineParse[0].Substring(8, 8));
					drow.Structure = int.Parse(lineParse[0].Substring(16, 8));
					drow.LineFontPattern = int.Parse(lineParse[0].Substring(24, 8));
					drow.Level = int.Parse(lineParse[0].Substring(32, 8));
					// View, TransformationMatrix and LabelDisplay may be left blank, so eight
					// spaces are mapped to 0 before int.Parse could reject them.
					if (lineParse[0].Substring(40, 8) == "        ")
					{
						drow.View = 0;
					}
					else
					{
						drow.View = int.Parse(lineParse[0].Substring(40, 8));
					}
					if (lineParse[0].Substring(48, 8) == "        ")
					{
						drow.TransformationMatrix = 0;
					}
					else
					{
						drow.TransformationMatrix = int.Parse(lineParse[0].Substring(48, 8));
					}
					if (lineParse[0].Substring(56, 8) == "        ")
					{
						drow.LabelDisplay = 0;
					}
					else
					{
						drow.LabelDisplay = int.Parse(lineParse[0].Substring(56, 8));
					}
					drow.StatusNumber = int.Parse(lineParse[0].Substring(64,8));
					// The sequence number comes from the text after column 73 of the first line,
					// so each entry is keyed by its first line's number.
					drow.SequenceNumber = int.Parse(lineParse[2]);

					// Moves to the second line of the same directory entry; the fields below come
					// from that line.
					lineParse = ReadIGESLine(sr);
					
					// The second line's field at offset 0 is not read; parsing resumes at offset
					// 8. Reserved1, Reserved2 and EntityLabel are kept as raw 8-character strings,
					// padding included.
					drow.LineWeightNumber = int.Parse(lineParse[0].Substring(8,8));
					drow.ColorNumber = int.Parse(lineParse[0].Substring(16,8));
					drow.ParameterLineCount = int.Parse(lineParse[0].Substring(24,8));
					drow.FormNumber = int.Parse(lineParse[0].Substring(32,8));
					drow.Reserved1 = lineParse[0].Substring(40,8);
					drow.Reserved2 = lineParse[0].Substring(48,8);
					drow.EntityLabel = lineParse[0].Substring(56,8);
					drow.EntitySubscriptNumber = int.Parse(lineParse[0].Substring(64,8));

					// The row is added only after both lines have parsed, so a parse failure
					// partway through an entry leaves no partial row in the table.
					igesds.Directory.AddDirectoryRow(drow);
					lineParse = ReadIGESLine(sr);

					
				}
				// At this point lineParse holds the first line after the directory: element 0 is
				// its data columns and element 1 is its section letter.
				Trace.WriteLine("Parameter Line      " + lineParse[0].ToString());
				Trace.WriteLine("2nd Parameter Line  " + lineParse[1].ToString());
				sr.Close();
				return true;
			}
			catch(Exception ex)
			{
				// The stream is closed only on the success path above; this handler reports the
				// error and returns.
				Console.WriteLine("Error reading file:");
				MessageBox.Show(ex.Message);
				return false;
			}
		}

		/// <summary>
		/// Splits a raw line into three parts: the 72 data columns, the one-character section
		/// letter, and everything after column 73 (the sequence text). A line shorter than 73
		/// characters makes Substring throw ArgumentOutOfRangeException, and a null at end of
		/// stream throws NullReferenceException; ReadIGESFile's catch handles both.
		/// </summary>
		private static string[] 
		ReadIGESLine(StreamReader sr)
		{
			string aline = sr.ReadLine();
			string s1 = aline.Substring(0, 72);
			string s2 = aline.Substring(72, 1);
			string s3 = aline.Substring(73);
			return new string[]{s1, s2, s3};
		}

		/// <summary>
		/// Reads the header of a POLYLINE entity. The vertices that follow it in the file are
		/// separate VERTEX entities, read by ReadVertex. Every flag is preset to false and both
		/// counts to 0, so a header without codes 70, 71 or 72 still produces a row with defined
		/// values.
		/// </summary>
		public static bool
		ReadPolyLine(ref string[] codes, Quanodex.ACADDXFDataSet ds, StreamReader sr)
		{
			if(codes[0] != "0" || codes[1] != "POLYLINE")
			{
				return false;			
			}
			Trace.WriteLine("Code 0:  " + codes[0].ToString());
			Trace.WriteLine("Code 1:  " + codes[1].ToString());
			
			Quanodex.ACADDXFDataSet.PolyLineRow aline = ds.PolyLine.NewPolyLineRow();
			aline.ClosedPolyLine = false;
			aline.CurveFit = false;
			aline.SplineFit = false;
			aline._3DPolyLine = false;
			aline._3DPolygonMesh = false;
			aline.PolygonMeshClosedN = false;
			aline.PolyFaceMesh = false;
			aline.ContinuousLineType = false;
			aline.MVertexCount = 0;
			aline.NVertexCount = 0;
			
			// The entity's first pair is read here; the loop then runs until the next code "0",
			// which is left in codes by reference for the caller.
			codes = ReadDXFLine(sr);
			while(codes[0] != "0")
			{
				if(codes[0] == "8")
				{
					aline.Layer = codes[1];
				}
				else if(codes[0] == "5")
				{
					aline.PolyLineID = codes[1];
				}
				else if(codes[0] == "71")
				{
					// Codes 71 and 72 give the mesh's M and N vertex counts.
					// PopulateDEMDataSetFromDXFDataSet later uses these to index the vertex grid
					// and to bound its loops.
					aline.MVertexCount = int.Parse(codes[1]);
				}
				else if(codes[0] == "72")
				{
					aline.NVertexCount = int.Parse(codes[1]);
				}
				else if(codes[0] == "100")
				{
					aline.SubClassMarker = codes[1];
				}
				else if(codes[0] == "70")
				{
					// Code 70 is a bit field, decoded by dividing by successive powers of two and
					// testing the low bit. For example, 17 sets ClosedPolyLine (17 % 2 = 1) and
					// _3DPolygonMesh (17 / 16 = 1), and leaves the other six flags false.
					int value = int.Parse(codes[1]);
					aline.ClosedPolyLine = (value % 2 == 1);
					aline.CurveFit = ((value / 2) % 2 == 1);
					aline.SplineFit = ((value / 4) % 2 == 1);
					aline._3DPolyLine = ((value / 8) % 2 == 1);
					aline._3DPolygonMesh = ((value / 16) % 2 == 1);
					aline.PolygonMeshClosedN = ((value / 32) % 2 == 1);
					aline.PolyFaceMesh = ((value / 64) % 2 == 1);
					aline.ContinuousLineType = ((value / 128) % 2 == 1);
				}
				else
				{
					// Unrecognised group codes are traced but not stored.
					Trace.WriteLine("Code not match:  " + codes[0].ToString());
					Trace.WriteLine("Value:  " + codes[1].ToString());
				}
				codes = ReadDXFLine(sr);
			}
			// The row is added only after the closing "0" code has been reached, so an exception
			// while parsing leaves no partial polyline row.
			ds.PolyLine.AddPolyLineRow(aline);
			return true;
		}

		/// <summary>
		/// Reads an INSERT entity into an Insert row, matching group codes to block name, handle,
		/// layer, insertion point, scale factors, extrusion direction, rotation, spacing and row
		/// and column counts. Any code not listed is skipped silently.
		/// </summary>
		public static bool
		ReadInsert(ref string[] codes, Quanodex.ACADDXFDataSet ds, StreamReader sr)
		{
			// Reals are parsed with en-US culture so that "." is read as the decimal separator
			// whatever the machine's regional settings; counts go through plain int.Parse.
			CultureInfo ic = new CultureInfo("en-Us");			

			if(codes[0] != "0" || codes[1] != "INSERT")
			{
				return false;			
			}
			Quanodex.ACADDXFDataSet.InsertRow line = ds.Insert.NewInsertRow();
			// Pairs are consumed until the next code "0"; that pair is left in codes by reference
			// so the caller can dispatch the next entity.
			codes = ReadDXFLine(sr);
			while(codes[0] != "0")
			{
				if(codes[0] == "2")
				{
					line.BlockName = codes[1];
				}
				else if(codes[0] == "5")
				{
					line.InsertID = codes[1];
				}
				else if(codes[0] == "8")
				{
					line.Layer = codes[1];
				}
				else if(codes[0] == "60")
				{
					line.BlockID = codes[1];
				}
				else if(codes[0] == "10")
				{
					line.X = Double.Parse(codes[1], ic);
				}
				else if(codes[0] == "20")
				{
					line.Y = Double.Parse(codes[1], ic);
				}
				else if(codes[0] == "30")
				{
					line.Z = Double.Parse(codes[1], ic);
				}
				else if(codes[0] == "41")
				{
					line.XScale = Double.Parse(codes[1], ic);
				}
				else if(codes[0] == "42")
				{
					line.YScale = Double.Parse(codes[1], ic);
				}
				else if(codes[0] == "43")
				{
					line.ZScale = Double.Parse(codes[1], ic);
				}
				else if(codes[0] == "210")
				{
					line.XExtrusion = Double.Parse(codes[1], ic);
				}
				else if(codes[0] == "220")
				{
					line.YExtrusion = Double.Parse(codes[1], ic);
				}
				else if(codes[0] == "230")
				{
					line.ZExtrusion = Double.Parse(codes[1], ic);
				}
				else if(codes[0] == "50")
				{
					line.RotationAngle = Double.Parse(codes[1], ic);
				}
				else if(codes[0] == "44")
				{
					line.ColumnSpacing = Double.Parse(codes[1], ic);
				}
				else if(codes[0] == "45")
				{
					line.RowSpacing = Double.Parse(codes[1], ic);
				}
				else if(codes[0] == "70")
				{
					line.ColumnCount = int.Parse(codes[1]);
				}
				else if(codes[0] == "71")
				{
					line.RowCount = int.Parse(codes[1]);
				}
				codes = ReadDXFLine(sr);
			}
			ds.Insert.AddInsertRow(line);
			return true;
		}

		/// <summary>
		/// Reads a LINE entity. Codes 10, 20 and 30 give the start point and codes 11, 21 and 31
		/// give the end point; layer and handle are also kept, and other codes are skipped.
		/// PopulateDEMDataSetFromDXFDataSet uses these endpoints as the belt line, the arc-boundary
		/// axis or the injection extent.
		/// </summary>
		public static bool
		ReadLine(ref string[] codes, Quanodex.ACADDXFDataSet ds, StreamReader sr)
		{
			CultureInfo ic = new CultureInfo("en-Us");			
			if(codes[0] != "0" || codes[1] != "LINE")
			{
				return false;			
			}
			Quanodex.ACADDXFDataSet.LineRow aline = ds.Line.NewLineRow();
			codes = ReadDXFLine(sr);
			// Stops at the next code "0" and leaves that header pair in codes for the caller.
			while(codes[0] != "0")
			{
				if(codes[0] == "8")
				{
					aline.Layer = codes[1];
				}
				else if(codes[0] == "5")
				{
					aline.lineid = codes[1];
				}
				else if(codes[0] == "10")
				{
					aline.Start_X = Double.Parse(codes[1], ic);
				}
				else if(codes[0] == "20")
				{
					aline.Start_Y = Double.Parse(codes[1], ic);
				}
				else if(codes[0] == "30")
				{
					aline.Start_Z = Double.Parse(codes[1], ic);
				}
				else if(codes[0] == "11")
				{
					aline.End_X = Double.Parse(codes[1], ic);
				}
				else if(codes[0] == "21")
				{
					aline.End_Y = Double.Parse(codes[1], ic);
				}
				else if(codes[0] == "31")
				{
					aline.End_Z = Double.Parse(codes[1], ic);					
				}
				codes = ReadDXFLine(sr);
			}
			ds.Line.AddLineRow(aline);
			return true;
		}

		/// <summary>
		/// Reads a CIRCLE entity, keeping only its layer, handle and radius (code 40); every other
		/// code, the centre coordinates included, is passed over. ArcBoundary layers use the radii
		/// of their two circles as the start and end radius.
		/// </summary>
		public static bool ReadCircle(ref string[] codes, Quanodex.ACADDXFDataSet ds, StreamReader sr)
		{
			CultureInfo ic = new CultureInfo("en-Us");			
			
			if(codes[0] != "0" || codes[1] != "CIRCLE")
			{
				return false;			
			}
			Trace.WriteLine("Code 0:  " + codes[0].ToString());
			Trace.WriteLine("Code 1:  " + codes[1].ToString());
			Quanodex.ACADDXFDataSet.CircleRow aline = ds.Circle.NewCircleRow();
			codes = ReadDXFLine(sr);
			// Stops at the next code "0" and leaves that pair in codes for the caller, as the
			// other readers do.
			while(codes[0] != "0")
			{
				if(codes[0] == "8")
				{
					aline.Layer = codes[1];
				}
				else if(codes[0] == "5")
				{
					aline.circleid = codes[1];
				}
				else if(codes[0] == "40")
				{
					aline.radius = Double.Parse(codes[1], ic);
				}
				codes = ReadDXFLine(sr);
			}
			ds.Circle.AddCircleRow(aline);
			return true;
		}

		/// <summary>
		/// Reads a VERTEX entity: coordinates, layer, handle, subclass marker, code 60 (stored as
		/// PolyLineID) and the code 70 flag bits. Every flag is preset to false so a vertex without
		/// code 70 has defined values.
		/// </summary>
		public static bool ReadVertex(ref string[] codes, Quanodex.ACADDXFDataSet ds, StreamReader sr)
		{
			CultureInfo ic = new CultureInfo("en-Us");			
			
			if(codes[0] != "0" || codes[1] != "VERTEX")
			{
				return false;			
			}
			Trace.WriteLine("Code 0:  " + codes[0].ToString());
			Trace.WriteLine("Code 1:  " + codes[1].ToString());
			
			Quanodex.ACADDXFDataSet.VertexRow aline = ds.Vertex.NewVertexRow();
			aline.ExtraVertex = false;
			aline.CurveFitTangent = false;
			aline.NotUsed = false;
			aline.SplineVertex = false;
			aline.SplineFrameControlPoint = false;
			aline._3DPolyLineVertex = false;
			aline._3DPolygonMesh = false;
			aline.PolyFaceMeshVertex = false;

			codes = ReadDXFLine(sr);
			while(codes[0] != "0")
			{
				if(codes[0] == "8")
				{
					aline.Layer = codes[1];
				}
				else if(codes[0] == "5")
				{
					aline.VertexID = codes[1];
				}
				else if(codes[0] == "60")
				{
					aline.PolyLineID = codes[1];
				}
				else if(codes[0] == "71" || codes[0] == "72")
				{
					;
				}
				else if(codes[0] == "100")
				{
					aline.SubClassMarker = codes[1];
				}
				else if(codes[0] == "10")
				{
					aline.X = Double.Parse(codes[1], ic);
				}
				else if(codes[0] == "20")
				{
					aline.Y = Double.Parse(codes[1], ic);
				}
				else if(codes[0] == "30")
				{
					aline.Z = Double.Parse(codes[1], ic);					
				}
				else if(codes[0] == "70")
				{
					// Same bit decoding as the polyline flags. For example, 64 sets only
					// _3DPolygonMesh, and 192 sets both _3DPolygonMesh and PolyFaceMeshVertex.
					int value = int.Parse(codes[1]);
					aline.ExtraVertex = (value % 2 == 1);
					aline.CurveFitTangent = ((value / 2) % 2 == 1);
					aline.NotUsed = ((value / 4) % 2 == 1);
					aline.SplineVertex = ((value / 8) % 2 == 1);
					aline.SplineFrameControlPoint = ((value / 16) % 2 == 1);
					aline._3DPolyLineVertex = ((value / 32) % 2 == 1);
					aline._3DPolygonMesh = ((value / 64) % 2 == 1);
					aline.PolyFaceMeshVertex = ((value / 128) % 2 == 1);
				}
				else
				{
					Trace.WriteLine("Code not match:  " + codes[0].ToString());
					Trace.WriteLine("Value:  " + codes[1].ToString());
				}
				codes = ReadDXFLine(sr);
			}
			// The row is added after the closing "0" code. Mesh conversion later reads vertices
			// back in their stored order through GetVertexRows, so the order in which this method
			// is called matters.
			ds.Vertex.AddVertexRow(aline);
			return true;
		}

		/// <summary>
		/// Reads a 3DFACE entity. Codes 10 to 13, 20 to 23 and 30 to 33 give the X, Y and Z of
		/// corners one to four, and codes 60 and 75 to 77 are kept as the ObjectID strings.
		/// </summary>
		public static bool Read3DFace(ref string[] codes, Quanodex.ACADDXFDataSet ds, StreamReader sr)
		{
			CultureInfo ic = new CultureInfo("en-Us");			
			
			if(codes[0] != "0" || codes[1] != "3DFACE")
			{
				return false;			
			}
			Quanodex.ACADDXFDataSet._3D_FaceRow aline = ds._3D_Face.New_3D_FaceRow();
			// All four edge flags start true, and a code 70 value replaces all four at once. For
			// example, 5 gives Edge_1 true, Edge_2 false (5 / 2 = 2, even), Edge_3 true (5 / 4 =
			// 1) and Edge_4 false.
			aline.Edge_1 = true;
			aline.Edge_2 = true;
			aline.Edge_3 = true;
			aline.Edge_4 = true;
				
			codes = ReadDXFLine(sr);
			// Reads pairs until the next code "0" and leaves that pair in codes for the caller.
			while(codes[0] != "0")
			{
				if(codes[0] == "8")
				{
					aline.Layer = codes[1];
				}
				else if(codes[0] == "5")
				{
					aline._3dfaceid = codes[1];
				}
				else if(codes[0] == "10")
				{
					aline.Vertex_X1 = Double.Parse(codes[1], ic);
				}
				else if(codes[0] == "11")
				{
					aline.Vertex_X2 = Double.Parse(codes[1], ic);
				}
				else if(codes[0] == "12")
				{
					aline.Vertex_X3 = Double.Parse(codes[1], ic);
				}
				else if(codes[0] == "13")
				{
					aline.Vertex_X4 = Double.Parse(codes[1], ic);
				}
				else if(codes[0] == "20")
				{
					aline.Vertex_Y1 = Double.Parse(codes[1], ic);
				}
				else if(codes[0] == "21")
				{
					aline.Vertex_Y2 = Double.Parse(codes[1], ic);
				}
				else if(codes[0] == "22")
				{
					aline.Vertex_Y3 = Double.Parse(codes[1], ic);
				}
				else if(codes[0] == "23")
				{
					aline.Vertex_Y4 = Double.Parse(codes[1], ic);
				}
				else if(codes[0] == "30")
				{
					aline.Vertex_Z1 = Double.Parse(codes[1], ic);					
				}
				else if(codes[0] == "31")
				{
					aline.Vertex_Z2 = Double.Parse(codes[1], ic);					
				}
				else if(codes[0] == "32")
				{
					aline.Vertex_Z3 = Double.Parse(codes[1], ic);					
				}
				else if(codes[0] == "33")
				{
					aline.Vertex_Z4 = Double.Parse(codes[1], ic);					
				}
				else if(codes[0] == "70")
				{
					int value = int.Parse(codes[1]);
					aline.Edge_1 = (value % 2 == 1);
					aline.Edge_2 = ((value / 2) % 2 == 1);
					aline.Edge_3 = ((value / 4) % 2 == 1);
					aline.Edge_4 = ((value / 8) % 2 == 1);
				}
				else if(codes[0] == "60")
				{
					aline.ObjectID1 = codes[1];
				}
				else if(codes[0] == "75")
				{
					aline.ObjectID2 = codes[1];
				}
				else if(codes[0] == "76")
				{
					aline.ObjectID3 = codes[1];
				}
				else if(codes[0] == "77")
				{
					aline.ObjectID4 = codes[1];
				}
				codes = ReadDXFLine(sr);
			}
			ds._3D_Face.Add_3D_FaceRow(aline);
			return true;
		}

		/// <summary>
		/// Writes unit-dependent starting values into every existing Injection row (density,
		/// flowrate, minimum and maximum radius) and every Belt row (speed). It also returns the
		/// maximum speed and minimum pressure through the ref parameters. Rows added after this
		/// call do not receive these values.
		/// </summary>
		public static void SetInitialProperties(Quanodex.DEMDataSet ds, bool metric,
			ref double usermaxspeed, ref double userminpressure)
		{
			double belt_speed = 800;
			double material_density = 75;
			double material_flowrate = 2000;
			double material_size = 2;

			userminpressure = -20;

			usermaxspeed = 160;

			// The metric branch replaces each imperial default except userminpressure, which is
			// -20 either way. The material size of 50.8 equals 2 × 25.4.
			if (metric)
			{				
				belt_speed = 4.064;
				material_density = 1.201;
				material_flowrate = 1814;
				material_size = 50.8;
				userminpressure = -20;
				usermaxspeed = 4064;
			}

			// Overwrites the placeholder 1 values that PopulateDEMDataSetFromDXFDataSet puts into
			// these columns.
			foreach(Quanodex.DEMDataSet.InjectionRow row in ds.Injection)
			{
				row.density = material_density;
				row.flowrate = material_flowrate;
				row.radiusmin = material_size;
				row.radiusmax = material_size;
			}
			foreach(Quanodex.DEMDataSet.BeltRow row in ds.Belt)
			{
				row.speed = belt_speed;
			}
		}

		/// <summary>
		/// Builds the simulation tables from the DXF layers. Frozen layers are skipped. Each
		/// remaining layer is routed by name prefix, tested in order: "Belt", "ArcBoundary",
		/// "Injection". A layer with no matching prefix is used only if it has 3D faces or polygon
		/// meshes. A layer that fails a structural check gets an error box and adds no rows, except
		/// where only a warning is shown.
		/// </summary>
		public static void PopulateDEMDataSetFromDXFDataSet(Quanodex.ACADDXFDataSet acadds, Quanodex.DEMDataSet ds)
		{
			// These are placeholder values of 1; SetInitialProperties later writes unit-dependent
			// values into the same Belt and Injection columns.
			double belt_speed = 1;
			double material_density = 1;
			double material_flowrate = 1;
			double material_size = 1;
			// The counters live outside the layer loop, so flat-boundary, vertex, arc-boundary and
			// injection ids are unique across the whole data set, not just within one layer.
			int verticecounter = 0;

			int flatboundarycounter = 0;
			int arcboundarycounter = 0;
			int injectioncounter = 0;

			for(int l = 0; l < acadds.Layers.Count; l++)
			{
				if(acadds.Layers[l].Frozen)
				{
					continue;
				}
				Quanodex.ACADDXFDataSet.LineRow[] linerows = acadds.Layers[l].GetLineRows();
				Quanodex.ACADDXFDataSet.CircleRow[] circlerows = acadds.Layers[l].GetCircleRows();
				Quanodex.ACADDXFDataSet._3D_FaceRow[] _3dfacerows = acadds.Layers[l].Get3D_FaceRows();
				Quanodex.ACADDXFDataSet.PolyLineRow[] polylinerows = acadds.Layers[l].GetPolyLineRows();

				// Counts this layer's polylines flagged as polygon meshes; the general-layer test
				// below uses this count together with the 3D face count.
				int numPolyMesh = 0;
				for(int i = 0; i < polylinerows.Length; i++)
				{
					if(polylinerows[i]._3DPolygonMesh)
					{
						numPolyMesh++;
					}
				}

				// StartsWith is case-sensitive here, so a layer named "belt1" falls through to the
				// general-layer test.
				if(acadds.Layers[l].Layer.StartsWith("Belt"))
				{
					// Circles on a belt layer only raise a warning; processing continues. A
					// missing line, more than one line, or no 3D faces skips the layer.
					if(circlerows.Length != 0)
					{
						MessageBox.Show("Error:  Found " + acadds.Layers[l].Layer + " layer that contained circle(s)");					
					}

					if(linerows.Length == 0)
					{
						MessageBox.Show("Error:  Didn't find starting line on " + acadds.Layers[l].Layer + " layer.");
						continue;
					}
					if(linerows.Length>1)
					{
						MessageBox.Show("Error:  Found too many " + acadds.Layers[l].Layer + " layer.");
						continue;
					}

					if(_3dfacerows.Length == 0)
					{
						MessageBox.Show("Error:  Didn't find flat boundaries (3D faces) on " + acadds.Layers[l].Layer + " layer");
						continue;
					}

					// Every accepted layer gets a Layers row before any row that carries its
					// layerid. The later per-layer lookups (GetFlatBoundariesRows,
					// GetArcBoundaryRows, FindBylayerid) find their rows through this id.
					Quanodex.DEMDataSet.LayersRow lrow = ds.Layers.NewLayersRow();

					lrow.layerid = acadds.Layers[l].Layer;
					lrow.friction = 0.7;
					lrow.timeon = 0;
					lrow.timeoff = 100;
					double red;
					double green;
					double blue;
					// The absolute value is taken so a negative layer colour index gives the same
					// colour as its positive value.
					LookUpACI(Math.Abs(acadds.Layers[l].colorindex), out red, out green, out blue);
					lrow.colorred = red;
					lrow.colorgreen = green;
					lrow.colorblue = blue;
					lrow.Frozen = acadds.Layers[l].Frozen;
					lrow.On = acadds.Layers[l].On;
					lrow.Plot = acadds.Layers[l].Plot;
					lrow.Locked = acadds.Layers[l].Locked;

					ds.Layers.AddLayersRow(lrow);
					// The belt runs from the layer's single line: its start becomes point a and
					// its end becomes point b. ApplyPulleyVelocities and ApplyBeltVelocities use b
					// minus a as the belt direction.
					Quanodex.DEMDataSet.BeltRow brow = ds.Belt.NewBeltRow();

					brow.layerid = lrow.layerid;
					brow.timeon = lrow.timeon;
					brow.timeoff = lrow.timeoff;
					brow.colorred = lrow.colorred;
					brow.colorgreen = lrow.colorgreen;
					brow.colorblue = lrow.colorblue;
					brow.friction = lrow.friction;
					brow.speed = belt_speed;
					brow.ax = linerows[0].Start_X;
					brow.ay = linerows[0].Start_Y;
					brow.az = linerows[0].Start_Z;
					brow.bx = linerows[0].End_X;
					brow.by = linerows[0].End_Y;
					brow.bz = linerows[0].End_Z;
					ds.Belt.AddBeltRow(brow);

					// put in flat boundaries

					for(int i = 0; i < _3dfacerows.Length; i++)
					{
						// Each 3D face becomes one flat boundary with the layer's timing, colour
						// and friction, followed by its corner vertices, all sharing the current
						// flatboundaryid. Vertex velocities start at zero and are set later by the
						// belt-velocity passes.
						Quanodex.DEMDataSet.FlatBoundariesRow frow = ds.FlatBoundaries.NewFlatBoundariesRow();
						frow.flatboundaryid = flatboundarycounter;
						frow.layerid = lrow.layerid;
						frow.timeon = lrow.timeon;
						frow.timeoff = lrow.timeoff;
						frow.colorred = lrow.colorred;
						frow.colorgreen = lrow.colorgreen;
						frow.colorblue = lrow.colorblue;
						frow.friction = lrow.friction;
						ds.FlatBoundaries.AddFlatBoundariesRow(frow);
						Quanodex.DEMDataSet.VerticeRow vrow = ds.Vertice.NewVerticeRow() ;
						vrow.flatboundaryid = flatboundarycounter;
						vrow.verticeid = verticecounter++;
						vrow.ux = _3dfacerows[i].Vertex_X1;
						vrow.uy = _3dfacerows[i].Vertex_Y1;
						vrow.uz = _3dfacerows[i].Vertex_Z1;
						vrow.vx = (float) 0.0;
						vrow.vy = (float) 0.0;
						vrow.vz = (float) 0.0;
						ds.Vertice.AddVerticeRow(vrow);
						vrow = ds.Vertice.NewVerticeRow() ;
						vrow.flatboundaryid = flatboundarycounter;
						vrow.verticeid = verticecounter++;
						vrow.ux = _3dfacerows[i].Vertex_X2;
						vrow.uy = _3dfacerows[i].Vertex_Y2;
						vrow.uz = _3dfacerows[i].Vertex_Z2;
						vrow.vx = (float) 0.0;
						vrow.vy = (float) 0.0;
						vrow.vz = (float) 0.0;
						ds.Vertice.AddVerticeRow(vrow);
						vrow = ds.Vertice.NewVerticeRow() ;
						vrow.flatboundaryid = flatboundarycounter;
						vrow.verticeid = verticecounter++;
						vrow.ux = _3dfacerows[i].Vertex_X3;
						vrow.uy = _3dfacerows[i].Vertex_Y3;
						vrow.uz = _3dfacerows[i].Vertex_Z3;
						vrow.vx = (float) 0.0;
						vrow.vy = (float) 0.0;
						vrow.vz = (float) 0.0;
						ds.Vertice.AddVerticeRow(vrow);
						// The fourth corner is added only when it differs from the third, so a
						// face stored as a triangle with its last corner repeated gives three
						// vertices and a true quad gives four.
						if((_3dfacerows[i].Vertex_X3 != _3dfacerows[i].Vertex_X4) ||
							(_3dfacerows[i].Vertex_Y3 != _3dfacerows[i].Vertex_Y4) ||
							(_3dfacerows[i].Vertex_Z3 != _3dfacerows[i].Vertex_Z4))
						{
							vrow = ds.Vertice.NewVerticeRow() ;
							vrow.flatboundaryid = flatboundarycounter;
							vrow.verticeid = verticecounter++;
							vrow.ux = _3dfacerows[i].Vertex_X4;
							vrow.uy = _3dfacerows[i].Vertex_Y4;
							vrow.uz = _3dfacerows[i].Vertex_Z4;
							vrow.vx = (float) 0.0;
							vrow.vy = (float) 0.0;
							vrow.vz = (float) 0.0;
							ds.Vertice.AddVerticeRow(vrow);
						}

						// Advances once per face, after all its vertices have been tagged with the
						// current id.
						flatboundarycounter++;
					}
				}
				else if(acadds.Layers[l].Layer.StartsWith("ArcBoundary"))
				{
					// An ArcBoundary layer must have no 3D faces, exactly one line and exactly two
					// circles; any other mix skips the layer with an error box.
					if(_3dfacerows.Length != 0)
					{
						MessageBox.Show("Error:  Found " + acadds.Layers[l].Layer + " layer that contained faces(s)");					
						continue;
					}

					if(linerows.Length == 0)
					{
						MessageBox.Show("Error:  Didn't find axis line on " + acadds.Layers[l].Layer + " layer.");
						continue;
					}
					if(linerows.Length>1)
					{
						MessageBox.Show("Error:  Found too many " + acadds.Layers[l].Layer + " layer.");
						continue;
					}

					// The two circles supply the radius at each end of the axis: circlerows[0]
					// becomes radiusbegin and circlerows[1] becomes radiusend, in the order
					// GetCircleRows returns them.
					if(circlerows.Length != 2)
					{
						MessageBox.Show("Error:  There must be exactly two circle on every ArcBoundary layer. Found otherwise on " +
							acadds.Layers[l].Layer + " layer."); 
						continue;
					}

					Quanodex.DEMDataSet.LayersRow lrow = ds.Layers.NewLayersRow();

					lrow.layerid = acadds.Layers[l].Layer;
					lrow.friction = 0.7;
					lrow.timeon = 0;
					lrow.timeoff = 100;
					double red;
					double green;
					double blue;
					LookUpACI(Math.Abs(acadds.Layers[l].colorindex), out red, out green, out blue);
					lrow.colorred = red;
					lrow.colorgreen = green;
					lrow.colorblue = blue;
					lrow.Frozen = acadds.Layers[l].Frozen;
					lrow.On = acadds.Layers[l].On;
					lrow.Plot = acadds.Layers[l].Plot;
					lrow.Locked = acadds.Layers[l].Locked;

					ds.Layers.AddLayersRow(lrow);
					Quanodex.DEMDataSet.ArcBoundaryRow arow;
					arow = ds.ArcBoundary.NewArcBoundaryRow();
					arow.arcboundaryid = arcboundarycounter++;
					arow.layerid = lrow.layerid;
					arow.timeon = lrow.timeon;
					arow.timeoff = lrow.timeoff;
					arow.colorred = lrow.colorred;
					arow.colorgreen = lrow.colorgreen;
					arow.colorblue = lrow.colorblue;
					arow.friction = lrow.friction;
					// The up vector is fixed at +Z and the arc spans a full 0 to 360. Both
					// velocities start at zero; ApplyPulleyVelocities later sets
					// rotationalvelocity when a belt with the matching name exists.
					arow.upx = 0;
					arow.upy = 0;
					arow.upz = 1;
					arow.arcbegin = 0;
					arow.arcend = 360;
					arow.rotationalvelocity = 0;
					arow.linearvelocity = 0;
					// The layer's single line becomes the axis, running from begin to end.
					arow.beginx = linerows[0].Start_X;
					arow.beginy = linerows[0].Start_Y;
					arow.beginz = linerows[0].Start_Z;
					arow.endx = linerows[0].End_X;
					arow.endy = linerows[0].End_Y;
					arow.endz = linerows[0].End_Z;
					arow.radiusbegin = circlerows[0].radius;
					arow.radiusend = circlerows[1].radius;

					ds.ArcBoundary.AddArcBoundaryRow(arow);
				}
				else if(acadds.Layers[l].Layer.StartsWith("Injection"))
				{
					// An Injection layer needs exactly one line and no faces or circles. The
					// line's start and end points become the min and max corners of the injection
					// region.
					if(_3dfacerows.Length != 0)
					{
						MessageBox.Show("Error:  Found " + acadds.Layers[l].Layer + " layer that contained faces(s)");					
						continue;
					}

					if(linerows.Length == 0)
					{
						MessageBox.Show("Error:  Didn't find starting line on " + acadds.Layers[l].Layer + " layer.");
						continue;
					}
					if(linerows.Length>1)
					{
						MessageBox.Show("Error:  Found too many " + acadds.Layers[l].Layer + " layer.");
						continue;
					}
					if(circlerows.Length != 0)
					{
						MessageBox.Show("Error:  Found circle(s) on " + acadds.Layers[l].Layer + " layer.");					
						continue;
					}

					Quanodex.DEMDataSet.LayersRow lrow = ds.Layers.NewLayersRow();

					lrow.layerid = acadds.Layers[l].Layer;
					// Injection layers get zero friction, unlike belt and arc layers (0.7) and
					// general layers (0.3).
					lrow.friction = 0;
					lrow.timeon = 0;
					lrow.timeoff = 100;
					double red;
					double green;
					double blue;
					LookUpACI(Math.Abs(acadds.Layers[l].colorindex), out red, out green, out blue);
					lrow.colorred = red;
					lrow.colorgreen = green;
					lrow.colorblue = blue;
					lrow.Frozen = acadds.Layers[l].Frozen;
					lrow.On = acadds.Layers[l].On;
					lrow.Plot = acadds.Layers[l].Plot;
					lrow.Locked = acadds.Layers[l].Locked;

					ds.Layers.AddLayersRow(lrow);
					Quanodex.DEMDataSet.InjectionRow irow;
					irow = ds.Injection.NewInjectionRow();
					irow.injectionid = injectioncounter++;
					irow.layerid = lrow.layerid;
					irow.timeon = lrow.timeon;
					irow.timeoff = lrow.timeoff;
					irow.minx = linerows[0].Start_X;
					irow.miny = linerows[0].Start_Y;
					irow.minz = linerows[0].Start_Z;
					irow.maxx = linerows[0].End_X;
					irow.maxy = linerows[0].End_Y;
					irow.maxz = linerows[0].End_Z;
					irow.density = material_density;
					irow.radiusmin = material_size;
					irow.radiusmax = material_size;
					// Average radius and standard deviation are set to -1, and both min and max
					// radius get the same placeholder size.
					irow.radiusavg = -1;
					irow.radiusstddev = -1;
					irow.flowrate = material_flowrate;
					irow.restrainrotation = 1.0f;
					ds.Injection.AddInjectionRow(irow);
				}
				else if(_3dfacerows.Length != 0 || numPolyMesh > 0)
				{
					// This branch handles layers with no recognised prefix that contain 3D faces
					// or polygon meshes. Lines and circles here raise warnings, but the layer is
					// still converted with friction 0.3. A layer with none of these is left out
					// entirely.
					if(circlerows.Length > 0)
					{
						MessageBox.Show("Error:  Found " + acadds.Layers[l].Layer + " layer with circle(s) on it. Circles aren't allowed on general layers"); 					

					}
					if(linerows.Length > 0)
					{
						MessageBox.Show("Error found " + acadds.Layers[l].Layer + " layer with line(s) on it. Lines aren't allowed on general layers"); 
					}

					Quanodex.DEMDataSet.LayersRow lrow = ds.Layers.NewLayersRow();

					lrow.layerid = acadds.Layers[l].Layer;
					lrow.friction = 0.3;
					lrow.timeon = 0;
					lrow.timeoff = 100;
					double red;
					double green;
					double blue;
					LookUpACI(Math.Abs(acadds.Layers[l].colorindex), out red, out green, out blue);
					lrow.colorred = red;
					lrow.colorgreen = green;
					lrow.colorblue = blue;
					lrow.Frozen = acadds.Layers[l].Frozen;
					lrow.On = acadds.Layers[l].On;
					lrow.Plot = acadds.Layers[l].Plot;
					lrow.Locked = acadds.Layers[l].Locked;

					ds.Layers.AddLayersRow(lrow);

					// put in flat boundaries

					for(int i = 0; i < _3dfacerows.Length; i++)
					{
						// Faces are converted exactly as on belt layers, each getting one flat
						// boundary and three or four vertices.
						Quanodex.DEMDataSet.FlatBoundariesRow frow = ds.FlatBoundaries.NewFlatBoundariesRow();
						frow.flatboundaryid = flatboundarycounter;
						frow.layerid = lrow.layerid;
						frow.timeon = lrow.timeon;
						frow.timeoff = lrow.timeoff;
						frow.colorred = lrow.colorred;
						frow.colorgreen = lrow.colorgreen;
						frow.colorblue = lrow.colorblue;
						frow.friction = lrow.friction;
						ds.FlatBoundaries.AddFlatBoundariesRow(frow);
						Quanodex.DEMDataSet.VerticeRow vrow = ds.Vertice.NewVerticeRow() ;
						vrow.flatboundaryid = flatboundarycounter;
						vrow.verticeid = verticecounter++;
						vrow.ux = _3dfacerows[i].Vertex_X1;
						vrow.uy = _3dfacerows[i].Vertex_Y1;
						vrow.uz = _3dfacerows[i].Vertex_Z1;
						vrow.vx = (float) 0.0;
						vrow.vy = (float) 0.0;
						vrow.vz = (float) 0.0;
						ds.Vertice.AddVerticeRow(vrow);
						vrow = ds.Vertice.NewVerticeRow() ;
						vrow.flatboundaryid = flatboundarycounter;
						vrow.verticeid = verticecounter++;
						vrow.ux = _3dfacerows[i].Vertex_X2;
						vrow.uy = _3dfacerows[i].Vertex_Y2;
						vrow.uz = _3dfacerows[i].Vertex_Z2;
						vrow.vx = (float) 0.0;
						vrow.vy = (float) 0.0;
						vrow.vz = (float) 0.0;
						ds.Vertice.AddVerticeRow(vrow);
						vrow = ds.Vertice.NewVerticeRow() ;
						vrow.flatboundaryid = flatboundarycounter;
						vrow.verticeid = verticecounter++;
						vrow.ux = _3dfacerows[i].Vertex_X3;
						vrow.uy = _3dfacerows[i].Vertex_Y3;
						vrow.uz = _3dfacerows[i].Vertex_Z3;
						vrow.vx = (float) 0.0;
						vrow.vy = (float) 0.0;
						vrow.vz = (float) 0.0;
						ds.Vertice.AddVerticeRow(vrow);
						if((_3dfacerows[i].Vertex_X3 != _3dfacerows[i].Vertex_X4) ||
						   (_3dfacerows[i].Vertex_Y3 != _3dfacerows[i].Vertex_Y4) ||
						   (_3dfacerows[i].Vertex_Z3 != _3dfacerows[i].Vertex_Z4))
						{
							vrow = ds.Vertice.NewVerticeRow() ;
							vrow.flatboundaryid = flatboundarycounter;
							vrow.verticeid = verticecounter++;
							vrow.ux = _3dfacerows[i].Vertex_X4;
							vrow.uy = _3dfacerows[i].Vertex_Y4;
							vrow.uz = _3dfacerows[i].Vertex_Z4;
							vrow.vx = (float) 0.0;
							vrow.vy = (float) 0.0;
							vrow.vz = (float) 0.0;
							ds.Vertice.AddVerticeRow(vrow);
						}

						flatboundarycounter++;
					}
					
					// Converts each polygon mesh into one four-vertex flat boundary per grid cell.
					// Polylines not flagged as meshes are skipped.
					for(int i = 0; i < polylinerows.Length; i++)
					{
						if(!(polylinerows[i]._3DPolygonMesh))
						{
							continue;
						}

						Quanodex.ACADDXFDataSet.VertexRow[] vertexrows = polylinerows[i].GetVertexRows();
						// Vertices are indexed row by row: vertex (i, j) is vertexrows[i*n + j].
						// This assumes GetVertexRows returns exactly M×N vertices in file order.
						int m = polylinerows[i].MVertexCount;
						int n = polylinerows[i].NVertexCount;
						int maxJ;
						int maxI;
						// A mesh closed in a direction gets one extra cell that wraps to index 0;
						// an open one stops one short. For example, an open 3×4 mesh gives maxI 2
						// and maxJ 3, so 6 cells.
						if(polylinerows[i].PolygonMeshClosedN)
						{
							maxJ = polylinerows[i].NVertexCount;
						}
						else
						{
							maxJ = polylinerows[i].NVertexCount-1;
						}
						if(polylinerows[i].ClosedPolyLine)
						{
							maxI = polylinerows[i].MVertexCount;
						}
						else
						{
							maxI = polylinerows[i].MVertexCount-1;
						}
						for(int ic = 0; ic < maxI; ic++)
						{
							int i1;
							// i1 is the next row index; on the last row it wraps to 0, which is
							// reached only when the mesh is closed in M.
							if(ic == polylinerows[i].MVertexCount-1)
							{
								i1 = 0;
							}
							else
							{
								i1 = ic + 1;
							}
							for(int jc = 0; jc < maxJ; jc++)
							{
								int j1;
								// j1 is the next column index, wrapping to 0 on the last column in
								// the same way for meshes closed in N.
								if(jc == polylinerows[i].NVertexCount-1)
								{
									j1 = 0;
								}
								else
								{
									j1 = jc+1;
								}
								Quanodex.DEMDataSet.FlatBoundariesRow frow = ds.FlatBoundaries.NewFlatBoundariesRow();
								frow.flatboundaryid = flatboundarycounter;
								frow.layerid = lrow.layerid;
								frow.timeon = lrow.timeon;
								frow.timeoff = lrow.timeoff;
								frow.colorred = lrow.colorred;
								frow.colorgreen = lrow.colorgreen;
								frow.colorblue = lrow.colorblue;
								frow.friction = lrow.friction;
								ds.FlatBoundaries.AddFlatBoundariesRow(frow);
								// Corners go in the order (ic, jc), (ic, j1), (i1, j1), (i1, jc)
								// around the cell. For ic 1, jc 2 in a mesh with n 4, the indices
								// are 6, 7, 11, 10. The first three corners set the face normal
								// that the belt-velocity passes compute.
								Quanodex.DEMDataSet.VerticeRow vrow = ds.Vertice.NewVerticeRow() ;
								vrow.flatboundaryid = flatboundarycounter;
								vrow.verticeid = verticecounter++;
								vrow.ux = vertexrows[ic*n + jc].X;
								vrow.uy = vertexrows[ic*n + jc].Y;
								vrow.uz = vertexrows[ic*n + jc].Z;
								vrow.vx = (float) 0.0;
								vrow.vy = (float) 0.0;
								vrow.vz = (float) 0.0;
								ds.Vertice.AddVerticeRow(vrow);
								vrow = ds.Vertice.NewVerticeRow() ;
								vrow.flatboundaryid = flatboundarycounter;
								vrow.verticeid = verticecounter++;
								vrow.ux = vertexrows[ic*n + j1].X;
								vrow.uy = vertexrows[ic*n + j1].Y;
								vrow.uz = vertexrows[ic*n + j1].Z;
								vrow.vx = (float) 0.0;
								vrow.vy = (float) 0.0;
								vrow.vz = (float) 0.0;
								ds.Vertice.AddVerticeRow(vrow);
								vrow = ds.Vertice.NewVerticeRow() ;
								vrow.flatboundaryid = flatboundarycounter;
								vrow.verticeid = verticecounter++;
								vrow.ux = vertexrows[i1*n + j1].X;
								vrow.uy = vertexrows[i1*n + j1].Y;
								vrow.uz = vertexrows[i1*n + j1].Z;
								vrow.vx = (float) 0.0;
								vrow.vy = (float) 0.0;
								vrow.vz = (float) 0.0;
								ds.Vertice.AddVerticeRow(vrow);
								vrow = ds.Vertice.NewVerticeRow() ;
								vrow.flatboundaryid = flatboundarycounter;
								vrow.verticeid = verticecounter++;
								vrow.ux = vertexrows[i1*n + jc].X;
								vrow.uy = vertexrows[i1*n + jc].Y;
								vrow.uz = vertexrows[i1*n + jc].Z;
								vrow.vx = (float) 0.0;
								vrow.vy = (float) 0.0;
								vrow.vz = (float) 0.0;
								ds.Vertice.AddVerticeRow(vrow);

								// Each cell takes its own flat-boundary id, continuing the same
								// counter used for 3D faces.
								flatboundarycounter++;
							}
						}

					}
				}
			}
		}

		/// <summary>
		/// Reads one DXF group as two lines: the code, trimmed of the padding that surrounds it,
		/// and the value, left untrimmed. At end of stream ReadLine returns null and Trim throws,
		/// so callers must not read past the file's final pair.
		/// </summary>
		private static string[] 
		ReadDXFLine(StreamReader sr)
		{
			string aline = sr.ReadLine();
			string bline = sr.ReadLine();
			
			return new string[]{aline.Trim(), bline};
		}

		/// <summary>
		/// Removes every Layers row flagged Frozen. Returns at once when there are none.
		/// </summary>
		public static void RemoveFrozenLayers(Quanodex.DEMDataSet ds)
		{
			// first, count the layers to remove
			int n = 0;

			for(int i = 0; i < ds.Layers.Count; i++)
			{
				if(ds.Layers[i].Frozen)
				{
					n++;
				}
			}
			if(n == 0)
			{
				return;
			}

			// make an array of rows to remove
			Quanodex.DEMDataSet.LayersRow[] rows_to_remove = new Quanodex.DEMDataSet.LayersRow[n];
			// The frozen rows are gathered into an array first and removed afterwards, so the
			// table's indices do not shift while it is being scanned.
			int k = 0;
			for(int i = 0; i < ds.Layers.Count; i++)
			{
				if(ds.Layers[i].Frozen)
				{
					rows_to_remove[k++] = ds.Layers[i];
				}
			}

			// remove them
			for(int i = 0; i < n; i++)
			{
				ds.Layers.RemoveLayersRow(rows_to_remove[i]);
			}
		}

		/// <summary>
		/// Deletes each layer with neither flat nor arc boundaries. An Injection layer built by
		/// PopulateDEMDataSetFromDXFDataSet has neither kind of row, so it meets this test.
		/// </summary>
		public static void RemoveEmptyLayers(Quanodex.DEMDataSet ds)
		{
			int nlayers = ds.Layers.Count;
			int nremoved = 0;
			for(int i = 0; i < nlayers; i++)
			{
				Quanodex.DEMDataSet.FlatBoundariesRow[] flat = ds.Layers[i].GetFlatBoundariesRows();
				Quanodex.DEMDataSet.ArcBoundaryRow[] arc = ds.Layers[i].GetArcBoundaryRows();
				if((flat.Length == 0) && (arc.Length == 0))
				{
					// Stepping i and nlayers back assumes the deleted row leaves Layers at once,
					// so the next layer moves into index i.
					ds.Layers[i].Delete();
					i--;
					nlayers--;
					nremoved++;
				}
			}
		}

		/// <summary>
		/// Shows counts of layers, flat boundaries, arc boundaries and belts in a message box.
		/// "Removed" counts layers that have neither flat nor arc boundaries, using the same test
		/// as RemoveEmptyLayers but without deleting anything, so the number matches what that
		/// method deletes only when this runs before it.
		/// </summary>
		public static void Summerize3DFaces(Quanodex.DEMDataSet ds)
		{
			int nlayers = ds.Layers.Count;
			int nremoved = 0;
			for(int i = 0; i < nlayers; i++)
			{
				Quanodex.DEMDataSet.FlatBoundariesRow[] flat = ds.Layers[i].GetFlatBoundariesRows();
				Quanodex.DEMDataSet.ArcBoundaryRow[] arc = ds.Layers[i].GetArcBoundaryRows();
				if((flat.Length == 0) && (arc.Length == 0))
				{
					nremoved++;
				}
			}

			int nflat = ds.FlatBoundaries.Count;
			MessageBox.Show("Summary: Found " + nlayers.ToString() + " total layers of which " +
				nremoved.ToString() + " were removed.\n" + 
				nflat.ToString() + " flatboundaries put into the layers.\n" +
				ds.ArcBoundary.Count.ToString() + " arcboundaries put into the layers.\n" +
				ds.Belt.Count.ToString() + " belts put into the layers.");

		}

		/// <summary>
		/// Sets each pulley's spin from the belt paired with it by name, and copies that belt's
		/// timing and friction onto the arc boundary. An arc boundary with no matching belt gets
		/// zero spin and an error box.
		/// </summary>
		public static void ApplyPulleyVelocities(Quanodex.DEMDataSet ds)
		{
			int nArc = ds.ArcBoundary.Count;
			for(int i = 0; i < nArc; i++)
			{
				// Only the first four characters are compared, ignoring case, so any layerid
				// beginning with "ArcB" counts as a pulley.
				bool pulley = (
					string.Compare("ArcBoundary", 0, ds.ArcBoundary[i].layerid, 0, 4, true) == 0);
				string pulleyname = ds.ArcBoundary[i].layerid;
				if(pulley)
				{
					int belt = -1;
					for(int j = 0; j < ds.Belt.Count; j++)
					{
						// Removing the 11-character prefix pairs "ArcBoundary2" with belt "Belt2".
						// If several belts match, the last one found is used.
						string belt1 = "Belt" + pulleyname.Remove(0, 11);
						if(ds.Belt[j].layerid == belt1)
						{
							belt = j;
						}
					}
					if(belt == -1)
					{
						MessageBox.Show(pulleyname + ": couldn't find Belt for pulley");
						ds.ArcBoundary[i].rotationalvelocity = 0;
						continue;
					}
					Vect beltdir = new Vect(ds.Belt[belt].bx-ds.Belt[belt].ax, 
						ds.Belt[belt].by-ds.Belt[belt].ay,
						ds.Belt[belt].bz-ds.Belt[belt].az);
					Vect arcdir = new Vect(ds.ArcBoundary[i].endx - ds.ArcBoundary[i].beginx,
											ds.ArcBoundary[i].endy - ds.ArcBoundary[i].beginy,
											ds.ArcBoundary[i].endz - ds.ArcBoundary[i].beginz);
					// The normal comes from the belt direction (b minus a) and the arc axis
					// direction. Projecting the belt's end point and the arc's end point onto it
					// shows which side of the pulley the belt's end lies on.
					Vect normal = Vect.norm(Vect.cross(beltdir, arcdir));
					Vect B = new Vect(ds.Belt[belt].bx, ds.Belt[belt].by, ds.Belt[belt].bz);
					Vect A = new Vect(ds.ArcBoundary[i].endx, ds.ArcBoundary[i].endy, ds.ArcBoundary[i].endz);
					double Bproj = Vect.dot(normal, B);
					double Aproj = Vect.dot(normal, A);
					double diffproj = Bproj-Aproj;

					// Belt speed is multiplied by 12 and divided by the begin-radius
					// circumference. For example, speed 800 with radiusbegin 6 gives 9600 / 37.70
					// ≈ 254.6.
					double speed = ds.Belt[belt].speed*12.0/
						(ds.ArcBoundary[i].radiusbegin*Math.PI*2.0);
					// When the belt's end projects below the arc's end on the normal, the spin
					// direction is reversed.
					if(diffproj < 0)
					{
						speed = -speed;
					}

					ds.ArcBoundary[i].rotationalvelocity = speed;
					ds.ArcBoundary[i].timeoff = ds.Belt[belt].timeoff;
					ds.ArcBoundary[i].timeon = ds.Belt[belt].timeon;
					ds.ArcBoundary[i].friction = ds.Belt[belt].friction;
				}


			}
		}

		/// <summary>
		/// For each layer whose name starts with "Belt" (ignoring case), gives every vertex of
		/// every flat boundary the same velocity. That velocity is the belt direction flattened
		/// into the face's plane and scaled by the belt speed times 12 / 60.
		/// </summary>
		public static void ApplyBeltVelocities(Quanodex.DEMDataSet ds)
		{
			int nLayers = ds.Layers.Count;
			for(int i = 0; i < nLayers; i++)
			{
				bool belt = (
					string.Compare("Belt", 0, ds.Layers[i].layerid, 0, 4, true) == 0 
				);
				string beltname = ds.Layers[i].layerid;
				if(belt)
				{
					Quanodex.DEMDataSet.FlatBoundariesRow[] flat = ds.Layers[i].GetFlatBoundariesRows();
					if(flat.Length == 0)
					{
						MessageBox.Show("Couldn't find Flat for belt");
						continue;
					}

					for(int j1 = 0; j1 < flat.Length; j1++)
					{
						Quanodex.DEMDataSet.VerticeRow[] vert = flat[j1].GetVerticeRows();
						// The face normal (zx, zy, zz) is the cross product of the first two
						// edges, taken from vertices 0, 1 and 2. Every flat built by
						// PopulateDEMDataSetFromDXFDataSet has at least three vertices.
						double r1x = vert[1].ux-vert[0].ux;
						double r1y = vert[1].uy-vert[0].uy;
						double r1z = vert[1].uz-vert[0].uz;
						double r2x = vert[2].ux-vert[1].ux;
						double r2y = vert[2].uy-vert[1].uy;
						double r2z = vert[2].uz-vert[1].uz;
						double zx = r1y*r2z-r1z*r2y;
						double zy = r1z*r2x-r1x*r2z;
						double zz = r1x*r2y-r1y*r2x;
						// The belt row is looked up once per flat. If it is missing, that flat's
						// vertices are zeroed and an error box is shown for each flat.
						Quanodex.DEMDataSet.BeltRow beltrow = ds.Belt.FindBylayerid(ds.Layers[i].layerid);
						if(beltrow == null)
						{
							MessageBox.Show("Couldn't find belt row for Layer " + beltname + " with zero belt velocity.");
							for(int k = 0; k < vert.Length; k++)
							{
								vert[k].vx = 0;
								vert[k].vy = 0;
								vert[k].vz = 0;
							}
							continue;
						}
						// Worked case: for normal (0, -1, 1) and belt direction (3, 4, 0), bz
						// becomes -(0·3 + (-1)·4) / 1 = 4, giving (3, 4, 4). When zz is 0 the
						// division gives an infinite or NaN component in double arithmetic.
						double bx = beltrow.bx-beltrow.ax;
						double by = beltrow.by-beltrow.ay;
						double bz = beltrow.bz-beltrow.az;
						// choose bz so that zx*bx+zy*by+zz*bz is zero, 
						// which keeps the velocity in the plane of the belt face
						bz = -(zx*bx+zy*by)/zz;
						// The direction is normalised before scaling. For (3, 4, 4) the length is
						// √41 ≈ 6.403.
						double l = Math.Sqrt(bx*bx + by*by + bz*bz);
						bx = bx/l;
						by = by/l;
						bz = bz/l;

						// The belt speed is multiplied by 12 / 60; for example, 800 gives 160 per
						// vertex component magnitude before direction.
						double spd = beltrow.speed*12.0/60.0;
						for(int k = 0; k < vert.Length; k++)
						{
							vert[k].vx = bx*spd;
							vert[k].vy = by*spd;
							vert[k].vz = bz*spd;
						}
					}
				}
			}
		}

		/// <summary>
		/// Fills an ArcBoundaryRow with fixed defaults and the given id: grey colour 0.5, friction
		/// 0.3, time 0 to 100, up vector +Z, a full 0 to 360 arc, and zero rotational and linear
		/// velocity.
		/// </summary>
		private static void AssignCylDefaults(int ma, Quanodex.DEMDataSet.ArcBoundaryRow arow)
		{

			arow.arcboundaryid = ma;
			arow.timeoff = 100.0;
			arow.timeon = 0.0;
			arow.friction = .3;
			arow.colorred = .5;
			arow.colorgreen = .5;
			arow.colorblue = .5;
			arow.upx = 0.0f;
			arow.upy = 0.0f;
			arow.upz = 1.0f;
			arow.arcbegin = 0.0f;
			arow.arcend = 360.0f;
			arow.rotationalvelocity = 0.0f;
			arow.linearvelocity = 0.0f;
		}

		/// <summary>
		/// Converts a colour index from 1 to 255 into red, green and blue fractions. It builds a
		/// 256-entry Color table on every call and reads the entry at that index. Index 0 is never
		/// filled and is rejected, together with anything outside 1 to 255, by the range check
		/// below.
		/// </summary>
		public static void LookUpACI(int ACI, out double red, out double green, out double blue)
		{
			Color[] color = new Color[256];

			color[1] = Color.FromArgb(255,255, 0, 0); 
			color[2] = Color.FromArgb(255,255, 255, 0); 
			color[3] = Color.FromArgb(255,0, 255, 0); 
			color[4] = Color.FromArgb(255,0, 255, 255); 
			color[5] = Color.FromArgb(255,0, 0, 255); 
			color[6] = Color.FromArgb(255,255, 0, 255); 
			color[7] = Color.FromArgb(255,255, 255, 255); 
			color[8] = Color.FromArgb(255,128, 128, 128); 
			color[9] = Color.FromArgb(255,192, 192, 192); 
			color[250] = Color.FromArgb(255,51,  51,  51); 
			color[251] = Color.FromArgb(255,91,  91,  91); 
			color[252] = Color.FromArgb(255, 132,132,132); 
			color[253] = Color.FromArgb(255, 173, 173, 173); 
			color[254] = Color.FromArgb(255, 214, 214, 214); 
			color[255] = Color.FromArgb(255, 255, 255, 255); 

			color[18] = Color.FromArgb(255, 76, 0, 0); 
			color[28] = Color.FromArgb(255, 76, 19, 0); 
			color[38] = Color.FromArgb(255, 76, 38, 0); 
			color[48] = Color.FromArgb(255, 76, 57, 0); 
			color[58] = Color.FromArgb(255, 76, 76, 0); 
			color[68] = Color.FromArgb(255, 57, 76, 0); 
			color[78] = Color.FromArgb(255, 38, 76, 0); 
			color[88] = Color.FromArgb(255, 19, 76, 0); 
			color[98] = Color.FromArgb(255, 0, 76, 0); 
			color[108] = Color.FromArgb(255, 0, 76, 19); 
			color[118] = Color.FromArgb(255, 0, 76, 38); 
			color[128] = Color.FromArgb(255, 0, 76, 57); 
			color[138] = Color.FromArgb(255, 0, 76, 76); 
			color[148] = Color.FromArgb(255, 0, 57, 76); 
			color[158] = Color.FromArgb(255, 0, 38, 76); 
			color[168] = Color.FromArgb(255, 0, 19, 76); 
			color[178] = Color.FromArgb(255, 0, 0, 76); 
			color[188] = Color.FromArgb(255, 19, 0, 76); 
			color[198] = Color.FromArgb(255, 38, 0, 76); 
			color[208] = Color.FromArgb(255, 57, 0, 76); 
			color[218] = Color.FromArgb(255, 76, 0, 76); 
			color[228] = Color.FromArgb(255, 76, 0, 57); 
			color[238] = Color.FromArgb(255, 76, 0, 38); 
			color[248] = Color.FromArgb(255, 76, 0, 19);

			color[16] = Color.FromArgb(255, 127, 0, 0); 
			color[26] = Color.FromArgb(255, 127, 31, 0); 
			color[36] = Color.FromArgb(255, 127, 63, 0); 
			color[46] = Color.FromArgb(255, 127, 95, 0); 
			color[56] = Color.FromArgb(255, 127, 127, 0); 
			color[66] = Color.FromArgb(255, 95, 127, 0); 
			color[76] = Color.FromArgb(255, 63, 127, 0); 
			color[86] = Color.FromArgb(255, 31, 127, 0); 
			color[96] = Color.FromArgb(255, 0, 127, 0); 
			color[106] = Color.FromArgb(255, 0, 127, 31); 
			color[116] = Color.FromArgb(255, 0, 127, 63); 
			color[126] = Color.FromArgb(255, 0, 127, 95); 
			color[136] = Color.FromArgb(255, 0, 127, 127); 
			color[146] = Color.FromArgb(255, 0, 95, 127); 
			color[156] = Color.FromArgb(255, 0, 63, 127); 
			color[166] = Color.FromArgb(255, 0, 31, 127); 
			color[176] = Color.FromArgb(255, 0, 0, 127);
			color[186] = Color.FromArgb(255, 31, 0, 127); 
			color[196] = Color.FromArgb(255, 63, 0, 127); 
			color[206] = Color.FromArgb(255, 95, 0, 127); 
			color[216] = Color.FromArgb(255, 127, 0, 127); 
			color[226] = Color.FromArgb(255, 127, 0, 95); 
			color[236] = Color.FromArgb(255, 127, 0, 63); 
			color[246] = Color.FromArgb(255, 127, 0, 31);

			color[14] = Color.FromArgb(255, 153, 0, 0); 
			color[24] = Color.FromArgb(255, 153, 38, 0); 
			color[34] = Color.FromArgb(255, 153, 76, 0); 
			color[44] = Color.FromArgb(255, 153, 114, 0); 
			color[54] = Color.FromArgb(255, 153, 153, 0); 
			color[64] = Color.FromArgb(255, 114, 153, 0); 
			color[74] = Color.FromArgb(255, 76, 153, 0); 
			color[84] = Color.FromArgb(255, 38, 153, 0); 
			color[94] = Color.FromArgb(255, 0, 153, 0); 
			color[104] = Color.FromArgb(255, 0, 153, 38); 
			color[114] = Color.FromArgb(255, 0, 153, 76); 
			color[124] = Color.FromArgb(255, 0, 153, 114); 
			color[134] = Color.FromArgb(255, 0, 153, 153); 
			color[144] = Color.FromArgb(255, 0, 114, 153); 
			color[154] = Color.FromArgb(255, 0, 76, 153); 
			color[164] = Color.FromArgb(255, 0, 38, 153); 
			color[174] = Color.FromArgb(255, 0, 0, 153); 
			color[184] = Color.FromArgb(255, 38, 0, 153); 
			color[194] = Color.FromArgb(255, 76, 0, 153); 
			color[204] = Color.FromArgb(255, 114, 0, 153); 
			color[214] = Color.FromArgb(255, 153, 0, 153); 
			color[224] = Color.FromArgb(255, 153, 0, 114); 
			color[234] = Color.FromArgb(255, 153, 0, 76); 
			color[244] = Color.FromArgb(255, 153, 0, 38); 

			color[12] = Color.FromArgb(255, 204, 0, 0); 
			color[22] = Color.FromArgb(255, 204, 51, 0); 
			color[32] = Color.FromArgb(255, 204, 102, 0); 
			color[42] = Color.FromArgb(255, 204, 153, 0); 
			color[52] = Color.FromArgb(255, 204, 204, 0); 
			color[62] = Color.FromArgb(255, 153, 204, 0); 
			color[72] = Color.FromArgb(255, 102, 204, 0); 
			color[82] = Color.FromArgb(255, 51, 204, 0); 
			color[92] = Color.FromArgb(255, 0, 204, 0); 
			color[102] = Color.FromArgb(255, 0, 204, 51); 
			color[112] = Color.FromArgb(255, 0, 204, 102); 
			color[122] = Color.FromArgb(255, 0, 204, 153); 
			color[132] = Color.FromArgb(255, 0, 204, 204); 
			color[142] = Color.FromArgb(255, 0, 153, 204); 
			color[152] = Color.FromArgb(255, 0, 102, 204); 
			color[162] = Color.FromArgb(255, 0, 51, 204); 
			color[172] = Color.FromArgb(255, 0, 0, 204); 
			color[182] = Color.FromArgb(255, 51, 0, 204); 
			color[192] = Color.FromArgb(255, 102, 0, 204); 
			color[202] = Color.FromArgb(255, 153, 0, 204); 
			color[212] = Color.FromArgb(255, 204, 0, 204); 
			color[222] = Color.FromArgb(255, 204, 0, 153); 
			color[232] = Color.FromArgb(255, 204, 0, 102); 
			color[242] = Color.FromArgb(255, 204, 0, 51); 

			color[10] = Color.FromArgb(255, 255, 0, 0); 
			color[20] = Color.FromArgb(255, 255, 63, 0); 
			color[30] = Color.FromArgb(255, 255, 127, 0); 
			color[40] = Color.FromArgb(255, 255, 191, 0); 
			color[50] = Color.FromArgb(255, 255, 255, 0); 
			color[60] = Color.FromArgb(255, 191, 255, 0); 
			color[70] = Color.FromArgb(255, 127, 255, 0); 
			color[80] = Color.FromArgb(255, 63, 255, 0); 
			color[90] = Color.FromArgb(255, 0, 255, 0); 
			color[100] = Color.FromArgb(255, 0, 255, 63); 
			color[110] = Color.FromArgb(255, 0, 255, 127); 
			color[120] = Color.FromArgb(255, 0, 255, 191); 
			color[130] = Color.FromArgb(255, 0, 255, 255); 
			color[140] = Color.FromArgb(255, 0, 191, 255); 
			color[150] = Color.FromArgb(255, 0, 127, 255); 
			color[160] = Color.FromArgb(255, 0, 63, 255); 
			color[170] = Color.FromArgb(255, 0, 0, 255); 
			color[180] = Color.FromArgb(255, 63, 0, 255); 
			color[190] = Color.FromArgb(255, 127, 0, 255); 
			color[200] = Color.FromArgb(255, 191, 0, 255); 
			color[210] = Color.FromArgb(255, 255, 0, 255); 
			color[220] = Color.FromArgb(255, 255, 0, 191); 
			color[230] = Color.FromArgb(255, 255, 0, 127); 
			color[240] = Color.FromArgb(255, 255, 0, 63); 

			color[11] = Color.FromArgb(255, 255, 127, 127); 
			color[21] = Color.FromArgb(255, 255, 159, 127); 
			color[31] = Color.FromArgb(255, 255, 191, 127); 
			color[41] = Color.FromArgb(255, 255, 223, 127); 
			color[51] = Color.FromArgb(255, 255, 255, 127); 
			color[61] = Color.FromArgb(255, 223, 255, 127); 
			color[71] = Color.FromArgb(255, 191, 255, 127); 
			color[81] = Color.FromArgb(255, 159, 255, 127); 
			color[91] = Color.FromArgb(255, 127, 255, 127); 
			color[101] = Color.FromArgb(255, 127, 255, 159); 
			color[111] = Color.FromArgb(255, 127, 255, 191); 
			color[121] = Color.FromArgb(255, 127, 255, 223); 
			color[131] = Color.FromArgb(255, 127, 255, 255); 
			color[141] = Color.FromArgb(255, 127, 223, 255); 
			color[151] = Color.FromArgb(255, 127, 191, 255); 
			color[161] = Color.FromArgb(255, 127, 159, 255); 
			color[171] = Color.FromArgb(255, 127, 127, 255); 
			color[181] = Color.FromArgb(255, 159, 127, 255); 
			color[191] = Color.FromArgb(255, 191, 127, 255); 
			color[201] = Color.FromArgb(255, 223, 127, 255); 
			color[211] = Color.FromArgb(255, 255, 127, 255); 
			color[221] = Color.FromArgb(255, 255, 127, 223); 
			color[231] = Color.FromArgb(255, 255, 127, 191); 
			color[241] = Color.FromArgb(255, 255, 127, 159); 

			color[13] = Color.FromArgb(255, 204, 102, 102); 
			color[23] = Color.FromArgb(255, 204, 127, 102); 
			color[33] = Color.FromArgb(255, 204, 153, 102); 
			color[43] = Color.FromArgb(255, 204, 178, 102); 
			color[53] = Color.FromArgb(255, 204, 204, 102); 
			color[63] = Color.FromArgb(255, 178, 204, 102); 
			color[73] = Color.FromArgb(255, 153, 204, 102); 
			color[83] = Color.FromArgb(255, 127, 204, 102); 
			color[93] = Color.FromArgb(255, 102, 204, 102); 
			color[103] = Color.FromArgb(255, 102, 204, 127); 
			color[113] = Color.FromArgb(255, 102, 204, 153); 
			color[123] = Color.FromArgb(255, 102, 204, 178); 
			color[133] = Color.FromArgb(255, 102, 204, 204); 
			color[143] = Color.FromArgb(255, 102, 178, 204); 
			color[153] = Color.FromArgb(255, 102, 153, 204); 
			color[163] = Color.FromArgb(255, 102, 127, 204); 
			color[173] = Color.FromArgb(255, 102, 102, 204); 
			color[183] = Color.FromArgb(255, 127, 102, 204); 
			color[193] = Color.FromArgb(255, 153, 102, 204); 
			color[203] = Color.FromArgb(255, 178, 102, 204); 
			color[213] = Color.FromArgb(255, 204, 102, 204); 
			color[223] = Color.FromArgb(255, 204, 102, 178); 
			color[233] = Color.FromArgb(255, 204, 102, 153); 
			color[243] = Color.FromArgb(255, 204, 102, 127);

			color[15] = Color.FromArgb(255, 153, 76, 76); 
			color[25] = Color.FromArgb(255, 153, 95, 76); 
			color[35] = Color.FromArgb(255, 153, 114, 76); 
			color[45] = Color.FromArgb(255, 153, 133, 76); 
			color[55] = Color.FromArgb(255, 153, 153, 76); 
			color[65] = Color.FromArgb(255, 133, 153, 76); 
			color[75] = Color.FromArgb(255, 114, 153, 76); 
			color[85] = Color.FromArgb(255, 95, 153, 76); 
			color[95] = Color.FromArgb(255, 76, 153, 76); 
			color[105] = Color.FromArgb(255, 76, 153, 95); 
			color[115] = Color.FromArgb(255, 76, 153, 114); 
			color[125] = Color.FromArgb(255, 76, 153, 133); 
			color[135] = Color.FromArgb(255, 76, 153, 153); 
			color[145] = Color.FromArgb(255, 76, 133, 153); 
			color[155] = Color.FromArgb(255, 76, 114, 153); 
			color[165] = Color.FromArgb(255, 76, 95, 153); 
			color[175] = Color.FromArgb(255, 76, 76, 153); 
			color[185] = Color.FromArgb(255, 95, 76, 153); 
			color[195] = Color.FromArgb(255, 114, 76, 153); 
			color[205] = Color.FromArgb(255, 133, 76, 153); 
			color[215] = Color.FromArgb(255, 153, 76, 153); 
			color[225] = Color.FromArgb(255, 153, 76, 133); 
			color[235] = Color.FromArgb(255, 153, 76, 114); 
			color[245] = Color.FromArgb(255, 153, 76, 95);

			color[17] = Color.FromArgb(255, 127, 63, 63); 
			color[27] = Color.FromArgb(255, 127, 79, 63); 
			color[37] = Color.FromArgb(255, 127, 95, 63); 
			color[47] = Color.FromArgb(255, 127, 111, 63); 
			color[57] = Color.FromArgb(255, 127, 127, 63); 
			color[67] = Color.FromArgb(255, 111, 127, 63); 
			color[77] = Color.FromArgb(255, 95, 127, 63); 
			color[87] = Color.FromArgb(255, 79, 127, 63); 
			color[97] = Color.FromArgb(255, 63, 127, 63); 
			color[107] = Color.FromArgb(255, 63, 127, 79); 
			color[117] = Color.FromArgb(255, 63, 127, 95); 
			color[127] = Color.FromArgb(255, 63, 127, 111); 
			color[137] = Color.FromArgb(255, 63, 127, 127); 
			color[147] = Color.FromArgb(255, 63, 111, 127); 
			color[157] = Color.FromArgb(255, 63, 95, 127); 
			color[167] = Color.FromArgb(255, 63, 79, 127); 
			color[177] = Color.FromArgb(255, 63, 63, 127); 
			color[187] = Color.FromArgb(255, 79, 63, 127); 
			color[197] = Color.FromArgb(255, 95, 63, 127); 
			color[207] = Color.FromArgb(255, 111, 63, 127); 
			color[217] = Color.FromArgb(255, 127, 63, 127); 
			color[227] = Color.FromArgb(255, 127, 63, 111); 
			color[237] = Color.FromArgb(255, 127, 63, 95); 
			color[247] = Color.FromArgb(255, 127, 63, 79);

			color[19] = Color.FromArgb(255, 76, 38, 38); 
			color[29] = Color.FromArgb(255, 76, 47, 38); 
			color[39] = Color.FromArgb(255, 76, 57, 38); 
			color[49] = Color.FromArgb(255, 76, 66, 38); 
			color[59] = Color.FromArgb(255, 76, 76, 38); 
			color[69] = Color.FromArgb(255, 66, 76, 38); 
			color[79] = Color.FromArgb(255, 57, 76, 38); 
			color[89] = Color.FromArgb(255, 47, 76, 38); 
			color[99] = Color.FromArgb(255, 38, 76, 38); 
			color[109] = Color.FromArgb(255, 38, 76, 47); 
			color[119] = Color.FromArgb(255, 38, 76, 57); 
			color[129] = Color.FromArgb(255, 38, 76, 66); 
			color[139] = Color.FromArgb(255, 38, 76, 76); 
			color[149] = Color.FromArgb(255, 38, 66, 76); 
			color[159] = Color.FromArgb(255, 38, 57, 76); 
			color[169] = Color.FromArgb(255, 38, 47, 76); 
			color[179] = Color.FromArgb(255, 38, 38, 76); 
			color[189] = Color.FromArgb(255, 47, 38, 76); 
			color[199] = Color.FromArgb(255, 57, 38, 76); 
			color[209] = Color.FromArgb(255, 66, 38, 76); 
			color[219] = Color.FromArgb(255, 76, 38, 76); 
			color[229] = Color.FromArgb(255, 76, 38, 66); 
			color[239] = Color.FromArgb(255, 76, 38, 57); 
			color[249] = Color.FromArgb(255, 76, 38, 47);

			// An out-of-range index shows an error box and returns mid-grey 0.5 for all three
			// channels instead of reading the table.
			if(ACI < 1 || ACI > 255)
			{
				MessageBox.Show("Error in IGES:LookUpACI. Unrecognized color index");
				red = .5;
				green =  .5;
				blue = .5;
				return;
			}
			// Each channel is divided by 256, so the results fall in [0, 255/256]. For example,
			// entry 8 gives 128/256 = 0.5 for each channel.
			red = ((double) color[ACI].R)/256.0;
			green = ((double) color[ACI].G)/256.0;
			blue = ((double) color[ACI].B)/256.0;
		}

		/// <summary>
		/// Works like ApplyBeltVelocities but also copies the belt row's timeon, timeoff and
		/// friction onto the layer and each of its flat boundaries. It scales the in-plane
		/// direction by beltrow.speed_out with no 12 / 60 factor.
		/// </summary>
		public static void 
		ApplyBeltVelocities3(Quanodex.DEMDataSet ds)
		{
			int nLayers = ds.Layers.Count;
			for(int i = 0; i < nLayers; i++)
			{
				bool belt = (
					string.Compare("Belt", 0, ds.Layers[i].layerid, 0, 4, true) == 0 
					);
				string beltname = ds.Layers[i].layerid;
				if(belt)
				{
					Quanodex.DEMDataSet.FlatBoundariesRow[] flat = ds.Layers[i].GetFlatBoundariesRows();
					if(flat.Length == 0)
					{
						MessageBox.Show("Couldn't find Flat for belt");
						continue;
					}

					// The belt row is found once per layer. When it is missing, the layer keeps
					// its own timing and an error box is shown here, and again for each flat
					// below.
					Quanodex.DEMDataSet.BeltRow beltrow = ds.Belt.FindBylayerid(ds.Layers[i].layerid);
					if(beltrow == null)
					{
						MessageBox.Show("Couldn't find belt row for Layer " + beltname + " with zero belt velocity.");
					}
					else
					{
						ds.Layers[i].timeon = beltrow.timeon;
						ds.Layers[i].timeoff = beltrow.timeoff;
						ds.Layers[i].friction = beltrow.friction;
					}

					// Timing and friction are copied to each flat before its velocity is computed,
					// so they are set even when the velocity step is skipped.
					for(int j1 = 0; j1 < flat.Length; j1++)
					{

						// timing
						if(beltrow != null)
						{
							flat[j1].timeon = beltrow.timeon;
							flat[j1].timeoff = beltrow.timeoff;
							flat[j1].friction = beltrow.friction;
						}
						Quanodex.DEMDataSet.VerticeRow[] vert = flat[j1].GetVerticeRows();
						double r1x = vert[1].ux-vert[0].ux;
						double r1y = vert[1].uy-vert[0].uy;
						double r1z = vert[1].uz-vert[0].uz;
						double r2x = vert[2].ux-vert[1].ux;
						double r2y = vert[2].uy-vert[1].uy;
						double r2z = vert[2].uz-vert[1].uz;
						double zx = r1y*r2z-r1z*r2y;
						double zy = r1z*r2x-r1x*r2z;
						double zz = r1x*r2y-r1y*r2x;
						if(beltrow == null)
						{
							MessageBox.Show("Couldn't find belt row for Layer " + beltname + " with zero belt velocity.");
							for(int k = 0; k < vert.Length; k++)
							{
								vert[k].vx = 0;
								vert[k].vy = 0;
								vert[k].vz = 0;
							}
							continue;
						}
						double bx = beltrow.bx-beltrow.ax;
						double by = beltrow.by-beltrow.ay;
						double bz = beltrow.bz-beltrow.az;
						// choose bz so that zx*bx+zy*by+zz*bz is zero, 
						// which keeps the velocity in the plane of the belt face
						bz = -(zx*bx+zy*by)/zz;
						double l = Math.Sqrt(bx*bx + by*by + bz*bz);
						bx = bx/l;
						by = by/l;
						bz = bz/l;

						// Each vertex of the flat gets the same velocity: the unit in-plane
						// direction times speed_out.
						for(int k = 0; k < vert.Length; k++)
						{
							vert[k].vx = bx*beltrow.speed_out;
							vert[k].vy = by*beltrow.speed_out;
							vert[k].vz = bz*beltrow.speed_out;
						}
					}
				}
			}
		}
	}
}
