using System;
using System.Data;

namespace Quanodex
{
	public partial class ACADDXFDataSet : DataSet
	{
		public partial class VertexRow : DataRow
		{
			public string VertexID
			{
				get
				{
					// Unlike the other properties, this cast has no try/catch, so a DBNull in this
					// column surfaces as a plain InvalidCastException rather than a
					// StrongTypingException.
					return (string)base[this.vertexTable.GetVertexIdColumn()];
				}
				set
				{
					base[this.vertexTable.GetVertexIdColumn()] = value;
				}
			}

			public string PolyLineID
			{
				get
				{
					string result;
					// Casting DBNull to string throws InvalidCastException. It is rethrown as
					// StrongTypingException with the original kept as the inner exception. Call
					// IsPolyLineIDNull first when the column may be empty.
					try
					{
						result = (string)base[this.vertexTable.PolyLineIdColumn()];
					}
					catch (InvalidCastException inner)
					{
						throw new StrongTypingException(Localization.StringDecoder.CachedString788(), inner);
					}
					return result;
				}
				set
				{
					// While constraints are enforced, a non-null value must match the PolyLineID
					// of an existing PolyLine row through the VertexPolyLine foreign key, compared
					// case-insensitively. Otherwise the assignment throws.
					base[this.vertexTable.PolyLineIdColumn()] = value;
				}
			}

			public string Layer
			{
				get
				{
					string result;
					try
					{
						result = (string)base[this.vertexTable.LayerColumn()];
					}
					catch (InvalidCastException inner)
					{
						throw new StrongTypingException(Localization.StringDecoder.CachedString788(), inner);
					}
					return result;
				}
				set
				{
					// The same rule applies against Layers.Layer through the VertexLayers foreign
					// key.
					base[this.vertexTable.LayerColumn()] = value;
				}
			}

			public string SubClassMarker
			{
				get
				{
					string result;
					try
					{
						result = (string)base[this.vertexTable.GetSubClassMarkerColumn()];
					}
					catch (InvalidCastException inner)
					{
						throw new StrongTypingException(Localization.StringDecoder.CachedString788(), inner);
					}
					return result;
				}
				set
				{
					base[this.vertexTable.GetSubClassMarkerColumn()] = value;
				}
			}

			public double X
			{
				get
				{
					double result;
					try
					{
						// A boxed double cannot come from DBNull, so reading a vertex with no X
						// throws StrongTypingException. Check IsXNull first; the same applies to Y
						// and Z.
						result = (double)base[this.vertexTable.GetXColumn()];
					}
					catch (InvalidCastException inner)
					{
						throw new StrongTypingException(Localization.StringDecoder.CachedString788(), inner);
					}
					return result;
				}
				set
				{
					base[this.vertexTable.GetXColumn()] = value;
				}
			}

			public double Y
			{
				get
				{
					double result;
					try
					{
						result = (double)base[this.vertexTable.GetYColumn()];
					}
					catch (InvalidCastException inner)
					{
						throw new StrongTypingException(Localization.StringDecoder.CachedString788(), inner);
					}
					return result;
				}
				set
				{
					base[this.vertexTable.GetYColumn()] = value;
				}
			}

			public double Z
			{
				get
				{
					double result;
					try
					{
						result = (double)base[this.vertexTable.GetZColumn()];
					}
					catch (InvalidCastException inner)
					{
						throw new StrongTypingException(Localization.StringDecoder.CachedString788(), inner);
					}
					return result;
				}
				set
				{
					base[this.vertexTable.GetZColumn()] = value;
				}
			}

			public bool ExtraVertex
			{
				get
				{
					bool result;
					try
					{
						// Flags are nullable bool columns. An unset flag throws on read instead of
						// reading as false.
						result = (bool)base[this.vertexTable.GetExtraVertexColumn()];
					}
					catch (InvalidCastException inner)
					{
						throw new StrongTypingException(Localization.StringDecoder.CachedString788(), inner);
					}
					return result;
				}
				set
				{
					base[this.vertexTable.GetExtraVertexColumn()] = value;
				}
			}

			public bool CurveFitTangent
			{
				get
				{
					bool result;
					try
					{
						result = (bool)base[this.vertexTable.GetCurveFitTangentColumn()];
					}
					catch (InvalidCastException inner)
					{
						throw new StrongTypingException(Localization.StringDecoder.CachedString788(), inner);
					}
					return result;
				}
				set
				{
					base[this.vertexTable.GetCurveFitTangentColumn()] = value;
				}
			}

			public bool NotUsed
			{
				get
				{
					bool result;
					try
					{
						result = (bool)base[this.vertexTable.GetNotUsedColumn()];
					}
					catch (InvalidCastException inner)
					{
						throw new StrongTypingException(Localization.StringDecoder.CachedString788(), inner);
					}
					return result;
				}
				set
				{
					base[this.vertexTable.GetNotUsedColumn()] = value;
				}
			}

			public bool SplineVertex
			{
				get
				{
					bool result;
					try
					{
						result = (bool)base[this.vertexTable.GetSplineVertexColumn()];
					}
					catch (InvalidCastException inner)
					{
						throw new StrongTypingException(Localization.StringDecoder.CachedString788(), inner);
					}
					return result;
				}
				set
				{
					base[this.vertexTable.GetSplineVertexColumn()] = value;
				}
			}

			public bool SplineFrameControlPoint
			{
				get
				{
					bool result;
					try
					{
						result = (bool)base[this.vertexTable.GetSplineFrameControlPointColumn()];
					}
					catch (InvalidCastException inner)
					{
						throw new StrongTypingException(Localization.StringDecoder.CachedString788(), inner);
					}
					return result;
				}
				set
				{
					base[this.vertexTable.GetSplineFrameControlPointColumn()] = value;
				}
			}

