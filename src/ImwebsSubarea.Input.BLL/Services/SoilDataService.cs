/*
 * Reads the SoilLookup table of a SQLite database through IUtilityService and returns it in two
 * shapes: one row per soil type with its texture and hydrologic group, or a long list of single
 * values keyed by soil type, layer and parameter type. The long form reads each SoilLookupDto row
 * and walks its properties by reflection. GetSoilLayerIdParameterId decides, from each property
 * name, which layer and which parameter that column stands for, and the walk skips names it does
 * not know. The service holds no state beyond the utility service, so its methods can be called in
 * any order, and each call opens its own connection.
 */
using ImwebsSubarea.Input.BLL.Exceptions;
using ImwebsSubarea.Input.BLL.Models.Soil;
using ImwebsSubarea.Input.DBModel;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace ImwebsSubarea.Input.BLL.Services
{
    public class SoilDataService : ISoilDataService
    {
        /// <summary>
        /// Runs every query; each call opens and closes its own SQLite connection for the given
        /// path.
        /// </summary>
        public readonly IUtilityService _us;
        public SoilDataService(IUtilityService utilityService)
        {
            _us = utilityService;
        }

        /// <summary>
        /// Column list for SoilTypeDto: the codes are cast to INT so the reader returns integers
        /// rather than text or real values, and SNAM fills both Name and Description.
        /// </summary>
        private static string SoilTypeDtosFields = "CAST(SOILCODE as INT) Id, SNAM Name, SNAM Description, CAST(TEXTURE as INT) SoilTextureTypeId, CAST(HG as INT) HydrologicSoilGroupTypeId";
        /// <summary>
        /// Column list for SoilLookupDto; each alias must match a property name, case ignored, for
        /// the reflection mapper to fill it. The suffix 0, 1 or 2 picks the layer, and there is no
        /// DEPTH2, so layer 3 gets no Depth value.
        /// </summary>
        private static string SoilLookupDtosFields = "CAST(SOILCODE AS INT) Id, SNAM Name,KS0,DEPTH0,POROSITY0,FC0,P_INDEX0,RM0,WP0,B_DENSITY0,SAND0,CLAY0,SILT0,USLE_K0,INTERFLOW_SCALE_FACTOR0,KS1,DEPTH1,POROSITY1,FC1,P_INDEX1,RM1,WP1,B_DENSITY1,SAND1,CLAY1,SILT1,USLE_K1,INTERFLOW_SCALE_FACTOR1,KS2,POROSITY2,FC2,P_INDEX2,RM2,WP2,B_DENSITY2,SAND2,CLAY2,SILT2,USLE_K2,INTERFLOW_SCALE_FACTOR2,CAST(TEXTURE AS INT) TEXTURE,CAST(HG AS INT) HG";

        public List<SoilTypeDto> GetSoilTypeDtos(string dbPath)
        {
            // One SoilTypeDto per SoilLookup row, in whatever order SQLite returns them, since
            // there is no ORDER BY.
            return _us.ExecuteProcedure<SoilTypeDto>(dbPath, $"select {SoilTypeDtosFields} from SoilLookup").ToList();
        }

        /// <summary>
        /// Unpivots SoilLookup. For a soil with code 5, each property named in
        /// GetSoilLayerIdParameterId gives one row, such as (SoilTypeId 5, layer 1, KS, value); the
        /// switch knows 38 names, so each soil gives at most 38 rows.
        /// </summary>
        public List<UnitSoilParameterDto> GetUnitSoilParameterDtos(string dbPath)
        {
            var result = new List<UnitSoilParameterDto>();
            var soilLookups = _us.ExecuteProcedure<SoilLookupDto>(dbPath, $"select {SoilLookupDtosFields} from SoilLookup").ToList();
            foreach (var soilLookup in soilLookups)
            {
                // Reflection does not guarantee the order of properties, so the order of rows
                // within one soil should not be relied on.
                foreach (var prop in soilLookup.GetType().GetProperties())
                {
                    var soilLayerIdParameterId = GetSoilLayerIdParameterId(prop.Name);
                    // Null means the property is not a layer parameter, for example the Id or Name
                    // column, and is skipped.
                    if (soilLayerIdParameterId != null)
                    {
                        // The cast unboxes, so each mapped property must be declared double; a
                        // value of any other type would throw here.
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

        /// <summary>
        /// Maps a SoilLookupDto property name to a layer and a parameter type: suffix 0 is layer 1,
        /// suffix 1 is layer 2 and suffix 2 is layer 3. Matching is exact and case-sensitive,
        /// unknown names return null, and each call returns a new object.
        /// </summary>
        private SoilLayerIdParameterId GetSoilLayerIdParameterId(string propName)
        {
            switch (propName)
            {
                case "KS0": return new SoilLayerIdParameterId { SoilLayerTypeId = 1, SoilParameterTypeId = (int)SoilParameterType.KS };
                case "DEPTH0": return new SoilLayerIdParameterId { SoilLayerTypeId = 1, SoilParameterTypeId = (int)SoilParameterType.Depth };
                case "POROSITY0": return new SoilLayerIdParameterId { SoilLayerTypeId = 1, SoilParameterTypeId = (int)SoilParameterType.Porosity };
                case "FC0": return new SoilLayerIdParameterId { SoilLayerTypeId = 1, SoilParameterTypeId = (int)SoilParameterType.FieldCapacity };
                case "P_INDEX0": return new SoilLayerIdParameterId { SoilLayerTypeId = 1, SoilParameterTypeId = (int)SoilParameterType.PoreIndex };
                case "RM0": return new SoilLayerIdParameterId { SoilLayerTypeId = 1, SoilParameterTypeId = (int)SoilParameterType.ResiduleMoisture };
                case "WP0": return new SoilLayerIdParameterId { SoilLayerTypeId = 1, SoilParameterTypeId = (int)SoilParameterType.WiltingPoint };
                case "B_DENSITY0": return new SoilLayerIdParameterId { SoilLayerTypeId = 1, SoilParameterTypeId = (int)SoilParameterType.BulkDensity };
                case "SAND0": return new SoilLayerIdParameterId { SoilLayerTypeId = 1, SoilParameterTypeId = (int)SoilParameterType.Sand };
                case "CLAY0": return new SoilLayerIdParameterId { SoilLayerTypeId = 1, SoilParameterTypeId = (int)SoilParameterType.Clay };
                case "SILT0": return new SoilLayerIdParameterId { SoilLayerTypeId = 1, SoilParameterTypeId = (int)SoilParameterType.Silt };
                case "USLE_K0": return new SoilLayerIdParameterId { SoilLayerTypeId = 1, SoilParameterTypeId = (int)SoilParameterType.USLE_K };
                case "INTERFLOW_SCALE_FACTOR0": return new SoilLayerIdParameterId { SoilLayerTypeId = 1, SoilParameterTypeId = (int)SoilParameterType.InterflowScaleFactor };
                case "KS1": return new SoilLayerIdParameterId { SoilLayerTypeId = 2, SoilParameterTypeId = (int)SoilParameterType.KS };
                case "DEPTH1": return new SoilLayerIdParameterId { SoilLayerTypeId = 2, SoilParameterTypeId = (int)SoilParameterType.Depth };
                case "POROSITY1": return new SoilLayerIdParameterId { SoilLayerTypeId = 2, SoilParameterTypeId = (int)SoilParameterType.Porosity };
                case "FC1": return new SoilLayerIdParameterId { SoilLayerTypeId = 2, SoilParameterTypeId = (int)SoilParameterType.FieldCapacity };
                case "P_INDEX1": return new SoilLayerIdParameterId { SoilLayerTypeId = 2, SoilParameterTypeId = (int)SoilParameterType.PoreIndex };
                case "RM1": return new SoilLayerIdParameterId { SoilLayerTypeId = 2, SoilParameterTypeId = (int)SoilParameterType.ResiduleMoisture };
                case "WP1": return new SoilLayerIdParameterId { SoilLayerTypeId = 2, SoilParameterTypeId = (int)SoilParameterType.WiltingPoint };
                case "B_DENSITY1": return new SoilLayerIdParameterId { SoilLayerTypeId = 2, SoilParameterTypeId = (int)SoilParameterType.BulkDensity };
                case "SAND1": return new SoilLayerIdParameterId { SoilLayerTypeId = 2, SoilParameterTypeId = (int)SoilParameterType.Sand };
                case "CLAY1": return new SoilLayerIdParameterId { SoilLayerTypeId = 2, SoilParameterTypeId = (int)SoilParameterType.Clay };
                case "SILT1": return new SoilLayerIdParameterId { SoilLayerTypeId = 2, SoilParameterTypeId = (int)SoilParameterType.Silt };
                case "USLE_K1": return new SoilLayerIdParameterId { SoilLayerTypeId = 2, SoilParameterTypeId = (int)SoilParameterType.USLE_K };
                case "INTERFLOW_SCALE_FACTOR1": return new SoilLayerIdParameterId { SoilLayerTypeId = 2, SoilParameterTypeId = (int)SoilParameterType.InterflowScaleFactor };
                case "KS2": return new SoilLayerIdParameterId { SoilLayerTypeId = 3, SoilParameterTypeId = (int)SoilParameterType.KS };
                case "POROSITY2": return new SoilLayerIdParameterId { SoilLayerTypeId = 3, SoilParameterTypeId = (int)SoilParameterType.Porosity };
                case "FC2": return new SoilLayerIdParameterId { SoilLayerTypeId = 3, SoilParameterTypeId = (int)SoilParameterType.FieldCapacity };
                case "P_INDEX2": return new SoilLayerIdParameterId { SoilLayerTypeId = 3, SoilParameterTypeId = (int)SoilParameterType.PoreIndex };
                case "RM2": return new SoilLayerIdParameterId { SoilLayerTypeId = 3, SoilParameterTypeId = (int)SoilParameterType.ResiduleMoisture };
                case "WP2": return new SoilLayerIdParameterId { SoilLayerTypeId = 3, SoilParameterTypeId = (int)SoilParameterType.WiltingPoint };
                case "B_DENSITY2": return new SoilLayerIdParameterId { SoilLayerTypeId = 3, SoilParameterTypeId = (int)SoilParameterType.BulkDensity };
                case "SAND2": return new SoilLayerIdParameterId { SoilLayerTypeId = 3, SoilParameterTypeId = (int)SoilParameterType.Sand };
                case "CLAY2": return new SoilLayerIdParameterId { SoilLayerTypeId = 3, SoilParameterTypeId = (int)SoilParameterType.Clay };
                case "SILT2": return new SoilLayerIdParameterId { SoilLayerTypeId = 3, SoilParameterTypeId = (int)SoilParameterType.Silt };
                case "USLE_K2": return new SoilLayerIdParameterId { SoilLayerTypeId = 3, SoilParameterTypeId = (int)SoilParameterType.USLE_K };
                case "INTERFLOW_SCALE_FACTOR2": return new SoilLayerIdParameterId { SoilLayerTypeId = 3, SoilParameterTypeId = (int)SoilParameterType.InterflowScaleFactor };
                default: return null;
            }
        }

        /// <summary>
        /// Pairs a soil layer type id with a soil parameter type id for one lookup column.
        /// </summary>
        private class SoilLayerIdParameterId
        {
            public int SoilLayerTypeId { get; set; }
            public int SoilParameterTypeId { get; set; }
        }
    }
}
