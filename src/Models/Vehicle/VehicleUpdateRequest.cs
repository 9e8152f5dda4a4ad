namespace StudentManagement.Win.Models.Vehicle;

/// <summary>
/// Body for editing one vehicle; base_id selects it.
/// </summary>
public class VehicleUpdateRequest
{
    public Guid base_id { get; set; }
    public string capacity { get; set; }
    public string vehicle_type { get; set; }
    public string plate_number { get; set; }
    public bool status { get; set; }
    public string updated_by { get; set; }
    public Guid vehicle_driver_base_id { get; set; }
}
