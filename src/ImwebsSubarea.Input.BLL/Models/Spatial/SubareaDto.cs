/*
 * Holds one Subarea row; GetUnitSubareaParameterDtos turns each double property into one value per
 * parameter, raised to a per-parameter floor.
 */
namespace ImwebsSubarea.Input.BLL.Models.Spatial
{
    public class SubareaDto
    {
        public int Id { get; set; }
        public double Area { get; set; }
        /// <summary>
        /// Unpivoted under the DEM parameter type.
        /// </summary>
        public double Elevation { get; set; }
        public double Slope { get; set; }
        /// <summary>
        /// Not in the query's column list, so it keeps 0 and is unpivoted at the 0.0001 floor.
        /// </summary>
        public double DistanceToOutlet { get; set; }
        public double USLE_P { get; set; }
        public double MoistureInitial { get; set; }
        public double WetlandFraction { get; set; }
        public double FlowAccumulationAverage { get; set; }
        public double TravelTimeAverage2 { get; set; }
        public double TravelTimeStd2 { get; set; }
        public double TravelTimeAverage10 { get; set; }
        public double TravelTimeStd10 { get; set; }
        public double TravelTimeAverage100 { get; set; }
        public double TravelTimeStd100 { get; set; }
        public double TopographyWeight { get; set; }
        public double LateralWidth { get; set; }
        public int FieldId { get; set; }
        public int SubbasinId { get; set; }
    }
}
