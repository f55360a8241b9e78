/*
 * Writes a DEM simulation input file from a DEMDataSet. ApplyUnitConversions fills the output-unit
 * fields (density_out, flowrate_out, speed_out) and the gravity vector on the first DEMData row.
 * OutputFiles then reads those fields and derives the fastest belt speed, the injection density
 * and radius ranges, and a padded bounding box. It writes a header, global settings, then
 * injection, arc and flat boundary sections in that order. The two private helpers feed
 * OutputFiles: one returns ranges through out parameters, and the other stores the box back into
 * the data set.
 */
namespace Chute_Maven
{
  using System;
  using System.Runtime.InteropServices;
  using System.Windows.Forms;
  using System.IO;
  using System.Globalization;
  using Quanodex;

  public class OutputDEMFiles
  {

    public OutputDEMFiles()
    {
    }

    /// <summary>
    /// Applys the unit conversions (to and from metric) necesarry on the data
    /// set.  In order to do so, we need the 'up' direction as well..
    /// </summary>
    /// <param name="up">Y or Z, for the up direction..</param>
    public static void ApplyUnitConversions(DEMDataSet ds, string up)
    {
      
      // Alter the DEMDataSet right before we output the file.  That way, we can still
      // have real units in the data structure itself, but the output file will have the
      // correct units.

      double gravity_magnitude;

      // Only the Metric flag of the first DEMData row chooses the unit system for the whole file,
      // so at least one DEMData row must exist before this is called.
      if(ds.DEMData[0].Metric)
      {
        // 9.807 times 1000 gives 9807, the metric gravity magnitude; its sign and axis are applied
        // after both branches.
        gravity_magnitude = 9.807 * 1000.0;

        // Each density is divided by 1,000,000, so 2500 becomes 0.0025, while the flow rate is
        // copied unchanged.
        for (int injCount = 0; injCount < ds.Injection.Count; injCount++)
        {
          //convert the density from kilograms per meter3 to megagrams per millimeter3
          ds.Injection[injCount].density_out = ds.Injection[injCount].density / 1000.0 / 1000.0;

          // if we have metric units, we require mm
           ds.Injection[injCount].flowrate_out = ds.Injection[injCount].flowrate;
        }

        // Belt speeds are multiplied by 1000, so a stored 2.5 is written as 2500.
        for (int beltCount = 0; beltCount < ds.Belt.Count; beltCount++)
        {
          // if it's metric, we require m/s, not mm/s, which is how we store it.
          ds.Belt[beltCount].speed_out = ds.Belt[beltCount].speed * 1000.0;
        }
      }
      else
      {
         gravity_magnitude = 386.089; //gravity when measured in inches...

        // Density is divided by 1728 and then by 386.089, the same figure used for gravity here,
        // so 100 becomes about 0.0579 and then about 0.000150; the flow rate is copied unchanged.
        for (int injCount = 0; injCount < ds.Injection.Count; injCount++)
        {
          //convert the density from pounds per foot3 to pound-force per inch3
          ds.Injection[injCount].density_out = ds.Injection[injCount].density / 1728.0 / 386.089;

          //DEM files from 2.0 onward require in^3/s
          ds.Injection[injCount].flowrate_out = ds.Injection[injCount].flowrate;
        }

        // Multiplying by 12 and dividing by 60 scales by 0.2, so a stored 100 is written as 20.
        for (int beltCount = 0; beltCount < ds.Belt.Count; beltCount++)
        {
          // if it's Imperial, we require inches/sec, not inches/min, which is how we store it.
          ds.Belt[beltCount].speed_out = ds.Belt[beltCount].speed * 12.0 / 60.0;
        }

      }

      // Any value other than AxisY, including null, takes the Z branch, so gravity then points
      // down the Z axis.
      if(up == DEMMethodNames.AxisY)
      {
        ds.DEMData[0].GravityX = 0;
        // Gravity is stored as a negative component, pointing toward decreasing coordinates along
        // the chosen up axis, with the other two components zeroed.
        ds.DEMData[0].GravityY = -gravity_magnitude;
        ds.DEMData[0].GravityZ = 0;
      }
      else
      {
        ds.DEMData[0].GravityX = 0;
        ds.DEMData[0].GravityY = 0;
        ds.DEMData[0].GravityZ = -gravity_magnitude;
      }
    }

