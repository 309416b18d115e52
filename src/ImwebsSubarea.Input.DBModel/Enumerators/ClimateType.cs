namespace ImwebsSubarea.Input.DBModel
{
    /// <summary>
    ///    Names and ids of the climate data types (ClimateDataType seed rows)
    /// </summary>
    public enum ClimateType
    {
        /// <summary>
        /// Values are stored as climate data type ids. Keep them in step with the seed rows.
        /// </summary>
        Precipitation = 1,
        MaxTemperature = 2,
        MinTemperature = 3,
    };
}
