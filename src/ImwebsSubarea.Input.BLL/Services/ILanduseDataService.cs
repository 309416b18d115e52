/*
 * Reads landuse data. Each method takes a database path and returns one of the four list types
 * that UnitLanduseParameterAndLanduseSoilStructureAndHydrologicGroupDto bundles.
 */
using ImwebsSubarea.Input.BLL.Models.Landuse;

namespace ImwebsSubarea.Input.BLL.Services
{
    public interface ILanduseDataService
    {
        List<LanduseTypeDto> GetLanduseTypeDtos(string dbPath);

        List<UnitLanduseParameterDto> GetUnitLanduseParameterDtos(string dbPath);

        List<LanduseHydrologicSoilGroupCurveNumberDto> GetLanduseHydrologicSoilGroupCurveNumberDtos(string dbPath);

        List<LanduseSoilStructureRunoffParametersDto> GetLanduseSoilStructureRunoffParametersDtos(string dbPath);
    }
}
