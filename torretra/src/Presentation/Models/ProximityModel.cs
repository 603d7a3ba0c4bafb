/*
 * Holds one flag telling whether the position is correct, false by default.
 */
namespace torretra.Presentation.Models
{
    public class ProximityModel
    {
        public bool IsPositionCorrect { get; set; }
    }
}
