/*
 * Flat row of soil properties keyed by Id and Name, laid out as three sets of properties with the
 * suffixes 0, 1 and 2, plus two integer codes. The sets with suffixes 0 and 1 hold the same
 * thirteen properties. The set with suffix 2 has those same properties except DEPTH, giving it
 * twelve.
 */
namespace ImwebsSubarea.Input.BLL.Models.Soil
{
    public class SoilLookupDto
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public double KS0 { get; set; }
        public double DEPTH0 { get; set; }
        public double POROSITY0 { get; set; }
        public double FC0 { get; set; }
        public double P_INDEX0 { get; set; }
        public double RM0 { get; set; }
        public double WP0 { get; set; }
        public double B_DENSITY0 { get; set; }
        public double SAND0 { get; set; }
        public double CLAY0 { get; set; }
        public double SILT0 { get; set; }
        public double USLE_K0 { get; set; }
        public double INTERFLOW_SCALE_FACTOR0 { get; set; }
        /// <summary>
        /// Second set, suffix 1, with the same thirteen properties as suffix 0.
        /// </summary>
        public double KS1 { get; set; }
        public double DEPTH1 { get; set; }
        public double POROSITY1 { get; set; }
        public double FC1 { get; set; }
        public double P_INDEX1 { get; set; }
        public double RM1 { get; set; }
        public double WP1 { get; set; }
        public double B_DENSITY1 { get; set; }
        public double SAND1 { get; set; }
        public double CLAY1 { get; set; }
        public double SILT1 { get; set; }
        public double USLE_K1 { get; set; }
        public double INTERFLOW_SCALE_FACTOR1 { get; set; }
        /// <summary>
        /// Third set, suffix 2, with no DEPTH property.
        /// </summary>
        public double KS2 { get; set; }
        public double POROSITY2 { get; set; }
        public double FC2 { get; set; }
        public double P_INDEX2 { get; set; }
        public double RM2 { get; set; }
        public double WP2 { get; set; }
        public double B_DENSITY2 { get; set; }
        public double SAND2 { get; set; }
        public double CLAY2 { get; set; }
        public double SILT2 { get; set; }
        public double USLE_K2 { get; set; }
        public double INTERFLOW_SCALE_FACTOR2 { get; set; }
        /// <summary>
        /// Integer codes, not doubles, unlike every other measured property in this row.
        /// </summary>
        public int TEXTURE { get; set; }
        public int HG { get; set; }
    }
}
