namespace StudentManagement.Win.Models;

/// <summary>
/// A point the map page posts when it is clicked.
/// </summary>
public class LatLngMessage
{
    public double lat { get; set; }
    public double lng { get; set; }
}
