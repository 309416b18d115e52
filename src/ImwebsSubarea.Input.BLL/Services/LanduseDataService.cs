/*
 * Loads landuse lookup data from a database through IUtilityService, keeps it in memory, and turns
 * each wide LanduseLookup row into narrow per-parameter records. The four public getters share one
 * cached container and the path it was loaded from. Each getter reloads everything when the
 * requested path differs (compared case-insensitively) or when nothing has been loaded yet, then
 * returns one of the container's lists. The loader runs two queries against LanduseLookup: one for
 * landuse type descriptions and one for the numeric parameter columns. It then walks every
 * property of each parameter row by reflection. A name-to-id switch decides where each value goes:
 * curve numbers per hydrologic soil group, values per soil structure, or plain per-landuse values.
 */
using ImwebsSubarea.Input.BLL.Models.Landuse;
using ImwebsSubarea.Input.DBModel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ImwebsSubarea.Input.BLL.Services
{
    /// <summary>
    /// One instance caches data for one database path at a time. Calling any getter with a
    /// different path throws away the previous container and rebuilds all four lists from scratch
    /// with two fresh queries.
    /// </summary>
    public class LanduseDataService : ILanduseDataService
    {
        /// <summary>
        /// Query helper used by both loads. ExecuteProcedure receives the database path and a SQL
        /// select, and its result is turned into a typed list with ToList.
        /// </summary>
        public readonly IUtilityService _us;
        /// <summary>
        /// Holds all four lists from the last load. It is null until the first getter call, and a
        /// fresh container replaces it at the start of every reload.
        /// </summary>
        private UnitLanduseParameterAndLanduseSoilStructureAndHydrologicGroupDto? UnitLanduseParameterAndLanduseSoilStructureAndHydrologicGroupDtos { get; set; } = null;
        /// <summary>
        /// Path of the database the cache was filled from. It starts empty, so the first call still
        /// loads because the cache is null. A null path is stored as empty.
        /// </summary>
        private string DbPath { get; set; } = "";
        public LanduseDataService(IUtilityService utilityService)
        {
            _us = utilityService;
        }

        /// <summary>
        /// Returns curve-number records, each keyed by parameter type, hydrologic soil group id (1
        /// to 4) and landuse id.
        /// </summary>
        public List<LanduseHydrologicSoilGroupCurveNumberDto> GetLanduseHydrologicSoilGroupCurveNumberDtos(string dbPath)
        {
            // Reload when the path changed or nothing is cached. Example: after loading
            // "C:\Data\a.db", a call with "c:\data\A.DB" reuses the cache, while "C:\Data\b.db"
            // rebuilds every list. A null dbPath never equals DbPath, so passing null reloads on
            // every call.
            if (!(DbPath.Equals(dbPath, StringComparison.OrdinalIgnoreCase))||(UnitLanduseParameterAndLanduseSoilStructureAndHydrologicGroupDtos == null))
            {
                InitUnitLanduseParameterAndLanduseSoilStructureAndHydrologicGroupDtos(dbPath);
            }
            // The loader assigns the container before it runs any query, so the container is set
            // here whenever the loader returned normally.
            return UnitLanduseParameterAndLanduseSoilStructureAndHydrologicGroupDtos.LanduseHydrologicSoilGroupCurveNumberDtos;
        }

        /// <summary>
        /// Returns soil-structure records built from the PRC_ST, SC_ST and DSC_ST columns. It uses
        /// the same path check and reload rule as the curve-number getter.
        /// </summary>
        public List<LanduseSoilStructureRunoffParametersDto> GetLanduseSoilStructureRunoffParametersDtos(string dbPath)
        {
            if (!(DbPath.Equals(dbPath, StringComparison.OrdinalIgnoreCase))||(UnitLanduseParameterAndLanduseSoilStructureAndHydrologicGroupDtos == null))
            {
                InitUnitLanduseParameterAndLanduseSoilStructureAndHydrologicGroupDtos(dbPath);
            }
            return UnitLanduseParameterAndLanduseSoilStructureAndHydrologicGroupDtos.LanduseSoilStructureRunoffParametersDtos;
        }

        /// <summary>
        /// Returns the landuse type descriptions read by the first query. The reflection loop does
        /// not build these; they come straight from the query mapping.
        /// </summary>
        public List<LanduseTypeDto> GetLanduseTypeDtos(string dbPath)
        {
            if (!(DbPath.Equals(dbPath, StringComparison.OrdinalIgnoreCase))||(UnitLanduseParameterAndLanduseSoilStructureAndHydrologicGroupDtos == null))
            {
                InitUnitLanduseParameterAndLanduseSoilStructureAndHydrologicGroupDtos(dbPath);
            }
            return UnitLanduseParameterAndLanduseSoilStructureAndHydrologicGroupDtos.LanduseTypeDtos;
        }
        /// <summary>
        /// Returns values that depend only on landuse: those whose switch entry has both the group
        /// id and the structure id at zero.
        /// </summary>
        public List<UnitLanduseParameterDto> GetUnitLanduseParameterDtos(string dbPath)
        {
            if (!(DbPath.Equals(dbPath, StringComparison.OrdinalIgnoreCase)) || (UnitLanduseParameterAndLanduseSoilStructureAndHydrologicGroupDtos == null))
            {
                InitUnitLanduseParameterAndLanduseSoilStructureAndHydrologicGroupDtos(dbPath);
            }
            return UnitLanduseParameterAndLanduseSoilStructureAndHydrologicGroupDtos.UnitLanduseParameterDtos;
        }

        /// <summary>
        /// Rebuilds the whole cache for one path. The steps run in order: replace the container,
        /// query the type list, query the parameter rows, split each row into the three narrow
        /// lists, and only then record DbPath. An exception from either query or from a value cast
        /// reaches the caller and leaves DbPath unchanged.
        /// </summary>
        private void InitUnitLanduseParameterAndLanduseSoilStructureAndHydrologicGroupDtos (string dbPath)
        {
            // A new container ensures records from a previously loaded path are not mixed with the
            // ones read now.
            UnitLanduseParameterAndLanduseSoilStructureAndHydrologicGroupDtos = new UnitLanduseParameterAndLanduseSoilStructureAndHydrologicGroupDto();
            // Aliases in LanduseTypeDtosFields rename the table's columns to LanduseTypeDto's
            // property names. The CASTs turn the id and both flag columns into integers.
            UnitLanduseParameterAndLanduseSoilStructureAndHydrologicGroupDtos.LanduseTypeDtos = _us.ExecuteProcedure<LanduseTypeDto>(dbPath, $"select {LanduseTypeDtosFields} from LanduseLookup").ToList();

            // Reads the same table a second time, now for the id and every numeric parameter
            // column listed in LanduseLookupDtosFields.
            var landuseLookups = _us.ExecuteProcedure<LanduseLookupDto>(dbPath, $"select {LanduseLookupDtosFields} from LanduseLookup").ToList();
            foreach (var landuseLookup in landuseLookups)
            {
                // Each public property of the row is offered to the switch. Example: a row with Id
                // 5 and CN2B 74 yields one curve-number record with soil group 2, landuse 5 and
                // value 74. Its Id property gets null back and adds nothing.
                foreach (var prop in landuseLookup.GetType().GetProperties())
                {
                    var parameterIds = GetLanduseParameterHydrologicGroupSoilStructureIds(prop.Name);
                    // Null means the property name has no case in the switch, so the property is
                    // ignored.
                    if (parameterIds != null)
                    {
                        // The soil group test runs first. No switch entry sets both a group id and
                        // a structure id, so exactly one of the three branches applies to each
                        // mapped property.
                        if (parameterIds.HydrologicSoilGroupTypeId>0)
                        {
                            // Each value is unboxed straight to double, so every mapped property
                            // must hold a double at this point or the cast throws and the load
                            // stops.
                            UnitLanduseParameterAndLanduseSoilStructureAndHydrologicGroupDtos.LanduseHydrologicSoilGroupCurveNumberDtos.Add (new LanduseHydrologicSoilGroupCurveNumberDto() 
                            {
                                 LanduseParameterTypeId = parameterIds.LanduseParameterTypeId,
                                HydrologicSoilGroupTypeId = parameterIds.HydrologicSoilGroupTypeId,
                                LanduseTypeId = landuseLookup.Id,
                                Value = (double)prop.GetValue(landuseLookup)
                            });
                        }
                        else if(parameterIds.SoilStructureTypeId>0)
                        {
                            // The structure id n taken from PRC_STn, SC_STn or DSC_STn is stored
                            // as SoilTextureTypeId. For example, DSC_ST7 on landuse 3 gives
                            // parameter DepressionStorageCapacity, texture 7, landuse 3.
                            UnitLanduseParameterAndLanduseSoilStructureAndHydrologicGroupDtos.LanduseSoilStructureRunoffParametersDtos.Add(new LanduseSoilStructureRunoffParametersDto()
                            {
                                LanduseParameterTypeId = parameterIds.LanduseParameterTypeId,
                                SoilTextureTypeId = parameterIds.SoilStructureTypeId,
                                LanduseTypeId = landuseLookup.Id,
                                Value = (double)prop.GetValue(landuseLookup)
                            });
                        }
                        else
                        {
                            // Both ids are zero here, so the value belongs to the landuse alone,
                            // as with MANNING, ROOT_DEPTH or URBCN2.
                            UnitLanduseParameterAndLanduseSoilStructureAndHydrologicGroupDtos.UnitLanduseParameterDtos.Add (new UnitLanduseParameterDto()
                            {
                                 LanduseParameterTypeId = parameterIds.LanduseParameterTypeId,
                                LanduseTypeId = landuseLookup.Id,
                                Value = (double)prop.GetValue(landuseLookup)
                            });
                        }
                    }
                }
            }
            // The path is recorded last, after all lists are filled. The next getter call with the
            // same path, compared case-insensitively, then returns the cached lists without
            // querying again.
            DbPath = dbPath ?? "";
        }

        /// <summary>
        /// Maps a property name, matched exactly and case-sensitively, to its parameter type plus a
        /// hydrologic soil group id or a soil structure id. Zero means the value does not vary by
        /// that dimension. Returns null for any name without a case.
        /// </summary>
        private LanduseParameterHydrologicGroupSoilStructureId GetLanduseParameterHydrologicGroupSoilStructureIds(string name)
        {
            // Every case label matches a column selected in LanduseLookupDtosFields. The
            // reflection loop passes property names in, so a property whose name differs by case
            // or spelling falls through to null.
            switch  (name)
            {
                // CN2A through CN2D all use the CurveNumber parameter type and differ only in the
                // soil group id, which runs 1 to 4 in letter order.
                case "CN2A":
                    return new LanduseParameterHydrologicGroupSoilStructureId()
                    {
                        LanduseParameterTypeId = (int)LanduseParameterName.CurveNumber,
                        HydrologicSoilGroupTypeId = 1,
                        SoilStructureTypeId = 0
                    };
                case "CN2B":
                    return new LanduseParameterHydrologicGroupSoilStructureId()
                    {
                        LanduseParameterTypeId = (int)LanduseParameterName.CurveNumber,
                        HydrologicSoilGroupTypeId = 2,
                        SoilStructureTypeId = 0
                    };
                case "CN2C":
                    return new LanduseParameterHydrologicGroupSoilStructureId()
                    {
                        LanduseParameterTypeId = (int)LanduseParameterName.CurveNumber,
                        HydrologicSoilGroupTypeId = 3,
                        SoilStructureTypeId = 0
                    };
                case "CN2D":
                    return new LanduseParameterHydrologicGroupSoilStructureId()
                    {
                        LanduseParameterTypeId = (int)LanduseParameterName.CurveNumber,
                        HydrologicSoilGroupTypeId = 4,
                        SoilStructureTypeId = 0
                    };
                // ROOT_DEPTH through PET_FR carry neither a group id nor a structure id, so their
                // values go into the per-landuse list.
                case "ROOT_DEPTH":
                    return new LanduseParameterHydrologicGroupSoilStructureId()
                    {
                        LanduseParameterTypeId = (int)LanduseParameterName.RootDepth,
                        HydrologicSoilGroupTypeId = 0,
                        SoilStructureTypeId = 0
                    };
                case "MANNING":
                    return new LanduseParameterHydrologicGroupSoilStructureId()
                    {
                        LanduseParameterTypeId = (int)LanduseParameterName.Manning,
                        HydrologicSoilGroupTypeId = 0,
                        SoilStructureTypeId = 0
                    };
                case "I_MAX":
                    return new LanduseParameterHydrologicGroupSoilStructureId()
                    {
                        LanduseParameterTypeId = (int)LanduseParameterName.MaxInterceptionStorageCapacity,
                        HydrologicSoilGroupTypeId = 0,
                        SoilStructureTypeId = 0
                    };
                case "I_MIN":
                    return new LanduseParameterHydrologicGroupSoilStructureId()
                    {
                        LanduseParameterTypeId = (int)LanduseParameterName.MinInterceptionStorageCapacity,
                        HydrologicSoilGroupTypeId = 0,
                        SoilStructureTypeId = 0
                    };
                case "SHC":
                    return new LanduseParameterHydrologicGroupSoilStructureId()
                    {
                        LanduseParameterTypeId = (int)LanduseParameterName.SnowHoldingCapacity,
                        HydrologicSoilGroupTypeId = 0,
                        SoilStructureTypeId = 0
                    };
                case "SOIL_T10":
                    return new LanduseParameterHydrologicGroupSoilStructureId()
                    {
                        LanduseParameterTypeId = (int)LanduseParameterName.SoilTemp10,
                        HydrologicSoilGroupTypeId = 0,
                        SoilStructureTypeId = 0
                    };
                case "USLE_C":
                    return new LanduseParameterHydrologicGroupSoilStructureId()
                    {
                        LanduseParameterTypeId = (int)LanduseParameterName.USLE_C,
                        HydrologicSoilGroupTypeId = 0,
                        SoilStructureTypeId = 0
                    };
                case "PET_FR":
                    return new LanduseParameterHydrologicGroupSoilStructureId()
                    {
                        LanduseParameterTypeId = (int)LanduseParameterName.PET_FR,
                        HydrologicSoilGroupTypeId = 0,
                        SoilStructureTypeId = 0
                    };
                // PRC_ST1 to PRC_ST12 share the PotentialRunoffCoefficient type. The number after
                // ST becomes the soil structure id, so PRC_ST10 gives 10.
                case "PRC_ST1":
                    return new LanduseParameterHydrologicGroupSoilStructureId()
                    {
                        LanduseParameterTypeId = (int)LanduseParameterName.PotentialRunoffCoefficient,
                        HydrologicSoilGroupTypeId = 0,
                        SoilStructureTypeId = 1
                    };
                case "PRC_ST2":
                    return new LanduseParameterHydrologicGroupSoilStructureId()
                    {
                        LanduseParameterTypeId = (int)LanduseParameterName.PotentialRunoffCoefficient,
                        HydrologicSoilGroupTypeId = 0,
                        SoilStructureTypeId = 2
                    };
                case "PRC_ST3":
                    return new LanduseParameterHydrologicGroupSoilStructureId()
                    {
                        LanduseParameterTypeId = (int)LanduseParameterName.PotentialRunoffCoefficient,
                        HydrologicSoilGroupTypeId = 0,
                        SoilStructureTypeId = 3
                    };
                case "PRC_ST4":
                    return new LanduseParameterHydrologicGroupSoilStructureId()
                    {
                        LanduseParameterTypeId = (int)LanduseParameterName.PotentialRunoffCoefficient,
                        HydrologicSoilGroupTypeId = 0,
                        SoilStructureTypeId = 4
                    };
                case "PRC_ST5":
                    return new LanduseParameterHydrologicGroupSoilStructureId()
                    {
                        LanduseParameterTypeId = (int)LanduseParameterName.PotentialRunoffCoefficient,
                        HydrologicSoilGroupTypeId = 0,
                        SoilStructureTypeId = 5
                    };
                case "PRC_ST6":
                    return new LanduseParameterHydrologicGroupSoilStructureId()
                    {
                        LanduseParameterTypeId = (int)LanduseParameterName.PotentialRunoffCoefficient,
                        HydrologicSoilGroupTypeId = 0,
                        SoilStructureTypeId = 6
                    };
                case "PRC_ST7":
                    return new LanduseParameterHydrologicGroupSoilStructureId()
                    {
                        LanduseParameterTypeId = (int)LanduseParameterName.PotentialRunoffCoefficient,
                        HydrologicSoilGroupTypeId = 0,
                        SoilStructureTypeId = 7
                    };
                case "PRC_ST8":
                    return new LanduseParameterHydrologicGroupSoilStructureId()
                    {
                        LanduseParameterTypeId = (int)LanduseParameterName.PotentialRunoffCoefficient,
                        HydrologicSoilGroupTypeId = 0,
                        SoilStructureTypeId = 8
                    };
                case "PRC_ST9":
                    return new LanduseParameterHydrologicGroupSoilStructureId()
                    {
                        LanduseParameterTypeId = (int)LanduseParameterName.PotentialRunoffCoefficient,
                        HydrologicSoilGroupTypeId = 0,
                        SoilStructureTypeId = 9
                    };
                case "PRC_ST10":
                    return new LanduseParameterHydrologicGroupSoilStructureId()
                    {
                        LanduseParameterTypeId = (int)LanduseParameterName.PotentialRunoffCoefficient,
                        HydrologicSoilGroupTypeId = 0,
                        SoilStructureTypeId = 10
                    };
                case "PRC_ST11":
                    return new LanduseParameterHydrologicGroupSoilStructureId()
                    {
                        LanduseParameterTypeId = (int)LanduseParameterName.PotentialRunoffCoefficient,
                        HydrologicSoilGroupTypeId = 0,
                        SoilStructureTypeId = 11
                    };
                case "PRC_ST12":
                    return new LanduseParameterHydrologicGroupSoilStructureId()
                    {
                        LanduseParameterTypeId = (int)LanduseParameterName.PotentialRunoffCoefficient,
                        HydrologicSoilGroupTypeId = 0,
                        SoilStructureTypeId = 12
                    };
                // SC_ST entries follow the same numbering, 1 to 12, under the SlopeSoilTexture
                // type.
                case "SC_ST1":
                    return new LanduseParameterHydrologicGroupSoilStructureId()
                    {
                        LanduseParameterTypeId = (int)LanduseParameterName.SlopeSoilTexture,
                        HydrologicSoilGroupTypeId = 0,
                        SoilStructureTypeId = 1
                    };
                case "SC_ST2":
                    return new LanduseParameterHydrologicGroupSoilStructureId()
                    {
                        LanduseParameterTypeId = (int)LanduseParameterName.SlopeSoilTexture,
                        HydrologicSoilGroupTypeId = 0,
                        SoilStructureTypeId = 2
                    };
                case "SC_ST3":
                    return new LanduseParameterHydrologicGroupSoilStructureId()
                    {
                        LanduseParameterTypeId = (int)LanduseParameterName.SlopeSoilTexture,
                        HydrologicSoilGroupTypeId = 0,
                        SoilStructureTypeId = 3
                    };
                case "SC_ST4":
                    return new LanduseParameterHydrologicGroupSoilStructureId()
                    {
                        LanduseParameterTypeId = (int)LanduseParameterName.SlopeSoilTexture,
                        HydrologicSoilGroupTypeId = 0,
                        SoilStructureTypeId = 4
                    };
                case "SC_ST5":
                    return new LanduseParameterHydrologicGroupSoilStructureId()
                    {
                        LanduseParameterTypeId = (int)LanduseParameterName.SlopeSoilTexture,
                        HydrologicSoilGroupTypeId = 0,
                        SoilStructureTypeId = 5
                    };
                case "SC_ST6":
                    return new LanduseParameterHydrologicGroupSoilStructureId()
                    {
                        LanduseParameterTypeId = (int)LanduseParameterName.SlopeSoilTexture,
                        HydrologicSoilGroupTypeId = 0,
                        SoilStructureTypeId = 6
                    };
                case "SC_ST7":
                    return new LanduseParameterHydrologicGroupSoilStructureId()
                    {
                        LanduseParameterTypeId = (int)LanduseParameterName.SlopeSoilTexture,
                        HydrologicSoilGroupTypeId = 0,
                        SoilStructureTypeId = 7
                    };
                case "SC_ST8":
                    return new LanduseParameterHydrologicGroupSoilStructureId()
                    {
                        LanduseParameterTypeId = (int)LanduseParameterName.SlopeSoilTexture,
                        HydrologicSoilGroupTypeId = 0,
                        SoilStructureTypeId = 8
                    };
                case "SC_ST9":
                    return new LanduseParameterHydrologicGroupSoilStructureId()
                    {
                        LanduseParameterTypeId = (int)LanduseParameterName.SlopeSoilTexture,
                        HydrologicSoilGroupTypeId = 0,
                        SoilStructureTypeId = 9
                    };
                case "SC_ST10":
                    return new LanduseParameterHydrologicGroupSoilStructureId()
                    {
                        LanduseParameterTypeId = (int)LanduseParameterName.SlopeSoilTexture,
                        HydrologicSoilGroupTypeId = 0,
                        SoilStructureTypeId = 10
                    };
                case "SC_ST11":
                    return new LanduseParameterHydrologicGroupSoilStructureId()
                    {
                        LanduseParameterTypeId = (int)LanduseParameterName.SlopeSoilTexture,
                        HydrologicSoilGroupTypeId = 0,
                        SoilStructureTypeId = 11
                    };
                case "SC_ST12":
                    return new LanduseParameterHydrologicGroupSoilStructureId()
                    {
                        LanduseParameterTypeId = (int)LanduseParameterName.SlopeSoilTexture,
                        HydrologicSoilGroupTypeId = 0,
                        SoilStructureTypeId = 12
                    };
                // DSC_ST entries likewise cover structures 1 to 12 under the
                // DepressionStorageCapacity type.
                case "DSC_ST1":
                    return new LanduseParameterHydrologicGroupSoilStructureId()
                    {
                        LanduseParameterTypeId = (int)LanduseParameterName.DepressionStorageCapacity,
                        HydrologicSoilGroupTypeId = 0,
                        SoilStructureTypeId = 1
                    };
                case "DSC_ST2":
                    return new LanduseParameterHydrologicGroupSoilStructureId()
                    {
                        LanduseParameterTypeId = (int)LanduseParameterName.DepressionStorageCapacity,
                        HydrologicSoilGroupTypeId = 0,
                        SoilStructureTypeId = 2
                    };
                case "DSC_ST3":
                    return new LanduseParameterHydrologicGroupSoilStructureId()
                    {
                        LanduseParameterTypeId = (int)LanduseParameterName.DepressionStorageCapacity,
                        HydrologicSoilGroupTypeId = 0,
                        SoilStructureTypeId = 3
                    };
                case "DSC_ST4":
                    return new LanduseParameterHydrologicGroupSoilStructureId()
                    {
                        LanduseParameterTypeId = (int)LanduseParameterName.DepressionStorageCapacity,
                        HydrologicSoilGroupTypeId = 0,
                        SoilStructureTypeId = 4
                    };
                case "DSC_ST5":
                    return new LanduseParameterHydrologicGroupSoilStructureId()
                    {
                        LanduseParameterTypeId = (int)LanduseParameterName.DepressionStorageCapacity,
                        HydrologicSoilGroupTypeId = 0,
                        SoilStructureTypeId = 5
                    };
                case "DSC_ST6":
                    return new LanduseParameterHydrologicGroupSoilStructureId()
                    {
                        LanduseParameterTypeId = (int)LanduseParameterName.DepressionStorageCapacity,
                        HydrologicSoilGroupTypeId = 0,
                        SoilStructureTypeId = 6
                    };
                case "DSC_ST7":
                    return new LanduseParameterHydrologicGroupSoilStructureId()
                    {
                        LanduseParameterTypeId = (int)LanduseParameterName.DepressionStorageCapacity,
                        HydrologicSoilGroupTypeId = 0,
                        SoilStructureTypeId = 7
                    };
                case "DSC_ST8":
                    return new LanduseParameterHydrologicGroupSoilStructureId()
                    {
                        LanduseParameterTypeId = (int)LanduseParameterName.DepressionStorageCapacity,
                        HydrologicSoilGroupTypeId = 0,
                        SoilStructureTypeId = 8
                    };
                case "DSC_ST9":
                    return new LanduseParameterHydrologicGroupSoilStructureId()
                    {
                        LanduseParameterTypeId = (int)LanduseParameterName.DepressionStorageCapacity,
                        HydrologicSoilGroupTypeId = 0,
                        SoilStructureTypeId = 9
                    };
                case "DSC_ST10":
                    return new LanduseParameterHydrologicGroupSoilStructureId()
                    {
                        LanduseParameterTypeId = (int)LanduseParameterName.DepressionStorageCapacity,
                        HydrologicSoilGroupTypeId = 0,
                        SoilStructureTypeId = 10
                    };
                case "DSC_ST11":
                    return new LanduseParameterHydrologicGroupSoilStructureId()
                    {
                        LanduseParameterTypeId = (int)LanduseParameterName.DepressionStorageCapacity,
                        HydrologicSoilGroupTypeId = 0,
                        SoilStructureTypeId = 11
                    };
                case "DSC_ST12":
                    return new LanduseParameterHydrologicGroupSoilStructureId()
                    {
                        LanduseParameterTypeId = (int)LanduseParameterName.DepressionStorageCapacity,
                        HydrologicSoilGroupTypeId = 0,
                        SoilStructureTypeId = 12
                    };
                // FIMP through URBCN2 are again per-landuse only, with both qualifier ids at zero.
                case "FIMP":
                    return new LanduseParameterHydrologicGroupSoilStructureId()
                    {
                        LanduseParameterTypeId = (int)LanduseParameterName.TotalImperviousFraction,
                        HydrologicSoilGroupTypeId = 0,
                        SoilStructureTypeId = 0
                    };
                case "FCIMP":
                    return new LanduseParameterHydrologicGroupSoilStructureId()
                    {
                        LanduseParameterTypeId = (int)LanduseParameterName.ConnectedImperviousFraction,
                        HydrologicSoilGroupTypeId = 0,
                        SoilStructureTypeId = 0
                    };
                case "CURBDEN":
                    return new LanduseParameterHydrologicGroupSoilStructureId()
                    {
                        LanduseParameterTypeId = (int)LanduseParameterName.CurbLengthDensity,
                        HydrologicSoilGroupTypeId = 0,
                        SoilStructureTypeId = 0
                    };
                case "URBCOEF":
                    return new LanduseParameterHydrologicGroupSoilStructureId()
                    {
                        LanduseParameterTypeId = (int)LanduseParameterName.WashOffCoefficient,
                        HydrologicSoilGroupTypeId = 0,
                        SoilStructureTypeId = 0
                    };
                case "DIRTMX":
                    return new LanduseParameterHydrologicGroupSoilStructureId()
                    {
                        LanduseParameterTypeId = (int)LanduseParameterName.MaxBuildUp,
                        HydrologicSoilGroupTypeId = 0,
                        SoilStructureTypeId = 0
                    };
                case "THALF":
                    return new LanduseParameterHydrologicGroupSoilStructureId()
                    {
                        LanduseParameterTypeId = (int)LanduseParameterName.HalfBuildDays,
                        HydrologicSoilGroupTypeId = 0,
                        SoilStructureTypeId = 0
                    };
                case "TNCONC":
                    return new LanduseParameterHydrologicGroupSoilStructureId()
                    {
                        LanduseParameterTypeId = (int)LanduseParameterName.ConcentrationN,
                        HydrologicSoilGroupTypeId = 0,
                        SoilStructureTypeId = 0
                    };
                case "TPCONC":
                    return new LanduseParameterHydrologicGroupSoilStructureId()
                    {
                        LanduseParameterTypeId = (int)LanduseParameterName.ConcentrationP,
                        HydrologicSoilGroupTypeId = 0,
                        SoilStructureTypeId = 0
                    };
                case "TNO3CONC":
                    return new LanduseParameterHydrologicGroupSoilStructureId()
                    {
                        LanduseParameterTypeId = (int)LanduseParameterName.ConcentrationNO3,
                        HydrologicSoilGroupTypeId = 0,
                        SoilStructureTypeId = 0
                    };
                case "URBCN2":
                    return new LanduseParameterHydrologicGroupSoilStructureId()
                    {
                        LanduseParameterTypeId = (int)LanduseParameterName.UrbanCN2,
                        HydrologicSoilGroupTypeId = 0,
                        SoilStructureTypeId = 0
                    };
                // Null tells the loop to skip the property. This is how Id and any property name
                // not listed above are left out of every list.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Select list for the type query. Aliases rename the table's columns to the DTO's property
        /// names, and the flag columns are cast to integers.
        /// </summary>
        private static string LanduseTypeDtosFields = "CAST(LANDUSE_ID as INT) Id, CODE Name, LANDUSE_NAME Description, CAST(IS_AGRICULTURAL as INT) IsAgricultural, CAST(IsTameGrass as INT) IsTameGrass";
        /// <summary>
        /// Select list for the parameter query. Each column here other than Id has a matching case
        /// in the switch, so adding a column means adding a case, or its values are ignored.
        /// </summary>
        private static string LanduseLookupDtosFields = "CAST(LANDUSE_ID AS INT) Id, CN2A,CN2B,CN2C,CN2D,ROOT_DEPTH,MANNING,I_MAX,I_MIN,SHC,SOIL_T10,USLE_C,PET_FR,PRC_ST1,PRC_ST2,PRC_ST3,PRC_ST4,PRC_ST5,PRC_ST6,PRC_ST7,PRC_ST8,PRC_ST9,PRC_ST10,PRC_ST11,PRC_ST12,SC_ST1,SC_ST2,SC_ST3,SC_ST4,SC_ST5,SC_ST6,SC_ST7,SC_ST8,SC_ST9,SC_ST10,SC_ST11,SC_ST12,DSC_ST1,DSC_ST2,DSC_ST3,DSC_ST4,DSC_ST5,DSC_ST6,DSC_ST7,DSC_ST8,DSC_ST9,DSC_ST10,DSC_ST11,DSC_ST12,FIMP,FCIMP,CURBDEN,URBCOEF,DIRTMX,THALF,TNCONC,TPCONC,TNO3CONC,URBCN2";

        /// <summary>
        /// Result of the name lookup: a parameter type plus at most one nonzero qualifier, which
        /// decides the target list.
        /// </summary>
        private class LanduseParameterHydrologicGroupSoilStructureId
        {
            /// <summary>
            /// Integer value of a LanduseParameterName member, copied into every record built from
            /// the property.
            /// </summary>
            public int LanduseParameterTypeId { get; set; }
            /// <summary>
            /// Set to 1 to 4 for CN2A to CN2D and zero otherwise. A positive value sends the value
            /// to the curve-number list.
            /// </summary>
            public int HydrologicSoilGroupTypeId { get; set; }
            /// <summary>
            /// Set to 1 to 12 for the PRC, SC and DSC columns and zero otherwise. It is only
            /// checked when the group id is zero.
            /// </summary>
            public int SoilStructureTypeId { get; set; }
        }
    }
}
