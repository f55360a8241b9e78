using System.Data;
using Quanodex;
using Xunit;

namespace ChuteMaven.Tests
{
    // The DXF DataSet filled as AutoCAD_DXF.ReadDXFFile fills it: NewXRow, set the columns, AddXRow.
    public class AcadDxfDataSetTests
    {
        /// <summary>
        /// Entity rows link to this layer row through their Layer name, so the layer is added first
        /// and every entity below names it exactly.
        /// </summary>
        private static ACADDXFDataSet WithLayer(string name)
        {
            ACADDXFDataSet ds = new ACADDXFDataSet();
            ACADDXFDataSet.LayersRow layer = ds.Layers.NewLayersRow();
            layer.On = true;
            layer.Plot = true;
            layer.Frozen = false;
            layer.Locked = false;
            layer.Layer = name;
            layer.colorindex = 3;
            ds.Layers.AddLayersRow(layer);
            return ds;
        }

        /// <summary>
        /// The row is returned unadded, so each caller decides when AddLineRow runs and when its
        /// constraints are checked.
        /// </summary>
        private static ACADDXFDataSet.LineRow NewLine(ACADDXFDataSet ds, string layer, string id)
        {
            ACADDXFDataSet.LineRow line = ds.Line.NewLineRow();
            line.Layer = layer;
            line.lineid = id;
            line.Start_X = 1.5;
            line.End_X = 4.0;
            return line;
        }

        [Fact]
        public void LayerHandsBackItsEntitiesAndThePolyLineItsVertices()
        {
            ACADDXFDataSet ds = WithLayer("Belt1");
            ds.Line.AddLineRow(NewLine(ds, "Belt1", "1A"));

            ACADDXFDataSet.CircleRow circle = ds.Circle.NewCircleRow();
            circle.Layer = "Belt1";
            circle.circleid = "1B";
            circle.radius = 2.5;
            ds.Circle.AddCircleRow(circle);

            ACADDXFDataSet._3D_FaceRow face = ds._3D_Face.New_3D_FaceRow();
            face.Edge_1 = true;
            face.Layer = "Belt1";
            face._3dfaceid = "1C";
            face.Vertex_X3 = 7.0;
            ds._3D_Face.Add_3D_FaceRow(face);

            ACADDXFDataSet.PolyLineRow polyline = ds.PolyLine.NewPolyLineRow();
            polyline._3DPolygonMesh = true;
            polyline.MVertexCount = 2;
            polyline.Layer = "Belt1";
            polyline.PolyLineID = "1D";
            ds.PolyLine.AddPolyLineRow(polyline);

            ACADDXFDataSet.VertexRow vertex = ds.Vertex.NewVertexRow();
            vertex.PolyFaceMeshVertex = false;
            vertex.Layer = "Belt1";
            vertex.VertexID = "1E";
            // The vertex reaches its polyline only through this PolyLineID; "1D" must match the
            // polyline's id or GetVertexRows returns nothing.
            vertex.PolyLineID = "1D";
            vertex.Z = -3.0;
            ds.Vertex.AddVertexRow(vertex);

            // WithLayer added one layer, so index 0 is "Belt1".
            ACADDXFDataSet.LayersRow belt = ds.Layers[0];
            Assert.Equal(4.0, belt.GetLineRows()[0].End_X);
            Assert.Equal(2.5, belt.GetCircleRows()[0].radius);
            Assert.Equal(7.0, belt.Get3D_FaceRows()[0].Vertex_X3);
            ACADDXFDataSet.PolyLineRow[] polylines = belt.GetPolyLineRows();
            Assert.Equal(2, polylines[0].MVertexCount);
            Assert.Equal(-3.0, polylines[0].GetVertexRows()[0].Z);
        }

        /// <summary>
        /// A second line with id "2F" on layer "0" throws ConstraintException at AddLineRow, so two
        /// lines on one layer must not share an id.
        /// </summary>
        [Fact]
        public void LineTableRejectsASecondLineWithTheSameIdOnTheSameLayer()
        {
            ACADDXFDataSet ds = WithLayer("0");
            ds.Line.AddLineRow(NewLine(ds, "0", "2F"));

            Assert.Throws<ConstraintException>(() => ds.Line.AddLineRow(NewLine(ds, "0", "2F")));
        }
    }
}
