/*
 * Reads spatial tables from a SQLite database through IUtilityService: field and subbasin ids,
 * reach links, subareas with their terrain and travel-time values, and the land-use and soil areas
 * in each subarea. Two methods turn wide rows into long lists. GetUnitReachParameterDtos unpivots
 * Reach_Parameter rows keyed by subbasin, and GetUnitSubareaParameterDtos unpivots the rows from
 * GetSubareaDtos and raises each value to a floor. In both, a switch from name to type picks which
 * properties become rows, and properties with unknown names are skipped. Each method takes the
 * database path as an argument, and no method reads or writes shared state besides the utility
 * service.
 */
using ImwebsSubarea.Input.BLL.Exceptions;
using ImwebsSubarea.Input.BLL.Models.Spatial;
using ImwebsSubarea.Input.DBModel;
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

        /// <summary>
        /// Shared by the field and subbasin queries, which both fill FieldSubbasinDto.
        /// </summary>
        private static string SpatialSubbasinFieldDtosFields = "CAST(ID AS INT) Id";
        /// <summary>
        /// DISTINCT only drops rows that are equal in every selected column, so two rows with the
        /// same Id and any differing value both come back. DistanceToOutlet is not selected. The
        /// REAL casts make the reader return doubles for the double properties; the INT casts
        /// return integers that the mapper narrows to int.
        /// </summary>
        private static string SpatialSubareaDtosFields = "DISTINCT CAST(Id AS INT) Id, CAST(Elevation AS REAL) Elevation, CAST(Slope AS REAL) Slope, CAST(Area AS REAL) Area, CAST(USLE_P AS REAL) USLE_P, CAST(MoistureInitial AS REAL) MoistureInitial, CAST(WetlandFraction AS REAL) WetlandFraction, CAST(FlowAccumulationAverage AS REAL) FlowAccumulationAverage, CAST(TravelTimeAverage2 AS REAL) TravelTimeAverage2, CAST(TravelTimeStd2 AS REAL) TravelTimeStd2, CAST(TravelTimeAverage10 AS REAL) TravelTimeAverage10, CAST(TravelTimeStd10 AS REAL) TravelTimeStd10, CAST(TravelTimeAverage100 AS REAL) TravelTimeAverage100, CAST(TravelTimeStd100 AS REAL) TravelTimeStd100, CAST(TopographyWeight AS REAL) TopographyWeight, CAST(LateralWidth AS REAL) LateralWidth, CAST(SubbasinId AS INT) SubbasinId, CAST(FieldId AS INT) FieldId";
        /// <summary>
        /// The sum pairs with the GROUP BY in the query that uses it, so each (subarea, land-use
        /// type) pair comes back once with its total area.
        /// </summary>
        private static string SpatialSubareaLanduseTypeDtosFields = "CAST(SubareaId AS INT) SubareaId, CAST(LanduseTypeId AS INT) LanduseTypeId, CAST(sum(Area) AS REAL) Area";
        private static string SpatialSubareaSoilTypeDtosFields = "CAST(SubareaId AS INT) SubareaId, CAST(SoilTypeId AS INT) SoilTypeId, CAST(sum(Area) AS REAL) Area";
        private static string SpatialReachLookupDtosFields = "CAST(UpStream AS INT) UpStream, CAST(DownStream AS INT) DownStream";

        public List<FieldSubbasinDto> GetFieldDtos(string bmpDbPath)
        {
            // Ordered by Id, ascending.
            return _us.ExecuteProcedure<FieldSubbasinDto>(bmpDbPath, $"select {SpatialSubbasinFieldDtosFields} from field_info order by Id").ToList();
        }

        public List<ReachLookupDto> GetReachLookupDtos(string bmpDbPath)
        {
            // Rows whose DownStream is 0 or less, for example DownStream 0, are not returned.
            return _us.ExecuteProcedure<ReachLookupDto>(bmpDbPath, $"select {SpatialReachLookupDtosFields} from reach_lookup where DownStream > 0").ToList();
        }

        public List<SubareaDto> GetSubareaDtos(string bmpDbPath)
        {
            // Ordered by Id; GetUnitSubareaParameterDtos also reads its rows through this method.
            return _us.ExecuteProcedure<SubareaDto>(bmpDbPath, $"select {SpatialSubareaDtosFields} from Subarea order by Id").ToList();
        }

        public List<SubareaLanduseTypesDto> GetSubareaLanduseTypesDtos(string bmpDbPath)
        {
            // Rows with LanduseTypeId 0 or less are dropped before grouping. For example, the rows
            // (subarea 3, type 2, 1.5) and (3, 2, 0.5) come back as one row with Area 2.0.
            return _us.ExecuteProcedure<SubareaLanduseTypesDto>(bmpDbPath, $"select {SpatialSubareaLanduseTypeDtosFields} from SubareaLanduseType where LanduseTypeId > 0 group by SubareaId, LanduseTypeId order by SubareaId, LanduseTypeId").ToList();
        }

        public List<SubareaSoilTypesDto> GetSubareaSoilTypesDtos(string bmpDbPath)
        {
            // Same grouping as the land-use query: rows with SoilTypeId 0 or less are dropped, and
            // the areas of repeated (subarea, soil type) pairs are summed.
            return _us.ExecuteProcedure<SubareaSoilTypesDto>(bmpDbPath, $"select {SpatialSubareaSoilTypeDtosFields} from SubareaSoilType where SoilTypeId > 0 group by SubareaId, SoilTypeId order by SubareaId, SoilTypeId").ToList();
        }

        public List<FieldSubbasinDto> GetSubbasinDtos(string bmpDbPath)
        {
            // Same column list as the field query, read from subbasin_info; the list from
            // ExecuteProcedure is returned directly.
            return _us.ExecuteProcedure<FieldSubbasinDto>(bmpDbPath, $"select {SpatialSubbasinFieldDtosFields} from subbasin_info order by Id");
        }

        /// <summary>
        /// Unpivots Reach_Parameter. For a row with subbasin_id 4, each mapped property gives one
        /// row (4, type, value); the switch knows 33 names, so each subbasin gives at most 33 rows.
        /// </summary>
        public List<UnitReachParameterDto> GetUnitReachParameterDtos(string bmpDbPath)
        {
            var result = new List<UnitReachParameterDto>();
            // select * relies on the mapper matching column names to ReachParameterDto properties
            // with case ignored. Columns with no matching property are ignored, and properties
            // with no column keep 0, which is still unpivoted.
            var reachParameters = _us.ExecuteProcedure<ReachParameterDto>(bmpDbPath, "select * from Reach_Parameter").ToList();
            foreach (var reachParameter in reachParameters)
            {
                foreach (var prop in reachParameter.GetType().GetProperties())
                {
                    var reachParameterTypeId = GetReachParameterTypeId(prop.Name);
                    // -1 marks a property that is not a reach parameter, such as subbasin_id.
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

        /// <summary>
        /// Exact, case-sensitive match on ReachParameterDto property names, with -1 for anything
        /// else. The caller tests the result with &gt; 0, so a ReachParameterName member whose
        /// value is 0 or less would be skipped as well.
        /// </summary>
        private int GetReachParameterTypeId(string name)
        {
            switch (name)
            {
                case "length": return (int)ReachParameterName.Length;
                case "width": return (int)ReachParameterName.Width;
                case "main_side_slope": return (int)ReachParameterName.MainSideSlope;
                case "floodplain_side_slope": return (int)ReachParameterName.FloodplainSideSlope;
                case "w_ratio": return (int)ReachParameterName.WRatio;
                case "depth": return (int)ReachParameterName.Depth;
                case "slope": return (int)ReachParameterName.Slope;
                case "order": return (int)ReachParameterName.Order;
                case "manning": return (int)ReachParameterName.Manning;
                case "velocity": return (int)ReachParameterName.Velocity;
                case "t0": return (int)ReachParameterName.T0;
                case "d0": return (int)ReachParameterName.D0;
                case "max_elevation": return (int)ReachParameterName.MaxElevation;
                case "min_elevation": return (int)ReachParameterName.MinElevation;
                case "Ave_elevation": return (int)ReachParameterName.AveElevation;
                case "receive_reach_id": return (int)ReachParameterName.ReceiveReachId;
                case "contribution_area": return (int)ReachParameterName.ContributionArea;
                case "erodibility_factor": return (int)ReachParameterName.ErodibilityFactor;
                case "cover_factor": return (int)ReachParameterName.CoverFactor;
                case "bc1": return (int)ReachParameterName.bc1;
                case "bc2": return (int)ReachParameterName.bc2;
                case "bc3": return (int)ReachParameterName.bc3;
                case "bc4": return (int)ReachParameterName.bc4;
                case "rk1": return (int)ReachParameterName.rk1;
                case "rk2": return (int)ReachParameterName.rk2;
                case "rk3": return (int)ReachParameterName.rk3;
                case "rk4": return (int)ReachParameterName.rk4;
                case "rs1": return (int)ReachParameterName.rs1;
                case "rs2": return (int)ReachParameterName.rs2;
                case "rs3": return (int)ReachParameterName.rs3;
                case "rs4": return (int)ReachParameterName.rs4;
                case "rs5": return (int)ReachParameterName.rs5;
                case "minFlow": return (int)ReachParameterName.MinDischarge;
                default: return -1;
            }
        }

        /// <summary>
        /// Unpivots the subarea rows and raises each value to a floor. For subarea 7 with Slope
        /// 0.003, the Slope row gets max(0.003, 0.01) = 0.01, and a FlowAccumulationAverage of 0
        /// becomes 1. Each of the 16 double properties of SubareaDto is mapped, so each subarea
        /// gives up to 16 rows.
        /// </summary>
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

        /// <summary>
        /// Exact, case-sensitive match on property names: Elevation is reported as DEM, and unknown
        /// names, including Id, FieldId and SubbasinId, return -1.
        /// </summary>
        private int GetSubareaParameterTypeId(string name)
        {
            switch (name)
            {
                case "Area": return (int)SubareaParameterName.Area;
                case "Slope": return (int)SubareaParameterName.Slope;
                case "Manning": return (int)SubareaParameterName.Manning;
                case "Elevation":
                case "DEM": return (int)SubareaParameterName.DEM;
                case "Order": return (int)SubareaParameterName.Order;
                case "DistanceToOutlet": return (int)SubareaParameterName.DistanceToOutlet;
                case "USLE_P": return (int)SubareaParameterName.USLE_P;
                case "MoistureInitial": return (int)SubareaParameterName.MoistureInitial;
                case "WetlandFraction": return (int)SubareaParameterName.WetlandFraction;
                case "FlowAccumulationAverage": return (int)SubareaParameterName.FlowAccumulationAverage;
                case "TravelTimeAverage2": return (int)SubareaParameterName.TravelTimeAverage2;
                case "TravelTimeStd2": return (int)SubareaParameterName.TravelTimeStd2;
                case "TravelTimeAverage10": return (int)SubareaParameterName.TravelTimeAverage10;
                case "TravelTimeStd10": return (int)SubareaParameterName.TravelTimeStd10;
                case "TravelTimeAverage100": return (int)SubareaParameterName.TravelTimeAverage100;
                case "TravelTimeStd100": return (int)SubareaParameterName.TravelTimeStd100;
                case "TopographyWeight": return (int)SubareaParameterName.TopographyWeight;
                case "LateralWidth": return (int)SubareaParameterName.LateralWidth;
                default: return -1;
            }
        }

        /// <summary>
        /// Lower bound passed to Math.Max. A bound of 0, as for USLE_P, WetlandFraction and
        /// TopographyWeight, only lifts negative values to 0, and unknown names get 0.0001.
        /// </summary>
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
