/*
 * Renders a discrete-element scene through OpenGL using the Tao bindings, and paints 2D overlays
 * with System.Drawing. Draw is the per-frame entry point: it sets up lighting and depth testing,
 * then draws flat boundaries, belts, arc boundaries with their arrows, active injection boxes and,
 * on request, particles. Each element is gated on its own time window, so the same dataset can be
 * shown at any simulation time. CenterModel is a separate call that writes the Center field and
 * returns a bounding diameter built from vertex and injection extents. Particle colours and the
 * on-screen colour bar both come from SetColorGradient.setcolor, so a value maps to the same
 * colour in the scene and on the bar drawn by DrawScale.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using Tao.OpenGl;
using System.Drawing;

namespace Chute_Maven
{
    /// <summary>
    /// Holds the view state shared between calls: Center, written by CenterModel, and mode, which
    /// Draw passes to the particle pass to choose the colouring quantity.
    /// </summary>
    public class DEM_Draw_Model
    {
        /// <summary>
        /// Midpoint of the last computed bounding box; it stays at the origin until CenterModel
        /// runs.
        /// </summary>
        public Vect Center;
        /// <summary>
        /// Particle colouring selector read by drawparticles2: 0 to 2 colour by speed, 3 to 5 by
        /// pressure, and any other value uses a fixed 5.0 for both the value and the scale.
        /// </summary>
        public int mode;

        public DEM_Draw_Model()
        {
            Center = new Vect(0, 0, 0);
            mode = 0;
        }

        /// <summary>
        /// Builds an axis-aligned box around all vertices and every injection box, stores its
        /// midpoint in Center and returns the box diagonal as diameter. With no vertex rows and no
        /// injections the box stays the cube from -100 to 100, so Center is (0,0,0) and diameter is
        /// sqrt(3 × 200²) ≈ 346.4.
        /// </summary>
        public void CenterModel(Quanodex.DEMDataSet ds, out double diameter)
        {
            Vect vmin, vmax;
            // Default extents, used only when there are no vertices; injection boxes still widen
            // them.
            vmin = new Vect(-100.0, -100.0, -100.0);
            vmax = new Vect(100.0, 100.0, 100.0);
            // Once vertices exist the defaults are discarded and the box is seeded from the first
            // vertex, so the box fits the geometry rather than always including the ±100 cube.
            if (ds.Vertice.Rows.Count > 0)
            {
                vmin.x = ds.Vertice[0].ux;
                vmin.y = ds.Vertice[0].uy;
                vmin.z = ds.Vertice[0].uz;
                vmax.x = ds.Vertice[0].ux;
                vmax.y = ds.Vertice[0].uy;
                vmax.z = ds.Vertice[0].uz;
                for (int i = 0; i < ds.Vertice.Rows.Count; i++)
                {
                    if (vmin.x > ds.Vertice[i].ux)
                        vmin.x = ds.Vertice[i].ux;
                    if (vmin.y > ds.Vertice[i].uy)
                        vmin.y = ds.Vertice[i].uy;
                    if (vmin.z > ds.Vertice[i].uz)
                        vmin.z = ds.Vertice[i].uz;
                    if (vmax.x < ds.Vertice[i].ux)
                        vmax.x = ds.Vertice[i].ux;
                    if (vmax.y < ds.Vertice[i].uy)
                        vmax.y = ds.Vertice[i].uy;
                    if (vmax.z < ds.Vertice[i].uz)
                        vmax.z = ds.Vertice[i].uz;
                }
            }
            // Each injection box can only enlarge the extents; both its min and max corners are
            // compared against both bounds.
            for (int i = 0; i < ds.Injection.Rows.Count; i++)
            {
                vmin.x = ds.Injection[i].minx < vmin.x ? ds.Injection[i].minx : vmin.x;
                vmin.y = ds.Injection[i].miny < vmin.y ? ds.Injection[i].miny : vmin.y;
                vmin.z = ds.Injection[i].minz < vmin.z ? ds.Injection[i].minz : vmin.z;
                vmin.x = ds.Injection[i].maxx < vmin.x ? ds.Injection[i].maxx : vmin.x;
                vmin.y = ds.Injection[i].maxy < vmin.y ? ds.Injection[i].maxy : vmin.y;
                vmin.z = ds.Injection[i].maxz < vmin.z ? ds.Injection[i].maxz : vmin.z;
                vmax.x = ds.Injection[i].minx > vmax.x ? ds.Injection[i].minx : vmax.x;
                vmax.y = ds.Injection[i].miny > vmax.y ? ds.Injection[i].miny : vmax.y;
                vmax.z = ds.Injection[i].minz > vmax.z ? ds.Injection[i].minz : vmax.z;
                vmax.x = ds.Injection[i].maxx > vmax.x ? ds.Injection[i].maxx : vmax.x;
                vmax.y = ds.Injection[i].maxy > vmax.y ? ds.Injection[i].maxy : vmax.y;
                vmax.z = ds.Injection[i].maxz > vmax.z ? ds.Injection[i].maxz : vmax.z;
            }
            // Example: extents from (0,0,0) to (3,4,0) give Center (1.5,2,0) and a diameter of 5.
            Center = new Vect((vmax.x + vmin.x) / 2.0, (vmax.y + vmin.y) / 2.0, (vmax.z + vmin.z) / 2.0);
            diameter = System.Math.Sqrt(
                (vmax.x - vmin.x) * (vmax.x - vmin.x) +
                (vmax.y - vmin.y) * (vmax.y - vmin.y) +
                (vmax.z - vmin.z) * (vmax.z - vmin.z));
            // Trace output only; it does not affect Center or diameter.
            Trace.WriteLine(@"Center model: " + Center.x + @"," + Center.y + @"," + Center.z);            
        }

        /// <summary>
        /// Per-frame scene draw. No projection or camera transform is set here, so whatever
        /// matrices are current when it is called apply. Every element is shown only while timeon
        /// &lt;= time &lt; timeoff, so it vanishes exactly at its timeoff. The colour passed as
        /// arrowcolor also colours the belts, and ds2 is read only when drawparticles is true.
        /// </summary>
        public void Draw(Quanodex.DEMDataSet ds, Quanodex.DEMParticleDataSet ds2, int width, int height, bool drawparticles, bool drawoffboundaries, double time, 
            double usermaxspeed, double userminpressure, System.Drawing.Color arrowcolor, float linewidth, int Shading)
        {
            // The hint matters only while GL_LINE_SMOOTH is enabled, which this class does not do
            // itself.
            Gl.glHint(Gl.GL_LINE_SMOOTH_HINT, Gl.GL_NICEST);
            SetViewPoint(width, height);
            // The five-argument overload is used, so Shading chooses between fill and outline
            // styles.
            drawflatboundaries(ds, time, drawoffboundaries, linewidth, Shading);
            drawbelts(ds, time, arrowcolor, linewidth);
            drawarcboundaries(ds, time, drawoffboundaries, arrowcolor, linewidth);
            drawarcboundaryarrows(ds, time, arrowcolor, linewidth);
            drawinjectionvolumes(ds, time);
            // Particles are drawn last, after all boundaries; the depth test enabled in
            // SetLighting decides what is hidden.
            if (drawparticles) drawparticles2(ds2, mode, usermaxspeed, userminpressure);
        }

        /// <summary>
        /// Only configures lighting; width and height are not read here, so no viewport or
        /// projection changes.
        /// </summary>
        public void SetViewPoint(int width, int height)
        {
            SetLighting();
        }

        /// <summary>
        /// The light position has w = 0, which in OpenGL makes it a directional light from the
        /// direction (-10, -10, 1000), transformed by whatever modelview is current at this call.
        /// The global ambient is full white, so each material's ambient colour shows at full
        /// strength even where the light does not reach. Depth testing uses GL_LESS, so nearer
        /// fragments win.
        /// </summary>
        public void SetLighting()
        {
            float[] light_position = { -10f, -10f, 1000f, 0.0f };
            Gl.glLightfv(Gl.GL_LIGHT0, Gl.GL_POSITION, light_position);
            Gl.glEnable(Gl.GL_LIGHT0);
            Gl.glShadeModel(Gl.GL_SMOOTH);
            Gl.glDepthFunc(Gl.GL_LESS);
            Gl.glEnable(Gl.GL_DEPTH_TEST);
            float[] lightmodel_ambient =
                { 1.0f, 1.0f, 1.0f, 1.0f };
            Gl.glLightModelfv(Gl.GL_LIGHT_MODEL_AMBIENT, lightmodel_ambient);
            Gl.glEnable(Gl.GL_LIGHTING);
        }

        /// <summary>
        /// Draws each active injection region as red line segments: one main diagonal, the
        /// rectangle in the plane z = minz and the rectangle in z = maxz. That is 18 vertices
        /// forming 9 segments; the vertical edges between the two rectangles are not drawn.
        /// </summary>
        private void drawinjectionvolumes(Quanodex.DEMDataSet ds, double time)
        {
            for (int n = 0; n < ds.Injection.Count; n++)
            {
                if ((time >= ds.Injection[n].timeon) && (time < ds.Injection[n].timeoff))
                {
                    float[] mcolor = { 1.0f, 0.0f, 0.0f, 1.0f };
                    float[] mcolor2 = { 1.0f, 0.0f, 0.0f, 1.0f };
                    // Ambient is set as well as diffuse because the white global ambient from
                    // SetLighting adds the full ambient colour to every lit primitive.
                    Gl.glMaterialfv(Gl.GL_FRONT, Gl.GL_DIFFUSE, mcolor);
                    Gl.glMaterialfv(Gl.GL_FRONT, Gl.GL_AMBIENT, mcolor2);
                    // Fixed 4-pixel width, independent of the linewidth argument used by the other
                    // passes.
                    Gl.glLineWidth(4.0f);
                    Gl.glBegin(Gl.GL_LINES);
                    Gl.glVertex3d(ds.Injection[n].minx, ds.Injection[n].miny, ds.Injection[n].minz);
                    Gl.glVertex3d(ds.Injection[n].maxx, ds.Injection[n].maxy, ds.Injection[n].maxz);

                    Gl.glVertex3d(ds.Injection[n].minx, ds.Injection[n].miny, ds.Injection[n].minz);
                    Gl.glVertex3d(ds.Injection[n].maxx, ds.Injection[n].miny, ds.Injection[n].minz);
                    Gl.glVertex3d(ds.Injection[n].maxx, ds.Injection[n].miny, ds.Injection[n].minz);
                    Gl.glVertex3d(ds.Injection[n].maxx, ds.Injection[n].maxy, ds.Injection[n].minz);
                    Gl.glVertex3d(ds.Injection[n].maxx, ds.Injection[n].maxy, ds.Injection[n].minz);
                    Gl.glVertex3d(ds.Injection[n].minx, ds.Injection[n].maxy, ds.Injection[n].minz);
                    Gl.glVertex3d(ds.Injection[n].minx, ds.Injection[n].maxy, ds.Injection[n].minz);
                    Gl.glVertex3d(ds.Injection[n].minx, ds.Injection[n].miny, ds.Injection[n].minz);

                    Gl.glVertex3d(ds.Injection[n].minx, ds.Injection[n].miny, ds.Injection[n].maxz);
                    Gl.glVertex3d(ds.Injection[n].maxx, ds.Injection[n].miny, ds.Injection[n].maxz);
                    Gl.glVertex3d(ds.Injection[n].maxx, ds.Injection[n].miny, ds.Injection[n].maxz);
                    Gl.glVertex3d(ds.Injection[n].maxx, ds.Injection[n].maxy, ds.Injection[n].maxz);
                    Gl.glVertex3d(ds.Injection[n].maxx, ds.Injection[n].maxy, ds.Injection[n].maxz);
                    Gl.glVertex3d(ds.Injection[n].minx, ds.Injection[n].maxy, ds.Injection[n].maxz);
                    Gl.glVertex3d(ds.Injection[n].minx, ds.Injection[n].maxy, ds.Injection[n].maxz);
                    Gl.glVertex3d(ds.Injection[n].minx, ds.Injection[n].miny, ds.Injection[n].maxz);
                    Gl.glEnd();
                }
            }
        }

        /// <summary>
        /// For each active arc boundary, draws the axis segment from its begin point to its end
        /// point and a cone at the end point pointing along it. Unlike drawarcboundaries, this
        /// filters only by time and ignores the layer On flag and the show-inactive switch.
        /// </summary>
        private void drawarcboundaryarrows(Quanodex.DEMDataSet ds, double time, System.Drawing.Color arrowcolor, float linewidth)
        {
            for (int n = 0; n < ds.ArcBoundary.Count; n++)
            {
                if ((time >= ds.ArcBoundary[n].timeon) && (time < ds.ArcBoundary[n].timeoff))
                {
                    // Colour bytes are scaled into the fractional range OpenGL uses for colours.
                    float[] mcolor = { arrowcolor.R / 256.0f, arrowcolor.G / 256.0f, arrowcolor.B / 256.0f, 1.0f };
                    float[] mcolor2 = { arrowcolor.R / 256.0f, arrowcolor.G / 256.0f, arrowcolor.B / 256.0f, 1.0f };
                    Gl.glMaterialfv(Gl.GL_FRONT, Gl.GL_DIFFUSE, mcolor);
                    Gl.glMaterialfv(Gl.GL_FRONT, Gl.GL_AMBIENT, mcolor2);
                    Gl.glLineWidth(linewidth);

                    Gl.glBegin(Gl.GL_LINES);
                    Gl.glVertex3d(ds.ArcBoundary[n].beginx, ds.ArcBoundary[n].beginy, ds.ArcBoundary[n].beginz);
                    Gl.glVertex3d(ds.ArcBoundary[n].endx, ds.ArcBoundary[n].endy, ds.ArcBoundary[n].endz);
                    Gl.glEnd();
                    // gluCylinder builds along local +z, so the cone is rotated by the angle
                    // between +z and the unit axis direction (acos of their dot product, converted
                    // to degrees for glRotated) about their cross product. Example: direction
                    // (1,0,0) gives dot 0, an angle of 90° and rotation axis (0,1,0), which turns
                    // +z onto +x.
                    Vect v2 = new Vect(ds.ArcBoundary[n].endx - ds.ArcBoundary[n].beginx, ds.ArcBoundary[n].endy - ds.ArcBoundary[n].beginy, ds.ArcBoundary[n].endz - ds.ArcBoundary[n].beginz);
                    v2 = Vect.norm(v2);
                    Vect v1 = Vect.cross(new Vect(0, 0, 1.0), v2);
                    double phi = Vect.dot(v2, new Vect(0, 0, 1.0));
                    // A GLU quadric is created for each arrow and freed right after, so nothing is
                    // held between frames.
                    Tao.OpenGl.Glu.GLUquadric quadric = Tao.OpenGl.Glu.gluNewQuadric();
                    // Push and pop keep this translation and rotation from leaking into later
                    // drawing.
                    Gl.glPushMatrix();
                    Gl.glTranslated(ds.ArcBoundary[n].endx, ds.ArcBoundary[n].endy, ds.ArcBoundary[n].endz);
                    Gl.glRotated(System.Math.Acos(phi) * 180.0 / System.Math.PI, v1.x, v1.y, v1.z);
                    // Cone with base radius 2, tip radius 0 and height 4, using 12 slices and 12
                    // stacks; the sizes are in model units whatever the unit system.
                    Tao.OpenGl.Glu.gluCylinder(quadric, 2.0, 0.0, 4.0, 12, 12);
                    Gl.glPopMatrix();
                    Tao.OpenGl.Glu.gluDeleteQuadric(quadric);
                }
            }
        }

        /// <summary>
        /// Draws each active belt as a line from a to b, a cone at b showing the belt direction and
        /// a solid shaft along the whole belt. Sizes depend on the Metric flag of the first DEMData
        /// row, so that table needs at least one row whenever a belt is active.
        /// </summary>
        private void drawbelts(Quanodex.DEMDataSet ds, double time, System.Drawing.Color beltcolor, float linewidth)
        {
            for (int n = 0; n < ds.Belt.Count; n++)
            {
                if ((time >= ds.Belt[n].timeon) && (time < ds.Belt[n].timeoff))
                {
                    float[] mcolor = { beltcolor.R / 256.0f, beltcolor.G / 256.0f, beltcolor.B / 256.0f, 1.0f };
                    float[] mcolor2 = { beltcolor.R / 256.0f, beltcolor.G / 256.0f, beltcolor.B / 256.0f, 1.0f };
                    Gl.glMaterialfv(Gl.GL_FRONT, Gl.GL_DIFFUSE, mcolor);
                    Gl.glMaterialfv(Gl.GL_FRONT, Gl.GL_AMBIENT, mcolor2);
                    Gl.glLineWidth(linewidth);

                    Gl.glBegin(Gl.GL_LINES);
                    Gl.glVertex3d(ds.Belt[n].ax, ds.Belt[n].ay, ds.Belt[n].az);
                    Gl.glVertex3d(ds.Belt[n].bx, ds.Belt[n].by, ds.Belt[n].bz);
                    Gl.glEnd();
                    // The same rotation serves both the cone and the shaft, since both point from
                    // a toward b; the angle and axis are derived as in drawarcboundaryarrows.
                    Vect v2 = new Vect(ds.Belt[n].bx - ds.Belt[n].ax, ds.Belt[n].by - ds.Belt[n].ay, ds.Belt[n].bz - ds.Belt[n].az);
                    v2 = Vect.norm(v2);
                    Vect v1 = Vect.cross(new Vect(0, 0, 1.0), v2);
                    double phi = Vect.dot(v2, new Vect(0, 0, 1.0));
                    Tao.OpenGl.Glu.GLUquadric quadric = Tao.OpenGl.Glu.gluNewQuadric();
                    Gl.glPushMatrix();
                    Gl.glTranslated(ds.Belt[n].bx, ds.Belt[n].by, ds.Belt[n].bz);
                    Gl.glRotated(System.Math.Acos(phi) * 180.0 / System.Math.PI, v1.x, v1.y, v1.z);
                    // Metric cone: radius 100 and height 200; otherwise radius 4 and height 8, so
                    // the metric cone is 25 times larger.
                    if (ds.DEMData[0].Metric)
                        Tao.OpenGl.Glu.gluCylinder(quadric, 100.0, 0.0, 200.0, 12, 12);
                    else
                        Tao.OpenGl.Glu.gluCylinder(quadric, 4.0, 0.0, 8.0, 12, 12);
                    Gl.glPopMatrix();

                    // The shaft starts at a and, after the same rotation, extends along the belt
                    // for its full length, ending at b under the cone.
                    Gl.glPushMatrix();
                    Gl.glTranslated(ds.Belt[n].ax, ds.Belt[n].ay, ds.Belt[n].az);
                    Gl.glRotated(System.Math.Acos(phi) * 180.0 / System.Math.PI, v1.x, v1.y, v1.z);
                    // Euclidean belt length |b - a|; for example, a = (0,0,0) and b = (3,0,4) give
                    // 5.
                    double length = System.Math.Sqrt((ds.Belt[n].bx - ds.Belt[n].ax) * (ds.Belt[n].bx - ds.Belt[n].ax) + (ds.Belt[n].by - ds.Belt[n].ay) * (ds.Belt[n].by - ds.Belt[n].ay) + (ds.Belt[n].bz - ds.Belt[n].az) * (ds.Belt[n].bz - ds.Belt[n].az));
                    if (ds.DEMData[0].Metric)
                        Tao.OpenGl.Glu.gluCylinder(quadric, 20.0, 20.0, length, 12, 12);
                    else
                        Tao.OpenGl.Glu.gluCylinder(quadric, 1.0, 1.0, length, 12, 12);
                    Gl.glPopMatrix();

                    // One quadric serves both the cone and the shaft and is freed once.
                    Tao.OpenGl.Glu.gluDeleteQuadric(quadric);
                }
            }
        }

        /// <summary>
        /// Outline-only variant: draws each visible flat boundary as a closed loop through its
        /// vertices in its own colour. A boundary is visible when its layer is on or inactive
        /// boundaries are requested, and the time lies in [timeon, timeoff).
        /// </summary>
        private void drawflatboundaries(Quanodex.DEMDataSet ds, double time, bool showinactiveboundaries, float linewidth)
        {
            for (int n = 0; n < ds.FlatBoundaries.Count; n++)
            {
                // The non-short-circuit | reads LayersRow.On even when showinactiveboundaries is
                // true, so each boundary needs a parent layer row.
                if ((ds.FlatBoundaries[n].LayersRow.On | showinactiveboundaries) && (time >= ds.FlatBoundaries[n].timeon) && (time < ds.FlatBoundaries[n].timeoff))
                {
                    // Vertices come from the child relation in relation order; that order is the
                    // polygon winding, and GL_LINE_LOOP joins the last vertex back to the first.
                    Quanodex.DEMDataSet.VerticeRow[] vp = ((Quanodex.DEMDataSet.VerticeRow[])(ds.FlatBoundaries[n].GetVerticeRows()));
                    // Stored colour components are used directly as OpenGL colour values, so they
                    // are expected as fractions from 0 to 1.
                    float[] mcolor = { (float)ds.FlatBoundaries[n].colorred, (float)ds.FlatBoundaries[n].colorgreen, (float)ds.FlatBoundaries[n].colorblue, 1.0f };
                    float[] mcolor2 = { (float)ds.FlatBoundaries[n].colorred, (float)ds.FlatBoundaries[n].colorgreen, (float)ds.FlatBoundaries[n].colorblue, 1.0f };
                    Gl.glMaterialfv(Gl.GL_FRONT, Gl.GL_DIFFUSE, mcolor);
                    Gl.glMaterialfv(Gl.GL_FRONT, Gl.GL_AMBIENT, mcolor2);
                    Gl.glLineWidth(linewidth);
                    Gl.glBegin(Gl.GL_LINE_LOOP);
                    for (int i = 0; i < vp.Length; i++)
                        Gl.glVertex3d(vp[i].ux, vp[i].uy, vp[i].uz);
                    Gl.glEnd();
                }
            }
        }

        /// <summary>
        /// Shading chooses the style: 0 draws a coloured outline only, 1 a white fill with a
        /// coloured outline, 2 a coloured fill with a black outline, and 3 a coloured fill only.
        /// Any other value draws nothing for that boundary. Visibility rules match the
        /// four-argument overload.
        /// </summary>
        private void drawflatboundaries(Quanodex.DEMDataSet ds, double time, bool showinactiveboundaries, float linewidth, int Shading)
        {
            for (int n = 0; n < ds.FlatBoundaries.Count; n++)
            {
                if ((ds.FlatBoundaries[n].LayersRow.On | showinactiveboundaries) && (time >= ds.FlatBoundaries[n].timeon) && (time < ds.FlatBoundaries[n].timeoff))
                {
                    Quanodex.DEMDataSet.VerticeRow[] vp = ((Quanodex.DEMDataSet.VerticeRow[])(ds.FlatBoundaries[n].GetVerticeRows()));
                    // The fill pass runs first, so in styles 1 and 2 the outline is drawn after
                    // the fill.
                    if (Shading == 1 || Shading == 2 || Shading == 3)
                    {
                        float[] mcolor = { (float)ds.FlatBoundaries[n].colorred, (float)ds.FlatBoundaries[n].colorgreen, (float)ds.FlatBoundaries[n].colorblue, 1.0f };
                        float[] mcolor2 = { (float)ds.FlatBoundaries[n].colorred, (float)ds.FlatBoundaries[n].colorgreen, (float)ds.FlatBoundaries[n].colorblue, 1.0f };
                        if (Shading == 1)
                        {
                            mcolor[0] = 1; mcolor[1] = 1; mcolor[2] = 1;
                            mcolor2[0] = 1; mcolor2[1] = 1; mcolor2[2] = 1;
                        }
                        Gl.glMaterialfv(Gl.GL_FRONT, Gl.GL_DIFFUSE, mcolor);
                        Gl.glMaterialfv(Gl.GL_FRONT, Gl.GL_AMBIENT, mcolor2);
                        // GL_POLYGON expects a convex, planar vertex list in winding order; no
                        // normal is issued here, so lighting uses the current OpenGL normal.
                        Gl.glBegin(Gl.GL_POLYGON);
                        for (int i = 0; i < vp.Length; i++)
                            Gl.glVertex3d(vp[i].ux, vp[i].uy, vp[i].uz);
                        Gl.glEnd();
                    }
                    if (Shading == 0 || Shading == 1 || Shading == 2)
                    {
                        float[] mcolor = { (float)ds.FlatBoundaries[n].colorred, (float)ds.FlatBoundaries[n].colorgreen, (float)ds.FlatBoundaries[n].colorblue, 1.0f };
                        float[] mcolor2 = { (float)ds.FlatBoundaries[n].colorred, (float)ds.FlatBoundaries[n].colorgreen, (float)ds.FlatBoundaries[n].colorblue, 1.0f };
                        if (Shading == 2)
                        {
                            mcolor[0] = 0; mcolor[1] = 0; mcolor[2] = 0;
                            mcolor2[0] = 0; mcolor2[1] = 0; mcolor2[2] = 0;
                        }
                        Gl.glMaterialfv(Gl.GL_FRONT, Gl.GL_DIFFUSE, mcolor);
                        Gl.glMaterialfv(Gl.GL_FRONT, Gl.GL_AMBIENT, mcolor2);
                        Gl.glLineWidth(linewidth);
                        Gl.glBegin(Gl.GL_LINE_LOOP);
                        for (int i = 0; i < vp.Length; i++)
                            Gl.glVertex3d(vp[i].ux, vp[i].uy, vp[i].uz);
                        Gl.glEnd();
                    }
                }
            }
        }

        /// <summary>
        /// Draws each visible arc boundary as straight rungs between two arcs: one around the begin
        /// point with radiusbegin and one around the end point with radiusend, both swept about the
        /// begin-to-end axis. It then draws, in arrowcolor, a half-radius arc at each end with a
        /// cone at its tip to show the sense of rotation.
        /// </summary>
        private void drawarcboundaries(Quanodex.DEMDataSet ds, double time, bool showinactiveboundaries, System.Drawing.Color arrowcolor, float linewidth)
        {
            for (int n = 0; n < ds.ArcBoundary.Count; n++)
            {
                if ((ds.ArcBoundary[n].LayersRow.On | showinactiveboundaries) && (time >= ds.ArcBoundary[n].timeon) && (time < ds.ArcBoundary[n].timeoff))
                {
                    float[] mcolor = { (float)ds.ArcBoundary[n].colorred, (float)ds.ArcBoundary[n].colorgreen, (float)ds.ArcBoundary[n].colorblue, 1.0f };
                    float[] mcolor2 = { (float)ds.ArcBoundary[n].colorred, (float)ds.ArcBoundary[n].colorgreen, (float)ds.ArcBoundary[n].colorblue, 1.0f };
                    Gl.glMaterialfv(Gl.GL_FRONT, Gl.GL_DIFFUSE, mcolor);
                    Gl.glMaterialfv(Gl.GL_FRONT, Gl.GL_AMBIENT, mcolor2);
                    Gl.glLineWidth(linewidth);
                    Gl.glColor3f((float)ds.ArcBoundary[n].colorred, (float)ds.ArcBoundary[n].colorgreen, (float)ds.ArcBoundary[n].colorblue);
                    // About one segment per 10 degrees, truncated: an arc from 0 to 90 gives 9
                    // divisions and 10 sample angles at 0, 10, … 90.
                    int divisions = (int)((ds.ArcBoundary[n].arcend - ds.ArcBoundary[n].arcbegin) / 10.0);
                    Gl.glBegin(Gl.GL_LINES);
                    Vect p1 = new Vect(ds.ArcBoundary[n].endx, ds.ArcBoundary[n].endy, ds.ArcBoundary[n].endz);
                    Vect p2 = new Vect(ds.ArcBoundary[n].beginx, ds.ArcBoundary[n].beginy, ds.ArcBoundary[n].beginz);
                    // The rotation axis points from the begin point to the end point; RotateVector
                    // scales it to unit length, so its length does not matter.
                    Vect axis = p1 - p2;
                    // Each angle step emits two vertices, a point on the begin arc and the
                    // matching point on the end arc, which GL_LINES pairs into one rung.
                    for (int i = 0; i < divisions + 1; i++)
                    {
                        // Degrees to radians; for example, arcbegin 0, arcend 90, divisions 9 and
                        // i = 3 give 30 degrees, about 0.5236 radians.
                        double theta = ((double)(ds.ArcBoundary[n].arcbegin + i * (ds.ArcBoundary[n].arcend - ds.ArcBoundary[n].arcbegin) / divisions)) * 3.1415 / 180.0;
                        // Each point is the radius-length +z vector rotated about the axis; when
                        // the axis lies in the xy plane this traces a true circle of that radius,
                        // with angle 0 at +z.
                        Vect radiusvector = new Vect(0.0 * ds.ArcBoundary[n].radiusbegin, 0.0 * ds.ArcBoundary[n].radiusbegin, 1.0 * ds.ArcBoundary[n].radiusbegin);
                        Vect rotatedradiusvector;
                        RotateVector(theta, axis, radiusvector, out rotatedradiusvector);
                        Vect p = p2 + rotatedradiusvector;
                        // The normal is the unit radius direction negated, pointing from the rim
                        // back toward the axis, so the inner side of the arc faces the light
                        // calculation.
                        Gl.glNormal3d(-(p.x - p2.x) / ds.ArcBoundary[n].radiusbegin, -(p.y - p2.y) / ds.ArcBoundary[n].radiusbegin, -(p.z - p2.z) / ds.ArcBoundary[n].radiusbegin);
                        Gl.glVertex3d(p.x, p.y, p.z);
                        radiusvector = new Vect(0.0 * ds.ArcBoundary[n].radiusend, 0.0 * ds.ArcBoundary[n].radiusend, 1.0 * ds.ArcBoundary[n].radiusend);
                        RotateVector(theta, axis, radiusvector, out rotatedradiusvector);
                        Vect q = p1 + rotatedradiusvector;
                        Gl.glNormal3d(-(q.x - p1.x) / ds.ArcBoundary[n].radiusend, -(q.y - p1.y) / ds.ArcBoundary[n].radiusend, -(q.z - p1.z) / ds.ArcBoundary[n].radiusend);
                        Gl.glVertex3d(q.x, q.y, q.z);
                    }
                    Gl.glEnd();

                    // These two strips trace the rim arcs at the begin and end points through the
                    // same sample angles as the rungs.
                    Vect v = new Vect(0.0, 0.0, 1.0);
                    Gl.glBegin(Gl.GL_LINE_STRIP);
                    for (int i = 0; i < divisions + 1; i++)
                    {
                        double theta = ((double)(ds.ArcBoundary[n].arcbegin + i * (ds.ArcBoundary[n].arcend - ds.ArcBoundary[n].arcbegin) / divisions)) * 3.1415 / 180.0;
                        Vect radiusvector = new Vect(v.x * ds.ArcBoundary[n].radiusbegin, v.y * ds.ArcBoundary[n].radiusbegin, v.z * ds.ArcBoundary[n].radiusbegin);
                        Vect rotatedradiusvector;
                        RotateVector(theta, axis, radiusvector, out rotatedradiusvector);
                        Vect p = p2 + rotatedradiusvector;
                        Gl.glNormal3d(-(p.x - p2.x) / ds.ArcBoundary[n].radiusbegin, -(p.y - p2.y) / ds.ArcBoundary[n].radiusbegin, -(p.z - p2.z) / ds.ArcBoundary[n].radiusbegin);
                        Gl.glVertex3d(p.x, p.y, p.z);
                    }
                    Gl.glEnd();

                    Gl.glBegin(Gl.GL_LINE_STRIP);
                    for (int i = 0; i < divisions + 1; i++)
                    {
                        double theta = ((double)(ds.ArcBoundary[n].arcbegin + i * (ds.ArcBoundary[n].arcend - ds.ArcBoundary[n].arcbegin) / divisions)) * 3.1415 / 180.0;
                        Vect radiusvector = new Vect(v.x * ds.ArcBoundary[n].radiusend, v.y * ds.ArcBoundary[n].radiusend, v.z * ds.ArcBoundary[n].radiusend);
                        Vect rotatedradiusvector;
                        RotateVector(theta, axis, radiusvector, out rotatedradiusvector);
                        Vect p = p1 + rotatedradiusvector;
                        Gl.glNormal3d(-(p.x - p1.x) / ds.ArcBoundary[n].radiusend, -(p.y - p1.y) / ds.ArcBoundary[n].radiusend, -(p.z - p1.z) / ds.ArcBoundary[n].radiusend);
                        Gl.glVertex3d(p.x, p.y, p.z);
                    }
                    Gl.glEnd();

                    // The arrow colour divides by 255, so a byte of 255 maps to exactly 1.0.
                    float[] mcolor3 = { (float)(arrowcolor.R / 255.0), (float)(arrowcolor.G / 255.0), (float)(arrowcolor.B / 255.0), 1.0f };
                    float[] mcolor4 = { (float)(arrowcolor.R / 255.0), (float)(arrowcolor.G / 255.0), (float)(arrowcolor.B / 255.0), 1.0f };
                    Gl.glMaterialfv(Gl.GL_FRONT, Gl.GL_DIFFUSE, mcolor3);
                    Gl.glMaterialfv(Gl.GL_FRONT, Gl.GL_AMBIENT, mcolor4);

                    // Direction arrow at the begin end: a strip at half radiusbegin over half of
                    // each sample angle (divided by 360 rather than 180), mirrored when
                    // rotationalvelocity is negative. Example: an arc from 20 to 100 degrees gives
                    // an arrow from 10 to 50 degrees. p5 keeps the last point so the cone can sit
                    // at the arrow tip.
                    Gl.glBegin(Gl.GL_LINE_STRIP);
                    Vect p5 = new Vect(0, 0, 0);
                    double theta2 = 0;
                    for (int i = 0; i < divisions + 1; i++)
                    {
                        theta2 = ((double)(ds.ArcBoundary[n].arcbegin + i * (ds.ArcBoundary[n].arcend - ds.ArcBoundary[n].arcbegin) / divisions)) * 3.1415 / 360.0;
                        if (ds.ArcBoundary[n].rotationalvelocity < 0) theta2 = -theta2;
                        Vect radiusvector = new Vect(v.x * ds.ArcBoundary[n].radiusbegin / 2.0, v.y * ds.ArcBoundary[n].radiusbegin / 2.0, v.z * ds.ArcBoundary[n].radiusbegin / 2.0);
                        Vect rotatedradiusvector;
                        RotateVector(theta2, axis, radiusvector, out rotatedradiusvector);
                        p5 = p2 + rotatedradiusvector;
                        Gl.glNormal3d(-(p5.x - p2.x) / ds.ArcBoundary[n].radiusbegin, -(p5.y - p2.y) / ds.ArcBoundary[n].radiusbegin, -(p5.z - p2.z) / ds.ArcBoundary[n].radiusbegin);
                        Gl.glVertex3d(p5.x, p5.y, p5.z);
                    }
                    Gl.glEnd();

                    Tao.OpenGl.Glu.GLUquadric quadric = Tao.OpenGl.Glu.gluNewQuadric();
                    Gl.glPushMatrix();
                    Gl.glTranslated(p5.x, p5.y, p5.z);
                    // The cone is turned about the arc axis by theta2 - 90, after a further 180 is
                    // subtracted for negative rotational velocity so that it faces the other way.
                    if (ds.ArcBoundary[n].rotationalvelocity < 0) theta2 = theta2 - 180.0;
                    Gl.glRotated(theta2 - 90.0, axis.x, axis.y, axis.z);
                    Tao.OpenGl.Glu.gluCylinder(quadric, 2.0, 0.0, 4.0, 12, 12);

                    Gl.glPopMatrix();
                    Tao.OpenGl.Glu.gluDeleteQuadric(quadric);

                    // The same arrow and cone are drawn at the end point, at half radiusend.
                    Gl.glBegin(Gl.GL_LINE_STRIP);
                    Vect p6 = new Vect(0, 0, 0);
                    double theta3 = 0;
                    for (int i = 0; i < divisions + 1; i++)
                    {
                        theta3 = ((double)(ds.ArcBoundary[n].arcbegin + i * (ds.ArcBoundary[n].arcend - ds.ArcBoundary[n].arcbegin) / divisions)) * 3.1415 / 360.0;
                        if (ds.ArcBoundary[n].rotationalvelocity < 0) theta3 = -theta3;
                        Vect radiusvector = new Vect(v.x * ds.ArcBoundary[n].radiusend / 2.0, v.y * ds.ArcBoundary[n].radiusend / 2.0, v.z * ds.ArcBoundary[n].radiusend / 2.0);
                        Vect rotatedradiusvector;
                        RotateVector(theta3, axis, radiusvector, out rotatedradiusvector);
                        p6 = p1 + rotatedradiusvector;
                        Gl.glNormal3d(-(p6.x - p1.x) / ds.ArcBoundary[n].radiusend, -(p6.y - p1.y) / ds.ArcBoundary[n].radiusend, -(p6.z - p1.z) / ds.ArcBoundary[n].radiusend);
                        Gl.glVertex3d(p6.x, p6.y, p6.z);
                    }
                    Gl.glEnd();

                    // A separate quadric for this cone, also freed straight away.
                    Tao.OpenGl.Glu.GLUquadric quadric2 = Tao.OpenGl.Glu.gluNewQuadric();
                    Gl.glPushMatrix();
                    Gl.glTranslated(p6.x, p6.y, p6.z);
                    if (ds.ArcBoundary[n].rotationalvelocity < 0) theta3 = theta3 - 180.0;
                    Gl.glRotated(theta3 - 90.0, axis.x, axis.y, axis.z);
                    Tao.OpenGl.Glu.gluCylinder(quadric2, 2.0, 0.0, 4.0, 12, 12);
                    Gl.glPopMatrix();
                    Tao.OpenGl.Glu.gluDeleteQuadric(quadric2);
                }
            }
        }

        /// <summary>
        /// Rotates vectorin by theta radians about axis using Rodrigues' formula in matrix form: R
        /// = P + cos θ (I - P) + sin θ K. Here P = a aᵀ projects onto the unit axis a, and K is the
        /// cross-product matrix of a, so K v = a × v. The rotation is right-handed. Example: axis
        /// (0,0,1), θ = π/2 and vectorin (1,0,0) give (0,1,0).
        /// </summary>
        private void RotateVector(double theta, Vect axis, Vect vectorin, out Vect vectorout)
        {
            double[,] crossptensor = new double[3, 3];
            double[,] crossmatrix = new double[3, 3];
            double[,] ptensor = new double[3, 3];
            double[,] identitymatrix = new double[3, 3];

            // The axis is scaled to unit length before P and K are built, since both formulas need
            // a unit axis.
            double maxis = axis.mag();
            axis.x = axis.x / maxis;
            axis.y = axis.y / maxis;
            axis.z = axis.z / maxis;

            identitymatrix[0, 0] = 1; identitymatrix[0, 1] = 0; identitymatrix[0, 2] = 0;
            identitymatrix[1, 0] = 0; identitymatrix[1, 1] = 1; identitymatrix[1, 2] = 0;
            identitymatrix[2, 0] = 0; identitymatrix[2, 1] = 0; identitymatrix[2, 2] = 1;

            crossmatrix[0, 0] = 0; crossmatrix[0, 1] = -axis.z; crossmatrix[0, 2] = axis.y;
            crossmatrix[1, 0] = axis.z; crossmatrix[1, 1] = 0; crossmatrix[1, 2] = -axis.x;
            crossmatrix[2, 0] = -axis.y; crossmatrix[2, 1] = axis.x; crossmatrix[2, 2] = 0;

            ptensor[0, 0] = axis.x * axis.x; ptensor[0, 1] = axis.x * axis.y; ptensor[0, 2] = axis.x * axis.z;
            ptensor[1, 0] = axis.y * axis.x; ptensor[1, 1] = axis.y * axis.y; ptensor[1, 2] = axis.y * axis.z;
            ptensor[2, 0] = axis.z * axis.x; ptensor[2, 1] = axis.z * axis.y; ptensor[2, 2] = axis.z * axis.z;

            // The component along the axis (P) is kept, the perpendicular part (I - P) is scaled
            // by cos θ, and K adds the sin θ part that turns it.
            for (int i = 0; i < 3; i++)
                for (int j = 0; j < 3; j++)
                    crossptensor[i, j] = ptensor[i, j] + System.Math.Cos(theta) *
                        (identitymatrix[i, j] - ptensor[i, j]) +
                        System.Math.Sin(theta) * crossmatrix[i, j];

            // Applies the matrix to vectorin taken as a column vector.
            vectorout = new Vect();
            vectorout.x = vectorin.x * crossptensor[0, 0] + vectorin.y * crossptensor[0, 1] + vectorin.z * crossptensor[0, 2];
            vectorout.y = vectorin.x * crossptensor[1, 0] + vectorin.y * crossptensor[1, 1] + vectorin.z * crossptensor[1, 2];
            vectorout.z = vectorin.x * crossptensor[2, 0] + vectorin.y * crossptensor[2, 1] + vectorin.z * crossptensor[2, 2];
        }

        /// <summary>
        /// Draws every particle as a lit sphere of radius rad at its position, coloured by speed or
        /// pressure relative to a scale value maxval chosen from mode. Returns at once when there
        /// are no particles, so later code may index Particles[0].
        /// </summary>
        private void drawparticles2(Quanodex.DEMParticleDataSet ds, int mode, double usermaxspeed, double userminpressure)
        {
            if (ds.Particles.Count == 0) return;
            double maxval;
            // Modes 0 and 3 scan the TimeStep table, and modes 1 and 4 use the first particle's
            // timestepid as a row index into it; these modes need matching TimeStep rows.
            if (mode == 0)
            {
                // Mode 0: the largest maxspeed over all time steps, so the colour scale is the
                // same for every time step.
                maxval = (double)ds.TimeStep[0].maxspeed;
                for (int i = 0; i < ds.TimeStep.Count; i++)
                {
                    if (maxval < ds.TimeStep[i].maxspeed)
                        maxval = ds.TimeStep[i].maxspeed;
                }
            }
            else if (mode == 1)
            {
                if (ds.Particles.Count == 0)
                {
                    maxval = 1.0;
                }
                else
                {
                    maxval = (double)ds.TimeStep[ds.Particles[0].timestepid].maxspeed;
                }
            }
            else if (mode == 2)
            {
                if (ds.Particles.Count == 0)
                {
                    maxval = 1.0;
                }
                else
                {
                    maxval = usermaxspeed;
                }
            }
            else if (mode == 3)
            {
                // Mode 3: the smallest minpressure over all time steps, kept in maxval.
                maxval = (double)ds.TimeStep[0].minpressure;
                for (int i = 0; i < ds.TimeStep.Count; i++)
                {
                    if (maxval > ds.TimeStep[i].minpressure)
                        maxval = (double)ds.TimeStep[i].minpressure;
                }
            }
            else if (mode == 4)
            {
                if (ds.Particles.Count == 0)
                {
                    maxval = 1.0;
                }
                else
                {
                    maxval = (double)ds.TimeStep[ds.Particles[0].timestepid].minpressure;
                }
            }
            else if (mode == 5)
            {
                if (ds.Particles.Count == 0)
                {
                    maxval = 1.0;
                }
                else
                {
                    maxval = userminpressure;
                }
            }
            else
            {
                // Unknown mode: a fixed 5.0; the per-particle value below also stays 5.0, so every
                // particle gets gradient position 0.
                maxval = 5.0;
            }

            for (int i = 0; i < ds.Particles.Count; i++)
            {
                double maxspeed = 5.0;
                if (mode == 0 || mode == 1 || mode == 2)
                {
                    double dMagnitude = Math.Sqrt(ds.Particles[i].Vx * ds.Particles[i].Vx + ds.Particles[i].Vy * ds.Particles[i].Vy + ds.Particles[i].Vz * ds.Particles[i].Vz);
                    maxspeed = dMagnitude;
                }
                else if (mode == 3 || mode == 4 || mode == 5)
                {
                    double dPressure = ds.Particles[i].press;
                    maxspeed = dPressure;
                }
                double red, green, blue;
                // The gradient position is 1 - value/maxval: speed 2 with maxval 8 gives 0.75, and
                // a particle at maxval gets 0, which matches the upper end of the bar drawn by
                // DrawScale.
                SetColorGradient.setcolor(0, 1.0 - maxspeed / maxval, out red, out green, out blue);
                float[] mcolor = { (float)red, (float)green, (float)blue, (float)1.0 };
                float[] mcolor2 = { (float)red, (float)green, (float)blue, (float)1.0 };
                Gl.glMaterialfv(Gl.GL_FRONT, Gl.GL_DIFFUSE, mcolor);
                Gl.glMaterialfv(Gl.GL_FRONT, Gl.GL_AMBIENT, mcolor2);
                // Each particle allocates and frees its own quadric.
                Tao.OpenGl.Glu.GLUquadric quadric = Tao.OpenGl.Glu.gluNewQuadric();
                Gl.glPushMatrix();
                Gl.glTranslated(ds.Particles[i].x, ds.Particles[i].y, ds.Particles[i].z);
                // A fixed 2-degree tilt about x before the sphere is drawn; it turns the sphere's
                // tessellation, not its position.
                Gl.glRotated(2, 1.0, 0.0, 0.0);
                Tao.OpenGl.Glu.gluSphere(quadric, ds.Particles[i].rad, 12, 12);
                Gl.glPopMatrix();
                Tao.OpenGl.Glu.gluDeleteQuadric(quadric);
            }
        }

        /// <summary>
        /// Paints a grey, bold, 24-point watermark diagonally across the image. The Graphics is
        /// rotated by -45 degrees and the point (width/2, height/2) is rotated into that frame, so
        /// the text's horizontal centre and top edge land at the image centre. Example: width 800
        /// and height 600 give x = (400 - 300) × 0.7071 ≈ 70 and y = (300 + 400) × 0.7071 ≈ 494.
        /// The rotation stays on graphics after the call.
        /// </summary>
        public void DrawDemonstration(System.Drawing.Graphics graphics, int width, int height)
        {
            System.Drawing.Font font = new Font(Localization.StringDecoder.Overlay_Font_Name(), 24, FontStyle.Bold);
            SizeF lString = graphics.MeasureString(Localization.StringDecoder.Demonstration_Watermark(), font);
            SolidBrush brush = (SolidBrush)Brushes.Gray;
            StringFormat strFormat = new StringFormat();
            strFormat.Alignment = StringAlignment.Center;
            graphics.RotateTransform(-45);
            // height / 2 and width / 2 are integer divisions done before the trigonometry.
            int x = (int)(-height / 2 * Math.Cos(Math.PI / 4) + width / 2 * Math.Sin(Math.PI / 4));
            int y = (int)(height / 2 * Math.Sin(Math.PI / 4) + width / 2 * Math.Cos(Math.PI / 4));
            graphics.DrawString(Localization.StringDecoder.Demonstration_Watermark(), font, brush, x, y, strFormat);
        }

        /// <summary>
        /// Draws the text overlay in one bold font: a caption centred near the bottom edge, the
        /// model title near the top left and the current time on the line below it. Spacing is
        /// measured in the height h of a sample line: the caption's top sits 1.5 h above the
        /// bottom, the title is at (h, h/2) and the time line at (h, 1.5 h).
        /// </summary>
        public void DrawTitles(
            System.Drawing.Graphics graphics, 
            int width, 
            int height, 
            double time, 
            string modeltitle, 
            int fontsize, 
            System.Drawing.Color textcolor)
        {
            System.Drawing.Font font = new Font(Localization.StringDecoder.Overlay_Font_Name(), (float)fontsize, FontStyle.Bold);
            SizeF lString = graphics.MeasureString(Localization.StringDecoder.Line_Height_Sample(), font);
            SolidBrush brush = new SolidBrush(textcolor);
            StringFormat strFormat = new StringFormat();
            SizeF lTimeString = graphics.MeasureString(Localization.StringDecoder.Line_Height_Sample(), font);
            strFormat.Alignment = StringAlignment.Center;
            graphics.DrawString(Localization.StringDecoder.Bottom_Caption(), font, brush, width / 2, height - (int)(lTimeString.Height * 3 / 2), strFormat);
            strFormat.Alignment = StringAlignment.Near;
            graphics.DrawString(modeltitle, font, brush, (int)lTimeString.Height, (int)(lTimeString.Height / 2), strFormat);
            // The time line is a prefix, the time formatted with the localized format, and a
            // suffix.
            graphics.DrawString(Localization.StringDecoder.Time_Prefix() + time.ToString(Localization.StringDecoder.Time_Format()) + Localization.StringDecoder.Time_Suffix(), font, brush, (int)lTimeString.Height, (int)(lTimeString.Height / 2) + lTimeString.Height, strFormat);
            System.Drawing.Pen pScalePen = new Pen(Color.Blue);
        }

        /// <summary>
        /// Draws a vertical colour bar at the right edge with a title above it, max and min labels
        /// to its left and tick marks every 100 units. In pixel terms, "bottom" is the upper end of
        /// the bar, just below the title and one label height, and "top" is at 7/8 of the image
        /// height, so the bar runs downward from the max label to the min label.
        /// </summary>
        public void DrawScale(
            System.Drawing.Graphics graphics, 
            int width, 
            int height, 
            string title, 
            double min, 
            double max, 
            int precision, 
            int fontsize, 
            System.Drawing.Color textcolor)
        {
            System.Drawing.Font font = new Font(Localization.StringDecoder.Overlay_Font_Name(), (float)fontsize, FontStyle.Bold);
            SizeF lTitleString = graphics.MeasureString(title, font);
            SolidBrush brush = new SolidBrush(textcolor);
            StringFormat strFormat = new StringFormat();
            // The precision count is appended to the localized format prefix, giving the numeric
            // format string used for both labels.
            String format = Localization.StringDecoder.Scale_Number_Format() + precision;
            String sMin = min.ToString(format);
            String sMax = max.ToString(format);
            SizeF lPrecision = graphics.MeasureString(sMin, font);
            int top, bottom, right, left;
            bottom = (int)(lTitleString.Height + lPrecision.Height);
            top = (int)(height * 7.0f / 8.0f);
            // Example: width 800, title width 60 and label height 20 give right = 800 - 10 - 30 +
            // 20 = 780 and left = 780 - 40 = 740; the bar is always width/20 wide.
            right = (int)(width - lPrecision.Height / 2.0f - lTitleString.Width / 2.0f + width / 40.0f);
            left = (int)(right - width * 1.0f / 20.0f);
            strFormat.Alignment = StringAlignment.Center;
            graphics.DrawString(title, font, brush, (left + right) / 2, (int)(lPrecision.Height / 2), strFormat);
            strFormat.Alignment = StringAlignment.Far;
            // Far alignment right-aligns both labels so they end half a label height left of the
            // bar.
            graphics.DrawString(sMax, font, brush, left - lPrecision.Height / 2, bottom - lPrecision.Height / 2, strFormat);
            graphics.DrawString(sMin, font, brush, left - lPrecision.Height / 2, top - lPrecision.Height / 2, strFormat);
            System.Drawing.Color penColor = Color.Blue;
            System.Drawing.Pen pPen = new Pen(penColor);
            // One horizontal line per pixel row. The gradient position runs from 0 at the upper
            // end to 1 at the lower end, the same mapping the particle colours use, so the max
            // value sits at gradient 0.
            for (int q = bottom; q <= top; q++)
            {
                double red, green, blue;
                SetColorGradient.setcolor(0, ((q - bottom) * 1.0) / (top - bottom), out red, out green, out blue);
                penColor = System.Drawing.Color.FromArgb((int)(255.0 * red), (int)(255.0 * green), (int)(255.0 * blue));
                pPen.Color = penColor;
                graphics.DrawLine(pPen, left, q, right, q);
            }
            int interval = 100;
            double msx;
            // Ticks step by a fixed 100 from min up to max and are mapped linearly, so min lands
            // at top and max at bottom. Example: min 0, max 300, top 525 and bottom 40 put the 100
            // tick at 525 + (int)(-161.67) = 364.
            for (msx = (double)min; msx <= (double)max; msx += interval)
            {
                int tck;
                tck = (int)((msx - (double)min) / ((double)max - (double)min) * (bottom - top)) + top;
                // Ticks use the text colour and extend a quarter of the bar width to the left of
                // the bar.
                pPen.Color = textcolor;
                graphics.DrawLine(pPen, left - (right - left) / 4, tck, left, tck);
            }
        }
    }
}
