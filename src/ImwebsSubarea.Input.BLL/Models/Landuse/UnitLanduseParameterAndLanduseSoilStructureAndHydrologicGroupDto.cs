/*
 * Bundles the four landuse list types that ILanduseDataService returns, so they can travel
 * together as one object.
 */
namespace ImwebsSubarea.Input.BLL.Models.Landuse
{
    public class UnitLanduseParameterAndLanduseSoilStructureAndHydrologicGroupDto
    {
        /// <summary>
        /// Each list starts empty, so a new instance holds no null lists unless a setter assigns
        /// null.
        /// </summary>
        public List<LanduseTypeDto> LanduseTypeDtos { get; set; } = new List<LanduseTypeDto>();
        public List<UnitLanduseParameterDto> UnitLanduseParameterDtos { get; set; } = new List<UnitLanduseParameterDto>();
        public List<LanduseHydrologicSoilGroupCurveNumberDto> LanduseHydrologicSoilGroupCurveNumberDtos { get; set; } = new List<LanduseHydrologicSoilGroupCurveNumberDto>();
        public List<LanduseSoilStructureRunoffParametersDto> LanduseSoilStructureRunoffParametersDtos { get; set; } = new List<LanduseSoilStructureRunoffParametersDto>();
    }
}
