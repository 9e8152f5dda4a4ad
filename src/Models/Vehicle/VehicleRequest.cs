/*
 * Creates a vehicle under a school; capacity travels as text, not as a number.
 */
namespace StudentManagement.Win.Models.Vehicle;

/// <summary>
/// Body for creating one vehicle.
/// </summary>
public class VehicleRequest
{
    public Guid school_base_id { get; set; }
    public string plate_number { get; set; }
    public bool status { get; set; }
    public string vehicle_type { get; set; }
    public string capacity { get; set; }
    public string created_by { get; set; }
    /// <summary>
    /// Links the vehicle to a driver by that driver's base_id.
    /// </summary>
    public Guid vehicle_driver_base_id { get; set; }
}
