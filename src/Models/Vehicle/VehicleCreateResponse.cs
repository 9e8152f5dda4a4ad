namespace StudentManagement.Win.Models.Vehicle;

/// <summary>
/// The created vehicles, with their id and base_id.
/// </summary>
public class VehicleCreateResponse
{
    public List<VehicleModel> Data { get; set; }
}
