/*
 * Reads an ASCII DXF drawing into an ACADDXFDataSet, then turns that drawing into the
 * flat-boundary, arc-boundary, belt and injection rows of a DEMDataSet and assigns their
 * velocities. ReadDXFFile walks the file as group-code/value pairs from ReadPair, handling the
 * BLOCKS, TABLES and ENTITIES sections; each entity reader consumes its own pairs and leaves the
 * next code-0 pair in the shared array for the caller. PopulateDEMDataSetFromDXFDataSet sorts
 * unfrozen layers by name prefix (Belt, Pulley, Inject, or any other layer with faces or meshes)
 * and colors them through LookUpACI. SetInitialProperties, the ApplyBeltVelocities variants and
 * ApplyPulleyVelocities then fill in speeds; pulley speeds are read from belt rows, so belt speeds
 * must already be in place. RemoveFrozenLayers, RemoveEmptyLayers and Summerize3DFaces prune the
 * result and report on it.
 */
namespace Chute_Maven {
	using System;
	using System.Globalization;
	using System.IO;
	using System.Windows.Forms;
	
	
	/// <summary>
	/// Stateless holder for static DXF import and conversion routines; every member works only on
	/// the datasets and reader passed to it.
	/// </summary>
	public class AutoCAD_DXF {
		
		/// <summary>
		/// Nothing to set up, because all the other members are static and keep no instance fields.
		/// </summary>
		public AutoCAD_DXF() {
		}
		
		/// <summary>
		/// Fills ds from the DXF file at dxfFile and returns true once the EOF marker pair is
		/// reached. Any exception, including a parse failure or running out of lines before EOF, is
		/// caught: the user sees the message in a dialog and the method returns false. Rows added
		/// before the failure stay in ds.
		/// </summary>
		public static bool ReadDXFFile(string dxfFile, Quanodex.ACADDXFDataSet ds) {
			// Coordinates are parsed with en-US rules so that '.' is read as the decimal point
			// whatever the machine's culture is; int.Parse calls below use the current culture.
			CultureInfo enusculture = new CultureInfo("en-US");
			try {
				// This single reader is shared with ReadPair and every Read* entity method, so
				// each call moves the same file position forward two lines at a time.
				StreamReader sr = new StreamReader(dxfFile);
				
				string[] codes = ReadPair(sr);
				// Only the value half is tested, and ReadPair does not trim values, so the loop
				// ends only on a value line that is exactly "EOF".
				while (codes[1] != "EOF") {
					if ((codes[0] == "0") && (codes[1] == "SECTION")) {
						System.Diagnostics.Trace.WriteLine("TEST1 " + codes[0].ToString());
						System.Diagnostics.Trace.WriteLine("TEST1 " + codes[1].ToString());
						System.Diagnostics.Trace.Indent();
						System.Diagnostics.Trace.Flush();
						
						// The pair after "0/SECTION" carries the section name under code 2, which
						// the three region tests below compare in turn. A section with any other
						// name matches none of them, and the outer loop then skips its pairs one
						// by one until the next SECTION.
						codes = ReadPair(sr);
						
						#region BLOCKS
						
						// Only the header of each block definition is stored; the entities inside
						// a block are skipped, so they never become top-level geometry.
						if ((codes[0] == "2") && (codes[1] == "BLOCKS")) {
							System.Diagnostics.Trace.WriteLine("TEST4 " + codes[0].ToString());
							System.Diagnostics.Trace.WriteLine("TEST4 " + codes[1].ToString());
							System.Diagnostics.Trace.Indent();
							System.Diagnostics.Trace.Flush();
							
							codes = ReadPair(sr);
							// Read to E
							while ((codes[0] != "0") || (codes[1] != "ENDSEC")) {
								// The loop ends only on the exact pair 0/ENDSEC, so it leaves
								// codes holding that pair; the TABLES and ENTITIES tests that
								// follow then fail for this section.
								if (codes[0] == "0") {
									if (codes[1] == "BLOCK") {
										System.Diagnostics.Trace.WriteLine("TEST5 " + codes[0].ToString());
										System.Diagnostics.Trace.WriteLine("TEST5 " + codes[1].ToString());
										
										// The seven flag columns start false and are set to true
										// only by bits found in a code-70 value, so a block with
										// no code 70 keeps them all false.
										Quanodex.ACADDXFDataSet.BlockRow block = ds.Block.NewBlockRow();
										block.AnonymousBlock = false;
										block.ExternallyDependent = false;
										block.ExternalReference = false;
										block.NonConstantAttributes = false;
										block.ReferencedExternalReference = false;
										block.ResolvedExternalReference = false;
										block.XrefOverlay = false;
										
										// Header pairs run until the first code-0 pair, which is
										// either the first entity inside the block or its ENDBLK.
										codes = ReadPair(sr);
										while (codes[0] != "0") {
											if (codes[0] == "2") {
												block.BlockName = codes[1];
											}
											else if (codes[0] == "3") {
												block.BlockName2 = codes[1];
											}
											else if (codes[0] == "70") {
												// Each test isolates one bit by integer division and
												// remainder. For 70 = 5: 5 % 2 = 1 sets
												// AnonymousBlock, 5 / 2 % 2 = 0, and 5 / 4 % 2 = 1
												// sets ExternalReference.
												int value = int.Parse(codes[1]);
												if (value % 2 == 1) {
													block.AnonymousBlock = true;
												}
												if (value / 2 % 2 == 1) {
													block.NonConstantAttributes = true;
												}
												if (value / 4 % 2 == 1) {
													block.ExternalReference = true;
												}
												if (value / 8 % 2 == 1) {
													block.XrefOverlay = true;
												}
												if (value / 16 % 2 == 1) {
													block.ExternallyDependent = true;
												}
												if (value / 32 % 2 == 1) {
													block.ResolvedExternalReference = true;
												}
												if (value / 64 % 2 == 1) {
													block.ReferencedExternalReference = true;
												}
											}
											else if (codes[0] == "330") {
												// Code 330 is stored as BlockID and code 5 as
												// OwnerHandle, in that pairing; both are kept as raw
												// strings.
												block.BlockID = codes[1];
											}
											else if (codes[0] == "10") {
												block.X = double.Parse(codes[1], enusculture);
											}
											else if (codes[0] == "20") {
												block.Y = double.Parse(codes[1], enusculture);
											}
											else if (codes[0] == "30") {
												block.Z = double.Parse(codes[1], enusculture);
											}
											else if (codes[0] == "8") {
												block.Layer = codes[1];
											}
											else if (codes[0] == "5") {
												block.OwnerHandle = codes[1];
											}
											else if (codes[0] == "1") {
												block.XrefPathName = codes[1];
											}
											else if (codes[0] == "4") {
												block.BlockDescription = codes[1];
											}
											codes = ReadPair(sr);
										}
										// The row is added before the body is skipped, so a block
										// is recorded even if an exception is thrown later while
										// reading its contents.
										ds.Block.AddBlockRow(block);
										
										// Discards every pair of the block body up to and
										// including the check for 0/ENDBLK. Without this, the
										// body's entities would be examined by the code-0 test
										// above.
										while ((codes[0] != "0") || (codes[1] != "ENDBLK")) {
											codes = ReadPair(sr);
										}
									}
									else {
										// Any other code-0 object in BLOCKS, such as ENDBLK or an
										// entity outside a block, is passed over one pair at a
										// time.
										codes = ReadPair(sr);
									}
								}
								else {
									codes = ReadPair(sr);
								}
							}
							System.Diagnostics.Trace.Unindent();
						}
						#endregion
						
						
						#region TABLES
						
						// Only LAYER table entries are stored; every other table entry is skipped
						// pair by pair. Unlike BLOCKS, this loop stops on any pair whose value is
						// ENDSEC, whatever its code.
						if ((codes[0] == "2") && (codes[1] == "TABLES")) {
							System.Diagnostics.Trace.WriteLine("TEST4.5 " + codes[0].ToString());
							System.Diagnostics.Trace.WriteLine("TEST4.5 " + codes[1].ToString());
							System.Diagnostics.Trace.Indent();
							System.Diagnostics.Trace.Flush();
							
							codes = ReadPair(sr);
							// Read to E
							while (codes[1] != "ENDSEC") {
								if (codes[0] == "0") {
									if (codes[1] == "LAYER") {
										System.Diagnostics.Trace.WriteLine("TEST5 " + codes[0].ToString());
										System.Diagnostics.Trace.WriteLine("TEST5 " + codes[1].ToString());
										
										// Defaults describe a visible, plotting, thawed, unlocked
										// layer; the code-62, code-70 and code-290 pairs below can
										// only switch these away from their defaults.
										Quanodex.ACADDXFDataSet.LayersRow layer = ds.Layers.NewLayersRow();
										layer.On = true;
										layer.Plot = true;
										layer.Frozen = false;
										layer.Locked = false;
										
										codes = ReadPair(sr);
										while (codes[0] != "0") {
											if (codes[0] == "2") {
												System.Diagnostics.Trace.WriteLine("TEST6 " + codes[0].ToString());
												System.Diagnostics.Trace.WriteLine("TEST6 " + codes[1].ToString());
												
												layer.Layer = codes[1];
											}
											else if (codes[0] == "70") {
												System.Diagnostics.Trace.WriteLine("TEST6 " + codes[0].ToString());
												System.Diagnostics.Trace.WriteLine("TEST6 " + codes[1].ToString());
												
												// Bit 1 of the flag value marks the layer frozen.
												// For 70 = 5, 5 % 2 = 1 sets Frozen and 5 / 4 % 2 =
												// 1 sets Locked.
												int value = int.Parse(codes[1]);
												if (value % 2 == 1) {
													layer.Frozen = true;
												}
												// bitcode 4 is locked
												if (value / 4 % 2 == 1) {
													layer.Locked = true;
												}
											}
											else if (codes[0] == "62") {
												// A color of -7 turns On off and stores colorindex
												// 7, so the index itself is always kept as a
												// positive number.
												if (int.Parse(codes[1]) < 0) {
													// negative color code means off
													layer.On = false;
												}
												layer.colorindex = Math.Abs(int.Parse(codes[1]));
											}
											else if (codes[0] == "290") {
												// Only an exact 0 clears Plot; any other integer
												// leaves it true, and a value that is not an integer
												// throws and ends the whole read.
												if (int.Parse(codes[1]) == 0) {
													// off --> means do not plot
													layer.Plot = false;
												}
											}
											codes = ReadPair(sr);
										}
										// The layer row is added only after its first code-0 pair
										// is seen, which becomes the pair the outer loop examines
										// next.
										ds.Layers.AddLayersRow(layer);
									}
									else {
										codes = ReadPair(sr);
									}
								}
								else {
									codes = ReadPair(sr);
								}
							}
							System.Diagnostics.Trace.Unindent();
						}
						#endregion
						
						
						#region ENTITIES
						// Top-level geometry is read here into the Line, Circle, 3D_Face,
						// PolyLine, Vertex and Insert tables.
						if ((codes[0] == "2") && (codes[1] == "ENTITIES")) {
							System.Diagnostics.Trace.WriteLine("TEST7 " + codes[0].ToString());
							System.Diagnostics.Trace.WriteLine("TEST7 " + codes[1].ToString());
							System.Diagnostics.Trace.Indent();
							System.Diagnostics.Trace.Flush();
							
							codes = ReadPair(sr);
							// Read to E
							while (codes[1] != "ENDSEC") {
								if (codes[0] == "0") {
									// Each reader returns false without reading anything unless
									// codes holds its own entity name. On a match it consumes that
									// entity's pairs and leaves the next 0/name pair in codes, so
									// the loop tests that pair again without reading another one.
									if (!Read3DFace(ref codes, ds, sr) &&
										!ReadVertex(ref codes, ds, sr) &&
										!ReadPolyLine(ref codes, ds, sr) &&
										!ReadLine(ref codes, ds, sr) &&
										!ReadCircle(ref codes, ds, sr) &&
										!ReadInsert(ref codes, ds, sr)) {
										// A code-0 pair that no reader claims, such as SEQEND or
										// an entity type not handled here, is dropped and reading
										// moves on.
										codes = ReadPair(sr);
									}
								}
								else {
									codes = ReadPair(sr);
								}
							}
							System.Diagnostics.Trace.Unindent();
						}
						#endregion
						// Balances the Indent done when the SECTION pair was found, so trace
						// output returns to the outer level for the next section.
						System.Diagnostics.Trace.Unindent();
					}
					else {
						// Pairs outside a SECTION header, including the remains of skipped
						// sections, are read and discarded until the next 0/SECTION or EOF.
						codes = ReadPair(sr);
					}
				}
				System.Diagnostics.Trace.WriteLine("TESTEOF " + codes[0].ToString());
				System.Diagnostics.Trace.WriteLine("TESTEOF " + codes[1].ToString());
				
				// The reader is closed only on this success path; the catch block below returns
				// without closing it.
				sr.Close();
				
				return true;
			}
			catch (Exception e) {
				// The console line and the dialog are the only report of failure; the caller sees
				// just the false return value.
				Console.WriteLine("Oops there was an error reading the PGD file.");
				MessageBox.Show(e.Message);
				return false;
			}
			
		}
		