    /// <summary>
    /// Reads the *_out fields and gravity that ApplyUnitConversions sets, so that call must come
    /// first for converted values to appear. It also overwrites the MinX..MaxZ fields of the first
    /// DEMData row through getProblemMinMax before writing them.
    /// </summary>
    public static void OutputFiles(string fileName, DEMDataSet ds)
    {
      double maxBeltSpeed = 0;

      CultureInfo ci;
      // This culture decides the decimal separator of every number written with ToString(ci), so
      // the same data can appear as 0.5 or 0,5 depending on DEMPaths.language.
      ci = new CultureInfo(DEMPaths.language);

      fileName.Remove(fileName.Length-4, 4);

      // Passing false overwrites any existing file at this path instead of appending to it.
      StreamWriter writer = new StreamWriter(fileName, false);
     
      // With no belts the written belt speed stays 0. Otherwise it is the largest speed_out, so
      // speeds 20, 35 and 10 give 35.
      if (ds.Belt.Count>0)
      {
        maxBeltSpeed = ds.Belt[0].speed_out;
        for (int bel=1; bel<ds.Belt.Count; bel++)
        {
          if (ds.Belt[bel].speed_out>maxBeltSpeed)
          {
            maxBeltSpeed = ds.Belt[bel].speed_out;
          }
        }
      }

      double minDensity, maxDensity, minRadius, maxRadius;
      
      getMinMaxInjectionProperties(ds, out minDensity, out maxDensity, out minRadius, out maxRadius);

      // temp is twice the largest radius, and getProblemMinMax doubles it again, so the box is
      // padded by four times the maximum radius on every side.
      double temp = maxRadius*2; //2 times the maximum particle radius will give a good basis

      getProblemMinMax(ds, temp);

      // From here the output follows a fixed order: header markers, program and comment lines,
      // global values, then the assembly with injection, arc and flat sections, each opened and
      // closed by its own marker.
      writer.WriteLine (DEMMethodNames.HeaderStart);

      // Version 2.0 required, of course.
      writer.WriteLine (DEMMethodNames.Version2);

      writer.WriteLine (DEMMethodNames.HeaderEnd);

      writer.WriteLine(DEMMethodNames.ChuteMavenVersion2);

      writer.WriteLine(DEMMethodNames.DateYYYYMMDD);

      writer.WriteLine(DEMMethodNames.HeaderComment);

      writer.WriteLine (DEMMethodNames.SimulationTime, ds.DEMData[0].SimulationTime.ToString(ci));
      writer.WriteLine (DEMMethodNames.BeltSpeed, maxBeltSpeed.ToString(ci));	// max_padspeed
      writer.WriteLine (DEMMethodNames.MaximumInitialOverlap, ds.DEMData[0].MaximumPenetration.ToString(ci));
      writer.WriteLine (DEMMethodNames.AnimationInterval, ds.DEMData[0].AnimationInterval.ToString(ci));
      writer.WriteLine (DEMMethodNames.HistoryInterval, ds.DEMData[0].HistoryInterval.ToString(ci));
      writer.WriteLine (DEMMethodNames.Gravity, ds.DEMData[0].GravityX.ToString(ci), ds.DEMData[0].GravityY.ToString(ci), ds.DEMData[0].GravityZ.ToString(ci));
      writer.WriteLine (DEMMethodNames.CoefficientRestitution, ds.DEMData[0].CoefficientOfRestitution.ToString(ci));
      writer.WriteLine (DEMMethodNames.CoefficientFriction, ds.DEMData[0].FrictionCoefficient.ToString(ci));
      // These bounds were just recomputed by getProblemMinMax, so whatever was stored there before
      // is replaced.
      writer.WriteLine (DEMMethodNames.MinimumX, ds.DEMData[0].MinX.ToString(ci) );
      writer.WriteLine (DEMMethodNames.MaximumX, ds.DEMData[0].MaxX.ToString(ci) );
      writer.WriteLine (DEMMethodNames.MinimumY, ds.DEMData[0].MinY.ToString(ci) );
      writer.WriteLine (DEMMethodNames.MaximumY, ds.DEMData[0].MaxY.ToString(ci) );
      writer.WriteLine (DEMMethodNames.MinimumZ, ds.DEMData[0].MinZ.ToString(ci) );
      writer.WriteLine (DEMMethodNames.MaximumZ, ds.DEMData[0].MaxZ.ToString(ci) );
      writer.WriteLine (DEMMethodNames.MaximumTimeStep, ds.DEMData[0].CriticalTimeStep.ToString(ci) );
      writer.WriteLine (DEMMethodNames.MinimumRadius, minRadius.ToString(ci));
      writer.WriteLine (DEMMethodNames.MaximumRadius, maxRadius.ToString(ci));
      writer.WriteLine (DEMMethodNames.MinimumDensity, minDensity.ToString(ci));
      writer.WriteLine (DEMMethodNames.MaximumDensity, maxDensity.ToString(ci));
      writer.WriteLine (DEMMethodNames.UseRestartFile, ds.DEMData[0].RestartInFile, ds.DEMData[0].RestartInFileName);

      writer.WriteLine (DEMMethodNames.AssemblyStart);

      // The count line precedes the per-injection blocks, and every injection row is written;
      // unlike the boundary sections, there is no layer On check.
      int injCount = ds.Injection.Rows.Count;

      writer.WriteLine (DEMMethodNames.InjectionStart);

      writer.WriteLine (DEMMethodNames.InjectionCount, injCount.ToString(ci));
      
      for (int inj=0; inj<injCount; inj++)
      {
        writer.WriteLine (DEMMethodNames.InjectionLayer, ds.Injection[inj].layerid); 
        writer.WriteLine (DEMMethodNames.InjectionTimeRange, ds.Injection[inj].timeon.ToString(ci), ds.Injection[inj].timeoff.ToString(ci)); 
        // flowrate_out and density_out are read here, so their values depend on the unit branch
        // taken in ApplyUnitConversions.
        writer.WriteLine (DEMMethodNames.InjectionMassFlowRate, ds.Injection[inj].flowrate_out.ToString(ci)); 
        writer.WriteLine (DEMMethodNames.InjectionRadiusRange, ds.Injection[inj].radiusmin.ToString(ci), ds.Injection[inj].radiusmax.ToString(ci), ds.Injection[inj].radiusavg.ToString(ci), ds.Injection[inj].radiusstddev.ToString(ci)); 
        writer.WriteLine (DEMMethodNames.InjectionDensity, ds.Injection[inj].density_out.ToString(ci)); 
        writer.WriteLine (DEMMethodNames.InjectionRestrainRotations, ds.Injection[inj].restrainrotation.ToString(ci)); 
        writer.WriteLine (DEMMethodNames.InjectionMinimumCoordinates, ds.Injection[inj].minx.ToString(ci), ds.Injection[inj].miny.ToString(ci), ds.Injection[inj].minz.ToString(ci)); 
        writer.WriteLine (DEMMethodNames.InjectionMaximumCoordinates, ds.Injection[inj].maxx.ToString(ci), ds.Injection[inj].maxy.ToString(ci), ds.Injection[inj].maxz.ToString(ci)); 
      }

      writer.WriteLine (DEMMethodNames.InjectionEnd);

      writer.WriteLine (DEMMethodNames.ArcStart);

      // The count is taken in a separate pass so it can be written ahead of the blocks. This pass
      // and the writing loop below test the same On flag over the same rows, so the count equals
      // the number of arc blocks written.
      int arcBoundaryCount = 0;

      for (int arc = 0; arc < ds.ArcBoundary.Count; arc++)
      {
        if (ds.ArcBoundary[arc].LayersRow.On)
        {
          arcBoundaryCount++;
        }
      }

      writer.WriteLine (DEMMethodNames.ArcCount, arcBoundaryCount.ToString(ci));

      if (ds.ArcBoundary.Count > 0) 
      {   
        for (int arc = 0; arc < ds.ArcBoundary.Count; arc++)
        {
          if (ds.ArcBoundary[arc].LayersRow.On)
          {
            writer.WriteLine (DEMMethodNames.Layer, ds.ArcBoundary[arc].layerid);
          
            // Write rather than WriteLine puts the time range, friction and the color that follows
            // on a single line.
            writer.Write (DEMMethodNames.TimeRangeAndFriction, ds.ArcBoundary[arc].timeon.ToString(ci), ds.ArcBoundary[arc].timeoff.ToString(ci), ds.ArcBoundary[arc].friction.ToString(ci) );

            writer.WriteLine (DEMMethodNames.Color, ds.ArcBoundary[arc].colorred.ToString(ci), ds.ArcBoundary[arc].colorgreen.ToString(ci), ds.ArcBoundary[arc].colorblue.ToString(ci));

            writer.WriteLine (DEMMethodNames.ArcPositionBegin, ds.ArcBoundary[arc].beginx.ToString(ci), ds.ArcBoundary[arc].beginy.ToString(ci), ds.ArcBoundary[arc].beginz.ToString(ci) );

            writer.WriteLine (DEMMethodNames.ArcPositionEnd, ds.ArcBoundary[arc].endx.ToString(ci), ds.ArcBoundary[arc].endy.ToString(ci), ds.ArcBoundary[arc].endz.ToString(ci) );

            writer.WriteLine (DEMMethodNames.ArcPositionUp, ds.ArcBoundary[arc].upx.ToString(ci), ds.ArcBoundary[arc].upy.ToString(ci), ds.ArcBoundary[arc].upz.ToString(ci) );

            writer.WriteLine (DEMMethodNames.ArcRadiusBegin, ds.ArcBoundary[arc].radiusbegin.ToString(ci));

            writer.WriteLine (DEMMethodNames.ArcRadiusEnd, ds.ArcBoundary[arc].radiusend.ToString(ci));

            writer.WriteLine (DEMMethodNames.ArcAngleBegin, ds.ArcBoundary[arc].arcbegin.ToString(ci));

            writer.WriteLine (DEMMethodNames.ArcAngleEnd, ds.ArcBoundary[arc].arcend.ToString(ci));

            writer.WriteLine (DEMMethodNames.ArcRpm, ds.ArcBoundary[arc].rotationalvelocity.ToString(ci));

            writer.WriteLine (DEMMethodNames.ArcLinearVelocity, ds.ArcBoundary[arc].linearvelocity.ToString(ci));
          }
        }
      }
      writer.WriteLine (DEMMethodNames.ArcEnd);

      writer.WriteLine (DEMMethodNames.FlatStart);

      // Flat boundary rows are counted by their layer's On flag, while the writer below walks the
      // layers and emits the flat rows of each layer that is on.
      int flatBoundaryCount = 0;

      for (int fl=0; fl<ds.FlatBoundaries.Count; fl++)
      {
        if (ds.FlatBoundaries[fl].LayersRow.On)
        {
          flatBoundaryCount++;
        }
      }
      
      writer.WriteLine (DEMMethodNames.FlatCount,flatBoundaryCount.ToString(ci));
     
      int len = ds.Layers.Count;

      for (int l=0; l<len; l++)
      {
        // GetFlatBoundariesRows returns this layer's child rows, so flat boundaries appear grouped
        // by layer, in layer order.
        DEMDataSet.FlatBoundariesRow[] flatRows = ds.Layers[l].GetFlatBoundariesRows();
        
        if (flatRows.Length > 0)
        {
          if (ds.Layers[l].On)
          {
            for (int flatLay=0; flatLay<flatRows.Length; flatLay++)
            {
              writer.WriteLine (DEMMethodNames.Layer, flatRows[flatLay].layerid);
          
              writer.Write (DEMMethodNames.FlatTimeRange, flatRows[flatLay].timeon.ToString(ci), flatRows[flatLay].timeoff.ToString(ci));
          
              // The vertex count is written before the vertex lines, which lets a reader know how
              // many lines follow.
              int verticesCount = flatRows[flatLay].GetVerticeRows().Length;

              // Friction and color come from the layer, not from the flat row, so all flats in one
              // layer share them.
              writer.Write (DEMMethodNames.FlatVerticesAndFriction, verticesCount.ToString(ci), ds.Layers[l].friction.ToString(ci));

              writer.WriteLine (DEMMethodNames.Color, ds.Layers[l].colorred.ToString(ci), ds.Layers[l].colorgreen.ToString(ci), ds.Layers[l].colorblue.ToString(ci));

              for (int flatCount=0; flatCount<verticesCount; flatCount++)
              {
                // Each vertex's position and velocity share one line, with the position written by
                // Write and the velocity by WriteLine.
                writer.Write (DEMMethodNames.FlatVertexPosition, flatRows[flatLay].GetVerticeRows()[flatCount].ux.ToString(ci), flatRows[flatLay].GetVerticeRows()[flatCount].uy.ToString(ci), flatRows[flatLay].GetVerticeRows()[flatCount].uz.ToString(ci));
                writer.WriteLine (DEMMethodNames.FlatVertexVelocity, flatRows[flatLay].GetVerticeRows()[flatCount].vx.ToString(ci), flatRows[flatLay].GetVerticeRows()[flatCount].vy.ToString(ci), flatRows[flatLay].GetVerticeRows()[flatCount].vz.ToString(ci)); 
              }
            }
          }
        }
      }
      writer.WriteLine(DEMMethodNames.FlatEnd);

      // Close flushes the buffered text to the file and releases it.
      writer.Close();
    }

