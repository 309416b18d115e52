using ImwebsSubarea.Input.BLL.Exceptions;
using ImwebsSubarea.Input.BLL.Models.Soil;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace ImwebsSubarea.Input.BLL.Services
{
    public class SoilDataService : ISoilDataService
    {
        public readonly IUtilityService _us;
        public SoilDataService(IUtilityService utilityService)
        {
            _us = utilityService;
        }

        private static string SoilTypeDtosFields = "CAST(SOILCODE as INT) Id, SNAM Name, SNAM Description, CAST(TEXTURE as INT) SoilTextureTypeId, CAST(HG as INT) HydrologicSoilGroupTypeId";
        private static string SoilLookupDtosFields = "CAST(SOILCODE AS INT) Id, SNAM Name,KS0,DEPTH0,POROSITY0,FC0,P_INDEX0,RM0,WP0,B_DENSITY0,SAND0,CLAY0,SILT0,USLE_K0,INTERFLOW_SCALE_FACTOR0,KS1,DEPTH1,POROSITY1,FC1,P_INDEX1,RM1,WP1,B_DENSITY1,SAND1,CLAY1,SILT1,USLE_K1,INTERFLOW_SCALE_FACTOR1,KS2,POROSITY2,FC2,P_INDEX2,RM2,WP2,B_DENSITY2,SAND2,CLAY2,SILT2,USLE_K2,INTERFLOW_SCALE_FACTOR2,CAST(TEXTURE AS INT) TEXTURE,CAST(HG AS INT) HG";

        public List<SoilTypeDto> GetSoilTypeDtos(string dbPath)
        {
            return _us.ExecuteProcedure<SoilTypeDto>(dbPath, $"select {SoilTypeDtosFields} from SoilLookup").ToList();
        }

        public List<UnitSoilParameterDto> GetUnitSoilParameterDtos(string dbPath)
        {
            var result = new List<UnitSoilParameterDto>();
            var soilLookups = _us.ExecuteProcedure<SoilLookupDto>(dbPath, $"select {SoilLookupDtosFields} from SoilLookup").ToList();
            foreach (var soilLookup in soilLookups)
            {
                foreach (var prop in soilLookup.GetType().GetProperties())
                {
                    var soilLayerIdParameterId = GetSoilLayerIdParameterId(prop.Name);
                    if (soilLayerIdParameterId != null)
                    {
                        result.Add(new UnitSoilParameterDto
                        {
                            SoilLayerParameterTypeId = soilLayerIdParameterId.SoilParameterTypeId,
                            SoilLayerTypeId = soilLayerIdParameterId.SoilLayerTypeId,
                            SoilTypeId = soilLookup.Id,
                            Value = (double)prop.GetValue(soilLookup, null)
                        });
                    }
                }
            }
            return result;
        }

        private SoilLayerIdParameterId GetSoilLayerIdParameterId(string propName)
        {
            switch (propName)
            {
                case "KS0": return new SoilLayerIdParameterId { SoilLayerTypeId = 1, SoilParameterTypeId = 1 };
                case "DEPTH0": return new SoilLayerIdParameterId { SoilLayerTypeId = 1, SoilParameterTypeId = 2 };
                case "POROSITY0": return new SoilLayerIdParameterId { SoilLayerTypeId = 1, SoilParameterTypeId = 3 };
                case "FC0": return new SoilLayerIdParameterId { SoilLayerTypeId = 1, SoilParameterTypeId = 4 };
                case "P_INDEX0": return new SoilLayerIdParameterId { SoilLayerTypeId = 1, SoilParameterTypeId = 5 };
                case "RM0": return new SoilLayerIdParameterId { SoilLayerTypeId = 1, SoilParameterTypeId = 6 };
                case "WP0": return new SoilLayerIdParameterId { SoilLayerTypeId = 1, SoilParameterTypeId = 7 };
                case "B_DENSITY0": return new SoilLayerIdParameterId { SoilLayerTypeId = 1, SoilParameterTypeId = 8 };
                case "SAND0": return new SoilLayerIdParameterId { SoilLayerTypeId = 1, SoilParameterTypeId = 9 };
                case "CLAY0": return new SoilLayerIdParameterId { SoilLayerTypeId = 1, SoilParameterTypeId = 10 };
                case "SILT0": return new SoilLayerIdParameterId { SoilLayerTypeId = 1, SoilParameterTypeId = 11 };
                case "USLE_K0": return new SoilLayerIdParameterId { SoilLayerTypeId = 1, SoilParameterTypeId = 12 };
                case "INTERFLOW_SCALE_FACTOR0": return new SoilLayerIdParameterId { SoilLayerTypeId = 1, SoilParameterTypeId = 18 };
                case "KS1": return new SoilLayerIdParameterId { SoilLayerTypeId = 2, SoilParameterTypeId = 1 };
                case "DEPTH1": return new SoilLayerIdParameterId { SoilLayerTypeId = 2, SoilParameterTypeId = 2 };
                case "POROSITY1": return new SoilLayerIdParameterId { SoilLayerTypeId = 2, SoilParameterTypeId = 3 };
                case "FC1": return new SoilLayerIdParameterId { SoilLayerTypeId = 2, SoilParameterTypeId = 4 };
                case "P_INDEX1": return new SoilLayerIdParameterId { SoilLayerTypeId = 2, SoilParameterTypeId = 5 };
                case "RM1": return new SoilLayerIdParameterId { SoilLayerTypeId = 2, SoilParameterTypeId = 6 };
                case "WP1": return new SoilLayerIdParameterId { SoilLayerTypeId = 2, SoilParameterTypeId = 7 };
                case "B_DENSITY1": return new SoilLayerIdParameterId { SoilLayerTypeId = 2, SoilParameterTypeId = 8 };
                case "SAND1": return new SoilLayerIdParameterId { SoilLayerTypeId = 2, SoilParameterTypeId = 9 };
                case "CLAY1": return new SoilLayerIdParameterId { SoilLayerTypeId = 2, SoilParameterTypeId = 10 };
                case "SILT1": return new SoilLayerIdParameterId { SoilLayerTypeId = 2, SoilParameterTypeId = 11 };
                case "USLE_K1": return new SoilLayerIdParameterId { SoilLayerTypeId = 2, SoilParameterTypeId = 12 };
                case "INTERFLOW_SCALE_FACTOR1": return new SoilLayerIdParameterId { SoilLayerTypeId = 2, SoilParameterTypeId = 18 };
                case "KS2": return new SoilLayerIdParameterId { SoilLayerTypeId = 3, SoilParameterTypeId = 1 };
                case "POROSITY2": return new SoilLayerIdParameterId { SoilLayerTypeId = 3, SoilParameterTypeId = 3 };
                case "FC2": return new SoilLayerIdParameterId { SoilLayerTypeId = 3, SoilParameterTypeId = 4 };
                case "P_INDEX2": return new SoilLayerIdParameterId { SoilLayerTypeId = 3, SoilParameterTypeId = 5 };
                case "RM2": return new SoilLayerIdParameterId { SoilLayerTypeId = 3, SoilParameterTypeId = 6 };
                case "WP2": return new SoilLayerIdParameterId { SoilLayerTypeId = 3, SoilParameterTypeId = 7 };
                case "B_DENSITY2": return new SoilLayerIdParameterId { SoilLayerTypeId = 3, SoilParameterTypeId = 8 };
                case "SAND2": return new SoilLayerIdParameterId { SoilLayerTypeId = 3, SoilParameterTypeId = 9 };
                case "CLAY2": return new SoilLayerIdParameterId { SoilLayerTypeId = 3, SoilParameterTypeId = 10 };
                case "SILT2": return new SoilLayerIdParameterId { SoilLayerTypeId = 3, SoilParameterTypeId = 11 };
                case "USLE_K2": return new SoilLayerIdParameterId { SoilLayerTypeId = 3, SoilParameterTypeId = 12 };
                case "INTERFLOW_SCALE_FACTOR2": return new SoilLayerIdParameterId { SoilLayerTypeId = 3, SoilParameterTypeId = 18 };
                default: return null;
            }
        }

        private class SoilLayerIdParameterId
        {
            public int SoilLayerTypeId { get; set; }
            public int SoilParameterTypeId { get; set; }
        }
    }
}