		/// <summary>
		/// Reads a POLYLINE header into a PolyLine row and returns true, or returns false without
		/// reading if codes is not 0/POLYLINE. The vertices that follow are separate VERTEX
		/// entities, which ReadVertex stores in their own rows.
		/// </summary>
		public static bool ReadPolyLine(ref string[] codes, Quanodex.ACADDXFDataSet ds, StreamReader sr) {
			if ((codes[0] != "0") || (codes[1] != "POLYLINE")) {
				return false;
			}
			System.Diagnostics.Trace.WriteLine("TESTPOLYLINE " + codes[0].ToString());
			System.Diagnostics.Trace.WriteLine("TESTPOLYLINE " + codes[1].ToString());
			// Flags start false and both mesh counts start at 0, so a header without codes 70, 71
			// or 72 describes a plain open polyline with no mesh size.
			Quanodex.ACADDXFDataSet.PolyLineRow polyline = ds.PolyLine.NewPolyLineRow();
			polyline.ClosedPolyLine = false;
			polyline.CurveFit = false;
			polyline.SplineFit = false;
			polyline._3DPolyLine = false;
			polyline._3DPolygonMesh = false;
			polyline.PolygonMeshClosedN = false;
			polyline.PolyFaceMesh = false;
			polyline.ContinuousLineType = false;
			polyline.MVertexCount = 0;
			polyline.NVertexCount = 0;
			// The first pair after the entity name is read here; the loop stops at the next code-0
			// pair, which is left in codes for the caller.
			codes = ReadPair(sr);
			while (codes[0] != "0") {
				if (codes[0] == "8") {
					polyline.Layer = codes[1];
				}
				else if (codes[0] == "5") {
					polyline.PolyLineID = codes[1];
				}
				else if (codes[0] == "71") {
					polyline.MVertexCount = int.Parse(codes[1]);
				}
				else if (codes[0] == "72") {
					polyline.NVertexCount = int.Parse(codes[1]);
				}
				else if (codes[0] == "100") {
					polyline.SubClassMarker = codes[1];
				}
				else if (codes[0] == "70") {
					// Code 70 replaces all eight flags at once. For 70 = 17: 17 % 2 = 1 sets
					// ClosedPolyLine and 17 / 16 % 2 = 1 sets _3DPolygonMesh, while the rest
					// become false.
					int value = int.Parse(codes[1]);
					polyline.ClosedPolyLine = (value % 2 == 1);
					polyline.CurveFit = (value / 2 % 2 == 1);
					polyline.SplineFit = (value / 4 % 2 == 1);
					polyline._3DPolyLine = (value / 8 % 2 == 1);
					polyline._3DPolygonMesh = (value / 16 % 2 == 1);
					polyline.PolygonMeshClosedN = (value / 32 % 2 == 1);
					polyline.PolyFaceMesh = (value / 64 % 2 == 1);
					polyline.ContinuousLineType = (value / 128 % 2 == 1);
				}
				else {
					// Unrecognised codes are only traced, not stored, and reading continues.
					System.Diagnostics.Trace.WriteLine("TESTPOLYLINE-Unknown Code" + codes[0].ToString());
					System.Diagnostics.Trace.WriteLine("TESTPOLYLINE-Unknown Code" + codes[1].ToString());
				}
				codes = ReadPair(sr);
			}
			// PolyLineID comes from code 5, the handle that each following vertex stores from its
			// own code 330.
			ds.PolyLine.AddPolyLineRow(polyline);
			return true;
		}
		
		/// <summary>
		/// Reads an INSERT entity (a block reference) into an Insert row, or returns false without
		/// reading. No defaults are assigned, so any field whose code is absent keeps whatever the
		/// row has on creation.
		/// </summary>
		public static bool ReadInsert(ref string[] codes, Quanodex.ACADDXFDataSet ds, StreamReader sr) {
			CultureInfo enusculture = new CultureInfo("en-US");
			if ((codes[0] != "0") || (codes[1] != "INSERT")) {
				return false;
			}
			Quanodex.ACADDXFDataSet.InsertRow insert = ds.Insert.NewInsertRow();
			
			codes = ReadPair(sr);
			while (codes[0] != "0") {
				if (codes[0] == "2") {
					insert.BlockName = codes[1];
				}
				else if (codes[0] == "5") {
					insert.InsertID = codes[1];
				}
				else if (codes[0] == "8") {
					insert.Layer = codes[1];
				}
				else if (codes[0] == "330") {
					insert.BlockID = codes[1];
				}
				else if (codes[0] == "10") {
					// Codes 10/20/30 give the insertion point, 41/42/43 the per-axis scale,
					// 210/220/230 the extrusion direction, and 50 the rotation angle, all parsed
					// with en-US rules.
					insert.X = double.Parse(codes[1], enusculture);
				}
				else if (codes[0] == "20") {
					insert.Y = double.Parse(codes[1], enusculture);
				}
				else if (codes[0] == "30") {
					insert.Z = double.Parse(codes[1], enusculture);
				}
				else if (codes[0] == "41") {
					insert.XScale = double.Parse(codes[1], enusculture);
				}
				else if (codes[0] == "42") {
					insert.YScale = double.Parse(codes[1], enusculture);
				}
				else if (codes[0] == "43") {
					insert.ZScale = double.Parse(codes[1], enusculture);
				}
				else if (codes[0] == "210") {
					insert.XExtrusion = double.Parse(codes[1], enusculture);
				}
				else if (codes[0] == "220") {
					insert.YExtrusion = double.Parse(codes[1], enusculture);
				}
				else if (codes[0] == "230") {
					insert.ZExtrusion = double.Parse(codes[1], enusculture);
				}
				else if (codes[0] == "50") {
					insert.RotationAngle = double.Parse(codes[1], enusculture);
				}
				else if (codes[0] == "44") {
					insert.ColumnSpacing = double.Parse(codes[1], enusculture);
				}
				else if (codes[0] == "45") {
					insert.RowSpacing = double.Parse(codes[1], enusculture);
				}
				else if (codes[0] == "70") {
					// Here codes 70 and 71 are integer counts of columns and rows, not bit flags
					// as in the other readers.
					insert.ColumnCount = int.Parse(codes[1]);
				}
				else if (codes[0] == "71") {
					insert.RowCount = int.Parse(codes[1]);
				}
				codes = ReadPair(sr);
			}
			// Reading stops at the next code-0 pair, which stays in codes for the ENTITIES loop.
			ds.Insert.AddInsertRow(insert);
			return true;
		}
		
		/// <summary>
		/// Reads a LINE entity into a Line row, or returns false without reading. Its start and end
		/// points later define belt directions, pulley axes and injection extents.
		/// </summary>
		public static bool ReadLine(ref string[] codes, Quanodex.ACADDXFDataSet ds, StreamReader sr) {
			CultureInfo enusculture = new CultureInfo("en-US");
			if ((codes[0] != "0") || (codes[1] != "LINE")) {
				return false;
			}
			Quanodex.ACADDXFDataSet.LineRow line = ds.Line.NewLineRow();
			codes = ReadPair(sr);
			while (codes[0] != "0") {
				if (codes[0] == "8") {
					line.Layer = codes[1];
				}
				else if (codes[0] == "5") {
					line.lineid = codes[1];
				}
				else if (codes[0] == "10") {
					// Codes 10/20/30 are the start point and 11/21/31 the end point; which end is
					// the start decides which way a belt or pulley axis points later on.
					line.Start_X = double.Parse(codes[1], enusculture);
				}
				else if (codes[0] == "20") {
					line.Start_Y = double.Parse(codes[1], enusculture);
				}
				else if (codes[0] == "30") {
					line.Start_Z = double.Parse(codes[1], enusculture);
				}
				else if (codes[0] == "11") {
					line.End_X = double.Parse(codes[1], enusculture);
				}
				else if (codes[0] == "21") {
					line.End_Y = double.Parse(codes[1], enusculture);
				}
				else if (codes[0] == "31") {
					line.End_Z = double.Parse(codes[1], enusculture);
				}
				codes = ReadPair(sr);
			}
			ds.Line.AddLineRow(line);
			return true;
		}
		
		/// <summary>
		/// Reads a CIRCLE entity, keeping only its layer, handle and radius; center coordinates are
		/// not stored, because only the radius is used later, for pulleys.
		/// </summary>
		public static bool ReadCircle(ref string[] codes, Quanodex.ACADDXFDataSet ds, StreamReader sr) {
			CultureInfo enusculture = new CultureInfo("en-US");
			if ((codes[0] != "0") || (codes[1] != "CIRCLE")) {
				return false;
			}
			System.Diagnostics.Trace.WriteLine("TESTCIRCLE " + codes[0].ToString());
			System.Diagnostics.Trace.WriteLine("TESTCIRCLE " + codes[1].ToString());
			Quanodex.ACADDXFDataSet.CircleRow circle = ds.Circle.NewCircleRow();
			codes = ReadPair(sr);
			while (codes[0] != "0") {
				if (codes[0] == "8") {
					circle.Layer = codes[1];
				}
				else if (codes[0] == "5") {
					circle.circleid = codes[1];
				}
				else if (codes[0] == "40") {
					// Parsed with en-US rules; the radius becomes a pulley's radiusbegin or
					// radiusend depending on the circle's position within its layer.
					circle.radius = double.Parse(codes[1], enusculture);
				}
				codes = ReadPair(sr);
			}
			ds.Circle.AddCircleRow(circle);
			return true;
		}
		
		/// <summary>
		/// Reads a VERTEX entity into a Vertex row, or returns false without reading. Vertices of a
		/// 3D polygon mesh are later fetched through their polyline and indexed by position, so the
		/// order they are read in matters.
		/// </summary>
		public static bool ReadVertex(ref string[] codes, Quanodex.ACADDXFDataSet ds, StreamReader sr) {
			CultureInfo enusculture = new CultureInfo("en-US");
			if ((codes[0] != "0") || (codes[1] != "VERTEX")) {
				return false;
			}
			System.Diagnostics.Trace.WriteLine("TESTVERTEX " + codes[0].ToString());
			System.Diagnostics.Trace.WriteLine("TESTVERTEX " + codes[1].ToString());
			Quanodex.ACADDXFDataSet.VertexRow vertex = ds.Vertex.NewVertexRow();
			vertex.ExtraVertex = false;
			vertex.CurveFitTangent = false;
			vertex.NotUsed = false;
			vertex.SplineVertex = false;
			vertex.SplineFrameControlPoint = false;
			vertex._3DPolyLineVertex = false;
			vertex._3DPolygonMesh = false;
			vertex.PolyFaceMeshVertex = false;
			codes = ReadPair(sr);
			while (codes[0] != "0") {
				if (codes[0] == "8") {
					vertex.Layer = codes[1];
				}
				else if (codes[0] == "5") {
					vertex.VertexID = codes[1];
				}
				else if (codes[0] == "330") {
					// Code 330 holds the owning polyline's handle, the same value the POLYLINE
					// stored from its code 5.
					vertex.PolyLineID = codes[1];
				}
				else if ((codes[0] == "71") || (codes[0] == "72")) {
					// skip these as we are just looking for actual vertices
				}
				else if (codes[0] == "100") {
					vertex.SubClassMarker = codes[1];
				}
				else if (codes[0] == "10") {
					vertex.X = double.Parse(codes[1], enusculture);
				}
				else if (codes[0] == "20") {
					vertex.Y = double.Parse(codes[1], enusculture);
				}
				else if (codes[0] == "30") {
					vertex.Z = double.Parse(codes[1], enusculture);
				}
				else if (codes[0] == "70") {
					// Code 70 replaces all eight flags. For 70 = 64: 64 / 64 % 2 = 1 sets
					// _3DPolygonMesh and every other flag becomes false.
					int value = int.Parse(codes[1]);
					vertex.ExtraVertex = (value % 2 == 1);
					vertex.CurveFitTangent = (value / 2 % 2 == 1);
					vertex.NotUsed = (value / 4 % 2 == 1);
					vertex.SplineVertex = (value / 8 % 2 == 1);
					vertex.SplineFrameControlPoint = (value / 16 % 2 == 1);
					vertex._3DPolyLineVertex = (value / 32 % 2 == 1);
					vertex._3DPolygonMesh = (value / 64 % 2 == 1);
					vertex.PolyFaceMeshVertex = (value / 128 % 2 == 1);
				}
				else {
					System.Diagnostics.Trace.WriteLine("TESTVERTEXUnknown Code" + codes[0].ToString());
					System.Diagnostics.Trace.WriteLine("TESTVERTEXUnknown Code" + codes[1].ToString());
				}
				codes = ReadPair(sr);
			}
			ds.Vertex.AddVertexRow(vertex);
			return true;
		}
		
