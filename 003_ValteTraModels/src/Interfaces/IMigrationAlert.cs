/*
 * Contract for a pinnable point: a string ID, a title, and non-nullable latitude and longitude.
 */
namespace ValteTra.Models.Interfaces
{
    public interface IMigrationAlert
    {
        string ID { get; set; }

        bool IsPinned { get; set; }

        double Latitude { get; set; }

        double Longitude { get; set; }

        string Title { get; set; }
    }
}
