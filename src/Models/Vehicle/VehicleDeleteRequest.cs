namespace StudentManagement.Win.Models.Vehicle;

/// <summary>
/// Names one vehicle to delete by its numeric id.
/// </summary>
public class VehicleDeleteRequest
{
    public int Id { get; set; }
}
