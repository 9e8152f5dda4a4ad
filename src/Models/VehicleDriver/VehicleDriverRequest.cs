/*
 * Creates a driver record whose base_id names the user the driver is, with a numeric driver code
 * and the driver's name.
 */
namespace StudentManagement.Win.Models.VehicleDriver;

/// <summary>
/// Body for creating one driver.
/// </summary>
public class VehicleDriverRequest
{
    public Guid base_id { get; set; }
    public int driver_code { get; set; }
    public Guid school_base_id { get; set; }
    public string created_by { get; set; }
    public string driver_name { get; set; }
    public string driver_surname { get; set; }
}
