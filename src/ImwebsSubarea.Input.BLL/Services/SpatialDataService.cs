using ImwebsSubarea.Input.BLL.Exceptions;
using ImwebsSubarea.Input.BLL.Models.Spatial;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace ImwebsSubarea.Input.BLL.Services
{
    public class SpatialDataService : ISpatialDataService
    {
        public readonly IUtilityService _us;
        private string DbPath { get; set; } = "";

        public SpatialDataService(IUtilityService utilityService)
        {
            _us = utilityService;
        }

        private static string SpatialSubbasinFieldDtosFields = "CAST(ID AS INT) Id";
        private static string SpatialSubareaDtosFields = "DISTINCT CAST(Id AS INT) Id, CAST(Elevation AS REAL) Elevation, CAST(Slope AS REAL) Slope, CAST(Area AS REAL) Area, CAST(USLE_P AS REAL) USLE_P, CAST(MoistureInitial AS REAL) MoistureInitial, CAST(WetlandFraction AS REAL) WetlandFraction, CAST(FlowAccumulationAverage AS REAL) FlowAccumulationAverage, CAST(TravelTimeAverage2 AS REAL) TravelTimeAverage2, CAST(TravelTimeStd2 AS REAL) TravelTimeStd2, CAST(TravelTimeAverage10 AS REAL) TravelTimeAverage10, CAST(TravelTimeStd10 AS REAL) TravelTimeStd10, CAST(TravelTimeAverage100 AS REAL) TravelTimeAverage100, CAST(TravelTimeStd100 AS REAL) TravelTimeStd100, CAST(TopographyWeight AS REAL) TopographyWeight, CAST(LateralWidth AS REAL) LateralWidth, CAST(SubbasinId AS INT) SubbasinId, CAST(FieldId AS INT) FieldId";
        private static string SpatialSubareaLanduseTypeDtosFields = "CAST(SubareaId AS INT) SubareaId, CAST(LanduseTypeId AS INT) LanduseTypeId, CAST(sum(Area) AS REAL) Area";
        private static string SpatialSubareaSoilTypeDtosFields = "CAST(SubareaId AS INT) SubareaId, CAST(SoilTypeId AS INT) SoilTypeId, CAST(sum(Area) AS REAL) Area";
        private static string SpatialReachLookupDtosFields = "CAST(UpStream AS INT) UpStream, CAST(DownStream AS INT) DownStream";

        public List<FieldSubbasinDto> GetFieldDtos(string bmpDbPath)
        {
            return _us.ExecuteProcedure<FieldSubbasinDto>(bmpDbPath, $"select {SpatialSubbasinFieldDtosFields} from field_info order by Id").ToList();
        }

        public List<ReachLookupDto> GetReachLookupDtos(string bmpDbPath)
        {
            return _us.ExecuteProcedure<ReachLookupDto>(bmpDbPath, $"select {SpatialReachLookupDtosFields} from reach_lookup where DownStream > 0").ToList();
        }

        public List<SubareaDto> GetSubareaDtos(string bmpDbPath)
        {
            return _us.ExecuteProcedure<SubareaDto>(bmpDbPath, $"select {SpatialSubareaDtosFields} from Subarea order by Id").ToList();
        }

        public List<SubareaLanduseTypesDto> GetSubareaLanduseTypesDtos(string bmpDbPath)
        {
            return _us.ExecuteProcedure<SubareaLanduseTypesDto>(bmpDbPath, $"select {SpatialSubareaLanduseTypeDtosFields} from SubareaLanduseType where LanduseTypeId > 0 group by SubareaId, LanduseTypeId order by SubareaId, LanduseTypeId").ToList();
        }

        public List<SubareaSoilTypesDto> GetSubareaSoilTypesDtos(string bmpDbPath)
        {
            return _us.ExecuteProcedure<SubareaSoilTypesDto>(bmpDbPath, $"select {SpatialSubareaSoilTypeDtosFields} from SubareaSoilType where SoilTypeId > 0 group by SubareaId, SoilTypeId order by SubareaId, SoilTypeId").ToList();
        }

        public List<FieldSubbasinDto> GetSubbasinDtos(string bmpDbPath)
        {
            return _us.ExecuteProcedure<FieldSubbasinDto>(bmpDbPath, $"select {SpatialSubbasinFieldDtosFields} from subbasin_info order by Id");
        }

        public List<UnitReachParameterDto> GetUnitReachParameterDtos(string bmpDbPath)
        {
            var result = new List<UnitReachParameterDto>();
            var reachParameters = _us.ExecuteProcedure<ReachParameterDto>(bmpDbPath, "select * from Reach_Parameter").ToList();
            foreach (var reachParameter in reachParameters)
            {
                foreach (var prop in reachParameter.GetType().GetProperties())
                {
                    var reachParameterTypeId = GetReachParameterTypeId(prop.Name);
                    if (reachParameterTypeId > 0)
                    {
                        result.Add(new UnitReachParameterDto
                        {
                            ReachParameterTypeId = reachParameterTypeId,
                            SubbasinId = reachParameter.subbasin_id,
                            Value = (double)prop.GetValue(reachParameter, null)
                        });
                    }
                }
            }
            return result;
        }

        private int GetReachParameterTypeId(string name)
        {
            switch (name)
            {
                case "length": return 1;
                case "width": return 2;
                case "main_side_slope": return 3;
                case "floodplain_side_slope": return 4;
                case "w_ratio": return 5;
                case "depth": return 6;
                case "slope": return 7;
                case "order": return 8;
                case "manning": return 9;
                case "velocity": return 10;
                case "t0": return 11;
                case "d0": return 12;
                case "max_elevation": return 13;
                case "min_elevation": return 14;
                case "Ave_elevation": return 15;
                case "receive_reach_id": return 16;
                case "contribution_area": return 17;
                case "erodibility_factor": return 18;
                case "cover_factor": return 19;
                case "bc1": return 20;
                case "bc2": return 21;
                case "bc3": return 22;
                case "bc4": return 23;
                case "rk1": return 24;
                case "rk2": return 25;
                case "rk3": return 26;
                case "rk4": return 27;
                case "rs1": return 28;
                case "rs2": return 29;
                case "rs3": return 30;
                case "rs4": return 31;
                case "rs5": return 32;
                case "minFlow": return 33;
                default: return -1;
            }
        }

        public List<UnitSubareaParameterDto> GetUnitSubareaParameterDtos(string bmpDbPath)
        {
            var result = new List<UnitSubareaParameterDto>();
            var subareas = GetSubareaDtos(bmpDbPath);

            foreach (var subarea in subareas)
            {
                foreach (var prop in subarea.GetType().GetProperties())
                {
                    var parameterTypeId = GetSubareaParameterTypeId(prop.Name);
                    if (parameterTypeId > 0)
                    {
                        result.Add(new UnitSubareaParameterDto
                        {
                            SubareaParameterTypeId = parameterTypeId,
                            SubareaId = subarea.Id,
                            Value = Math.Max((double)prop.GetValue(subarea, null), GetSubareaParameterMinValue(prop.Name))
                        });
                    }
                }
            }
            return result;
        }

        private int GetSubareaParameterTypeId(string name)
        {
            switch (name)
            {
                case "Area": return 1;
                case "Slope": return 2;
                case "Manning": return 3;
                case "Elevation":
                case "DEM": return 4;
                case "Order": return 5;
                case "DistanceToOutlet": return 6;
                case "USLE_P": return 7;
                case "MoistureInitial": return 8;
                case "WetlandFraction": return 9;
                case "FlowAccumulationAverage": return 10;
                case "TravelTimeAverage2": return 11;
                case "TravelTimeStd2": return 12;
                case "TravelTimeAverage10": return 13;
                case "TravelTimeStd10": return 14;
                case "TravelTimeAverage100": return 15;
                case "TravelTimeStd100": return 16;
                case "TopographyWeight": return 17;
                case "LateralWidth": return 18;
                default: return -1;
            }
        }

        private double GetSubareaParameterMinValue(string name)
        {
            switch (name)
            {
                case "Area": return 0.0001;
                case "Slope": return 0.01;
                case "Manning": return 0.0001;
                case "Elevation":
                case "DEM": return 0.0001;
                case "Order": return 0;
                case "DistanceToOutlet": return 0.0001;
                case "USLE_P": return 0;
                case "MoistureInitial": return 0.0001;
                case "WetlandFraction": return 0;
                case "FlowAccumulationAverage": return 1;
                case "TravelTimeAverage2": return 0.0001;
                case "TravelTimeStd2": return 0.0001;
                case "TravelTimeAverage10": return 0.0001;
                case "TravelTimeStd10": return 0.0001;
                case "TravelTimeAverage100": return 0.0001;
                case "TravelTimeStd100": return 0.0001;
                case "TopographyWeight": return 0;
                case "LateralWidth": return 0.1;
                default: return 0.0001;
            }
        }
    }
}