    /// <summary>
    /// Gets the density and radius range so that we can have that information at the top
    /// of the DEM file (for example, if we want to see if we need to recalculate the
    /// maximum critical timestep).
    /// </summary>
    private static void getMinMaxInjectionProperties(DEMDataSet ds, out double minDensityPCY, out double maxDensityPCY, out double minRadius, out double maxRadius)
    {
      // The ranges start at the first injection and widen over all rows. Density uses density_out,
      // so it is in converted units, while radii are used as stored. For example, radiusmin 0.2
      // and 0.1 with radiusmax 0.5 and 0.8 give a range of 0.1 to 0.8.
      int injectors = ds.Injection.Rows.Count;
      if (injectors > 0)
      {
        minDensityPCY = ds.Injection[0].density_out;
        maxDensityPCY = ds.Injection[0].density_out;
        maxRadius = ds.Injection[0].radiusmax;
        minRadius = ds.Injection[0].radiusmin;
        
        for (int i=0; i<injectors; i++)
        {
          if (ds.Injection[i].density_out<minDensityPCY)
          {
            minDensityPCY = ds.Injection[i].density_out;
          }
          if (ds.Injection[i].density_out>maxDensityPCY)
          {
            maxDensityPCY = ds.Injection[i].density_out;
          }
          if (ds.Injection[i].radiusmin<minRadius)
          {
            minRadius = ds.Injection[i].radiusmin;
          }
          if (ds.Injection[i].radiusmax>maxRadius)
          {
            maxRadius = ds.Injection[i].radiusmax;
          }
        }
      }
      else
      {
        // Out parameters must be assigned on every path. With no injections all four are 0, which
        // still lets the header and the box padding be written.
        minDensityPCY	= 0;
        maxDensityPCY       = 0;
        maxRadius		= 0;
        minRadius		= 0;
      }
    }

