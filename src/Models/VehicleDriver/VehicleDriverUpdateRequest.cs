namespace StudentManagement.Win.Models.VehicleDriver;

/// <summary>
/// Body for editing one driver; id selects it.
/// </summary>
public class VehicleDriverUpdateRequest
{
    public int id { get; set; }
    public Guid base_id { get; set; }
    public int driver_code { get; set; }
    public string updated_by { get; set; }
    public string driver_name { get; set; }
    public string driver_surname { get; set; }
}
