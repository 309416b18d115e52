/*
 * Flat row of landuse parameters keyed by Id, with every parameter held as its own double
 * property. This differs from UnitLanduseParameterDto, which stores one value per landuse type id
 * and parameter type id pair. Most of the row is four numbered series that share a stem; the
 * remaining properties are single values. Adding or renaming a parameter means changing a property
 * here rather than adding a row.
 */
namespace ImwebsSubarea.Input.BLL.Models.Landuse
{
    public class LanduseLookupDto
    {
        public int Id { get; set; }
        /// <summary>
        /// Four values with the same CN2 stem, one for each suffix letter A to D.
        /// </summary>
        public double CN2A { get; set; }
        public double CN2B { get; set; }
        public double CN2C { get; set; }
        public double CN2D { get; set; }
        public double ROOT_DEPTH { get; set; }
        public double MANNING { get; set; }
        public double I_MAX { get; set; }
        public double I_MIN { get; set; }
        public double SHC { get; set; }
        public double SOIL_T10 { get; set; }
        public double USLE_C { get; set; }
        public double PET_FR { get; set; }
        /// <summary>
        /// Series of twelve properties numbered 1 to 12 with the PRC_ST stem.
        /// </summary>
        public double PRC_ST1 { get; set; }
        public double PRC_ST2 { get; set; }
        public double PRC_ST3 { get; set; }
        public double PRC_ST4 { get; set; }
        public double PRC_ST5 { get; set; }
        public double PRC_ST6 { get; set; }
        public double PRC_ST7 { get; set; }
        public double PRC_ST8 { get; set; }
        public double PRC_ST9 { get; set; }
        public double PRC_ST10 { get; set; }
        public double PRC_ST11 { get; set; }
        public double PRC_ST12 { get; set; }
        /// <summary>
        /// Series of twelve properties numbered 1 to 12 with the SC_ST stem.
        /// </summary>
        public double SC_ST1 { get; set; }
        public double SC_ST2 { get; set; }
        public double SC_ST3 { get; set; }
        public double SC_ST4 { get; set; }
        public double SC_ST5 { get; set; }
        public double SC_ST6 { get; set; }
        public double SC_ST7 { get; set; }
        public double SC_ST8 { get; set; }
        public double SC_ST9 { get; set; }
        public double SC_ST10 { get; set; }
        public double SC_ST11 { get; set; }
        public double SC_ST12 { get; set; }
        /// <summary>
        /// Series of twelve properties numbered 1 to 12 with the DSC_ST stem.
        /// </summary>
        public double DSC_ST1 { get; set; }
        public double DSC_ST2 { get; set; }
        public double DSC_ST3 { get; set; }
        public double DSC_ST4 { get; set; }
        public double DSC_ST5 { get; set; }
        public double DSC_ST6 { get; set; }
        public double DSC_ST7 { get; set; }
        public double DSC_ST8 { get; set; }
        public double DSC_ST9 { get; set; }
        public double DSC_ST10 { get; set; }
        public double DSC_ST11 { get; set; }
        public double DSC_ST12 { get; set; }
        /// <summary>
        /// Single-valued parameters that follow the numbered series.
        /// </summary>
        public double FIMP { get; set; }
        public double FCIMP { get; set; }
        public double CURBDEN { get; set; }
        public double URBCOEF { get; set; }
        public double DIRTMX { get; set; }
        public double THALF { get; set; }
        public double TNCONC { get; set; }
        public double TPCONC { get; set; }
        public double TNO3CONC { get; set; }
        public double URBCN2 { get; set; }
    }
}
