namespace ImwebsSubarea.Input.DBModel;

/// <summary>
///    Tables of the input parameter database, read by name with raw SQL
/// </summary>
public class SubareaDBContext
{
    public object LanduseLookup { get; set; }
}
