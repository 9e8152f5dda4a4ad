namespace StudentManagement.Win.Models.VehicleDriver;

/// <summary>
/// Envelope of the driver list.
/// </summary>
public class VehicleDriverResponse
{
    public List<VehicleDriverModel> Data { get; set; }
}
