namespace StudentManagement.Win.Models.VehicleDriver;

/// <summary>
/// The created drivers, with their id.
/// </summary>
public class VehicleDriverCreateResponse
{
    public List<VehicleDriverModel> Data { get; set; }
}
