/*
 * Reads BMP locations and subarea fractions from a BMP database file through the utility service,
 * and combines them with BmpLocation and Subarea rows from a unit of work. Each method switches on
 * the BMP type id. Listed types either return an empty list or run a type-specific SQL query, and
 * any unlisted type throws MainException. Location queries take their table names from the type's
 * BMP_scenarios row. The fraction methods join BmpLocation rows held in the unit of work, filtered
 * by scenario and type, so they find nothing for locations not yet stored there.
 */
using ImwebsSubarea.Input.BLL.Exceptions;
using ImwebsSubarea.Input.BLL.Models.Bmp;
using ImwebsSubarea.Input.DBL.Interface;
using ImwebsSubarea.Input.DBModel.Model.BMP;
using System.Reflection;

namespace ImwebsSubarea.Input.BLL.Services;

public class BmpDataService : IBmpDataService
{
    /// <summary>
    /// Runs raw SQL text against the database at the given path and returns rows as the requested
    /// type; every query in this class goes through it.
    /// </summary>
    public readonly IUtilityService _us;

    public BmpDataService(IUtilityService utilityService)
    {
        _us = utilityService;
    }

    /// <summary>
    /// An empty query string marks a type whose locations are not read from the input, and then no
    /// database call is made. Unsupported types throw inside the query builder before any call.
    /// </summary>
    public List<BmpLocationDto> GetBmpLocationDtos(string dbPath, int bmpTypeId, int scenarioId)
    {
        var query = getBmpLocationQuery(dbPath, bmpTypeId, scenarioId);
        return query.Length == 0
            ? []
            : _us.ExecuteProcedure<BmpLocationDto>(dbPath, query).ToList();
    }

    /// <summary>
    /// Each distinct ID is aliased IdOriginal so it maps onto ScenarioId's DTO property of that
    /// name.
    /// </summary>
    public List<ScenarioDto> GetScenarioDtos(string dbPath)
    {
        return _us.ExecuteProcedure<ScenarioDto>(dbPath, "select DISTINCT ID IdOriginal from BMP_scenarios").ToList();
    }

    /// <summary>
    /// Builds drainage fractions, meaning which subareas drain into each stored location and by how
    /// much. Only types 5, 7, 19, 29 and 41 produce rows. Type 27 is empty here but has fractions
    /// in GetUnitBmpSubareaFractionDtos, and 19 and 41 are the reverse.
    /// </summary>
    public List<UnitBmpDrainageSubareaFraction> GetUnitBmpDrainageSubareaFractionDtos(string bmpDbPath, IUnitOfWork unitOfWork, int bmpTypeId, int scenarioIdForUoW)
    {
        switch (bmpTypeId)
        {
            // 1 Alum
            case 1:
            // 3 Detention Basin
            case 3:
            // 2 Phosphorus filter
            case 2:
            // vegetative wetland treatment cell
            case 9:
            // manure storage
            case 27:
            // 28 animal feeding operation
            case 28:
            // constructed wetland
            case 42:
                return [];
            // bmp drainage fraction types 12, 14, 15, 16, 18, 21, 22, 23, 24, 25, 26, 30, 31, 32, 34, 35, 36
            case 12:
            case 14:
            case 15:
            case 16:
            case 18:
            case 21:
            case 22:
            case 23:
            case 24:
            case 25:
            case 26:
            case 30:
            case 31:
            case 32:
            case 34:
            case 35:
            case 36:
                // In this method these treatment types produce no drainage rows; their fractions
                // come from GetUnitBmpSubareaFractionDtos.
                return [];

            // drainage structural types 5, 7, 19, 29, 41
            case 5:
            case 7:
            case 19:
            case 29:
            // The stored locations are joined on LocationId with the type's drainage lookup rows.
            // One location can yield several results: LocationId 12 with lookup rows (subarea 4,
            // 0.3) and (subarea 5, 0.7) gives two rows with the same BmpLocationId. The Where
            // repeats the filter already passed to Get.
            case 41:
                // DRAINAGE CASES
                return unitOfWork.GetRepository<BmpLocation>().Get(x => x.ScenarioId == scenarioIdForUoW && x.BmpTypeId == bmpTypeId).Join(getStructureDrainageBmpSubareaFractionDtos(bmpDbPath, bmpTypeId), loc => loc.LocationId, dto => dto.LocationId, (loc, dto) => new { loc, dto })
                    .Where(g => g.loc.ScenarioId == scenarioIdForUoW && g.loc.BmpTypeId == bmpTypeId)
                    .Select(g => new UnitBmpDrainageSubareaFraction() { BmpLocationId = g.loc.Id, SubareaId = g.dto.SubareaId, Fraction = g.dto.Fraction })
                    .ToList();
            default:
                // The inner exception is a new, empty Exception, and reflection supplies the class
                // and method names for the message.
                throw new MainException(new Exception(), MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, $"BMP type {bmpTypeId} NOT supported yet!");
        }
    }

