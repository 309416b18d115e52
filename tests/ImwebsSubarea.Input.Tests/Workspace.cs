/*
 * Builds the input databases and a cell weight file in a temporary folder, then starts the CLI as
 * a child process, with environment settings that point it at them. The constructor fills bmp.db3,
 * parameter.db3 and hydroclimate.db3 through Execute. Most numeric values come from Table, so each
 * value found in the output names its source column. Rows and Run give the tests query results and
 * the CLI's exit code and output, and Dispose removes the folder.
 */
using System.Diagnostics;
using System.Globalization;
using Microsoft.Data.Sqlite;

namespace ImwebsSubarea.Input.Tests;

// A temporary folder with small input databases and a weight file, and the built CLI run on them as its users run it
public sealed class Workspace : IDisposable
{
    /// <summary>
    /// A new, uniquely named folder for each instance, so no test sees another's files.
    /// </summary>
    public string Folder { get; } = Directory.CreateTempSubdirectory("imwebs-subarea-").FullName;
    public string OutputDb => Path.Combine(Folder, "output.db3");
    public string BmpDb => Path.Combine(Folder, "bmp.db3");
    public string ParameterDb => Path.Combine(Folder, "parameter.db3");
    public string HydroClimateDb => Path.Combine(Folder, "hydroclimate.db3");
    /// <summary>
    /// Settable, so a test can point the CLI at another weight file before Run.
    /// </summary>
    public string WeightFile { get; set; }

    /// <summary>
    /// Soil parameter prefixes; each is combined with a layer number from 0 to 2 to form a
    /// SoilLookup column name.
    /// </summary>
    static readonly string[] SoilParameters = { "KS", "DEPTH", "POROSITY", "FC", "P_INDEX", "RM", "WP", "B_DENSITY", "SAND", "CLAY", "SILT", "USLE_K", "INTERFLOW_SCALE_FACTOR" };
    /// <summary>
    /// 58 landuse columns in order: 12 base, then PRC_ST1 to DSC_ST12 (36), then 10 urban. The
    /// position sets each value; URBCN2 at 57 holds 157 for landuse 1.
    /// </summary>
    static readonly string[] LanduseColumns = "CN2A,CN2B,CN2C,CN2D,ROOT_DEPTH,MANNING,I_MAX,I_MIN,SHC,SOIL_T10,USLE_C,PET_FR"
        .Split(',').Concat(new[] { "PRC_ST", "SC_ST", "DSC_ST" }.SelectMany(p => Enumerable.Range(1, 12).Select(i => p + i)))
        .Concat("FIMP,FCIMP,CURBDEN,URBCOEF,DIRTMX,THALF,TNCONC,TPCONC,TNO3CONC,URBCN2".Split(',')).ToArray();
    /// <summary>
    /// 33 reach columns; "order" is quoted because it is an SQL keyword.
    /// </summary>
    static readonly string[] ReachColumns = ("length,width,main_side_slope,floodplain_side_slope,w_ratio,depth,slope,\"order\",manning,velocity,t0,d0,max_elevation,min_elevation,Ave_elevation,receive_reach_id,contribution_area,erodibility_factor,cover_factor,"
        + "bc1,bc2,bc3,bc4,rk1,rk2,rk3,rk4,rs1,rs2,rs3,rs4,rs5,minFlow").Split(',');

