/*
 * One weight-file request: climate data type id, file path and separator, matching the extra
 * arguments of IClimateDataService.GetUnitClimateWeightDtos.
 */
namespace ImwebsSubarea.Input.BLL.Models.Climate
{
    public class WeightInputDto
    {
        public int ClimateDateTypeId { get; set; }
        public string WeightFilePath { get; set; }
        public string Seperator { get; set; }
    }
}
