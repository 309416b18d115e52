/*
 * Maps landuse parameter names to LanduseParameterTypeId values. The tests tie lookup columns to
 * them: CN2A to CN2D give 1, one row per soil group; PRC_ST gives 8, DSC_ST gives 9 and SC_ST
 * gives 10.
 */
namespace ImwebsSubarea.Input.DBModel
{
    /// <summary>
    ///    Names and ids of the landuse parameter types (LanduseParameterType seed rows)
    /// </summary>
    public enum LanduseParameterName
    {
        CurveNumber = 1,
        RootDepth = 2,
        Manning = 3,
        MaxInterceptionStorageCapacity = 4,
        MinInterceptionStorageCapacity = 5,
        SnowHoldingCapacity = 6,
        USLE_C = 7,
        PotentialRunoffCoefficient = 8,
        DepressionStorageCapacity = 9,
        SlopeSoilTexture = 10,
        PET_FR = 11,
        TotalImperviousFraction = 12,
        ConnectedImperviousFraction = 13,
        CurbLengthDensity = 14,
        WashOffCoefficient = 15,
        MaxBuildUp = 16,
        HalfBuildDays = 17,
        ConcentrationN = 18,
        ConcentrationP = 19,
        ConcentrationNO3 = 20,
        /// <summary>
        /// URBCN2 feeds this id; landuse 1's column 57 holds 157.
        /// </summary>
        UrbanCN2 = 21,
        SoilTemp10 = 22,
    };
}
