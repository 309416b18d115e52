/*
 * Runs the built CLI end to end on a fresh Workspace for each test and checks the rows that land
 * in the output SQLite database. Rows joins each row's columns with '|', so "1|2|0.01" is one row.
 * Most input values encode their source as 100 * id + column index, so the expected numbers below
 * can be traced back to one column. The conversion tests run base-conversion-all first, because
 * the later commands need the database it writes.
 */
using static ImwebsSubarea.Input.Tests.Workspace;

namespace ImwebsSubarea.Input.Tests;

public class CommandTests : IDisposable
{
    /// <summary>
    /// xUnit builds a new instance per test, so each test gets its own folder and databases,
    /// deleted in Dispose.
    /// </summary>
    readonly Workspace _ws = new Workspace();

    public void Dispose() => _ws.Dispose();

    void RunToFinish(string command)
    {
        var (exitCode, output) = _ws.Run(command);
        // The CLI output becomes the failure message, so a failing command shows its own error.
        // The timespan line shows that the command ran to its end.
        Assert.True(exitCode == 0, output);
        Assert.Contains("Execution timespan", output);
    }

    [Fact]
    public void NoCommand_ShowsHelpAndWorkingDatabase_AndVersionOptionPrintsVersion()
    {
        var (exitCode, output) = _ws.Run();
        Assert.Equal(0, exitCode);
        foreach (var command in new[] { "create-output-database", "base-conversion-all", "base-conversion-other", "bmp-conversion-all" })
        {
            Assert.Contains(command, output);
        }
        Assert.Contains("Current working DB file: " + _ws.OutputDb, output);

        (exitCode, output) = _ws.Run("--version");
        Assert.Equal(0, exitCode);
        Assert.Matches(@"^\d+\.\d+\.\d+", output.Trim());
    }

    [Fact]
    public void CreateOutputDatabase_SeedsTheTypes_AndStartsAfreshOverAnExistingDatabase()
    {
        RunToFinish("create-output-database");
        Execute(_ws.OutputDb, "insert into Field(Id) values (99)");

        // Running the command again over an existing database must leave Field row 99 gone, hence
        // the Field count of 0 below.
        RunToFinish("create-output-database");

        // The 33 reach parameter types match the members of ReachParameterName.
        Assert.Equal(new[] { "41|23|33|0" }, Rows(_ws.OutputDb,
            "select (select count(*) from BmpType), (select count(*) from UnitType), (select count(*) from ReachParameterType), (select count(*) from Field)"));
        // The subarea parameter types' units and the BMP types' categories are seeded rows
        Assert.Equal(new[] { "0|0" }, Rows(_ws.OutputDb,
            "select (select count(*) from SubareaParameterType where UnitTypeId not in (select Id from UnitType)), (select count(*) from BmpType where BmpCategoryTypeId not in (select Id from BmpCategoryType))"));
    }