		/// <summary>
		/// Reads a 3DFACE entity into a _3D_Face row, or returns false without reading. A face has
		/// four corners; a triangle repeats its third corner as the fourth, which the conversion to
		/// boundaries checks for later.
		/// </summary>
		public static bool Read3DFace(ref string[] codes, Quanodex.ACADDXFDataSet ds, StreamReader sr) {
			CultureInfo enusculture = new CultureInfo("en-US");
			if ((codes[0] != "0") || (codes[1] != "3DFACE")) {
				return false;
			}
			// Start new _3DFace
			Quanodex.ACADDXFDataSet._3D_FaceRow _3dface = ds._3D_Face.New_3D_FaceRow();
			
			// assume all edges are visible until otherwise told
			_3dface.Edge_1 = true;
			_3dface.Edge_2 = true;
			_3dface.Edge_3 = true;
			_3dface.Edge_4 = true;
			// Read Layer name to 3dfaceid
			codes = ReadPair(sr);
			while (codes[0] != "0") {
				if (codes[0] == "8") {
					_3dface.Layer = codes[1];
				}
				else if (codes[0] == "5") {
					_3dface._3dfaceid = codes[1];
				}
				else if (codes[0] == "10") {
					// Corner n (1–4) takes its X from code 9+n, its Y from code 19+n and its Z
					// from code 29+n, so codes 10, 20 and 30 make up corner 1.
					_3dface.Vertex_X1 = double.Parse(codes[1], enusculture);
				}
				else if (codes[0] == "11") {
					_3dface.Vertex_X2 = double.Parse(codes[1], enusculture);
				}
				else if (codes[0] == "12") {
					_3dface.Vertex_X3 = double.Parse(codes[1], enusculture);
				}
				else if (codes[0] == "13") {
					_3dface.Vertex_X4 = double.Parse(codes[1], enusculture);
				}
				else if (codes[0] == "20") {
					_3dface.Vertex_Y1 = double.Parse(codes[1], enusculture);
				}
				else if (codes[0] == "21") {
					_3dface.Vertex_Y2 = double.Parse(codes[1], enusculture);
				}
				else if (codes[0] == "22") {
					_3dface.Vertex_Y3 = double.Parse(codes[1], enusculture);
				}
				else if (codes[0] == "23") {
					_3dface.Vertex_Y4 = double.Parse(codes[1], enusculture);
				}
				else if (codes[0] == "30") {
					_3dface.Vertex_Z1 = double.Parse(codes[1], enusculture);
				}
				else if (codes[0] == "31") {
					_3dface.Vertex_Z2 = double.Parse(codes[1], enusculture);
				}
				else if (codes[0] == "32") {
					_3dface.Vertex_Z3 = double.Parse(codes[1], enusculture);
				}
				else if (codes[0] == "33") {
					_3dface.Vertex_Z4 = double.Parse(codes[1], enusculture);
				}
				else if (codes[0] == "70") {
					int value = int.Parse(codes[1]);
					// A code-70 value replaces all four defaults, each Edge_n taking the state of
					// bit n. For 70 = 3, Edge_1 and Edge_2 become true and Edge_3 and Edge_4
					// become false.
					_3dface.Edge_1 = (value % 2 == 1);
					_3dface.Edge_2 = (value / 2 % 2 == 1);
					_3dface.Edge_3 = (value / 4 % 2 == 1);
					_3dface.Edge_4 = (value / 8 % 2 == 1);
				}
				else if (codes[0] == "330") {
					// Codes 330 and 341–343 are stored unchanged as four object ID strings.
					_3dface.ObjectID1 = codes[1];
				}
				else if (codes[0] == "341") {
					_3dface.ObjectID2 = codes[1];
				}
				else if (codes[0] == "342") {
					_3dface.ObjectID3 = codes[1];
				}
				else if (codes[0] == "343") {
					_3dface.ObjectID4 = codes[1];
				}
				
				codes = ReadPair(sr);
			}
			
			// The row is added after the loop has reached the next code-0 pair, which the ENTITIES
			// loop examines next.
			ds._3D_Face.Add_3D_FaceRow(_3dface);
			return true;
		}
		/// <summary>
		/// Gives every Injection row a density, flow rate and fixed radius, gives every Belt row a
		/// speed, and returns starting speed and pressure limits through the ref arguments. Values
		/// differ between imperial and metric models.
		/// </summary>
		public static void SetInitialProperties(Quanodex.DEMDataSet ds, ref double usermaxspeed, ref double userminpressure) {
			// This is a big disappointment for the metric case but at the
			// moment DEM seems to only work with small sizes.
			// so the fillips or injection hoods that are designed with metric
			// come through at a tiny 4.064 mm per second speed.
			double defaultvelocity = 800;
			double defaultdensity = 75;
			double defaultflow = 2000;
			double defaultinjectradius = 2.0;
			// Both ref outputs are overwritten whatever the caller passed in; the pressure limit
			// is -20 for both unit systems.
			userminpressure = -20;
			usermaxspeed = 160;
			// The unit choice is read from the first DEMData row, so that table must already hold
			// at least one row.
			if (ds.DEMData[0].Metric) {
				defaultvelocity = 4.064;
				defaultdensity = 1.201; // lbs/ft^3 converted to gr/cm^3
				defaultflow = 1814;
				// Two inches converted to millimetres: 2 × 25.4 = 50.8.
				defaultinjectradius = 2 * 25.4;
				userminpressure = -20;
				usermaxspeed = 4064;
			}
			
			// Overwrites the placeholder values of 1 that PopulateDEMDataSetFromDXFDataSet writes,
			// and does so for every injection; radiusmin and radiusmax are set equal, giving a
			// single radius.
			for (int i = 0; i < ds.Injection.Count; i++) {
				ds.Injection[i].density = defaultdensity;
				ds.Injection[i].flowrate = defaultflow;
				ds.Injection[i].radiusmin = defaultinjectradius;
				ds.Injection[i].radiusmax = defaultinjectradius;
			}
			
			// Every belt receives the same speed, replacing the placeholder 1 set during
			// conversion.
			for (int i = 0; i < ds.Belt.Count; i++) {
				ds.Belt[i].speed = defaultvelocity;
			}
		}
		
