/*
 * Copies model input from the BMP, hydro-climate and parameter source databases into an output
 * database. Each Convert method clears its target tables through _us by the output path, maps DTOs
 * from one of the data services onto entity objects, adds them to _uow repositories and commits.
 * Some steps read rows committed earlier: BMP rows hang off the stored scenarios' Id, and the last
 * climate-weight pass reads the output database itself. Within a method, the order of the commits
 * therefore matters.
 */
using ImwebsSubarea.Input.BLL.Models.Bmp;
using ImwebsSubarea.Input.BLL.Models.Climate;
using ImwebsSubarea.Input.BLL.Models.Landuse;
using ImwebsSubarea.Input.BLL.Models.Soil;
using ImwebsSubarea.Input.BLL.Models.Spatial;
using ImwebsSubarea.Input.DBL.Interface;
using ImwebsSubarea.Input.DBModel.Model.BMP;
using ImwebsSubarea.Input.DBModel.Model.Climate;
using ImwebsSubarea.Input.DBModel.Model.Landuse;
using ImwebsSubarea.Input.DBModel.Model.Soil;
using ImwebsSubarea.Input.DBModel.Model.Watershed;
using System.Collections.Generic;
using System.Linq;

namespace ImwebsSubarea.Input.BLL.Services
{

    public class ProjectDataService : IProjectDataService
    {
        /// <summary>
        /// Injected once in the constructor; every Convert method shares the same unit of work, so
        /// rows added in one method wait on the same commit mechanism as all the others.
        /// </summary>
        public readonly IUtilityService _us;
        public readonly ILanduseDataService _luds;
        public readonly ISoilDataService _soilds;
        public readonly IClimateDataService _climateds;
        public readonly ISpatialDataService _spatialds;
        public readonly IBmpDataService _bmpds;
        public readonly IUnitOfWork _uow;

        public ProjectDataService(IUtilityService utilityService, ILanduseDataService landuseDataService, ISoilDataService soilDataService, IClimateDataService climateDataService, ISpatialDataService spatialDataService, IBmpDataService bmpDataService, IUnitOfWork unitOfWork)
        {
            _us = utilityService;
            _luds = landuseDataService;
            _soilds = soilDataService;
            _climateds = climateDataService;
            _spatialds = spatialDataService;
            _bmpds = bmpDataService;
            _uow = unitOfWork;
        }

        /// <summary>
        /// Scenarios are written and committed first so the nested loop can query them back. Then,
        /// for each scenario and each BMP type listed for it, locations are committed before both
        /// fraction tables. The fraction queries receive _uow and the scenario Id, so the location
        /// rows just committed are available to them.
        /// </summary>
        public void ConvertBmpData(string outputDbPath, string bmpDbPath)
        {
            _us.EmptyTable(outputDbPath, nameof(Scenario));
            _uow.GetRepository<Scenario>().AddRange(_bmpds.GetScenarioDtos(bmpDbPath).Select(o => new Scenario { IdOriginal = o.IdOriginal }).ToList());
            // Needed before the loop, which enumerates stored Scenario rows rather than the DTOs.
            _uow.Commit();

            // Cleared once, outside the loop, so rows for all scenarios and BMP types accumulate
            // in these three tables.
            _us.EmptyTable(outputDbPath, nameof(BmpLocation));
            _us.EmptyTable(outputDbPath, nameof(UnitBmpSubareaFraction));
            _us.EmptyTable(outputDbPath, nameof(UnitBmpDrainageSubareaFraction));

            foreach (var scen in _uow.GetRepository<Scenario>().Query())
            {
                // The query is built by interpolating IdOriginal. For IdOriginal 3 it reads
                // "select * from BMP_scenarios where ID = 3", and each returned row yields one BMP
                // type id. A BMP value that appears twice runs the body twice.
                foreach (var bmpTypeId in _us.ExecuteProcedure<BmpScenariosDto>(bmpDbPath, $"select * from BMP_scenarios where ID = {scen.IdOriginal}").ToList().Select(o => o.BMP))
                {
                    // The source is filtered by the scenario's IdOriginal, but the stored
                    // ScenarioId is the output row's Id; the two can differ.
                    _uow.GetRepository<BmpLocation>().AddRange(_bmpds.GetBmpLocationDtos(bmpDbPath, bmpTypeId, scen.IdOriginal).Select(o => new BmpLocation { BmpTypeId = bmpTypeId, LocationId = o.LocationId, ScenarioId = scen.Id }).ToList());
                    _uow.Commit();

                    // Unlike the location query above, this passes scen.Id, the output key, not
                    // IdOriginal.
                    _uow.GetRepository<UnitBmpSubareaFraction>().AddRange(_bmpds.GetUnitBmpSubareaFractionDtos(bmpDbPath, _uow, bmpTypeId, scen.Id).Select(o => new UnitBmpSubareaFraction { BmpLocationId = o.BmpLocationId, Fraction = o.Fraction, SubareaId = o.SubareaId }).ToList());
                    _uow.Commit();


                    _uow.GetRepository<UnitBmpDrainageSubareaFraction>().AddRange(_bmpds.GetUnitBmpDrainageSubareaFractionDtos(bmpDbPath, _uow, bmpTypeId, scen.Id).Select(o => new UnitBmpDrainageSubareaFraction { BmpLocationId = o.BmpLocationId, Fraction = o.Fraction, SubareaId = o.SubareaId }).ToList());
                    _uow.Commit();
                }
            }

            _uow.Commit();
        }

