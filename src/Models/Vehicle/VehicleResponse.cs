namespace StudentManagement.Win.Models.Vehicle;

/// <summary>
/// Envelope of the vehicle list.
/// </summary>
public class VehicleResponse
{
    public List<VehicleModel> Data { get; set; }
}
