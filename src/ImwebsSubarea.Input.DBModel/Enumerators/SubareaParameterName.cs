namespace ImwebsSubarea.Input.DBModel
{
    /// <summary>
    ///    Names and ids of the subarea parameter types (SubareaParameterType seed rows)
    /// </summary>
    public enum SubareaParameterName
    {
        /// <summary>
        /// Values are stored as SubareaParameterType ids. Subarea parameter records carry these
        /// ids.
        /// </summary>
        Area = 1,
        Slope = 2,
        Manning = 3,
        /// <summary>
        /// Receives the Elevation column values through the subarea parameter mapping.
        /// </summary>
        DEM = 4,
        Order = 5,
        DistanceToOutlet = 6,
        USLE_P = 7,
        MoistureInitial = 8,
        WetlandFraction = 9,
        FlowAccumulationAverage = 10,
        TravelTimeAverage2 = 11,
        TravelTimeStd2 = 12,
        TravelTimeAverage10 = 13,
        TravelTimeStd10 = 14,
        TravelTimeAverage100 = 15,
        TravelTimeStd100 = 16,
        TopographyWeight = 17,
        LateralWidth = 18,
    };
}
