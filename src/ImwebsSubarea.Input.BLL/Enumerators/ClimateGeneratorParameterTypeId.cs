namespace ImwebsSubarea.Input.BLL.Enumerators
{
    // Ids of the ClimateGeneratorParameterType seed rows in the output database
    public enum ClimateGeneratorParameterTypeId
    {
        /// <summary>
        /// These ids are returned by GetClimateGeneratorParameterTypeId for the wgt columns it maps
        /// by name.
        /// </summary>
        PCPD = 1,
        PCPMM = 2,
        RAINHHMX = 3,
    };
}
