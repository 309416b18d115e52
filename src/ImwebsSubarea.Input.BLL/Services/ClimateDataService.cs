/*
 * Turns climate inputs into DTOs, reading from a database through the utility service and from a
 * delimited weight file. Generator parameters are pivoted so that each wgt row yields one DTO per
 * recognised parameter column. Daily station data is read from one STATION_DATA_ table per climate
 * data type and queried station by station. Station weights from the file are joined to the
 * CellSubarea mapping and averaged per station and subarea. A separate query gives subareas that
 * have no weights the averaged weights of each station.
 */
using System.Reflection;
using ImwebsSubarea.Input.BLL.Models.Climate;
using ImwebsSubarea.Input.BLL.Exceptions;
using ImwebsSubarea.Input.BLL.Enumerators;

namespace ImwebsSubarea.Input.BLL.Services
{
    public class ClimateDataService : IClimateDataService
    {
        public readonly IUtilityService _us;
        public ClimateDataService(IUtilityService utilityService) 
        {
            _us = utilityService;
        }

        /// <summary>
        /// The casts and aliases make the result columns line up with WgtDto's property names and
        /// types, which the reflection loop below depends on.
        /// </summary>
        private static string ClimateGeneratorParameterDtosFields = "CAST(Month AS INT) Month, CAST(PCPD AS REAL) PCPD, CAST(PCPMM AS REAL) PCPMM, CAST(RAINHHMX AS REAL) RAINHHMX";

        public List<ClimateGeneratorParameterDto> GetClimateGeneratorParameterDtos(string dbPath)
        {
            List<WgtDto> wgts = _us.ExecuteProcedure<WgtDto>(dbPath, $"select {ClimateGeneratorParameterDtosFields} from wgt").ToList();
            List<ClimateGeneratorParameterDto> dtos = new List<ClimateGeneratorParameterDto>();
            foreach (WgtDto wgt in wgts)
            {
                // Every property of the row is visited, Month included; names not recognised as
                // parameters map to -1 and are skipped. A row for month 3 therefore gives one DTO
                // each for PCPD, PCPMM and RAINHHMX, all with Month 3.
                var properties = wgt.GetType().GetProperties();
                foreach (var p in properties)
                {
                    int id = GetClimateGeneratorParameterTypeId(p.Name);
                    if (id > 0)
                    {
                        dtos.Add(new ClimateGeneratorParameterDto { ClimateGeneratorParameterTypeId = id, Month = wgt.Month, Value = (double)p.GetValue(wgt) });
                    }
                }
            }

            return dtos;
        }

        /// <summary>
        /// DISTINCT collapses repeated station rows, and ID is selected a second time so that it
        /// also serves as SortOrder.
        /// </summary>
        private static string ClimateStationDtosFields = "DISTINCT CAST(ID AS INT) Id, CAST(LAT AS REAL) Lat, CAST(LONG AS REAL) Long, CAST(Elevation AS REAL) Elevation, CAST(ID AS INT) SortOrder";
        private static string StationIdDataTypeTableNameFields = "CAST(ID AS INT) Id, TYPE ClimateDataType, TABLENAME";

        public List<ClimateStationDto> GetClimateStationDtos(string dbPath)
        {
            return _us.ExecuteProcedure<ClimateStationDto>(dbPath, $"select {ClimateStationDtosFields} from stations").ToList();
        }