    public Workspace()
    {
        // Four cell lines, one per CellSubarea row, each giving the weights of station 1 and
        // station 2.
        WeightFile = WriteWeightFile("weight_p.txt", "0.5,0.5", "0.3,0.7", "1,0", "0.2,0.8");

        // These rows carry the edge cases the tests check. They include slope 0 and flow
        // accumulation 0, duplicate and zero-area landuse rows, landuse 0 and soil 0, cell 4 in
        // subarea 0, and riparian location 8 in year 3000.
        Execute(BmpDb, @"
            create table subbasin_info(ID INTEGER); insert into subbasin_info values (1),(2);
            create table field_info(ID INTEGER); insert into field_info values (10),(20);
            create table Subarea(Id INTEGER, Elevation REAL, Slope REAL, Area REAL, USLE_P REAL, MoistureInitial REAL, WetlandFraction REAL, FlowAccumulationAverage REAL,
                TravelTimeAverage2 REAL, TravelTimeStd2 REAL, TravelTimeAverage10 REAL, TravelTimeStd10 REAL, TravelTimeAverage100 REAL, TravelTimeStd100 REAL,
                TopographyWeight REAL, LateralWidth REAL, SubbasinId INTEGER, FieldId INTEGER);
            insert into Subarea values (1,100,0,5,1,0.3,0,10,1,1,1,1,1,1,1,2,1,10), (2,110,0.5,6,1,0.3,0,0,1,1,1,1,1,1,1,2,1,10), (3,120,0.7,7,1,0.3,0,10,1,1,1,1,1,1,1,2,2,20);
            create table reach_lookup(UpStream INTEGER, DownStream INTEGER); insert into reach_lookup values (1,2),(2,0);
            create table SubareaLanduseType(SubareaId INTEGER, LanduseTypeId INTEGER, Area REAL); insert into SubareaLanduseType values (1,1,2),(1,1,1),(1,0,4),(2,2,0),(3,1,7);
            create table SubareaSoilType(SubareaId INTEGER, SoilTypeId INTEGER, Area REAL); insert into SubareaSoilType values (1,101,5),(2,102,3),(2,102,3),(3,0,7);
            create table CellSubarea(CellIndex INTEGER, SubareaId INTEGER); insert into CellSubarea values (1,1),(2,1),(3,2),(4,0);
            create table BMP_scenarios(ID INTEGER, NAME TEXT, BMP INTEGER, DISTRIBUTION TEXT, PARAMETER TEXT);
            insert into BMP_scenarios values (1,'base',12,'field/crop_management','crop_parameter'), (1,'base',5,'','riparian_buffer/riparian_parameter'), (2,'alt',12,'field/crop_management','crop_parameter');
            create table crop_management(Location INTEGER, Scenario INTEGER, Year INTEGER); insert into crop_management values (10,1,2000),(10,1,2001),(20,2,2000);
            create table riparian_buffer(ID INTEGER, Scenario INTEGER, Year INTEGER); insert into riparian_buffer values (7,1,2000),(8,1,3000);
            create table SubareaRiparianBufferLookup(LocationId INTEGER, SubareaId INTEGER, FractionToSubarea REAL); insert into SubareaRiparianBufferLookup values (7,1,0.25),(7,2,0.75),(8,3,1);
            create table SubareaRiparianBufferDrainageLookup(LocationId INTEGER, SubareaId INTEGER, FractionToSubarea REAL); insert into SubareaRiparianBufferDrainageLookup values (7,3,0.5);"
            + Table("Reach_Parameter", "subbasin_id INTEGER", "", ReachColumns, 1, 2));

        // Layers 0 and 1 get 13 columns and layer 2 gets 12, because DEPTH is skipped there. That
        // makes 38 columns, with KS1 at index 13 and INTERFLOW_SCALE_FACTOR2 at 37.
        var soilColumns = Enumerable.Range(0, 3).SelectMany(layer => SoilParameters.Where(p => layer < 2 || p != "DEPTH").Select(p => p + layer)).ToArray();
        // Both soils share name S, texture 3 and group 2, and both landuses share code L.
        Execute(ParameterDb, Table("SoilLookup", "SOILCODE INTEGER, SNAM TEXT, TEXTURE INTEGER, HG INTEGER", ", 'S', 3, 2", soilColumns, 101, 102)
            + Table("LanduseLookup", "LANDUSE_ID INTEGER, CODE TEXT, LANDUSE_NAME TEXT, IS_AGRICULTURAL INTEGER, IsTameGrass INTEGER", ", 'L', 'Landuse', 1, 0", LanduseColumns, 1, 2));

        // Station 1 is listed twice. The STATION_DATA tables run from PCP to WDIR, matching
        // ClimateDataTypeId 1 to 7. Table i holds i + 1 for station 1 and i + 11 for station 2,
        // and only the first date has a time part.
        Execute(HydroClimateDb, @"
            create table stations(ID INTEGER, LAT REAL, LONG REAL, Elevation REAL); insert into stations values (1,50,-100,300),(1,50,-100,300),(2,51,-101,310);
            create table wgt(Month INTEGER, PCPD REAL, PCPMM REAL, RAINHHMX REAL); insert into wgt values (1,5,20,3),(2,6,25,4);"
            + string.Concat(new[] { "PCP", "TMX", "TMN", "HMD", "SLR", "WSPD", "WDIR" }.Select((t, i) =>
                $"create table STATION_DATA_{t}(STATION INTEGER, Date TEXT, VALUE REAL); insert into STATION_DATA_{t} values (1,'2000-01-01 00:00:00',{i + 1}),(2,'2000-01-02',{i + 11});")));
    }