        /// <summary>
        /// Fills three climate tables and commits once at the end. Station Ids are copied from the
        /// source rather than assigned anew, so ClimateStationId in the copied UnitClimateData rows
        /// still matches them.
        /// </summary>
        public void ConvertClimateData(string outputDbPath, string hydroClimateDbPath)
        {
            _us.EmptyTable(outputDbPath, nameof(ClimateStation));
            _uow.GetRepository<ClimateStation>().AddRange(_climateds.GetClimateStationDtos(hydroClimateDbPath).Select(o => new ClimateStation { Id = o.Id, Description = o.Description, Elevation = o.Elevation, Lat = o.Lat, Long = o.Long, Name = o.Name, SortOrder = o.SortOrder }).ToList());

            _us.EmptyTable(outputDbPath, nameof(ClimateGeneratorParameter));
            _uow.GetRepository<ClimateGeneratorParameter>().AddRange(_climateds.GetClimateGeneratorParameterDtos(hydroClimateDbPath).Select(o => new ClimateGeneratorParameter { ClimateGeneratorParameterTypeId = o.ClimateGeneratorParameterTypeId, Month = o.Month, Value = o.Value }).ToList());

            _us.EmptyTable(outputDbPath, nameof(UnitClimateData));
            _uow.GetRepository<UnitClimateData>().AddRange(_climateds.GetUnitClimateDataDtos(hydroClimateDbPath).Select(o => new UnitClimateData { ClimateDataTypeId = o.ClimateDataTypeId, Date = o.Date, ClimateStationId = o.ClimateStationId, Value = o.Value }).ToList());

            _uow.Commit();
        }

