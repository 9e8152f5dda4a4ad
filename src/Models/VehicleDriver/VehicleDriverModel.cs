namespace StudentManagement.Win.Models.VehicleDriver;

/// <summary>
/// Driver row as listed. base_id is the user the driver is.
/// </summary>
public class VehicleDriverModel
{
    public int id { get; set; }
    public Guid base_id { get; set; }
    public Guid school_base_id { get; set; }
    public int driver_code { get; set; }
    public string driver_name { get; set; }
    public string driver_surname { get; set; }
    public string created_by { get; set; }
    public string updated_by { get; set; }
}
