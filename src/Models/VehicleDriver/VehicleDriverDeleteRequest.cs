namespace StudentManagement.Win.Models.VehicleDriver;

/// <summary>
/// Names one driver to delete by its numeric id.
/// </summary>
public class VehicleDriverDeleteRequest
{
    public int Id { get; set; }
}