        public List<UnitClimateDataDto> GetUnitClimateDataDtos(string dbPath)
        {
            List<UnitClimateDataDto> dtos = new List<UnitClimateDataDto>();
            
            // The loop visits every integer from P to WD, so it covers exactly the enum members
            // whose values fall in that range.
            for (int dataTypeId = (int)ClimateDataTypeId.P; dataTypeId <= (int)ClimateDataTypeId.WD; dataTypeId++)
            {
                string dataType = GetClimateDataTypeName(dataTypeId);
                string tableName = $"STATION_DATA_{dataType}";
                // The station list is queried again for each data type, and then one data query is
                // run per station.
                var stations = GetClimateStationDtos(dbPath);
                foreach(ClimateStationDto station in stations)
                {
                    // ClimateDataFields returns Date as a yyyy-mm-dd string. Each row is tagged
                    // with the current data type id and station id.
                    dtos.AddRange(_us.ExecuteProcedure<ClimateData>(dbPath, $"select {ClimateDataFields} from {tableName} where STATION = {station.Id}")
                        .Select(o => new UnitClimateDataDto 
                        { 
                            Date = o.Date, 
                            Value = o.Value, 
                            ClimateDataTypeId = dataTypeId,
                            ClimateStationId = station.Id 
                        }));
                }
            }

            return dtos;
        }

        /// <summary>
        /// Maps a WgtDto property name to its generator parameter type id. It returns -1 for any
        /// other name, and callers keep only ids above zero.
        /// </summary>
        private int GetClimateGeneratorParameterTypeId(string name)
        {
            switch (name) 
            {
                case "PCPD":
                    return (int)ClimateGeneratorParameterTypeId.PCPD;
                case "PCPMM":
                    return (int)ClimateGeneratorParameterTypeId.PCPMM;
                case "RAINHHMX":
                    return (int)ClimateGeneratorParameterTypeId.RAINHHMX;
            }
            return -1;
        }

        /// <summary>
        /// Gives the table suffix for a data type id, so that P becomes STATION_DATA_PCP. Unknown
        /// ids return an empty string.
        /// </summary>
        private string GetClimateDataTypeName(int id)
        {
            switch (id)
            {
                case (int)ClimateDataTypeId.P:
                    return "PCP";
                case (int)ClimateDataTypeId.TMax:
                    return "TMX";
                case (int)ClimateDataTypeId.TMin:
                    return "TMN";
                case (int)ClimateDataTypeId.RM:
                    return "HMD";
                case (int)ClimateDataTypeId.SR:
                    return "SLR";
                case (int)ClimateDataTypeId.WS:
                    return "WSPD";
                case (int)ClimateDataTypeId.WD:
                    return "WDIR";
            }
            return "";
        }

        /// <summary>
        /// This is the reverse lookup, from the enum member's name to its id, returning -1 for
        /// unknown names.
        /// </summary>
        private int GetClimateDataTypeId(string name)
        {
            switch (name)
            {
                case "P":
                    return (int)ClimateDataTypeId.P;
                case "TMax":
                    return (int)ClimateDataTypeId.TMax;
                case "TMin":
                    return (int)ClimateDataTypeId.TMin;
                case "RM":
                    return (int)ClimateDataTypeId.RM;
                case "SR":
                    return (int)ClimateDataTypeId.SR;
                case "WS":
                    return (int)ClimateDataTypeId.WS;
                case "WD":
                    return (int)ClimateDataTypeId.WD;
            }
            return -1;
        }

        /// <summary>
        /// The row shape for the daily-data query; its property names match the Date and VALUE
        /// aliases in ClimateDataFields.
        /// </summary>
        private class ClimateData
        {
            public string Date { get; set; }
            public double Value { get; set; }
        }

        private static string ClimateDataFields = "strftime(\"%Y-%m-%d\", Date) Date, CAST(VALUE AS REAL) AS VALUE";

        private static string CellSubareaDtoFields = "CAST(CellIndex AS INT) CellIndex, CAST(SubareaId AS INT) SubareaId";

        private class StationIdDataTypeTableName
        {
            public int Id { get; set; }
            public string ClimateDataType { get; set; }
            public string TableName { get; set; }
        }