    /// <summary>
    /// Builds the treatment-side fractions for each stored location of a type and scenario: simple
    /// types cover whole fields, and structure types use lookup tables.
    /// </summary>
    public List<UnitBmpSubareaFractionDto> GetUnitBmpSubareaFractionDtos(string bmpDbPath, IUnitOfWork unitOfWork, int bmpTypeId, int scenarioIdForUoW)
    {
        switch (bmpTypeId)
        {
            // 1 Alum
            case 1:
            // 3 Detention Basin
            case 3:
            // 2 Phosphorus filter
            case 2:
            // vegetative wetland treatment cell
            case 9:
            // drainage types 19, 41
            case 19:
            // 28 animal feeding operation
            case 28:
            case 41:
            // constructed wetland
            case 42:
                return [];
            // simple treatment types 12, 14, 15, 16, 18, 21, 22, 23, 24, 25, 26, 30, 31, 32, 34, 35, 36
            case 12:
            // For these types a location id is a field id. Each location is joined with every
            // Subarea whose FieldId equals its LocationId, and each pair gets Fraction 1.0. A
            // field split into three subareas therefore gives three rows. Both repositories are
            // joined through Query(), and the scenario and type filter is applied after the join.
            case 14:
            case 15:
            case 16:
            case 18:
            case 21:
            case 22:
            case 23:
            case 24:
            case 25:
            case 26:
            case 30:
            case 31:
            case 32:
            case 34:
            case 35:
            case 36:
                // TREATMENT CASES
                // For simple treatment types -> subareadto fraction is 1 and there is no sa to subarea lookup to lookup in!
                return unitOfWork.GetRepository<BmpLocation>().Query().Join(unitOfWork.GetRepository<ImwebsSubarea.Input.DBModel.Model.Watershed.Subarea>().Query(), loc => loc.LocationId, sa => sa.FieldId, (loc, sa) => new { loc, sa })
                    .Where(g => g.loc.ScenarioId == scenarioIdForUoW && g.loc.BmpTypeId == bmpTypeId)
                    .Select(g => new UnitBmpSubareaFractionDto() { BmpLocationId = g.loc.Id, SubareaId = g.sa.Id, Fraction = 1.0 })
                    .ToList();
            // structure types 5, 7, 27, 29
            case 5:
            // Stored locations of this type and scenario are joined on LocationId with rows from
            // the type's subarea lookup table. Lookup rows without a stored location are dropped,
            // and so are locations without lookup rows.
            case 7:
            case 27:
            case 29:
                // STRUCTURE CASES
                return unitOfWork.GetRepository<BmpLocation>().Get(x => x.ScenarioId == scenarioIdForUoW && x.BmpTypeId == bmpTypeId).Join(getStructureBmpSubareaFractionDtos(bmpDbPath, bmpTypeId), loc => loc.LocationId, dto => dto.LocationId, (loc, dto) => new UnitBmpSubareaFractionDto() { BmpLocationId = loc.Id, SubareaId = dto.SubareaId, Fraction = dto.Fraction }).ToList();

            default:
                // Same error shape as the other switches: an empty inner exception plus the class
                // and method names.
                throw new MainException(new Exception(), MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, $"BMP type {bmpTypeId} NOT supported yet!");
        }

    }
    /// <summary>
    /// Uses the first BMP_scenarios row for the type and splits its Distribution value on "/". A
    /// value with a slash yields the second part, and one without yields the whole value: "A/B"
    /// gives "B" and "C" gives "C". The type needs at least one BMP_scenarios row.
    /// </summary>
    private string getBmpDistributionTableName(string dbPath, int bmpTypeId)
    {
        var scenarios = _us.ExecuteProcedure<BmpScenariosDto>(dbPath, $"select * from BMP_scenarios where BMP = {bmpTypeId}");
        var distNames = scenarios.FirstOrDefault().Distribution.Split("/");
        return distNames.Length < 2 ? distNames[0] : distNames[1];
    }
    /// <summary>
    /// Same row lookup, but takes the part of the Parameter value before the first "/", or the
    /// whole value when there is no slash.
    /// </summary>
    private string getStructureBmpManagementTableName(string dbPath, int bmpTypeId)
    {
        var scenarios = _us.ExecuteProcedure<BmpScenariosDto>(dbPath, $"select * from BMP_scenarios where BMP = {bmpTypeId}");
        var distNames = scenarios.FirstOrDefault().Parameter.Split("/");
        return distNames[0];
    }
    /// <summary>
    /// Each structure type maps to its own subarea lookup table. LocationId and SubareaId are cast
    /// to INT and FractionToSubarea is aliased Fraction, so the rows fit
    /// StructureBmpSubareaFractionDto. Any type other than 5, 7, 27 and 29 throws.
    /// </summary>
    private List<StructureBmpSubareaFractionDto> getStructureBmpSubareaFractionDtos(string dbPath, int bmpTypeId)
    {
        switch (bmpTypeId)
        {
            // riparian buffer 
            case 5:
                return _us.ExecuteProcedure<StructureBmpSubareaFractionDto>(dbPath,
                $@"SELECT CAST(LocationId AS INT) LocationId, CAST(SubareaId AS INT) SubareaId, FractionToSubarea Fraction FROM SubareaRiparianBufferLookup;").ToList();
            // grass barrier aka vegetative filter strip
            case 7:
                return _us.ExecuteProcedure<StructureBmpSubareaFractionDto>(dbPath,
                $@"SELECT CAST(LocationId AS INT) LocationId, CAST(SubareaId AS INT) SubareaId, FractionToSubarea Fraction FROM SubareaVegetativeFilterStripLookup;").ToList();
            // feedlot sheet flow 
            case 29:
                return _us.ExecuteProcedure<StructureBmpSubareaFractionDto>(dbPath,
                $@"SELECT CAST(LocationId AS INT) LocationId, CAST(SubareaId AS INT) SubareaId, FractionToSubarea Fraction FROM SubareaFeedlotLookup;").ToList();
            // manure storage
            case 27:
                return _us.ExecuteProcedure<StructureBmpSubareaFractionDto>(dbPath,
                $@"SELECT CAST(LocationId AS INT) LocationId, CAST(SubareaId AS INT) SubareaId, FractionToSubarea Fraction FROM SubareaManureStorageLookup;").ToList();
            default:
                throw new MainException(new Exception(), MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, $"BMP type {bmpTypeId} NOT supported yet!");
        }
    }
    /// <summary>
    /// Drainage counterpart of the structure lookup: the same three columns come from the drainage
    /// tables of types 5, 7, 41, 19 and 29. Tile drains read SubareaTileDrainLookup, which has no
    /// Drainage suffix.
    /// </summary>
    private List<StructureBmpSubareaFractionDto> getStructureDrainageBmpSubareaFractionDtos(string dbPath, int bmpTypeId)
    {
        switch (bmpTypeId)
        {
            // riparian buffer.
            case 5:
                return _us.ExecuteProcedure<StructureBmpSubareaFractionDto>(dbPath,
                $@"SELECT CAST(LocationId AS INT) LocationId, CAST(SubareaId AS INT) SubareaId, FractionToSubarea Fraction FROM SubareaRiparianBufferDrainageLookup;").ToList();
            // grass barrier aka vegetative filter strip.
            case 7:
                return _us.ExecuteProcedure<StructureBmpSubareaFractionDto>(dbPath,
                $@"SELECT CAST(LocationId AS INT) LocationId, CAST(SubareaId AS INT) SubareaId, FractionToSubarea Fraction FROM SubareaVegetativeFilterStripDrainageLookup;").ToList();
            // WASCOB.
            case 41:
                return _us.ExecuteProcedure<StructureBmpSubareaFractionDto>(dbPath,
                    $@"SELECT CAST(LocationId AS INT) LocationId, CAST(SubareaId AS INT) SubareaId, FractionToSubarea Fraction FROM SubareaWascobDrainageLookup;").ToList();
            // tile drain.
            case 19:
                return _us.ExecuteProcedure<StructureBmpSubareaFractionDto>(dbPath,
                    $@"SELECT CAST(LocationId AS INT) LocationId, CAST(SubareaId AS INT) SubareaId, FractionToSubarea Fraction FROM SubareaTileDrainLookup;").ToList();
            // feedlot.
            case 29:
                return _us.ExecuteProcedure<StructureBmpSubareaFractionDto>(dbPath,
                    $@"SELECT CAST(LocationId AS INT) LocationId, CAST(SubareaId AS INT) SubareaId, FractionToSubarea Fraction FROM SubareaFeedlotDrainageLookup;").ToList();
            default:
                throw new MainException(new Exception(), MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, $"BMP type {bmpTypeId} NOT supported yet!");
        }
    }
    /// <summary>
    /// Every query returns LocationId, ScenarioId and BmpTypeId. The type id is written in as a
    /// constant column, so each row carries it, and table names are built from BMP_scenarios.
    /// </summary>
    private string getBmpLocationQuery(string dbPath, int bmpTypeId, int scenarioId)
    {
        switch (bmpTypeId)
        {
            // alum
            case 1:
            // detention basin
            case 3:
            // Phosphorus filter
            case 2:
            // vegetative wetland treatment cell 
            case 9:
            // 28 animal feeding operation
            case 28:
            // constructed wetland
            case 42:
                // Cases, where we DO NOT have BMPs in the input - this is given to the platform!
                return "";
            // distribution types 12, 14, 15, 16, 18, 21, 22, 23, 24, 25, 26, 30, 31, 32, 34, 35, 36
            case 12:
            case 14:
            case 15:
            case 16:
            case 18:
            case 21:
            case 22:
            case 23:
            case 24:
            case 25:
            case 26:
            case 30:
            case 31:
            case 32:
            case 34:
            case 35:
            case 36:
                // Distribution types read distinct Location values from the table named in the
                // Distribution column. With bmpTypeId 12 and scenarioId 2 the query ends in "where
                // Scenario = 2 order by Location".
                return $"select DISTINCT CAST(Location as INTEGER) LocationId, CAST(Scenario as INTEGER) ScenarioId, CAST({bmpTypeId} as INTEGER) BmpTypeId from {getBmpDistributionTableName(dbPath, bmpTypeId)} where Scenario = {scenarioId} order by Location";
            // riparian buffer aka structure type 5, grass barrier aka vegetative filter strip 7
            case 5:
            case 7:
                // Types 5 and 7 read ID from the table named in the Parameter column, keeping rows
                // whose Year is below 3000. Types 19 and 41 apply that limit to StartYear.
                return $"select DISTINCT CAST(ID as INTEGER) LocationId, CAST(Scenario as INTEGER) ScenarioId, CAST({bmpTypeId} as INTEGER) BmpTypeId from {getStructureBmpManagementTableName(dbPath, bmpTypeId)} where Scenario = {scenarioId} and Year < 3000 order by ID";
            // tile drains aka structure type 19, WASCOB 41
            case 19:
            case 41:
                return $"select DISTINCT CAST(ID as INTEGER) LocationId, CAST(Scenario as INTEGER) ScenarioId, CAST({bmpTypeId} as INTEGER) BmpTypeId from {getStructureBmpManagementTableName(dbPath, bmpTypeId)} where Scenario = {scenarioId} and StartYear < 3000 order by ID";
            // feedlot structure type 29,
            case 29:
                // Types 29 and 27 have no scenario filter. Every distinct id in the table is
                // returned, ID for type 29 and ManStorageID for type 27, and each row is stamped
                // with the requested scenarioId as a constant.
                return $"select DISTINCT CAST(ID as INTEGER) LocationId, CAST({scenarioId} as INTEGER) ScenarioId, CAST({bmpTypeId} as INTEGER) BmpTypeId from {getStructureBmpManagementTableName(dbPath, bmpTypeId)} order by ID";
            // manure storage
            case 27:
                return $"select DISTINCT CAST(ManStorageID as INTEGER) LocationId, CAST({scenarioId} as INTEGER) ScenarioId, CAST({bmpTypeId} as INTEGER) BmpTypeId from {getStructureBmpManagementTableName(dbPath, bmpTypeId)} order by ManStorageID";
            default:
                // Reached for any type not listed above, including ones the fraction methods
                // accept but that are not named here.
                throw new MainException(new Exception(), MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, $"BMP type {bmpTypeId} NOT supported yet!");
        }
    }
}
