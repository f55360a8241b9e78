using Chute_Maven;
using Quanodex;
using Xunit;

namespace ChuteMaven.Tests
{
    // The Settings dialogs as Form1 joins them. Form1's handlers (DoFileDefinitionsMenu,
    // DoFileModelParameters) are private and need the OpenGL window, so their lines after
    // ShowDialog() == OK are repeated here as written; the dialogs are not shown.
    public class DialogTests
    {
        [Fact]
        public void MaterialDefinitionsCopyBackKeepsEditedBeltsAndInjections()
        {
            DEMDataSet demData = new DEMDataSet();
            // The belt layer owns one flat and one arc boundary, so the copy-back loop has
            // children to update.
            DEMDataSet.LayersRow beltLayer = demData.Layers.AddLayersRow("Belt1", 0, 100, 1, 0, 0, 0.5, false, true, true, false);
            demData.Layers.AddLayersRow("Inject1", 0, 100, 0, 1, 0, 0.5, false, true, true, false);
            demData.FlatBoundaries.AddFlatBoundariesRow(1, beltLayer, 0, 100, 1, 0, 0, 0.5);
            demData.ArcBoundary.AddArcBoundaryRow(1, beltLayer, 0, 100, 1, 0, 0, 0.5, 0, 0, 0, 1, 0, 0, 0, 0, 1, 2, 2, 0, 360, 0, 0);
            demData.Belt.AddBeltRow("Belt1", 0, 100, 1, 0, 0, 0.5, 800, 0, 0, 0, 0, 1, 0, 0);
            demData.Injection.AddInjectionRow(1, "Inject1", 0, 0, 0, 1, 1, 1, 0, 50, 2000, 0, 75, 0, 2, 2, -1, -1, 1);

            BeltDataForm form = new BeltDataForm(false);
            // The edits go into demDataSet1 but the copy-back reads formdata, so the checks below
            // hold only if formdata hands back the edited rows.
            form.formdata = demData;
            form.demDataSet1.Belt.DefaultView.AllowNew = false;
            // the user's edits, made in the grid-bound DataSet
            form.demDataSet1.Belt[0].speed = 650;
            form.demDataSet1.Injection[0].flowrate = 1500;
            form.demDataSet1.Layers.FindBylayerid("Belt1").timeon = 3;
            form.demDataSet1.Layers.FindBylayerid("Belt1").friction = 0.7;

            // Form1.DoFileDefinitionsMenu after OK
            int num;
            // Clearing first matters: importing a row whose layerid is still in Belt would break
            // the table's unique key.
            demData.Belt.Clear();
            for (num = 0; num < form.formdata.Belt.Count; num++)
            {
                // ImportRow takes the whole row, so columns the user never touched come back too;
                // density 75 is checked below.
                demData.Belt.ImportRow(form.formdata.Belt[num]);
            }
            demData.Injection.Clear();
            for (num = 0; num < form.formdata.Injection.Count; num++)
            {
                demData.Injection.ImportRow(form.formdata.Injection[num]);
            }
            // Layers are updated in place by layerid rather than replaced, so each layer keeps its
            // boundaries; every layer in formdata must already exist in demData, or row is null.
            for (num = 0; num < form.formdata.Layers.Count; num++)
            {
                DEMDataSet.LayersRow row = demData.Layers.FindBylayerid(form.formdata.Layers[num].layerid);
                row.timeon = form.formdata.Layers[num].timeon;
                row.timeoff = form.formdata.Layers[num].timeoff;
                row.friction = form.formdata.Layers[num].friction;
                row.On = form.formdata.Layers[num].On;
                DEMDataSet.FlatBoundariesRow[] flatBoundariesRows = row.GetFlatBoundariesRows();
                for (int i = 0; i < flatBoundariesRows.Length; i++)
                {
                    // Boundaries take their layer's timing and friction, so flat boundary 1 ends
                    // with timeon 3 and the arc with friction 0.7.
                    flatBoundariesRows[i].timeon = row.timeon;
                    flatBoundariesRows[i].timeoff = row.timeoff;
                    flatBoundariesRows[i].friction = row.friction;
                }
                DEMDataSet.ArcBoundaryRow[] arcBoundaryRows = row.GetArcBoundaryRows();
                for (int j = 0; j < arcBoundaryRows.Length; j++)
                {
                    arcBoundaryRows[j].timeon = row.timeon;
                    arcBoundaryRows[j].timeoff = row.timeoff;
                    arcBoundaryRows[j].friction = row.friction;
                }
            }
            form.Dispose();

            Assert.Equal(1, demData.Belt.Count);
            Assert.Equal(650, demData.Belt[0].speed);
            Assert.Equal(1, demData.Injection.Count);
            Assert.Equal(1500, demData.Injection[0].flowrate);
            // Density was never edited; 75 proves the import carried the whole row.
            Assert.Equal(75, demData.Injection[0].density);
            Assert.Equal(3, demData.FlatBoundaries[0].timeon);
            Assert.Equal(0.7, demData.ArcBoundary[0].friction);
        }

        [Fact]
        public void ModelParametersComeBackUnchanged()
        {
            DEMModelParameters parameters = new DEMModelParameters();
            // Form1.DoFileModelParameters fills the dialog from DEMData[0] and upVector
            parameters.SimulationTime = 12.5;
            parameters.Metric = true;
            // 0.1 + 0.2 is not exactly 0.3 as a double; the sum shows the property keeps the value
            // unrounded.
            parameters.OutputTimeInterval = 0.1 + 0.2;
            parameters.CoefficientOfRestitution = 0.3;
            parameters.CriticalTimeStepFactor = 0.1;
            parameters.CoefficientOfFriction = 0.55;
            parameters.MaximumPenetration = 0.05;
            parameters.RestartIn = true;
            parameters.RestartInFile = "run1.rst";
            parameters.ModelTitle = "Transfer chute";
            parameters.InternalComments = "internal";
            parameters.ExternalComments = "external";
            parameters.Up = "Y";

            Assert.Equal(12.5, parameters.SimulationTime);
            Assert.True(parameters.Metric);
            Assert.Equal(0.1 + 0.2, parameters.OutputTimeInterval);
            Assert.Equal(0.3, parameters.CoefficientOfRestitution);
            Assert.Equal(0.1, parameters.CriticalTimeStepFactor);
            Assert.Equal(0.55, parameters.CoefficientOfFriction);
            Assert.Equal(0.05, parameters.MaximumPenetration);
            Assert.True(parameters.RestartIn);
            Assert.Equal("run1.rst", parameters.RestartInFile);
            Assert.Equal("Transfer chute", parameters.ModelTitle);
            Assert.Equal("internal", parameters.InternalComments);
            Assert.Equal("external", parameters.ExternalComments);
            Assert.Equal("Y", parameters.Up);
            // Set a second time so a setter that kept only its first value fails.
            parameters.Up = "Z";
            Assert.Equal("Z", parameters.Up);
            parameters.Dispose();
        }
    }
}