        /// <summary>
        /// Only cells found in CellSubarea with a SubareaId above zero are kept. Weights are then
        /// averaged per station and subarea: if cells 5 and 6 are both in subarea 2 and station 1
        /// weighs 0.4 and 0.6 there, the result is 0.5. The climateDataTypeId argument is copied
        /// onto every result and not used to filter.
        /// </summary>
        public List<UnitClimateWeightDto> GetUnitClimateWeightDtos(string dbPath, int climateDataTypeId, string dataPath, string seperator)
        {
            List<CellSubareaDto> cellSubareas = _us.ExecuteProcedure<CellSubareaDto>(dbPath, $"select {CellSubareaDtoFields} from CellSubarea").ToList();
            return GetWeightDataDtos(dataPath, seperator).Join(cellSubareas, weight => weight.CellIndex, sa => sa.CellIndex, (weight, sa) => new { weight, sa })
                .Where(g => g.sa.SubareaId > 0)
                .GroupBy(g => new { g.weight.StationId, g.sa.SubareaId }, g => g.weight.Weight)
                .Select(g => new UnitClimateWeightDto 
                {
                    ClimateDataTypeId = climateDataTypeId,
                    ClimateStationId = g.Key.StationId,
                    SubareaId = g.Key.SubareaId,
                    Weight = g.Average()
                })
                .ToList();
        }

        /// <summary>
        /// Skips two header lines. Each following non-empty line is one cell, and each token on it
        /// is one station, with both indices 1-based. For example, a first data line of "0.2,0.8"
        /// gives cell 1 a weight of 0.2 for station 1 and 0.8 for station 2. Blank lines do not
        /// advance the cell index.
        /// </summary>
        private List<WeightDataDto> GetWeightDataDtos(string dataPath, string seperator)
        {
            StreamReader reader = _us.GetStreamReader(dataPath);
            List<WeightDataDto> dtos = new List<WeightDataDto>();
            string line = null;
            int cellIndex = 0;
            int stationId = 0;
            reader.ReadLine();
            reader.ReadLine();
            while ((line = reader.ReadLine()) != null)
            {
                if (line.Length > 0)
                {
                    stationId = 0;
                    string[] tokens = line.Split(seperator);
                    foreach (string token in tokens)
                    {
                        // On a token that cannot be converted, the reader is closed before a
                        // MainException is thrown; that exception names the file, the separator,
                        // the cell, the station and the offending token.
                        try
                        {
                            dtos.Add(new WeightDataDto { CellIndex = cellIndex + 1, StationId = stationId + 1, Weight = Convert.ToDouble(token) });
                        }
                        catch (Exception e)
                        {
                            reader.Close();
                            throw new MainException(e,
                                MethodBase.GetCurrentMethod().DeclaringType.Name,
                                MethodBase.GetCurrentMethod().Name,
                                $"Convert to double error!\nWeight file: {dataPath}\nSeperator: {seperator}\nCellIndex={cellIndex + 1};StationId={stationId + 1};Token={token}");
                        }
                        stationId++;
                    }
                    cellIndex++;
                }
            }
            reader.Close();

            return dtos;
        }

        /// <summary>
        /// The inner query averages Weight per station and data type over the existing
        /// UnitClimateWeight rows. The JOIN has no ON clause, so each of those averages is paired
        /// with every subarea id that has no weights. With two stations and three such subareas,
        /// this gives six rows per data type.
        /// </summary>
        public List<UnitClimateWeightDto> GetUnitClimateWeightDtosForMissingSubareas(string dbPath)
        {
            string sql = "SELECT a.ClimateStationId, a.ClimateDataTypeId, b.SubareaId, a.Weight FROM(select ClimateStationId, ClimateDataTypeId, avg(Weight) Weight from UnitClimateWeight group by ClimateDataTypeId, ClimateStationId) a JOIN(SELECT DISTINCT Id SubareaId from Subarea WHERE Id NOT IN(select SubareaId from UnitClimateWeight)) b;";
            return _us.ExecuteProcedure<UnitClimateWeightDto>(dbPath, sql).ToList();
        }
    }
}
