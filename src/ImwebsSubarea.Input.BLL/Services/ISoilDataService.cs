/*
 * Reads soil types and per-unit soil parameters from a database path.
 */
using ImwebsSubarea.Input.BLL.Models.Soil;

namespace ImwebsSubarea.Input.BLL.Services
{
    public interface ISoilDataService
    {
        List<SoilTypeDto> GetSoilTypeDtos(string dbPath);

        List<UnitSoilParameterDto> GetUnitSoilParameterDtos(string dbPath);
    }
}