    [Fact]
    public void BaseConversionAll_ConvertsSpatialSoilLanduseClimateAndWeightData()
    {
        RunToFinish("base-conversion-all");

        string[] Query(string sql) => Rows(_ws.OutputDb, sql).ToArray();
        int Count(string table) => int.Parse(Query("select count(*) from " + table)[0]);
        Assert.Equal(new[] { "1,2|10,20" }, Query("select (select group_concat(Id) from Subbasin), (select group_concat(Id) from Field)"));
        Assert.Equal(new[] { "1|1|10", "2|1|10", "3|2|20" }, Query("select Id, SubbasinId, FieldId from Subarea order by Id"));
        // Slope 0 and FlowAccumulationAverage 0 are raised to their minimums
        Assert.Equal(new[] { "1|2|0.01", "2|2|0.5", "2|10|1", "3|2|0.7" },
            Query("select SubareaId, SubareaParameterTypeId, Value from UnitSubareaParameter where SubareaParameterTypeId = 2 or (SubareaId = 2 and SubareaParameterTypeId = 10) order by 1, 2"));
        // 48 rows are 16 parameters for each of the 3 subareas.
        Assert.Equal(48, Count("UnitSubareaParameter"));
        // The reach whose DownStream is 0 gets no lookup row.
        Assert.Equal(new[] { "1|2" }, Query("select UpStreamId, DownStreamId from ReachLookup"));
        // 66 is 33 reach parameters times 2 subbasins.
        Assert.Equal(66, Count("UnitReachParameter"));
        Assert.Equal(new[] { "1|200", "8|207", "33|232" },
            Query("select ReachParameterTypeId, Value from UnitReachParameter where SubbasinId = 2 and ReachParameterTypeId in (1, 8, 33) order by 1"));

        Assert.Equal(new[] { "101|S|3|2", "102|S|3|2" }, Query("select Id, Name, SoilTextureTypeId, HydrologicSoilGroupTypeId from SoilType order by Id"));
        // 76 is 38 soil columns (13 + 13 + 12, with DEPTH absent in layer 2) times 2 soils. Layer
        // n in a column name becomes SoilLayerTypeId n + 1, so KS1 at column 13 gives layer 2 and
        // the value 10113.
        Assert.Equal(76, Count("UnitSoilParameter"));
        // KS0, INTERFLOW_SCALE_FACTOR0, KS1 and INTERFLOW_SCALE_FACTOR2 as layer and parameter ids
        Assert.Equal(new[] { "1|1|10100", "1|18|10112", "2|1|10113", "3|18|10137" },
            Query("select SoilLayerTypeId, SoilLayerParameterTypeId, Value from UnitSoilParameter where SoilTypeId = 101 and Value in (10100, 10112, 10113, 10137) order by Value"));

        Assert.Equal(new[] { "1|L|Landuse|1|0", "2|L|Landuse|1|0" }, Query("select Id, Name, Description, IsAgricultural, IsTameGrass from LanduseType order by Id"));
        // 8 is 4 hydrologic soil groups (CN2A to CN2D) times 2 landuses.
        Assert.Equal(8, Count("LanduseHydrologicSoilGroupCurveNumber"));
        Assert.Equal(new[] { "1|1|100", "2|1|101", "3|1|102", "4|1|103" },
            Query("select HydrologicSoilGroupTypeId, LanduseParameterTypeId, Value from LanduseHydrologicSoilGroupCurveNumber where LanduseTypeId = 1 order by 1"));
        // 72 is 3 prefixes times 12 soil textures times 2 landuses; PRC_ST3 sits at column 14,
        // giving 114.
        Assert.Equal(72, Count("LanduseSoilStructureRunoffParameters"));
        // PRC_ST3, SC_ST1 and DSC_ST12
        Assert.Equal(new[] { "3|8|114", "1|10|124", "12|9|147" },
            Query("select SoilTextureTypeId, LanduseParameterTypeId, Value from LanduseSoilStructureRunoffParameters where LanduseTypeId = 1 and Value in (114, 124, 147) order by Value"));
        // 36 is 18 per landuse: the 8 base columns after the CN2 ones plus the 10 urban columns.
        Assert.Equal(36, Count("UnitLanduseParameter"));
        // ROOT_DEPTH, SOIL_T10 and URBCN2
        Assert.Equal(new[] { "2|104", "22|109", "21|157" },
            Query("select LanduseParameterTypeId, Value from UnitLanduseParameter where LanduseTypeId = 1 and Value in (104, 109, 157) order by Value"));

        // Station 1 is listed twice in the input but stored once.
        Assert.Equal(new[] { "1|50|-100|300", "2|51|-101|310" }, Query("select Id, Lat, Long, Elevation from ClimateStation order by Id"));
        Assert.Equal(new[] { "1|1|5", "1|2|20", "1|3|3", "2|1|6", "2|2|25", "2|3|4" },
            Query("select Month, ClimateGeneratorParameterTypeId, Value from ClimateGeneratorParameter order by 1, 2"));
        // 14 is 7 climate tables times 2 rows. Table i holds i + 1 and i + 11, so WDIR gives 7 and
        // 17, and the time part of the first date is dropped.
        Assert.Equal(14, Count("UnitClimateData"));
        Assert.Equal(new[] { "1|1|2000-01-01|1", "1|2|2000-01-02|11", "7|1|2000-01-01|7", "7|2|2000-01-02|17" },
            Query("select ClimateDataTypeId, ClimateStationId, Date, Value from UnitClimateData where ClimateDataTypeId in (1, 7) order by 1, 2"));

        // Areas summed, at least 0.0001, type 0 left out
        Assert.Equal(new[] { "1|1|3", "2|2|0.0001", "3|1|7" }, Query("select SubareaId, LanduseTypeId, Area from SubareaLanduseTypes order by 1"));
        // Subarea 2's two soil rows of 3 sum to 6, and subarea 3's soil 0 is left out.
        Assert.Equal(new[] { "1|101|5", "2|102|6" }, Query("select SubareaId, SoilTypeId, Area from SubareaSoilTypes order by 1"));
        // Weights averaged over the cells of a subarea, cells of subarea 0 left out; subarea 3 has no cell and gets the mean weights
        Assert.Equal(new[] { "1|1|1|0.4", "1|2|1|0.6", "2|1|1|1", "2|2|1|0", "3|1|1|0.7", "3|2|1|0.3" },
            Query("select SubareaId, ClimateStationId, ClimateDataTypeId, round(Weight, 6) from UnitClimateWeight order by 1, 2"));
    }

