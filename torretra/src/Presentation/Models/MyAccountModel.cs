/*
 * Holds profile text for display: first and last name, email, avatar name, and mileage and tree
 * values kept as strings, all defaulting to empty strings.
 */
namespace torretra.Presentation.Models
{
    public class MyAccountModel
    {
        public string Firstname { get; set; } = string.Empty;
        public string Lastname { get; set; } = string.Empty;
        public string Email { get; set; } = string.Empty;
        public string AvatarName { get; set; } = string.Empty;
        public string Mileage { get; set; } = string.Empty;
        public string Trees { get; set; } = string.Empty;
    }
}
