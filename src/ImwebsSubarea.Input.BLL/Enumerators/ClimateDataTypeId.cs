namespace ImwebsSubarea.Input.BLL.Enumerators
{
    // Ids of the ClimateDataType seed rows in the output database
    public enum ClimateDataTypeId
    {
        /// <summary>
        /// Values must stay contiguous from P to WD, because GetUnitClimateDataDtos loops over that
        /// range.
        /// </summary>
        P = 1,
        TMax = 2,
        TMin = 3,
        RM = 4,
        SR = 5,
        WS = 6,
        WD = 7,
    };
}