    // A table of the leading columns and REAL columns, a row per id; column i of a row holds 100 * id + i, so that each value tells where it came from
    static string Table(string name, string leading, string leadingValues, string[] columns, params int[] ids)
        => $"create table {name}({leading}, {string.Join(", ", columns.Select(c => c + " REAL"))});"
        + $"insert into {name} values {string.Join(", ", ids.Select(id => $"({id}{leadingValues}, {string.Join(", ", columns.Select((c, i) => 100 * id + i))})"))};";

    /// <summary>
    /// Writes two header lines, then one line of comma-separated station weights per cell. The
    /// header states 4 cells whatever number of lines is passed.
    /// </summary>
    public string WriteWeightFile(string name, params string[] cellLines)
    {
        var path = Path.Combine(Folder, name);
        File.WriteAllLines(path, new[] { "weights of cell by station", "ncells 4" }.Concat(cellLines));
        return path;
    }

    public static void Execute(string db, string sql)
    {
        // With pooling off, closing the connection releases the file, so the CLI can open it and
        // Dispose can delete the folder.
        using var connection = new SqliteConnection("Data Source=" + db + ";Pooling=False");
        connection.Open();
        using var command = connection.CreateCommand();
        command.CommandText = sql;
        // Runs each statement of a multi-statement script.
        command.ExecuteNonQuery();
    }

    // Each row as its values joined with '|', REAL values in invariant culture
    public static List<string> Rows(string db, string sql)
    {
        // Read-only mode fails on a missing file instead of creating it.
        using var connection = new SqliteConnection("Data Source=" + db + ";Mode=ReadOnly;Pooling=False");
        connection.Open();
        using var command = connection.CreateCommand();
        command.CommandText = sql;
        using var reader = command.ExecuteReader();
        var rows = new List<string>();
        while (reader.Read())
        {
            // The invariant culture keeps '.' as the decimal point, so expected strings such as
            // 0.01 match on any machine.
            rows.Add(string.Join("|", Enumerable.Range(0, reader.FieldCount).Select(i => Convert.ToString(reader.GetValue(i), CultureInfo.InvariantCulture))));
        }
        return rows;
    }

    public (int ExitCode, string Output) Run(params string[] args)
    {
        // The CLI assembly is looked for beside the test assembly and run through the dotnet host.
        // DOTNET_HOST_PATH names that host, and without it "dotnet" is used.
        var cli = Path.Combine(AppContext.BaseDirectory, "ImwebsSubarea.Input.CLI.dll");
        var start = new ProcessStartInfo(Environment.GetEnvironmentVariable("DOTNET_HOST_PATH") ?? "dotnet")
        {
            WorkingDirectory = Folder,
            RedirectStandardOutput = true,
            RedirectStandardError = true,
        };
        start.ArgumentList.Add(cli);
        foreach (var arg in args) start.ArgumentList.Add(arg);
        // Double underscores separate .NET configuration sections, so this sets
        // Outputs:OutputDbPath. WeightInputs__0 is the first list entry, with key names spelled as
        // given.
        start.Environment["Outputs__OutputDbPath"] = OutputDb;
        start.Environment["Inputs__BmpDbPath"] = BmpDb;
        start.Environment["Inputs__ParameterDbPath"] = ParameterDb;
        start.Environment["Inputs__HydroClimateDbPath"] = HydroClimateDb;
        start.Environment["Inputs__WeightInputs__0__ClimateDateTypeId"] = "1";
        start.Environment["Inputs__WeightInputs__0__WeightFilePath"] = WeightFile;
        start.Environment["Inputs__WeightInputs__0__Seperator"] = ",";

        using var process = Process.Start(start);
        // Standard error is drained asynchronously while standard output is read, so neither pipe
        // can fill and stall the child.
        var error = process.StandardError.ReadToEndAsync();
        var output = process.StandardOutput.ReadToEnd();
        // Waits at most 120 seconds for the process.
        Assert.True(process.WaitForExit(120_000), "the CLI did not finish");
        // Standard error follows standard output, so tests find messages written to either.
        return (process.ExitCode, output + error.Result);
    }

    public void Dispose()
    {
        // The recursive delete removes every database and weight file written here.
        Directory.Delete(Folder, true);
    }
}
