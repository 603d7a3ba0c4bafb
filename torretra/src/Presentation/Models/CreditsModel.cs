/*
 * Carries a single integer credit balance, which defaults to zero.
 */
namespace torretra.Presentation.Models
{
    public class CreditsModel
    {
        public int Balance { get; set; }
    }
}
