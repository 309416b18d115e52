/*
 * One climate value for a station and data type; the date is stored as a string, so parsing it is
 * left to the consumer.
 */
namespace ImwebsSubarea.Input.BLL.Models.Climate
{
    public class UnitClimateDataDto
    {
        public string Date { get; set; }
        public double Value { get; set; }
        public int ClimateStationId { get; set; }
        public int ClimateDataTypeId { get; set; }
    }
}
