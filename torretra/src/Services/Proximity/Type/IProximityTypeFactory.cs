
namespace torretra.Services.Proximity.Type
{
    public interface IProximityTypeFactory
    {
        IProximityType MakeProximityType(ProximityType ProximityType, string Uuid, string KontaktIoIdentifier);
    }
}