    [Fact]
    public void BaseConversionOther_NeedsTheOutputDatabase_AndReplacesTheWeights()
    {
        // Without the output database, the command stops with exit code 1 and creates no file.
        var (exitCode, output) = _ws.Run("base-conversion-other");
        Assert.Equal(1, exitCode);
        Assert.Contains("Database not found!", output);
        Assert.False(File.Exists(_ws.OutputDb));

        RunToFinish("base-conversion-all");
        _ws.WeightFile = _ws.WriteWeightFile("weight_p_new.txt", "0.1,0.9", "0.1,0.9", "0.6,0.4", "1,0");
        RunToFinish("base-conversion-other");

        // Cells 1 and 2 both give subarea 1 (0.1, 0.9), and cell 3 gives subarea 2 (0.6, 0.4).
        // Subarea 3 has no cell, so it gets the mean of subareas 1 and 2: (0.1 + 0.6) / 2 = 0.35.
        // This matches 0.7 = (0.4 + 1) / 2 in the first run. Six rows show that the old weights
        // were replaced, not added to.
        Assert.Equal(new[] { "1|1|0.1", "1|2|0.9", "2|1|0.6", "2|2|0.4", "3|1|0.35", "3|2|0.65" },
            Rows(_ws.OutputDb, "select SubareaId, ClimateStationId, round(Weight, 6) from UnitClimateWeight order by 1, 2"));
    }

    [Fact]
    public void BmpConversionAll_ConvertsScenariosLocationsAndFractions()
    {
        RunToFinish("base-conversion-all");
        RunToFinish("bmp-conversion-all");

        // BMP_scenarios lists scenario 1 twice, yet it yields one Scenario. crop_management lists
        // location 10 for two years, yet BmpLocation holds it once.
        Assert.Equal(new[] { "1|1", "2|2" }, Rows(_ws.OutputDb, "select Id, IdOriginal from Scenario order by Id"));
        // Crop management (12) from its distribution table; riparian buffer (5) from its management table, location 8 of year 3000 left out
        Assert.Equal(new[] { "1|10|12|1", "2|7|5|1", "3|20|12|2" }, Rows(_ws.OutputDb, "select Id, LocationId, BmpTypeId, ScenarioId from BmpLocation order by Id"));
        // Each subarea of the field for 12, the lookup fractions for 5
        Assert.Equal(new[] { "1|1|1", "1|2|1", "2|1|0.25", "2|2|0.75", "3|3|1" },
            Rows(_ws.OutputDb, "select BmpLocationId, SubareaId, Fraction from UnitBmpSubareaFraction order by 1, 2"));
        // Drainage fractions come from SubareaRiparianBufferDrainageLookup for riparian location
        // 7, which is BmpLocation 2.
        Assert.Equal(new[] { "2|3|0.5" }, Rows(_ws.OutputDb, "select BmpLocationId, SubareaId, Fraction from UnitBmpDrainageSubareaFraction"));
    }

    [Theory]
    [InlineData("token", "base-conversion-all", "Convert to double error!")]
    [InlineData("missing", "base-conversion-all", "File not found!")]
    [InlineData("bmp", "bmp-conversion-all", "BMP type 4 NOT supported yet!")]
    public void BadInput_EndsTheCommandWithItsError(string fault, string command, string message)
    {
        // Each case breaks one input: a non-numeric weight, a weight file path that does not
        // exist, or a scenario with BMP type 4.
        switch (fault)
        {
            case "token": _ws.WeightFile = _ws.WriteWeightFile("weight_bad.txt", "0.5,0.5", "0.5,x"); break;
            case "missing": _ws.WeightFile = Path.Combine(_ws.Folder, "no_such_weight.txt"); break;
            case "bmp": Execute(_ws.BmpDb, "insert into BMP_scenarios values (3, 'pond', 4, '', '')"); break;
        }

        var (exitCode, output) = _ws.Run(command);

        Assert.Equal(1, exitCode);
        Assert.Contains(message, output);
    }
}
