namespace StudentManagement.Win.Models.Vehicle;

/// <summary>
/// Vehicle row as listed. An empty vehicle_driver_base_id means no driver.
/// </summary>
public class VehicleModel
{
    public int id { get; set; }
    public Guid base_id { get; set; }
    public Guid school_base_id { get; set; }
    public string plate_number { get; set; }
    public string vehicle_type { get; set; }
    public string capacity { get; set; }
    public bool status { get; set; }
    public Guid vehicle_driver_base_id { get; set; }
    public string created_by { get; set; }
    public string updated_by { get; set; }
}
