/*
 * Stand-in for FFImageLoading's transformation contract: what a cached image keeps in its
 * Transformations list (the transformations themselves live in FFImageLoading.Transformations).
 */
namespace FFImageLoading.Work
{
    public interface ITransformation
    {
    }
}