		/// <summary>
		/// Converts the parsed drawing into DEM rows, one layer at a time. A layer that fails its
		/// checks is reported in a dialog and produces no rows. Layers that match none of the three
		/// prefixes and have no 3D faces or mesh polylines are ignored without a message.
		/// </summary>
		public static void PopulateDEMDataSetFromDXFDataSet(Quanodex.ACADDXFDataSet acadds, Quanodex.DEMDataSet ds) {
			// Layers starting with "Belt" --> use 3DFaces for geometry
			// Layers starting with Belt are also used to set the velocity and direction
			// Layers starting with "Pulley" --> use a line for the axis and two circles for the radii
			// Layers starting with "Inject" --> use a line for geometry
			double defaultvelocity = 1;
			double defaultdensity = 1;
			double defaultflow = 1;
			double defaultinjectradius = 1;
			// These counters span all layers, so vertex and flat-boundary IDs are unique across
			// the whole DEM dataset rather than restarting for each layer.
			int verticeindex = 0;
			int flatboundaryindex = 0;
			int arcboundaryindex = 0;
			int injectionindex = 0;
			// Names of non-prefixed layers that also carry lines or circles are appended here; the
			// list is shown once, after all layers, only if dirtyflag was set.
			string multiplebelt = "The following layers has multiple belts.  Only the first is being used:\n";
			bool dirtyflag = false;
			
			for (int i = 0; i < acadds.Layers.Count; i++) {
				// Frozen drawing layers contribute nothing here, so RemoveFrozenLayers finds
				// frozen rows only if they were added some other way.
				if (!acadds.Layers[i].Frozen) {
					Quanodex.ACADDXFDataSet.LineRow[] lines = acadds.Layers[i].GetLineRows();
					Quanodex.ACADDXFDataSet.CircleRow[] circles = acadds.Layers[i].GetCircleRows();
					Quanodex.ACADDXFDataSet._3D_FaceRow[] _3DFaces = acadds.Layers[i].Get3D_FaceRows();
					Quanodex.ACADDXFDataSet.PolyLineRow[] polylines = acadds.Layers[i].GetPolyLineRows();
					// Only polylines flagged as 3D polygon meshes count toward deciding whether a
					// layer with no prefix carries geometry.
					int numpolylines = 0;
					for (int j = 0; j < polylines.Length; j++) {
						if (polylines[j]._3DPolygonMesh) {
							numpolylines++;
						}
					}
					// The prefix test is case-sensitive and follows the current culture, so a
					// layer named "belt1" is not a Belt layer here, even though the velocity
					// methods later match prefixes ignoring case.
					if (acadds.Layers[i].Layer.StartsWith("Belt")) {
						// A circle on a Belt layer produces only a warning; the checks below still
						// decide whether the belt is built.
						if (circles.Length != 0) {
							MessageBox.Show("Layer: "
											+ acadds.Layers[i].Layer + " is a Belt layer, but it has a circle.");
						}
						if (lines.Length == 0) {
							MessageBox.Show("Layer: "
											+ acadds.Layers[i].Layer
											+ " is a Belt layer, but does not have the line.");
						}
						else if (lines.Length > 1) {
							MessageBox.Show("Layer: "
											+ acadds.Layers[i].Layer
											+ " is a Belt layer, but does have add least one line.");
						}
						else if (_3DFaces.Length == 0) {
							MessageBox.Show("Layer: "
											+ acadds.Layers[i].Layer
											+ " is a Belt layer, but has no 3DFaces.");
						}
						else {
							// A belt layer needs exactly one line (its direction) and at least one
							// 3D face (its surface); friction 0.7 and an active time of 0 to 100
							// are the fixed starting values.
							Quanodex.DEMDataSet.LayersRow layer = ds.Layers.NewLayersRow();
							layer.layerid = acadds.Layers[i].Layer;
							layer.friction = .7;
							layer.timeon = 0;
							layer.timeoff = 100;
							double red = 1;
							double green = 1;
							double blue = 1;
							// Negative color indexes are made positive first. An index of 0 still
							// reaches LookUpACI, which warns and returns mid-grey.
							LookUpACI(Math.Abs(acadds.Layers[i].colorindex), out red, out green, out blue);
							layer.colorred = red;
							layer.colorgreen = green;
							layer.colorblue = blue;
							layer.Frozen = acadds.Layers[i].Frozen;
							layer.On = acadds.Layers[i].On;
							layer.Plot = acadds.Layers[i].Plot;
							layer.Locked = acadds.Layers[i].Locked;
							ds.Layers.AddLayersRow(layer);
							
							// this is a new row with no geometry
							Quanodex.DEMDataSet.BeltRow beltrow = ds.Belt.NewBeltRow();
							
							// The belt row copies its layer's timing, color and friction; its
							// speed is a placeholder until SetInitialProperties or other code sets
							// it.
							beltrow.layerid = layer.layerid;
							beltrow.timeon = layer.timeon;
							beltrow.timeoff = layer.timeoff;
							beltrow.colorred = layer.colorred;
							beltrow.colorgreen = layer.colorgreen;
							beltrow.colorblue = layer.colorblue;
							beltrow.friction = layer.friction;
							
							beltrow.speed = defaultvelocity;
							
							// The line's start (a) and end (b) fix the belt's travel direction;
							// ApplyBeltVelocities uses b − a, and ApplyPulleyVelocities uses the
							// same vector to choose a pulley's spin sign.
							beltrow.ax = lines[0].Start_X;
							beltrow.ay = lines[0].Start_Y;
							beltrow.az = lines[0].Start_Z;
							beltrow.bx = lines[0].End_X;
							beltrow.by = lines[0].End_Y;
							beltrow.bz = lines[0].End_Z;
							ds.Belt.AddBeltRow(beltrow);
							
							// Each 3D face becomes one flat boundary with three or four vertex
							// rows, linked by the shared flatboundaryid.
							for (int j = 0; j < _3DFaces.Length; j++) {
								Quanodex.DEMDataSet.FlatBoundariesRow aboundaryrow =
									ds.FlatBoundaries.NewFlatBoundariesRow();
								// The ID is used for both the boundary row and its vertex rows,
								// and is incremented only after the face's last vertex, so every
								// vertex in a face carries the same ID.
								aboundaryrow.flatboundaryid = flatboundaryindex;
								aboundaryrow.layerid = layer.layerid;
								aboundaryrow.timeon = layer.timeon;
								aboundaryrow.timeoff = layer.timeoff;
								aboundaryrow.colorred = layer.colorred;
								aboundaryrow.colorgreen = layer.colorgreen;
								aboundaryrow.colorblue = layer.colorblue;
								aboundaryrow.friction = layer.friction;
								ds.FlatBoundaries.AddFlatBoundariesRow(aboundaryrow);
								
								Quanodex.DEMDataSet.VerticeRow vertice = ds.Vertice.NewVerticeRow();
								vertice.flatboundaryid = flatboundaryindex;
								// Post-increment hands out the current value and advances the
								// shared counter, giving each vertex row a distinct ID across the
								// dataset.
								vertice.verticeid = verticeindex++;
								vertice.ux = _3DFaces[j].Vertex_X1;
								vertice.uy = _3DFaces[j].Vertex_Y1;
								vertice.uz = _3DFaces[j].Vertex_Z1;
								// Vertex velocities start at zero; the ApplyBeltVelocities methods
								// overwrite them for belt layers.
								vertice.vx = 0;
								vertice.vy = 0;
								vertice.vz = 0;
								ds.Vertice.AddVerticeRow(vertice);
								vertice = ds.Vertice.NewVerticeRow();
								vertice.flatboundaryid = flatboundaryindex;
								vertice.verticeid = verticeindex++;
								vertice.ux = _3DFaces[j].Vertex_X2;
								vertice.uy = _3DFaces[j].Vertex_Y2;
								vertice.uz = _3DFaces[j].Vertex_Z2;
								vertice.vx = 0;
								vertice.vy = 0;
								vertice.vz = 0;
								ds.Vertice.AddVerticeRow(vertice);
								vertice = ds.Vertice.NewVerticeRow();
								vertice.flatboundaryid = flatboundaryindex;
								vertice.verticeid = verticeindex++;
								vertice.ux = _3DFaces[j].Vertex_X3;
								vertice.uy = _3DFaces[j].Vertex_Y3;
								vertice.uz = _3DFaces[j].Vertex_Z3;
								vertice.vx = 0;
								vertice.vy = 0;
								vertice.vz = 0;
								ds.Vertice.AddVerticeRow(vertice);
								// Skip the next if it is an identical point (which often occurs with triangles.)
								if ((_3DFaces[j].Vertex_X3 != _3DFaces[j].Vertex_X4)
									|| (_3DFaces[j].Vertex_Y3 != _3DFaces[j].Vertex_Y4)
									|| (_3DFaces[j].Vertex_Z3 != _3DFaces[j].Vertex_Z4)) {
									// A face whose fourth corner equals its third, compared for
									// exact floating-point equality, gets three vertices; any
									// difference in a coordinate gives four.
									vertice = ds.Vertice.NewVerticeRow();
									vertice.flatboundaryid = flatboundaryindex;
									vertice.verticeid = verticeindex++;
									vertice.ux = _3DFaces[j].Vertex_X4;
									vertice.uy = _3DFaces[j].Vertex_Y4;
									vertice.uz = _3DFaces[j].Vertex_Z4;
									vertice.vx = 0;
									vertice.vy = 0;
									vertice.vz = 0;
									ds.Vertice.AddVerticeRow(vertice);
								}
								// Advances to the next face's ID once all of this face's vertex
								// rows are written.
								flatboundaryindex++;
							}
						}
					}
					else if (acadds.Layers[i].Layer.StartsWith("Pulley")) {
						// A pulley layer needs no 3D faces, exactly one line for its axis, and
						// exactly two circles for the radii at its two ends; otherwise a message
						// is shown and no rows are produced.
						if (_3DFaces.Length != 0) {
							MessageBox.Show("Layer: "
											+ acadds.Layers[i].Layer + " is a Pulley layer, but it has 3DFaces.");
						}
						else if (lines.Length == 0) {
							MessageBox.Show("Layer: "
											+ acadds.Layers[i].Layer
											+ " is a Pulley layer, but does not have the line to define the axis.");
						}
						else if (lines.Length > 1) {
							MessageBox.Show("Layer: "
											+ acadds.Layers[i].Layer
											+ " is a Pulley layer, but does have add least one line.");
						}
						else if (circles.Length != 2) {
							MessageBox.Show("Layer: "
											+ acadds.Layers[i].Layer
											+ " is a Pulley layer, but does not have equally two circles");
						}
						else {
							// Pulleys start with friction 0.7 and an active time of 0 to 100, the
							// same as belts; ApplyPulleyVelocities can later replace these with
							// the matching belt's values.
							Quanodex.DEMDataSet.LayersRow layer = ds.Layers.NewLayersRow();
							layer.layerid = acadds.Layers[i].Layer;
							layer.friction = .7;
							layer.timeon = 0;
							layer.timeoff = 100;
							
							// Apply Layer Color
							double red = 1;
							double green = 1;
							double blue = 1;
							LookUpACI(Math.Abs(acadds.Layers[i].colorindex), out red, out green, out blue);
							layer.colorred = red;
							layer.colorgreen = green;
							layer.colorblue = blue;
							layer.Frozen = acadds.Layers[i].Frozen;
							layer.On = acadds.Layers[i].On;
							layer.Plot = acadds.Layers[i].Plot;
							layer.Locked = acadds.Layers[i].Locked;
							ds.Layers.AddLayersRow(layer);
							
							// Populate ArcBoundaryRow for whole pulley
							Quanodex.DEMDataSet.ArcBoundaryRow aboundaryrowupper =
								ds.ArcBoundary.NewArcBoundaryRow();
							
							// Post-increment gives this pulley the current ID and prepares the
							// next one; the counter is shared by all pulley layers.
							aboundaryrowupper.arcboundaryid = arcboundaryindex++;
							aboundaryrowupper.layerid = layer.layerid;
							aboundaryrowupper.timeon = layer.timeon;
							aboundaryrowupper.timeoff = layer.timeoff;
							aboundaryrowupper.colorred = layer.colorred;
							aboundaryrowupper.colorgreen = layer.colorgreen;
							aboundaryrowupper.colorblue = layer.colorblue;
							aboundaryrowupper.friction = layer.friction;
							// Each pulley is a full 0–360 degree arc with a fixed up vector of (0,
							// 0, 1), and it starts with no rotation or linear velocity until
							// ApplyPulleyVelocities sets its spin.
							aboundaryrowupper.upx = 0;
							aboundaryrowupper.upy = 0;
							aboundaryrowupper.upz = 1;
							aboundaryrowupper.arcbegin = 0;
							aboundaryrowupper.arcend = 360;
							aboundaryrowupper.rotationalvelocity = 0;
							aboundaryrowupper.linearvelocity = 0;
							
							// The axis runs from the line's start to its end. radiusbegin takes
							// the first circle returned for the layer and radiusend the second, so
							// the pairing depends on the order GetCircleRows returns them in.
							aboundaryrowupper.beginx = lines[0].Start_X;
							aboundaryrowupper.beginy = lines[0].Start_Y;
							aboundaryrowupper.beginz = lines[0].Start_Z;
							aboundaryrowupper.endx = lines[0].End_X;
							aboundaryrowupper.endy = lines[0].End_Y;
							aboundaryrowupper.endz = lines[0].End_Z;
							aboundaryrowupper.radiusbegin = circles[0].radius;
							aboundaryrowupper.radiusend = circles[1].radius;
							
							ds.ArcBoundary.AddArcBoundaryRow(aboundaryrowupper);
						}
					}
					else if (acadds.Layers[i].Layer.StartsWith("Inject")) {
						// An injection layer needs no 3D faces, exactly one line and no circles.
						if (_3DFaces.Length != 0) {
							MessageBox.Show("Layer: "
											+ acadds.Layers[i].Layer + " is an Injection layer, but it has 3DFaces.");
						}
						else if (lines.Length == 0) {
							MessageBox.Show("Layer: "
											+ acadds.Layers[i].Layer
											+ " is a Injection layer, but does not have the line to define the axis.");
						}
						else if (lines.Length > 1) {
							MessageBox.Show("Layer: "
											+ acadds.Layers[i].Layer
											+ " is an Injection layer, but does have add least one line.");
						}
						else if (circles.Length != 0) {
							MessageBox.Show("Layer: "
											+ acadds.Layers[i].Layer
											+ " is an Injection layer, but an injection cannot currently have a circle attached to it.");
						}
						else {
							// Injection layers get zero friction, unlike the 0.7 of belts and
							// pulleys and the 0.3 of other surfaces.
							Quanodex.DEMDataSet.LayersRow layer = ds.Layers.NewLayersRow();
							layer.layerid = acadds.Layers[i].Layer;
							layer.friction = 0;
							layer.timeon = 0;
							layer.timeoff = 100;
							double red = 1;
							double green = 1;
							double blue = 1;
							LookUpACI(Math.Abs(acadds.Layers[i].colorindex), out red, out green, out blue);
							layer.colorred = red;
							layer.colorgreen = green;
							layer.colorblue = blue;
							layer.Frozen = acadds.Layers[i].Frozen;
							layer.On = acadds.Layers[i].On;
							layer.Plot = acadds.Layers[i].Plot;
							layer.Locked = acadds.Layers[i].Locked;
							ds.Layers.AddLayersRow(layer);
							
							Quanodex.DEMDataSet.InjectionRow injectionrow =
								ds.Injection.NewInjectionRow();
							
							// Injection IDs come from their own counter and number injections in
							// the order their layers are met.
							injectionrow.injectionid = injectionindex++;
							injectionrow.layerid = layer.layerid;
							injectionrow.timeon = layer.timeon;
							injectionrow.timeoff = layer.timeoff;
							// The line's start becomes the min corner and its end the max corner
							// exactly as drawn; the coordinates are not sorted, so min can exceed
							// max on any axis.
							injectionrow.minx = lines[0].Start_X;
							injectionrow.miny = lines[0].Start_Y;
							injectionrow.minz = lines[0].Start_Z;
							injectionrow.maxx = lines[0].End_X;
							injectionrow.maxy = lines[0].End_Y;
							injectionrow.maxz = lines[0].End_Z;
							injectionrow.density = defaultdensity;
							injectionrow.radiusmin = defaultinjectradius;
							injectionrow.radiusmax = defaultinjectradius;
							// radiusavg and radiusstddev are set to -1 while both radius bounds
							// hold the same placeholder radius.
							injectionrow.radiusavg = -1;
							injectionrow.radiusstddev = -1;
							injectionrow.flowrate = defaultflow;
							// Every injection is created with restrainrotation set to 1.
							injectionrow.restrainrotation = 1;
							ds.Injection.AddInjectionRow(injectionrow);
						}
					}
					else if ((_3DFaces.Length != 0) || (numpolylines > 0)) {
						// Only add layers that have 3DFaces or PolyLines with 3DPolygonMesh set
						// (other polylines are 2D ACAD polylines and can be ignored
						// geometrically causing my program a lot of heartache.
						if (circles.Length != 0) {
							// Lines or circles on a generic geometry layer do not stop the layer
							// from being built; they only add its name to the warning shown at the
							// end, once for circles and once more for lines.
							dirtyflag = true;
							multiplebelt = multiplebelt
								+ acadds.Layers[i].Layer + ", ";
						}
						if (lines.Length != 0) {
							dirtyflag = true;
							multiplebelt = multiplebelt
								+ acadds.Layers[i].Layer + ", ";
						}
						// Generic geometry layers get friction 0.3, lower than belts and pulleys.
						Quanodex.DEMDataSet.LayersRow layer = ds.Layers.NewLayersRow();
						layer.layerid = acadds.Layers[i].Layer;
						layer.friction = .3;
						layer.timeon = 0;
						layer.timeoff = 100;
						double red = 1;
						double green = 1;
						double blue = 1;
						LookUpACI(Math.Abs(acadds.Layers[i].colorindex), out red, out green, out blue);
						layer.colorred = red;
						layer.colorgreen = green;
						layer.colorblue = blue;
						layer.Frozen = acadds.Layers[i].Frozen;
						layer.On = acadds.Layers[i].On;
						layer.Plot = acadds.Layers[i].Plot;
						layer.Locked = acadds.Layers[i].Locked;
						ds.Layers.AddLayersRow(layer);
						
						// Faces are converted exactly as in the Belt branch: three or four vertex
						// rows per face, sharing that face's flatboundaryid.
						for (int j = 0; j < _3DFaces.Length; j++) {
							Quanodex.DEMDataSet.FlatBoundariesRow aboundaryrow =
								ds.FlatBoundaries.NewFlatBoundariesRow();
							aboundaryrow.flatboundaryid = flatboundaryindex;
							aboundaryrow.layerid = layer.layerid;
							aboundaryrow.timeon = layer.timeon;
							aboundaryrow.timeoff = layer.timeoff;
							aboundaryrow.colorred = layer.colorred;
							aboundaryrow.colorgreen = layer.colorgreen;
							aboundaryrow.colorblue = layer.colorblue;
							aboundaryrow.friction = layer.friction;
							ds.FlatBoundaries.AddFlatBoundariesRow(aboundaryrow);
							
							Quanodex.DEMDataSet.VerticeRow vertice = ds.Vertice.NewVerticeRow();
							vertice.flatboundaryid = flatboundaryindex;
							vertice.verticeid = verticeindex++;
							vertice.ux = _3DFaces[j].Vertex_X1;
							vertice.uy = _3DFaces[j].Vertex_Y1;
							vertice.uz = _3DFaces[j].Vertex_Z1;
							vertice.vx = 0;
							vertice.vy = 0;
							vertice.vz = 0;
							ds.Vertice.AddVerticeRow(vertice);
							vertice = ds.Vertice.NewVerticeRow();
							vertice.flatboundaryid = flatboundaryindex;
							vertice.verticeid = verticeindex++;
							vertice.ux = _3DFaces[j].Vertex_X2;
							vertice.uy = _3DFaces[j].Vertex_Y2;
							vertice.uz = _3DFaces[j].Vertex_Z2;
							vertice.vx = 0;
							vertice.vy = 0;
							vertice.vz = 0;
							ds.Vertice.AddVerticeRow(vertice);
							vertice = ds.Vertice.NewVerticeRow();
							vertice.flatboundaryid = flatboundaryindex;
							vertice.verticeid = verticeindex++;
							vertice.ux = _3DFaces[j].Vertex_X3;
							vertice.uy = _3DFaces[j].Vertex_Y3;
							vertice.uz = _3DFaces[j].Vertex_Z3;
							vertice.vx = 0;
							vertice.vy = 0;
							vertice.vz = 0;
							ds.Vertice.AddVerticeRow(vertice);
							// Skip the next if it is an identical point (which often occurs with triangles.)
							if ((_3DFaces[j].Vertex_X3 != _3DFaces[j].Vertex_X4)
								|| (_3DFaces[j].Vertex_Y3 != _3DFaces[j].Vertex_Y4)
								|| (_3DFaces[j].Vertex_Z3 != _3DFaces[j].Vertex_Z4)) {
								vertice = ds.Vertice.NewVerticeRow();
								vertice.flatboundaryid = flatboundaryindex;
								vertice.verticeid = verticeindex++;
								vertice.ux = _3DFaces[j].Vertex_X4;
								vertice.uy = _3DFaces[j].Vertex_Y4;
								vertice.uz = _3DFaces[j].Vertex_Z4;
								vertice.vx = 0;
								vertice.vy = 0;
								vertice.vz = 0;
								ds.Vertice.AddVerticeRow(vertice);
							}
							flatboundaryindex++;
						}
						// Each 3D polygon mesh is split into quads, one flat boundary per grid
						// cell; polylines without the mesh flag are skipped.
						for (int j = 0; j < polylines.Length; j++) {
							if (polylines[j]._3DPolygonMesh) {
								Quanodex.ACADDXFDataSet.VertexRow[] _3DPolyVerts = polylines[j].GetVertexRows();
								// ncount is the row length used to index the flat vertex list; the
								// indexing assumes GetVertexRows returns the M×N vertices row by
								// row in file order.
								int ncount = polylines[j].NVertexCount;
								int nsize;
								// An open mesh has one fewer cell than vertices along N; a mesh
								// closed in N gets an extra cell joining the last column back to
								// the first.
								if (polylines[j].PolygonMeshClosedN) {
									nsize = polylines[j].NVertexCount;
								}
								else {
									nsize = polylines[j].NVertexCount - 1;
								}
								int msize;
								// ClosedPolyLine is the flag that decides closure in the M
								// direction. For M = 3 open, msize = 2; for M = 3 closed, msize =
								// 3.
								if (polylines[j].ClosedPolyLine) {
									msize = polylines[j].MVertexCount;
								}
								else {
									msize = polylines[j].MVertexCount - 1;
								}
								// mo is the next row, wrapping to row 0 only when mi is the last
								// row, which happens only for a mesh closed in M.
								for (int mi = 0; mi < msize; mi++) {
									int mo;
									if (mi == polylines[j].MVertexCount - 1) {
										mo = 0;
									}
									else {
										mo = mi + 1;
									}
									// no wraps to column 0 in the same way. For N = 4 closed in N,
									// the cell at ni = 3 joins column 3 to column 0.
									for (int ni = 0; ni < nsize; ni++) {
										int no;
										if (ni == polylines[j].NVertexCount - 1) {
											no = 0;
										}
										else {
											no = ni + 1;
										}
										Quanodex.DEMDataSet.FlatBoundariesRow aboundaryrow =
											ds.FlatBoundaries.NewFlatBoundariesRow();
										aboundaryrow.flatboundaryid = flatboundaryindex;
										aboundaryrow.layerid = layer.layerid;
										aboundaryrow.timeon = layer.timeon;
										aboundaryrow.timeoff = layer.timeoff;
										aboundaryrow.colorred = layer.colorred;
										aboundaryrow.colorgreen = layer.colorgreen;
										aboundaryrow.colorblue = layer.colorblue;
										aboundaryrow.friction = layer.friction;
										ds.FlatBoundaries.AddFlatBoundariesRow(aboundaryrow);
										
										Quanodex.DEMDataSet.VerticeRow vertice = ds.Vertice.NewVerticeRow();
										vertice.flatboundaryid = flatboundaryindex;
										vertice.verticeid = verticeindex++;
										// The four corners run (mi,ni), (mi,no), (mo,no), (mo,ni).
										// For M = 3, N = 4, cell (0,0) uses list indexes 0, 1, 5
										// and 4; the first three also set the normal computed in
										// ApplyBeltVelocities.
										vertice.ux = _3DPolyVerts[mi * ncount + ni].X;
										vertice.uy = _3DPolyVerts[mi * ncount + ni].Y;
										vertice.uz = _3DPolyVerts[mi * ncount + ni].Z;
										vertice.vx = 0;
										vertice.vy = 0;
										vertice.vz = 0;
										ds.Vertice.AddVerticeRow(vertice);
										vertice = ds.Vertice.NewVerticeRow();
										vertice.flatboundaryid = flatboundaryindex;
										vertice.verticeid = verticeindex++;
										vertice.ux = _3DPolyVerts[mi * ncount + no].X;
										vertice.uy = _3DPolyVerts[mi * ncount + no].Y;
										vertice.uz = _3DPolyVerts[mi * ncount + no].Z;
										vertice.vx = 0;
										vertice.vy = 0;
										vertice.vz = 0;
										ds.Vertice.AddVerticeRow(vertice);
										vertice = ds.Vertice.NewVerticeRow();
										vertice.flatboundaryid = flatboundaryindex;
										vertice.verticeid = verticeindex++;
										vertice.ux = _3DPolyVerts[mo * ncount + no].X;
										vertice.uy = _3DPolyVerts[mo * ncount + no].Y;
										vertice.uz = _3DPolyVerts[mo * ncount + no].Z;
										vertice.vx = 0;
										vertice.vy = 0;
										vertice.vz = 0;
										ds.Vertice.AddVerticeRow(vertice);
										vertice = ds.Vertice.NewVerticeRow();
										vertice.flatboundaryid = flatboundaryindex;
										vertice.verticeid = verticeindex++;
										vertice.ux = _3DPolyVerts[mo * ncount + ni].X;
										vertice.uy = _3DPolyVerts[mo * ncount + ni].Y;
										vertice.uz = _3DPolyVerts[mo * ncount + ni].Z;
										vertice.vx = 0;
										vertice.vy = 0;
										vertice.vz = 0;
										ds.Vertice.AddVerticeRow(vertice);
										// Every mesh cell yields exactly four vertices, with no
										// check for repeated corners as is done for 3D faces.
										flatboundaryindex++;
									}
								}
							}
						}
					}
				}
			}
			// One combined message lists every layer flagged above; a layer that had both circles
			// and lines appears twice.
			if (dirtyflag) MessageBox.Show(multiplebelt + " Check this and just have one Belt per layer.");
		}
		
		
		/// <summary>
		/// Reads two lines, a group code then its value. When the end of the stream is reached,
		/// ReadLine returns null and the Trim call throws, which ReadDXFFile catches.
		/// </summary>
		private static string[] ReadPair(StreamReader sr) {
			String input = sr.ReadLine();
			String input2 = sr.ReadLine();
			// Only the code is trimmed, so padded codes such as "  0" still compare equal to "0";
			// values keep their spacing, which matters for exact names like "EOF" or layer names.
			return new string[] { input.Trim(), input2 };
		}
		// Removes all layers that are frozen for performance sake
		public static void RemoveFrozenLayers(Quanodex.DEMDataSet ds) {
			// Have to collect a list of all layers I am removing first as I
			// cannot iterate through the list as I am editing it.
			int counter = 0;
			// First pass only counts frozen rows, so the holding array can be sized exactly.
			for (int i = 0; i < ds.Layers.Count; i++) {
				if (ds.Layers[i].Frozen) counter++;
			}
			// No frozen layers means nothing to remove, and an empty array is never created.
			if (counter == 0) return;
			Quanodex.DEMDataSet.LayersRow[] layerlist
				= new Quanodex.DEMDataSet.LayersRow[counter];
			int increment = 0;
			for (int i = 0; i < ds.Layers.Count; i++) {
				if (ds.Layers[i].Frozen) layerlist[increment++] = ds.Layers[i];
			}
			// Removal happens from the collected array, not the live table, so shifting indexes in
			// ds.Layers cannot cause a row to be skipped.
			for (int i = 0; i < counter; i++) {
				ds.Layers.RemoveLayersRow(layerlist[i]);
			}
		}
		/// <summary>
		/// Deletes every layer with neither flat boundaries nor arc boundaries, which removes
		/// injection layers as well, since those own neither kind of row.
		/// </summary>
		public static void RemoveEmptyLayers(Quanodex.DEMDataSet ds) {
			int length = ds.Layers.Count;
			int counter = 0;
			for (int i = 0; i < length; i++) {
				Quanodex.DEMDataSet.FlatBoundariesRow[] facerows
					= ds.Layers[i].GetFlatBoundariesRows();
				Quanodex.DEMDataSet.ArcBoundaryRow[] pulleyrows
					= ds.Layers[i].GetArcBoundaryRows();
				if (facerows.Length == 0 && pulleyrows.Length == 0) {
					ds.Layers[i].Delete();
					// Stepping i and length back makes the next loop pass re-check index i, on the
					// basis that the deleted row has left the collection and the following row has
					// moved into its place.
					i--;
					length--;
					counter++;
				}
			}
		}
		/// <summary>
		/// Counts layers with no flat or arc boundaries, using the same test RemoveEmptyLayers
		/// deletes by, and shows the counts of layers, flat boundaries, arc boundaries and belts in
		/// one dialog; nothing in ds is changed.
		/// </summary>
		public static void Summerize3DFaces(Quanodex.DEMDataSet ds) {
			int length = ds.Layers.Count;
			int counter = 0;
			for (int i = 0; i < length; i++) {
				Quanodex.DEMDataSet.FlatBoundariesRow[] facerows
					= ds.Layers[i].GetFlatBoundariesRows();
				Quanodex.DEMDataSet.ArcBoundaryRow[] pulleyrows
					= ds.Layers[i].GetArcBoundaryRows();
				if (facerows.Length == 0 && pulleyrows.Length == 0) {
					counter++;
				}
			}
			// These are dataset-wide totals, so rows whose layer row has been removed are still
			// counted.
			int totalfaces = ds.FlatBoundaries.Count;
			MessageBox.Show("There are currently " + length.ToString()
							+ " layers.\nThere are " + counter + " layers with no flatboundaries or pulleys\n"
							+ "There are " + totalfaces + " total flatboundaries (triangles) in all layers\n"
							+ "There are " + ds.ArcBoundary.Count + " total arcboundaries (pulleys) in all layers\n"
							+ "There are " + ds.Belt.Count);
		}
		/// <summary>
		/// Gives each pulley arc a signed rotational velocity taken from the belt whose layer name
		/// matches the pulley's, and copies that belt's timing and friction onto the arc. Belt
		/// speeds must therefore already be set.
		/// </summary>
		public static void ApplyPulleyVelocities(Quanodex.DEMDataSet ds) {
			// set default on arc boundaries
			// First iterate through all the Arc objects.
			int length = ds.ArcBoundary.Count;
			for (int i = 0; i < length; i++) {
				// See if the Arc's layer name starts with pulley
				bool IsPulley = string.Compare("Pulley",
											   0,
											   ds.ArcBoundary[i].layerid,
											   0,
											   4,
											   true) == 0;
				string layername = ds.ArcBoundary[i].layerid;
				// The comparison covers only the first four characters, "Pull", ignoring case, so
				// any layer name starting with those letters in any case is treated as a pulley.
				if (IsPulley) {
					// if so then the portion after the pulley should match the
					// corresponding belt layer
					int belt_to_matchup = -1;
					// The name is matched by swapping the first six characters for "Belt", so
					// "PulleyHead" looks for "BeltHead". The loop does not break, so if several
					// rows match, the last one wins.
					for (int j = 0; j < ds.Belt.Count; j++) {
						string beltnameshouldbe = "Belt" + layername.Remove(0, 6);
						if (ds.Belt[j].layerid == beltnameshouldbe) {
							belt_to_matchup = j;
						}
					}
					// With no matching belt, the pulley's spin is set to zero and a dialog names
					// the layer; its timing and friction are left as they were.
					if (belt_to_matchup == -1) {
						MessageBox.Show(layername
										+ " is not a layer that has a corresponding "
										+ "Belt layer to get the speed.  Speed is zero.");
						ds.ArcBoundary[i].rotationalvelocity = 0;
					}
					else {
						// The belt's travel vector b − a and the pulley's axis vector end − begin
						// are combined below through Vect.cross and Vect.norm into the direction
						// used for the sign test.
						Vect diametervector = new Vect(ds.Belt[belt_to_matchup].bx - ds.Belt[belt_to_matchup].ax,
													   ds.Belt[belt_to_matchup].by - ds.Belt[belt_to_matchup].ay,
													   ds.Belt[belt_to_matchup].bz - ds.Belt[belt_to_matchup].az);
						Vect axisvector = new Vect(ds.ArcBoundary[i].endx - ds.ArcBoundary[i].beginx,
												   ds.ArcBoundary[i].endy - ds.ArcBoundary[i].beginy,
												   ds.ArcBoundary[i].endz - ds.ArcBoundary[i].beginz);
						Vect axisunitvector = Vect.norm(Vect.cross(diametervector, axisvector));
						Vect unitvectordest = new Vect(ds.Belt[belt_to_matchup].bx,
													   ds.Belt[belt_to_matchup].by,
													   ds.Belt[belt_to_matchup].bz);
						Vect unitvectorcenter = new Vect(ds.ArcBoundary[i].endx,
														 ds.ArcBoundary[i].endy,
														 ds.ArcBoundary[i].endz);
						// The belt end point and the pulley axis end point are both projected onto
						// that direction; their difference decides which side of the axis the belt
						// runs toward, and a negative difference reverses the spin.
						double tester = Vect.dot(axisunitvector, unitvectordest);
						double tester2 = Vect.dot(axisunitvector, unitvectorcenter);
						double testdecider = tester - tester2;
						// The belt speed times 12, divided by the pulley circumference 2πr. For
						// speed 800 and radiusbegin 2: 9600 / 12.566 ≈ 763.9. radiusend is not
						// used.
						double rpm = ds.Belt[belt_to_matchup].speed * 12.0
							/ (ds.ArcBoundary[i].radiusbegin * Math.PI * 2);
						if (testdecider < 0) rpm = -rpm;
						ds.ArcBoundary[i].rotationalvelocity = rpm;
						// After this the pulley switches on and off with its belt and shares the
						// belt's friction.
						ds.ArcBoundary[i].timeoff = ds.Belt[belt_to_matchup].timeoff;
						ds.ArcBoundary[i].timeon = ds.Belt[belt_to_matchup].timeon;
						ds.ArcBoundary[i].friction = ds.Belt[belt_to_matchup].friction;
					}
				}
			}
		}
		/// <summary>
		/// Sets a pulley arc row to fixed defaults: the given ID, active from 0 to 100, friction
		/// 0.3, mid-grey color, up vector (0, 0, 1), a full 360 degree arc and no velocity.
		/// </summary>
		private static void PopulatePulleyRow(int arcboundaryindex,
											  Quanodex.DEMDataSet.ArcBoundaryRow aboundaryrowupper) {
			
			
			aboundaryrowupper.arcboundaryid = arcboundaryindex;
			aboundaryrowupper.timeoff = 100;
			aboundaryrowupper.timeon = 0;
			aboundaryrowupper.friction = .3;
			aboundaryrowupper.colorred = .5;
			aboundaryrowupper.colorgreen = .5;
			aboundaryrowupper.colorblue = .5;
			aboundaryrowupper.upx = 0;
			aboundaryrowupper.upy = 0;
			aboundaryrowupper.upz = 1;
			aboundaryrowupper.arcbegin = 0;
			aboundaryrowupper.arcend = 360;
			aboundaryrowupper.rotationalvelocity = 0;
			aboundaryrowupper.linearvelocity = 0;
		}
		/// <summary>
		/// For each layer whose name starts with "Belt", ignoring case, sets every vertex's
		/// velocity to the belt's speed along its direction, turned to lie in the plane of each
		/// face. up names the axis ("Z" or "Y") whose component is solved for; any other value
		/// keeps the belt vector unchanged.
		/// </summary>
		public static void ApplyBeltVelocities(Quanodex.DEMDataSet ds, string up) {
			// Now iterate through all the Layers, and if the layer name starts with
			// belt, then go ahead and set the velocity for all geometry on that
			// layer.
			int length = ds.Layers.Count;
			for (int i = 0; i < length; i++) {
				// check to see if layer is a belt layer.
				bool isbeltlayer = string.Compare("Belt",
												  0,
												  ds.Layers[i].layerid,
												  0,
												  4,
												  true) == 0;
				string layername = ds.Layers[i].layerid;
				if (isbeltlayer) {
					Quanodex.DEMDataSet.FlatBoundariesRow[] aboundaryrows
						= ds.Layers[i].GetFlatBoundariesRows();
					if (aboundaryrows.Length == 0) {
						MessageBox.Show("The flatboundaries are missing from Belt layers.");
						continue;
					}
					
					// Find the belt that matches the layer
					Quanodex.DEMDataSet.BeltRow belt = ds.Belt.FindBylayerid(ds.Layers[i].layerid);
					// The direction stays (0, 0, 0) when no belt row is found; normalizing that
					// gives NaN, so the vertices end up with zero velocity.
					double ax = 0;
					double ay = 0;
					double az = 0;
					// FindBylayerid returns null when no Belt row has this layer's name as its
					// key, and the code handles that case below.
					if (belt == null) {
						MessageBox.Show("The belt for the layer: " + layername
										+ " could not be found.  Set it's belt velocity to zero.");
					}
					else {
						ax = belt.bx - belt.ax;
						ay = belt.by - belt.ay;
						az = belt.bz - belt.az;
					}
					for (int j = 0; j < aboundaryrows.Length; j++) {
						// my determination of which way the 3D Face is facing
						// is based on the assumption that the normal direction
						// is listed counter clockwords.
						Quanodex.DEMDataSet.VerticeRow[] vertices
							= aboundaryrows[j].GetVerticeRows();
						// The face normal is the cross product of (v1 − v0) and (v2 − v1), so it
						// depends on the winding of the first three vertices; a face needs at
						// least three vertex rows.
						double first_point_diff_x = vertices[1].ux - vertices[0].ux;
						double first_point_diff_y = vertices[1].uy - vertices[0].uy;
						double first_point_diff_z = vertices[1].uz - vertices[0].uz;
						double second_point_diff_x = vertices[2].ux - vertices[1].ux;
						double second_point_diff_y = vertices[2].uy - vertices[1].uy;
						double second_point_diff_z = vertices[2].uz - vertices[1].uz;
						double normal_x = first_point_diff_y * second_point_diff_z
							- first_point_diff_z * second_point_diff_y;
						double normal_y = -first_point_diff_x * second_point_diff_z
							+ first_point_diff_z * second_point_diff_x;
						double normal_z = first_point_diff_x * second_point_diff_y
							- first_point_diff_y * second_point_diff_x;
						// The velocity starts as the belt vector b − a; one component is then
						// replaced so that the result is perpendicular to the normal, keeping it
						// on the face.
						double vx = ax;
						double vy = ay;
						double vz = az;
						// Solving n·v = 0 for vz. For belt (10, 0, 0) and normal (−1, 0, 1): vz =
						// −(−10)/1 = 10, giving (10, 0, 10), which normalizes to (0.707, 0,
						// 0.707).
						if (up == "Z") {
							vz = -(normal_x * vx + normal_y * vy) / normal_z;
						}
						else if (up == "Y") {
							vy = -(normal_x * vx + normal_z * vz) / normal_y;
						}
						// If normal_z was 0, vz is infinite or NaN; the infinite length then turns
						// at least one component into NaN, and the check below zeroes the whole
						// vector instead of storing infinities.
						double distance = Math.Sqrt(vx * vx + vy * vy + vz * vz);
						vx = vx / distance;
						vy = vy / distance;
						vz = vz / distance;
						// in case there was a divide by zero
						if (double.IsNaN(vx) || double.IsNaN(vy) || double.IsNaN(vz)) {
							vx = 0;
							vy = 0;
							vz = 0;
						}
						// .... and apply the belt ...
						double speed = 0;
						// For a belt speed of 800 the vertices move at 800 × 12 / 60 = 160; with
						// no belt the speed stays 0.
						if (belt != null) {
							speed = belt.speed * 12 / 60; // ft/min to inches/sec
						}
						// All vertices of the face get the same velocity vector, so the whole face
						// moves as one rigid surface.
						for (int k = 0; k < vertices.Length; k++) {
							vertices[k].vx = vx * speed;
							vertices[k].vy = vy * speed;
							vertices[k].vz = vz * speed;
						}
					}
				}
			}
		}
		/// <summary>
		/// Applies the same in-plane belt velocity as ApplyBeltVelocities, but only to layers whose
		/// name matches "BeltMovingBackward" over its first 16 characters ("BeltMovingBackwa"),
		/// ignoring case. Such layers also pass the four-character Belt test used by the other two
		/// variants.
		/// </summary>
		public static void ApplyBeltVelocities2(Quanodex.DEMDataSet ds, string up) {
			// Now iterate through all the Layers, and if the layer name starts with
			// BeltMovingBackward, then go ahead and set the velocity for all geometry on that
			// layer.
			int length = ds.Layers.Count;
			// The belt is looked up separately for each face, so a missing belt brings up one
			// dialog per face and sets that face's vertex velocities to zero.
			for (int i = 0; i < length; i++) {
				// check to see if layer is a belt layer.
				bool isapplyvelocitylayer = string.Compare("BeltMovingBackward",
														   0,
														   ds.Layers[i].layerid,
														   0,
														   16,
														   true) == 0;
				string layername = ds.Layers[i].layerid;
				if (isapplyvelocitylayer) {
					Quanodex.DEMDataSet.FlatBoundariesRow[] aboundaryrows
						= ds.Layers[i].GetFlatBoundariesRows();
					if (aboundaryrows.Length == 0) {
						MessageBox.Show("The flatboundaries are missing from Belt layers.");
						continue;
					}
					
					for (int j = 0; j < aboundaryrows.Length; j++) {
						// my determination of which way the 3D Face is facing
						// is based on the assumption that the normal direction
						// is listed counter clockwords.
						Quanodex.DEMDataSet.VerticeRow[] vertices
							= aboundaryrows[j].GetVerticeRows();
						double first_point_diff_x = vertices[1].ux - vertices[0].ux;
						double first_point_diff_y = vertices[1].uy - vertices[0].uy;
						double first_point_diff_z = vertices[1].uz - vertices[0].uz;
						double second_point_diff_x = vertices[2].ux - vertices[1].ux;
						double second_point_diff_y = vertices[2].uy - vertices[1].uy;
						double second_point_diff_z = vertices[2].uz - vertices[1].uz;
						double normal_x = first_point_diff_y * second_point_diff_z
							- first_point_diff_z * second_point_diff_y;
						double normal_y = -first_point_diff_x * second_point_diff_z
							+ first_point_diff_z * second_point_diff_x;
						double normal_z = first_point_diff_x * second_point_diff_y
							- first_point_diff_y * second_point_diff_x;
						// Find the belt that matches the layer
						Quanodex.DEMDataSet.BeltRow belt = ds.Belt.FindBylayerid(ds.Layers[i].layerid);
						// Unlike ApplyBeltVelocities, a missing belt explicitly zeroes the vertex
						// velocities rather than relying on NaN from a zero-length direction.
						if (belt == null) {
							MessageBox.Show("The belt for the layer: " + layername
											+ " could not be found.  Set it's belt velocity to zero.");
							for (int k = 0; k < vertices.Length; k++) {
								vertices[k].vx = 0;
								vertices[k].vy = 0;
								vertices[k].vz = 0;
							}
						}
						else {
							double vx = belt.bx - belt.ax;
							double vy = belt.by - belt.ay;
							double vz = belt.bz - belt.az;
							
							if (up == "Z") {
								vz = -(normal_x * vx + normal_y * vy) / normal_z;
							}
							else if (up == "Y") {
								vy = -(normal_x * vx + normal_z * vz) / normal_y;
							}
							double distance = Math.Sqrt(vx * vx + vy * vy + vz * vz);
							vx = vx / distance;
							vy = vy / distance;
							vz = vz / distance;
							// in case there was a divide by zero
							if (double.IsNaN(vx) || double.IsNaN(vy) || double.IsNaN(vz)) {
								vx = 0;
								vy = 0;
								vz = 0;
							}
							// .... and apply the belt ...
							double speed = belt.speed * 12 / 60; // ft/min to inches/sec
							for (int k = 0; k < vertices.Length; k++) {
								vertices[k].vx = vx * speed;
								vertices[k].vy = vy * speed;
								vertices[k].vz = vz * speed;
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Belt velocity variant that also copies the belt's timing and friction onto the layer and
		/// each of its faces, avoids dividing by a zero normal component, and scales directions by
		/// belt.speed_out with no unit conversion.
		/// </summary>
		public static void ApplyBeltVelocities3(Quanodex.DEMDataSet ds, string up) {
			// Now iterate through all the Layers, and if the layer name starts with
			// belt, then go ahead and set the velocity for all geometry on that
			// layer.
			int length = ds.Layers.Count;
			for (int i = 0; i < length; i++) {
				// check to see if layer is a belt layer.
				bool isbeltlayer = string.Compare("Belt",
												  0,
												  ds.Layers[i].layerid,
												  0,
												  4,
												  true) == 0;
				string layername = ds.Layers[i].layerid;
				if (isbeltlayer) {
					Quanodex.DEMDataSet.FlatBoundariesRow[] aboundaryrows
						= ds.Layers[i].GetFlatBoundariesRows();
					if (aboundaryrows.Length == 0) {
						MessageBox.Show("The flatboundaries are missing from Belt layers.");
						continue;
					}
					// One lookup per layer. When it fails, the dialog here is shown once and the
					// one inside the face loop is shown again for each face.
					Quanodex.DEMDataSet.BeltRow belt = ds.Belt.FindBylayerid(ds.Layers[i].layerid);
					if (belt == null) {
						MessageBox.Show("The belt for the layer: " + layername
										+ " could not be found.  Set it's belt velocity to zero.");
					}
					for (int j = 0; j < aboundaryrows.Length; j++) {
						// Layer values are rewritten on every face pass; the values are the same
						// each time, so the layer ends up matching the belt.
						if (belt != null) {
							ds.Layers[i].timeon = belt.timeon;
							ds.Layers[i].timeoff = belt.timeoff;
							ds.Layers[i].friction = belt.friction;
							aboundaryrows[j].timeon = belt.timeon;
							aboundaryrows[j].timeoff = belt.timeoff;
							aboundaryrows[j].friction = belt.friction;
						}
						// my determination of which way the 3D Face is facing
						// is based on the assumption that the normal direction
						// is listed counter clockwise.
						Quanodex.DEMDataSet.VerticeRow[] vertices
							= aboundaryrows[j].GetVerticeRows();
						double first_point_diff_x = vertices[1].ux - vertices[0].ux;
						double first_point_diff_y = vertices[1].uy - vertices[0].uy;
						double first_point_diff_z = vertices[1].uz - vertices[0].uz;
						double second_point_diff_x = vertices[2].ux - vertices[1].ux;
						double second_point_diff_y = vertices[2].uy - vertices[1].uy;
						double second_point_diff_z = vertices[2].uz - vertices[1].uz;
						double normal_x = first_point_diff_y * second_point_diff_z
							- first_point_diff_z * second_point_diff_y;
						double normal_y = -first_point_diff_x * second_point_diff_z
							+ first_point_diff_z * second_point_diff_x;
						double normal_z = first_point_diff_x * second_point_diff_y
							- first_point_diff_y * second_point_diff_x;
						if (belt == null) {
							MessageBox.Show("The belt for the layer: " + layername
											+ " could not be found.  Set it's belt velocity to zero.");
							for (int k = 0; k < vertices.Length; k++) {
								vertices[k].vx = 0;
								vertices[k].vy = 0;
								vertices[k].vz = 0;
							}
						}
						else {
							double vx = belt.bx - belt.ax;
							double vy = belt.by - belt.ay;
							double vz = belt.bz - belt.az;
							
							if (up == "Z") {
								// A face whose normal has no up component, for example a vertical
								// wall when up is "Z", gets its up component set to 0 instead, so
								// its velocity is the belt vector without that component.
								if (normal_z == 0) {
									vz = 0; //Otherwise faces with different surface normals will not match velocities
								}
								else {
									vz = -(normal_x * vx + normal_y * vy) / normal_z;
								}
							}
							else if (up == "Y") {
								if (normal_y == 0) {
									vy = 0; //Similarly
								}
								else {
									vy = -(normal_x * vx + normal_z * vz) / normal_y;
								}
							}
							double distance = Math.Sqrt(vx * vx + vy * vy + vz * vz);
							vx = vx / distance;
							vy = vy / distance;
							vz = vz / distance;
							// in case there was a divide by zero
							if (distance == double.NaN) distance = 1;
							if (double.IsNaN(vx) || double.IsNaN(vy) || double.IsNaN(vz)) {
								vx = 0;
								vy = 0;
								vz = 0;
							}
							// .... and apply the belt ...
							for (int k = 0; k < vertices.Length; k++) {
								// speed_out is used as is, so its units are whatever the belt row
								// already holds; the × 12 / 60 conversion of the other variants is
								// not applied here.
								vertices[k].vx = vx * belt.speed_out;
								vertices[k].vy = vy * belt.speed_out;
								vertices[k].vz = vz * belt.speed_out;
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Maps an AutoCAD Color Index from 1 to 255 to red, green and blue fractions through a
		/// lookup table; anything outside that range brings up a warning and returns mid-grey (0.5,
		/// 0.5, 0.5).
		/// </summary>
		public static void LookUpACI(int ACI, out double red, out double green, out double blue) {
			// The table is built again on each call. Index 0 is never assigned, and an index with
			// no assignment would read as black, since a default Color has zero channels.
			System.Drawing.Color[] colors = new System.Drawing.Color[256];
			// Conventional
			colors[1] = System.Drawing.Color.FromArgb(255, 255, 0, 0);
			colors[2] = System.Drawing.Color.FromArgb(255, 255, 255, 0);
			colors[3] = System.Drawing.Color.FromArgb(255, 0, 255, 0);
			colors[4] = System.Drawing.Color.FromArgb(255, 0, 255, 255);
			colors[5] = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			colors[6] = System.Drawing.Color.FromArgb(255, 255, 0, 255);
			colors[7] = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			colors[8] = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			colors[9] = System.Drawing.Color.FromArgb(255, 192, 192, 192);
			// Grayscale
			colors[250] = System.Drawing.Color.FromArgb(255, 51, 51, 51);
			colors[251] = System.Drawing.Color.FromArgb(255, 91, 91, 91);
			colors[252] = System.Drawing.Color.FromArgb(255, 132, 132, 132);
			colors[253] = System.Drawing.Color.FromArgb(255, 173, 173, 173);
			colors[254] = System.Drawing.Color.FromArgb(255, 214, 214, 214);
			colors[255] = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			// Extended
			colors[18] = System.Drawing.Color.FromArgb(255, 76, 0, 0);
			colors[28] = System.Drawing.Color.FromArgb(255, 76, 19, 0);
			colors[38] = System.Drawing.Color.FromArgb(255, 76, 38, 0);
			colors[48] = System.Drawing.Color.FromArgb(255, 76, 57, 0);
			colors[58] = System.Drawing.Color.FromArgb(255, 76, 76, 0);
			colors[68] = System.Drawing.Color.FromArgb(255, 57, 76, 0);
			colors[78] = System.Drawing.Color.FromArgb(255, 38, 76, 0);
			colors[88] = System.Drawing.Color.FromArgb(255, 19, 76, 0);
			colors[98] = System.Drawing.Color.FromArgb(255, 0, 76, 0);
			colors[108] = System.Drawing.Color.FromArgb(255, 0, 76, 19);
			colors[118] = System.Drawing.Color.FromArgb(255, 0, 76, 38);
			colors[128] = System.Drawing.Color.FromArgb(255, 0, 76, 57);
			colors[138] = System.Drawing.Color.FromArgb(255, 0, 76, 76);
			colors[148] = System.Drawing.Color.FromArgb(255, 0, 57, 76);
			colors[158] = System.Drawing.Color.FromArgb(255, 0, 38, 76);
			colors[168] = System.Drawing.Color.FromArgb(255, 0, 19, 76);
			colors[178] = System.Drawing.Color.FromArgb(255, 0, 0, 76);
			colors[188] = System.Drawing.Color.FromArgb(255, 19, 0, 76);
			colors[198] = System.Drawing.Color.FromArgb(255, 38, 0, 76);
			colors[208] = System.Drawing.Color.FromArgb(255, 57, 0, 76);
			colors[218] = System.Drawing.Color.FromArgb(255, 76, 0, 76);
			colors[228] = System.Drawing.Color.FromArgb(255, 76, 0, 57);
			colors[238] = System.Drawing.Color.FromArgb(255, 76, 0, 38);
			colors[248] = System.Drawing.Color.FromArgb(255, 76, 0, 19);
			colors[16] = System.Drawing.Color.FromArgb(255, 127, 0, 0);
			colors[26] = System.Drawing.Color.FromArgb(255, 127, 31, 0);
			colors[36] = System.Drawing.Color.FromArgb(255, 127, 63, 0);
			colors[46] = System.Drawing.Color.FromArgb(255, 127, 95, 0);
			colors[56] = System.Drawing.Color.FromArgb(255, 127, 127, 0);
			colors[66] = System.Drawing.Color.FromArgb(255, 95, 127, 0);
			colors[76] = System.Drawing.Color.FromArgb(255, 63, 127, 0);
			colors[86] = System.Drawing.Color.FromArgb(255, 31, 127, 0);
			colors[96] = System.Drawing.Color.FromArgb(255, 0, 127, 0);
			colors[106] = System.Drawing.Color.FromArgb(255, 0, 127, 31);
			colors[116] = System.Drawing.Color.FromArgb(255, 0, 127, 63);
			colors[126] = System.Drawing.Color.FromArgb(255, 0, 127, 95);
			colors[136] = System.Drawing.Color.FromArgb(255, 0, 127, 127);
			colors[146] = System.Drawing.Color.FromArgb(255, 0, 95, 127);
			colors[156] = System.Drawing.Color.FromArgb(255, 0, 63, 127);
			colors[166] = System.Drawing.Color.FromArgb(255, 0, 31, 127);
			colors[176] = System.Drawing.Color.FromArgb(255, 0, 0, 127);
			colors[186] = System.Drawing.Color.FromArgb(255, 31, 0, 127);
			colors[196] = System.Drawing.Color.FromArgb(255, 63, 0, 127);
			colors[206] = System.Drawing.Color.FromArgb(255, 95, 0, 127);
			colors[216] = System.Drawing.Color.FromArgb(255, 127, 0, 127);
			colors[226] = System.Drawing.Color.FromArgb(255, 127, 0, 95);
			colors[236] = System.Drawing.Color.FromArgb(255, 127, 0, 63);
			colors[246] = System.Drawing.Color.FromArgb(255, 127, 0, 31);
			colors[14] = System.Drawing.Color.FromArgb(255, 153, 0, 0);
			colors[24] = System.Drawing.Color.FromArgb(255, 153, 38, 0);
			colors[34] = System.Drawing.Color.FromArgb(255, 153, 76, 0);
			colors[44] = System.Drawing.Color.FromArgb(255, 153, 114, 0);
			colors[54] = System.Drawing.Color.FromArgb(255, 153, 153, 0);
			colors[64] = System.Drawing.Color.FromArgb(255, 114, 153, 0);
			colors[74] = System.Drawing.Color.FromArgb(255, 76, 153, 0);
			colors[84] = System.Drawing.Color.FromArgb(255, 38, 153, 0);
			colors[94] = System.Drawing.Color.FromArgb(255, 0, 153, 0);
			colors[104] = System.Drawing.Color.FromArgb(255, 0, 153, 38);
			colors[114] = System.Drawing.Color.FromArgb(255, 0, 153, 76);
			colors[124] = System.Drawing.Color.FromArgb(255, 0, 153, 114);
			colors[134] = System.Drawing.Color.FromArgb(255, 0, 153, 153);
			colors[144] = System.Drawing.Color.FromArgb(255, 0, 114, 153);
			colors[154] = System.Drawing.Color.FromArgb(255, 0, 76, 153);
			colors[164] = System.Drawing.Color.FromArgb(255, 0, 38, 153);
			colors[174] = System.Drawing.Color.FromArgb(255, 0, 0, 153);
			colors[184] = System.Drawing.Color.FromArgb(255, 38, 0, 153);
			colors[194] = System.Drawing.Color.FromArgb(255, 76, 0, 153);
			colors[204] = System.Drawing.Color.FromArgb(255, 114, 0, 153);
			colors[214] = System.Drawing.Color.FromArgb(255, 153, 0, 153);
			colors[224] = System.Drawing.Color.FromArgb(255, 153, 0, 114);
			colors[234] = System.Drawing.Color.FromArgb(255, 153, 0, 76);
			colors[244] = System.Drawing.Color.FromArgb(255, 153, 0, 38);
			colors[12] = System.Drawing.Color.FromArgb(255, 204, 0, 0);
			colors[22] = System.Drawing.Color.FromArgb(255, 204, 51, 0);
			colors[32] = System.Drawing.Color.FromArgb(255, 204, 102, 0);
			colors[42] = System.Drawing.Color.FromArgb(255, 204, 153, 0);
			colors[52] = System.Drawing.Color.FromArgb(255, 204, 204, 0);
			colors[62] = System.Drawing.Color.FromArgb(255, 153, 204, 0);
			colors[72] = System.Drawing.Color.FromArgb(255, 102, 204, 0);
			colors[82] = System.Drawing.Color.FromArgb(255, 51, 204, 0);
			colors[92] = System.Drawing.Color.FromArgb(255, 0, 204, 0);
			colors[102] = System.Drawing.Color.FromArgb(255, 0, 204, 51);
			colors[112] = System.Drawing.Color.FromArgb(255, 0, 204, 102);
			colors[122] = System.Drawing.Color.FromArgb(255, 0, 204, 153);
			colors[132] = System.Drawing.Color.FromArgb(255, 0, 204, 204);
			colors[142] = System.Drawing.Color.FromArgb(255, 0, 153, 204);
			colors[152] = System.Drawing.Color.FromArgb(255, 0, 102, 204);
			colors[162] = System.Drawing.Color.FromArgb(255, 0, 51, 204);
			colors[172] = System.Drawing.Color.FromArgb(255, 0, 0, 204);
			colors[182] = System.Drawing.Color.FromArgb(255, 51, 0, 204);
			colors[192] = System.Drawing.Color.FromArgb(255, 102, 0, 204);
			colors[202] = System.Drawing.Color.FromArgb(255, 153, 0, 204);
			colors[212] = System.Drawing.Color.FromArgb(255, 204, 0, 204);
			colors[222] = System.Drawing.Color.FromArgb(255, 204, 0, 153);
			colors[232] = System.Drawing.Color.FromArgb(255, 204, 0, 102);
			colors[242] = System.Drawing.Color.FromArgb(255, 204, 0, 51);
			colors[10] = System.Drawing.Color.FromArgb(255, 255, 0, 0);
			colors[20] = System.Drawing.Color.FromArgb(255, 255, 63, 0);
			colors[30] = System.Drawing.Color.FromArgb(255, 255, 127, 0);
			colors[40] = System.Drawing.Color.FromArgb(255, 255, 191, 0);
			colors[50] = System.Drawing.Color.FromArgb(255, 255, 255, 0);
			colors[60] = System.Drawing.Color.FromArgb(255, 191, 255, 0);
			colors[70] = System.Drawing.Color.FromArgb(255, 127, 255, 0);
			colors[80] = System.Drawing.Color.FromArgb(255, 63, 255, 0);
			colors[90] = System.Drawing.Color.FromArgb(255, 0, 255, 0);
			colors[100] = System.Drawing.Color.FromArgb(255, 0, 255, 63);
			colors[110] = System.Drawing.Color.FromArgb(255, 0, 255, 127);
			colors[120] = System.Drawing.Color.FromArgb(255, 0, 255, 191);
			colors[130] = System.Drawing.Color.FromArgb(255, 0, 255, 255);
			colors[140] = System.Drawing.Color.FromArgb(255, 0, 191, 255);
			colors[150] = System.Drawing.Color.FromArgb(255, 0, 127, 255);
			colors[160] = System.Drawing.Color.FromArgb(255, 0, 63, 255);
			colors[170] = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			colors[180] = System.Drawing.Color.FromArgb(255, 63, 0, 255);
			colors[190] = System.Drawing.Color.FromArgb(255, 127, 0, 255);
			colors[200] = System.Drawing.Color.FromArgb(255, 191, 0, 255);
			colors[210] = System.Drawing.Color.FromArgb(255, 255, 0, 255);
			colors[220] = System.Drawing.Color.FromArgb(255, 255, 0, 191);
			colors[230] = System.Drawing.Color.FromArgb(255, 255, 0, 127);
			colors[240] = System.Drawing.Color.FromArgb(255, 255, 0, 63);
			colors[11] = System.Drawing.Color.FromArgb(255, 255, 127, 127);
			colors[21] = System.Drawing.Color.FromArgb(255, 255, 159, 127);
			colors[31] = System.Drawing.Color.FromArgb(255, 255, 191, 127);
			colors[41] = System.Drawing.Color.FromArgb(255, 255, 223, 127);
			colors[51] = System.Drawing.Color.FromArgb(255, 255, 255, 127);
			colors[61] = System.Drawing.Color.FromArgb(255, 223, 255, 127);
			colors[71] = System.Drawing.Color.FromArgb(255, 191, 255, 127);
			colors[81] = System.Drawing.Color.FromArgb(255, 159, 255, 127);
			colors[91] = System.Drawing.Color.FromArgb(255, 127, 255, 127);
			colors[101] = System.Drawing.Color.FromArgb(255, 127, 255, 159);
			colors[111] = System.Drawing.Color.FromArgb(255, 127, 255, 191);
			colors[121] = System.Drawing.Color.FromArgb(255, 127, 255, 223);
			colors[131] = System.Drawing.Color.FromArgb(255, 127, 255, 255);
			colors[141] = System.Drawing.Color.FromArgb(255, 127, 223, 255);
			colors[151] = System.Drawing.Color.FromArgb(255, 127, 191, 255);
			colors[161] = System.Drawing.Color.FromArgb(255, 127, 159, 255);
			colors[171] = System.Drawing.Color.FromArgb(255, 127, 127, 255);
			colors[181] = System.Drawing.Color.FromArgb(255, 159, 127, 255);
			colors[191] = System.Drawing.Color.FromArgb(255, 191, 127, 255);
			colors[201] = System.Drawing.Color.FromArgb(255, 223, 127, 255);
			colors[211] = System.Drawing.Color.FromArgb(255, 255, 127, 255);
			colors[221] = System.Drawing.Color.FromArgb(255, 255, 127, 223);
			colors[231] = System.Drawing.Color.FromArgb(255, 255, 127, 191);
			colors[241] = System.Drawing.Color.FromArgb(255, 255, 127, 159);
			colors[13] = System.Drawing.Color.FromArgb(255, 204, 102, 102);
			colors[23] = System.Drawing.Color.FromArgb(255, 204, 127, 102);
			colors[33] = System.Drawing.Color.FromArgb(255, 204, 153, 102);
			colors[43] = System.Drawing.Color.FromArgb(255, 204, 178, 102);
			colors[53] = System.Drawing.Color.FromArgb(255, 204, 204, 102);
			colors[63] = System.Drawing.Color.FromArgb(255, 178, 204, 102);
			colors[73] = System.Drawing.Color.FromArgb(255, 153, 204, 102);
			colors[83] = System.Drawing.Color.FromArgb(255, 127, 204, 102);
			colors[93] = System.Drawing.Color.FromArgb(255, 102, 204, 102);
			colors[103] = System.Drawing.Color.FromArgb(255, 102, 204, 127);
			colors[113] = System.Drawing.Color.FromArgb(255, 102, 204, 153);
			colors[123] = System.Drawing.Color.FromArgb(255, 102, 204, 178);
			colors[133] = System.Drawing.Color.FromArgb(255, 102, 204, 204);
			colors[143] = System.Drawing.Color.FromArgb(255, 102, 178, 204);
			colors[153] = System.Drawing.Color.FromArgb(255, 102, 153, 204);
			colors[163] = System.Drawing.Color.FromArgb(255, 102, 127, 204);
			colors[173] = System.Drawing.Color.FromArgb(255, 102, 102, 204);
			colors[183] = System.Drawing.Color.FromArgb(255, 127, 102, 204);
			colors[193] = System.Drawing.Color.FromArgb(255, 153, 102, 204);
			colors[203] = System.Drawing.Color.FromArgb(255, 178, 102, 204);
			colors[213] = System.Drawing.Color.FromArgb(255, 204, 102, 204);
			colors[223] = System.Drawing.Color.FromArgb(255, 204, 102, 178);
			colors[233] = System.Drawing.Color.FromArgb(255, 204, 102, 153);
			colors[243] = System.Drawing.Color.FromArgb(255, 204, 102, 127);
			colors[15] = System.Drawing.Color.FromArgb(255, 153, 76, 76);
			colors[25] = System.Drawing.Color.FromArgb(255, 153, 95, 76);
			colors[35] = System.Drawing.Color.FromArgb(255, 153, 114, 76);
			colors[45] = System.Drawing.Color.FromArgb(255, 153, 133, 76);
			colors[55] = System.Drawing.Color.FromArgb(255, 153, 153, 76);
			colors[65] = System.Drawing.Color.FromArgb(255, 133, 153, 76);
			colors[75] = System.Drawing.Color.FromArgb(255, 114, 153, 76);
			colors[85] = System.Drawing.Color.FromArgb(255, 95, 153, 76);
			colors[95] = System.Drawing.Color.FromArgb(255, 76, 153, 76);
			colors[105] = System.Drawing.Color.FromArgb(255, 76, 153, 95);
			colors[115] = System.Drawing.Color.FromArgb(255, 76, 153, 114);
			colors[125] = System.Drawing.Color.FromArgb(255, 76, 153, 133);
			colors[135] = System.Drawing.Color.FromArgb(255, 76, 153, 153);
			colors[145] = System.Drawing.Color.FromArgb(255, 76, 133, 153);
			colors[155] = System.Drawing.Color.FromArgb(255, 76, 114, 153);
			colors[165] = System.Drawing.Color.FromArgb(255, 76, 95, 153);
			colors[175] = System.Drawing.Color.FromArgb(255, 76, 76, 153);
			colors[185] = System.Drawing.Color.FromArgb(255, 95, 76, 153);
			colors[195] = System.Drawing.Color.FromArgb(255, 114, 76, 153);
			colors[205] = System.Drawing.Color.FromArgb(255, 133, 76, 153);
			colors[215] = System.Drawing.Color.FromArgb(255, 153, 76, 153);
			colors[225] = System.Drawing.Color.FromArgb(255, 153, 76, 133);
			colors[235] = System.Drawing.Color.FromArgb(255, 153, 76, 114);
			colors[245] = System.Drawing.Color.FromArgb(255, 153, 76, 95);
			colors[17] = System.Drawing.Color.FromArgb(255, 127, 63, 63);
			colors[27] = System.Drawing.Color.FromArgb(255, 127, 79, 63);
			colors[37] = System.Drawing.Color.FromArgb(255, 127, 95, 63);
			colors[47] = System.Drawing.Color.FromArgb(255, 127, 111, 63);
			colors[57] = System.Drawing.Color.FromArgb(255, 127, 127, 63);
			colors[67] = System.Drawing.Color.FromArgb(255, 111, 127, 63);
			colors[77] = System.Drawing.Color.FromArgb(255, 95, 127, 63);
			colors[87] = System.Drawing.Color.FromArgb(255, 79, 127, 63);
			colors[97] = System.Drawing.Color.FromArgb(255, 63, 127, 63);
			colors[107] = System.Drawing.Color.FromArgb(255, 63, 127, 79);
			colors[117] = System.Drawing.Color.FromArgb(255, 63, 127, 95);
			colors[127] = System.Drawing.Color.FromArgb(255, 63, 127, 111);
			colors[137] = System.Drawing.Color.FromArgb(255, 63, 127, 127);
			colors[147] = System.Drawing.Color.FromArgb(255, 63, 111, 127);
			colors[157] = System.Drawing.Color.FromArgb(255, 63, 95, 127);
			colors[167] = System.Drawing.Color.FromArgb(255, 63, 79, 127);
			colors[177] = System.Drawing.Color.FromArgb(255, 63, 63, 127);
			colors[187] = System.Drawing.Color.FromArgb(255, 79, 63, 127);
			colors[197] = System.Drawing.Color.FromArgb(255, 95, 63, 127);
			colors[207] = System.Drawing.Color.FromArgb(255, 111, 63, 127);
			colors[217] = System.Drawing.Color.FromArgb(255, 127, 63, 127);
			colors[227] = System.Drawing.Color.FromArgb(255, 127, 63, 111);
			colors[237] = System.Drawing.Color.FromArgb(255, 127, 63, 95);
			colors[247] = System.Drawing.Color.FromArgb(255, 127, 63, 79);
			colors[19] = System.Drawing.Color.FromArgb(255, 76, 38, 38);
			colors[29] = System.Drawing.Color.FromArgb(255, 76, 47, 38);
			colors[39] = System.Drawing.Color.FromArgb(255, 76, 57, 38);
			colors[49] = System.Drawing.Color.FromArgb(255, 76, 66, 38);
			colors[59] = System.Drawing.Color.FromArgb(255, 76, 76, 38);
			colors[69] = System.Drawing.Color.FromArgb(255, 66, 76, 38);
			colors[79] = System.Drawing.Color.FromArgb(255, 57, 76, 38);
			colors[89] = System.Drawing.Color.FromArgb(255, 47, 76, 38);
			colors[99] = System.Drawing.Color.FromArgb(255, 38, 76, 38);
			colors[109] = System.Drawing.Color.FromArgb(255, 38, 76, 47);
			colors[119] = System.Drawing.Color.FromArgb(255, 38, 76, 57);
			colors[129] = System.Drawing.Color.FromArgb(255, 38, 76, 66);
			colors[139] = System.Drawing.Color.FromArgb(255, 38, 76, 76);
			colors[149] = System.Drawing.Color.FromArgb(255, 38, 66, 76);
			colors[159] = System.Drawing.Color.FromArgb(255, 38, 57, 76);
			colors[169] = System.Drawing.Color.FromArgb(255, 38, 47, 76);
			colors[179] = System.Drawing.Color.FromArgb(255, 38, 38, 76);
			colors[189] = System.Drawing.Color.FromArgb(255, 47, 38, 76);
			colors[199] = System.Drawing.Color.FromArgb(255, 57, 38, 76);
			colors[209] = System.Drawing.Color.FromArgb(255, 66, 38, 76);
			colors[219] = System.Drawing.Color.FromArgb(255, 76, 38, 76);
			colors[229] = System.Drawing.Color.FromArgb(255, 76, 38, 66);
			colors[239] = System.Drawing.Color.FromArgb(255, 76, 38, 57);
			colors[249] = System.Drawing.Color.FromArgb(255, 76, 38, 47);
			
			// Callers pass Math.Abs of the stored index, so in practice only 0 or values above 255
			// reach this branch.
			if (ACI < 1 || ACI > 255) {
				MessageBox.Show("The AutoCAD Color Index is out of range.  An unexpected result will follow.");
				red = 0.5;
				green = 0.5;
				blue = 0.5;
				return;
			}
			// Dividing by 256 rather than 255 keeps every result below 1: a channel of 255 gives
			// 255 / 256 ≈ 0.996 and 128 gives exactly 0.5.
			red = (double)colors[ACI].R / 256d;
			green = (double)colors[ACI].G / 256d;
			blue = (double)colors[ACI].B / 256d;
		}
	}
}