        /// <summary>
        /// Copies land-use types and their parameter tables in one commit. Type Ids are kept from
        /// the source so that the LanduseTypeId values in the later tables stay consistent.
        /// </summary>
        public void ConvertLanduseData(string outputDbPath, string parameterDbPath)
        {
            _us.EmptyTable(outputDbPath, nameof(LanduseType));
            // SortOrder is taken from Id, and the booleans become integers: an agricultural,
            // non-tame-grass type is stored with IsAgricultural 1 and IsTameGrass 0.
            _uow.GetRepository<LanduseType>().AddRange(_luds.GetLanduseTypeDtos(parameterDbPath).Select(o => new LanduseType { Id = o.Id, Description = o.Description, Name = o.Name, SortOrder = o.Id, IsAgricultural = o.IsAgricultural ? 1 : 0, IsTameGrass = o.IsTameGrass ? 1 : 0 }).ToList());

            _us.EmptyTable(outputDbPath, nameof(LanduseHydrologicSoilGroupCurveNumber));
            _uow.GetRepository<LanduseHydrologicSoilGroupCurveNumber>().AddRange(_luds.GetLanduseHydrologicSoilGroupCurveNumberDtos(parameterDbPath).Select(o => new LanduseHydrologicSoilGroupCurveNumber { HydrologicSoilGroupTypeId = o.HydrologicSoilGroupTypeId, LanduseParameterTypeId = o.LanduseParameterTypeId, LanduseTypeId = o.LanduseTypeId, Value = o.Value }).ToList());

            _us.EmptyTable(outputDbPath, nameof(LanduseSoilStructureRunoffParameters));
            _uow.GetRepository<LanduseSoilStructureRunoffParameters>().AddRange(_luds.GetLanduseSoilStructureRunoffParametersDtos(parameterDbPath).Select(o => new LanduseSoilStructureRunoffParameters { SoilTextureTypeId = o.SoilTextureTypeId, LanduseParameterTypeId = o.LanduseParameterTypeId, LanduseTypeId = o.LanduseTypeId, Value = o.Value }).ToList());

            _us.EmptyTable(outputDbPath, nameof(UnitLanduseParameter));
            _uow.GetRepository<UnitLanduseParameter>().AddRange(_luds.GetUnitLanduseParameterDtos(parameterDbPath).Select(o => new UnitLanduseParameter { LanduseParameterTypeId = o.LanduseParameterTypeId, LanduseTypeId = o.LanduseTypeId, Value = o.Value }).ToList());

            _uow.Commit();
        }

        /// <summary>
        /// Same pattern as land use: SoilType keeps its source Id and also uses it as SortOrder,
        /// and per-layer parameters follow in the same commit.
        /// </summary>
        public void ConvertSoilData(string outputDbPath, string parameterDbPath)
        {
            _us.EmptyTable(outputDbPath, nameof(SoilType));
            _uow.GetRepository<SoilType>().AddRange(_soilds.GetSoilTypeDtos(parameterDbPath).Select(o => new SoilType { Id = o.Id, Description = o.Description, Name = o.Name, SortOrder = o.Id, SoilTextureTypeId = o.SoilTextureTypeId, HydrologicSoilGroupTypeId = o.HydrologicSoilGroupTypeId }).ToList());

            _us.EmptyTable(outputDbPath, nameof(UnitSoilParameter));
            _uow.GetRepository<UnitSoilParameter>().AddRange(_soilds.GetUnitSoilParameterDtos(parameterDbPath).Select(o => new UnitSoilParameter { SoilLayerParameterTypeId = o.SoilLayerParameterTypeId, SoilLayerTypeId = o.SoilLayerTypeId, SoilTypeId = o.SoilTypeId, Value = o.Value }).ToList());

            _uow.Commit();
        }

        /// <summary>
        /// Spatial units come from the BMP database. Subbasins and fields are copied by Id alone,
        /// before the subareas that carry FieldId and SubbasinId.
        /// </summary>
        public void ConvertSpatialData(string outputDbPath, string bmpDbPath)
        {
            _us.EmptyTable(outputDbPath, nameof(Subbasin));
            _uow.GetRepository<Subbasin>().AddRange(_spatialds.GetSubbasinDtos(bmpDbPath).Select(o => new Subbasin { Id = o.Id }).ToList());
            _us.EmptyTable(outputDbPath, nameof(Field));
            _uow.GetRepository<Field>().AddRange(_spatialds.GetFieldDtos(bmpDbPath).Select(o => new Field { Id = o.Id }).ToList());
            _us.EmptyTable(outputDbPath, nameof(Subarea));
            _uow.GetRepository<Subarea>().AddRange(_spatialds.GetSubareaDtos(bmpDbPath).Select(o => new Subarea { Id = o.Id, FieldId = o.FieldId, SubbasinId = o.SubbasinId }).ToList());

            _us.EmptyTable(outputDbPath, nameof(UnitSubareaParameter));
            _uow.GetRepository<UnitSubareaParameter>().AddRange(_spatialds.GetUnitSubareaParameterDtos(bmpDbPath).Select(o => new UnitSubareaParameter { SubareaParameterTypeId = o.SubareaParameterTypeId, SubareaId = o.SubareaId, Value = o.Value }).ToList());

            _us.EmptyTable(outputDbPath, nameof(ReachLookup));
            // The source's UpStream and DownStream columns map onto UpStreamId and DownStreamId,
            // one row per reach link.
            _uow.GetRepository<ReachLookup>().AddRange(_spatialds.GetReachLookupDtos(bmpDbPath).Select(o => new ReachLookup { UpStreamId = o.UpStream, DownStreamId = o.DownStream }).ToList());

            _us.EmptyTable(outputDbPath, nameof(UnitReachParameter));
            _uow.GetRepository<UnitReachParameter>().AddRange(_spatialds.GetUnitReachParameterDtos(bmpDbPath).Select(o => new UnitReachParameter { ReachParameterTypeId = o.ReachParameterTypeId, SubbasinId = o.SubbasinId, Value = o.Value }).ToList());

            _uow.Commit();
        }

