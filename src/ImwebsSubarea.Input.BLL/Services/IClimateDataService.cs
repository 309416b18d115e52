/*
 * Reads climate data. Every method takes a database path. The weight reader also takes a climate
 * data type id, a data path and a separator, matching the three fields of WeightInputDto.
 */
using ImwebsSubarea.Input.BLL.Models.Climate;

namespace ImwebsSubarea.Input.BLL.Services
{
    public interface IClimateDataService
    {
        List<ClimateStationDto> GetClimateStationDtos(string dbPath);

        List<ClimateGeneratorParameterDto> GetClimateGeneratorParameterDtos(string dbPath);

        List<UnitClimateDataDto> GetUnitClimateDataDtos(string dbPath);

        List<UnitClimateWeightDto> GetUnitClimateWeightDtos(string dbPath, int climateDataTypeId, string dataPath, string seperator);

        /// <summary>
        /// Needs only the database path, unlike GetUnitClimateWeightDtos.
        /// </summary>
        List<UnitClimateWeightDto> GetUnitClimateWeightDtosForMissingSubareas(string dbPath);
    }
}