    /// <summary>
    /// Leaves a buffer around vertices set at the minimum and maximum of all dimensions.
    /// Good for visualization.
    /// </summary>
    private static void getProblemMinMax(DEMDataSet ds, double radius)
    {				

      Vect ll = new Vect();
      Vect ur = new Vect();

      // The box starts at the first vertex. With no vertices it starts at the origin, so the
      // origin then lies inside the box.
      int verts = ds.Vertice.Count;

      if (verts > 0)
      {
        ll.x = ur.x = ds.Vertice[0].ux;
        ll.y = ur.y = ds.Vertice[0].uy;
        ll.z = ur.z = ds.Vertice[0].uz;
      }
      else
      {
        ll.x = ur.x = 0;
        ll.y = ur.y = 0;
        ll.z = ur.z = 0;
      }
		
      // Every row of the Vertice table is included, whether or not its layer is on.
      for (int vertCount=0; vertCount < verts; vertCount++)
      {
        if (ds.Vertice[vertCount].ux < ll.x) ll.x = ds.Vertice[vertCount].ux;
        if (ds.Vertice[vertCount].uy < ll.y) ll.y = ds.Vertice[vertCount].uy;
        if (ds.Vertice[vertCount].uz < ll.z) ll.z = ds.Vertice[vertCount].uz;
        if (ds.Vertice[vertCount].ux > ur.x) ur.x = ds.Vertice[vertCount].ux;
        if (ds.Vertice[vertCount].uy > ur.y) ur.y = ds.Vertice[vertCount].uy;
        if (ds.Vertice[vertCount].uz > ur.z) ur.z = ds.Vertice[vertCount].uz;
      }

      int inj = ds.Injection.Rows.Count;

      // Both the min and the max corner of each injection box are tested against both box ends, so
      // even a box given with swapped corners still widens the bounds correctly.
      for (int injCount=0; injCount<inj; injCount++)
      {
        ll.x = ds.Injection[injCount].minx < ll.x ? ds.Injection[injCount].minx : ll.x;
        ll.y = ds.Injection[injCount].miny < ll.y ? ds.Injection[injCount].miny : ll.y;
        ll.z = ds.Injection[injCount].minz < ll.z ? ds.Injection[injCount].minz : ll.z;
        ll.x = ds.Injection[injCount].maxx < ll.x ? ds.Injection[injCount].maxx : ll.x;
        ll.y = ds.Injection[injCount].maxy < ll.y ? ds.Injection[injCount].maxy : ll.y;
        ll.z = ds.Injection[injCount].maxz < ll.z ? ds.Injection[injCount].maxz : ll.z;
        ur.x = ds.Injection[injCount].minx > ur.x ? ds.Injection[injCount].minx : ur.x;
        ur.y = ds.Injection[injCount].miny > ur.y ? ds.Injection[injCount].miny : ur.y;
        ur.z = ds.Injection[injCount].minz > ur.z ? ds.Injection[injCount].minz : ur.z;
        ur.x = ds.Injection[injCount].maxx > ur.x ? ds.Injection[injCount].maxx : ur.x;
        ur.y = ds.Injection[injCount].maxy > ur.y ? ds.Injection[injCount].maxy : ur.y;
        ur.z = ds.Injection[injCount].maxz > ur.z ? ds.Injection[injCount].maxz : ur.z;		
      }

      // For example, with vertices spanning x 0 to 10 and a maximum radius of 0.5, OutputFiles
      // passes 1.0, the pad is 2.0, and MinX and MaxX become -2 and 12.
      ll.x -= radius * 2;
      ll.y -= radius * 2;
      ll.z -= radius * 2;
      ur.x += radius * 2;
      ur.y += radius * 2;
      ur.z += radius * 2;

      //Move into the problem class
      ds.DEMData[0].MinX = ll.x;
      ds.DEMData[0].MinY = ll.y;
      ds.DEMData[0].MinZ = ll.z;
      ds.DEMData[0].MaxX = ur.x;
      ds.DEMData[0].MaxY = ur.y;
      ds.DEMData[0].MaxZ = ur.z;
    }

  }
}
