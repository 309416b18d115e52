/*
 * Maps reach parameter names to ReachParameterTypeId values. The tests find ids 1, 8 and 33 filled
 * from Reach_Parameter columns 0, 7 and 32, and 33 rows per subbasin.
 */
namespace ImwebsSubarea.Input.DBModel
{
    /// <summary>
    ///    Names and ids of the reach parameter types (ReachParameterType seed rows)
    /// </summary>
    public enum ReachParameterName
    {
        Length = 1,
        Width = 2,
        MainSideSlope = 3,
        FloodplainSideSlope = 4,
        WRatio = 5,
        Depth = 6,
        Slope = 7,
        Order = 8,
        Manning = 9,
        Velocity = 10,
        T0 = 11,
        D0 = 12,
        MaxElevation = 13,
        MinElevation = 14,
        AveElevation = 15,
        ReceiveReachId = 16,
        ContributionArea = 17,
        ErodibilityFactor = 18,
        CoverFactor = 19,
        bc1 = 20,
        bc2 = 21,
        bc3 = 22,
        bc4 = 23,
        rk1 = 24,
        rk2 = 25,
        rk3 = 26,
        rk4 = 27,
        rs1 = 28,
        rs2 = 29,
        rs3 = 30,
        rs4 = 31,
        rs5 = 32,
        /// <summary>
        /// Filled from the minFlow column, so subbasin 2 reads 100 * 2 + 32 = 232.
        /// </summary>
        MinDischarge = 33,
    };
}