			public bool _3DPolyLineVertex
			{
				get
				{
					bool result;
					try
					{
						result = (bool)base[this.vertexTable.GetThreeDPolyLineVertexColumn()];
					}
					catch (InvalidCastException inner)
					{
						throw new StrongTypingException(Localization.StringDecoder.CachedString788(), inner);
					}
					return result;
				}
				set
				{
					base[this.vertexTable.GetThreeDPolyLineVertexColumn()] = value;
				}
			}

			public bool _3DPolygonMesh
			{
				get
				{
					bool result;
					try
					{
						result = (bool)base[this.vertexTable.GetThreeDPolygonMeshColumn()];
					}
					catch (InvalidCastException inner)
					{
						throw new StrongTypingException(Localization.StringDecoder.CachedString788(), inner);
					}
					return result;
				}
				set
				{
					base[this.vertexTable.GetThreeDPolygonMeshColumn()] = value;
				}
			}

			public bool PolyFaceMeshVertex
			{
				get
				{
					bool result;
					try
					{
						result = (bool)base[this.vertexTable.PolyFaceMeshVertexColumn()];
					}
					catch (InvalidCastException inner)
					{
						throw new StrongTypingException(Localization.StringDecoder.CachedString788(), inner);
					}
					return result;
				}
				set
				{
					base[this.vertexTable.PolyFaceMeshVertexColumn()] = value;
				}
			}

			public LayersRow LayersRow
			{
				get
				{
					// GetParentRow returns null when Layer is DBNull or matches no Layers row.
					return (LayersRow)GetParentRow(base.Table.ParentRelations[Localization.StringDecoder.LayerVertexRelationName()]);
				}
				set
				{
					// SetParentRow copies the parent's key into the Layer column. Passing null
					// sets Layer to DBNull.
					SetParentRow(value, base.Table.ParentRelations[Localization.StringDecoder.LayerVertexRelationName()]);
				}
			}

			public bool IsPolyLineIDNull()
			{
				// Check this before reading PolyLineID, because that getter throws on DBNull.
				return IsNull(this.vertexTable.PolyLineIdColumn());
			}

			public void SetPolyLineIDNull()
			{
				// Convert.DBNull is DBNull.Value. The foreign key does not check a vertex with no
				// PolyLineID, and cascading a polyline delete does not remove that vertex.
				base[this.vertexTable.PolyLineIdColumn()] = Convert.DBNull;
			}

			public bool IsLayerNull()
			{
				return IsNull(this.vertexTable.LayerColumn());
			}

			public void SetLayerNull()
			{
				base[this.vertexTable.LayerColumn()] = Convert.DBNull;
			}

			public bool IsSubClassMarkerNull()
			{
				return IsNull(this.vertexTable.GetSubClassMarkerColumn());
			}

			public void SetSubClassMarkerNull()
			{
				base[this.vertexTable.GetSubClassMarkerColumn()] = Convert.DBNull;
			}

			public bool IsXNull()
			{
				return IsNull(this.vertexTable.GetXColumn());
			}

			public void SetXNull()
			{
				base[this.vertexTable.GetXColumn()] = Convert.DBNull;
			}

			public bool IsYNull()
			{
				return IsNull(this.vertexTable.GetYColumn());
			}

			public void SetYNull()
			{
				base[this.vertexTable.GetYColumn()] = Convert.DBNull;
			}

			public bool IsZNull()
			{
				return IsNull(this.vertexTable.GetZColumn());
			}

			public void SetZNull()
			{
				base[this.vertexTable.GetZColumn()] = Convert.DBNull;
			}

			public bool IsExtraVertexNull()
			{
				return IsNull(this.vertexTable.GetExtraVertexColumn());
			}

			public void SetExtraVertexNull()
			{
				base[this.vertexTable.GetExtraVertexColumn()] = Convert.DBNull;
			}

			public bool IsCurveFitTangentNull()
			{
				return IsNull(this.vertexTable.GetCurveFitTangentColumn());
			}

			public void SetCurveFitTangentNull()
			{
				base[this.vertexTable.GetCurveFitTangentColumn()] = Convert.DBNull;
			}

			public bool IsNotUsedNull()
			{
				return IsNull(this.vertexTable.GetNotUsedColumn());
			}

			public void SetNotUsedNull()
			{
				base[this.vertexTable.GetNotUsedColumn()] = Convert.DBNull;
			}

			public bool IsSplineVertexNull()
			{
				return IsNull(this.vertexTable.GetSplineVertexColumn());
			}

			public void SetSplineVertexNull()
			{
				base[this.vertexTable.GetSplineVertexColumn()] = Convert.DBNull;
			}

			public bool IsSplineFrameControlPointNull()
			{
				return IsNull(this.vertexTable.GetSplineFrameControlPointColumn());
			}

			public void SetSplineFrameControlPointNull()
			{
				base[this.vertexTable.GetSplineFrameControlPointColumn()] = Convert.DBNull;
			}

			public bool Is_3DPolyLineVertexNull()
			{
				return IsNull(this.vertexTable.GetThreeDPolyLineVertexColumn());
			}

			public void Set_3DPolyLineVertexNull()
			{
				base[this.vertexTable.GetThreeDPolyLineVertexColumn()] = Convert.DBNull;
			}

			public bool Is_3DPolygonMeshNull()
			{
				return IsNull(this.vertexTable.GetThreeDPolygonMeshColumn());
			}

			public void Set_3DPolygonMeshNull()
			{
				base[this.vertexTable.GetThreeDPolygonMeshColumn()] = Convert.DBNull;
			}
		}

	}
}
