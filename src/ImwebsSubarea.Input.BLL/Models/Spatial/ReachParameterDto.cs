/*
 * Holds one Reach_Parameter row, filled by matching column names to these properties with case
 * ignored; GetUnitReachParameterDtos then turns each row into one value per reach parameter type.
 */
namespace ImwebsSubarea.Input.BLL.Models.Spatial
{
    public class ReachParameterDto
    {
        /// <summary>
        /// Key for every value made from this row; it is not turned into a value itself, because
        /// GetReachParameterTypeId returns -1 for it.
        /// </summary>
        public int subbasin_id { get; set; }
        public double length { get; set; }
        public double width { get; set; }
        public double main_side_slope { get; set; }
        public double floodplain_side_slope { get; set; }
        public double w_ratio { get; set; }
        public double depth { get; set; }
        public double slope { get; set; }
        public double order { get; set; }
        public double manning { get; set; }
        public double velocity { get; set; }
        public double t0 { get; set; }
        public double d0 { get; set; }
        public double max_elevation { get; set; }
        public double min_elevation { get; set; }
        public double Ave_elevation { get; set; }
        /// <summary>
        /// Must stay double even though it is an id: the unpivot unboxes each mapped property as
        /// double, and an int here would throw.
        /// </summary>
        public double receive_reach_id { get; set; }
        public double contribution_area { get; set; }
        public double erodibility_factor { get; set; }
        public double cover_factor { get; set; }
        public double bc1 { get; set; }
        public double bc2 { get; set; }
        public double bc3 { get; set; }
        public double bc4 { get; set; }
        public double rk1 { get; set; }
        public double rk2 { get; set; }
        public double rk3 { get; set; }
        public double rk4 { get; set; }
        public double rs1 { get; set; }
        public double rs2 { get; set; }
        public double rs3 { get; set; }
        public double rs4 { get; set; }
        public double rs5 { get; set; }
        /// <summary>
        /// Unpivoted under the MinDischarge parameter type rather than under a name like its own.
        /// </summary>
        public double minFlow { get; set; }
    }
}