        /// <summary>
        /// Writes subarea land-use and soil areas, then climate weights. The weights come first
        /// from each supplied weight file, then from a pass over the output database for subareas
        /// the files did not cover, which is why each batch is committed before the next.
        /// </summary>
        public void ConvertSubareaLanduseSoilClimateWeightData(string outputDbPath, string hydroClimateDbPath, string bmpDbPath, List<WeightInputDto> weightInputs)
        {
            _us.EmptyTable(outputDbPath, nameof(SubareaLanduseTypes));
            // Areas below 0.0001 are raised to it: an area of 0 or -1 is stored as 0.0001, while
            // 2.5 stays 2.5.
            _uow.GetRepository<SubareaLanduseTypes>().AddRange(_spatialds.GetSubareaLanduseTypesDtos(bmpDbPath).Select(o => new SubareaLanduseTypes { Area = System.Math.Max(0.0001, o.Area), LanduseTypeId = o.LanduseTypeId, SubareaId = o.SubareaId }).ToList());
            _uow.Commit();

            _us.EmptyTable(outputDbPath, nameof(SubareaSoilTypes));
            _uow.GetRepository<SubareaSoilTypes>().AddRange(_spatialds.GetSubareaSoilTypesDtos(bmpDbPath).Select(o => new SubareaSoilTypes { Area = System.Math.Max(0.0001, o.Area), SoilTypeId = o.SoilTypeId, SubareaId = o.SubareaId }).ToList());
            _uow.Commit();

            // Cleared once before all weight inputs, so every file's rows and the fill-in rows end
            // up together. With an empty weightInputs list, only the final fill-in pass adds rows.
            _us.EmptyTable(outputDbPath, nameof(UnitClimateWeight));
            foreach (var weightInput in weightInputs)
            {
                // Each input supplies its own climate data type, file path and Seperator, and each
                // batch is committed before the next input is read.
                _uow.GetRepository<UnitClimateWeight>().AddRange(_climateds.GetUnitClimateWeightDtos(bmpDbPath, weightInput.ClimateDateTypeId, weightInput.WeightFilePath, weightInput.Seperator).Select(o => new UnitClimateWeight { ClimateDataTypeId = o.ClimateDataTypeId, ClimateStationId = o.ClimateStationId, SubareaId = o.SubareaId, Weight = o.Weight }).ToList());
                _uow.Commit();
            }
            // Reads outputDbPath rather than a source database, so it sees the subareas and
            // weights committed above.
            _uow.GetRepository<UnitClimateWeight>().AddRange(_climateds.GetUnitClimateWeightDtosForMissingSubareas(outputDbPath).Select(o => new UnitClimateWeight { ClimateDataTypeId = o.ClimateDataTypeId, ClimateStationId = o.ClimateStationId, SubareaId = o.SubareaId, Weight = o.Weight }).ToList());
            _uow.Commit();
        }
    }
}
