namespace ImwebsSubarea.Input.DBModel
{
    /// <summary>
    ///    Names and ids of the soil layer parameter types (SoilLayerParameterType seed rows)
    /// </summary>
    public enum SoilParameterType
    {
        KS = 1,
        Depth = 2,
        Porosity = 3,
        FieldCapacity = 4,
        PoreIndex = 5,
        ResiduleMoisture = 6,
        WiltingPoint = 7,
        BulkDensity = 8,
        Sand = 9,
        Clay = 10,
        Silt = 11,
        USLE_K = 12,
        /// <summary>
        /// The jump from 12 to 18 is deliberate in value, since the number is the stored id. Do not
        /// close the gap.
        /// </summary>
        InterflowScaleFactor = 18,
    };
}
