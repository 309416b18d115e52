/*
 * Reads spatial data. Every method takes only a BMP database path. Fields and subbasins come back
 * as the same type, FieldSubbasinDto, so callers tell them apart only by which method they called.
 */
using ImwebsSubarea.Input.BLL.Models.Spatial;

namespace ImwebsSubarea.Input.BLL.Services
{
    public interface ISpatialDataService
    {
        List<FieldSubbasinDto> GetFieldDtos(string bmpDbPath);

        /// <summary>
        /// Returns the same Dto type as GetFieldDtos.
        /// </summary>
        List<FieldSubbasinDto> GetSubbasinDtos(string bmpDbPath);

        List<SubareaDto> GetSubareaDtos(string bmpDbPath);

        List<SubareaSoilTypesDto> GetSubareaSoilTypesDtos(string bmpDbPath);

        List<SubareaLanduseTypesDto> GetSubareaLanduseTypesDtos(string bmpDbPath);

        List<UnitReachParameterDto> GetUnitReachParameterDtos(string bmpDbPath);

        List<UnitSubareaParameterDto> GetUnitSubareaParameterDtos(string bmpDbPath);

        List<ReachLookupDto> GetReachLookupDtos(string bmpDbPath);
    }
}
