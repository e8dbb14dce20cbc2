/*
 * Service head's name with the maximum delegation amount, both optional.
 */
namespace Dravotra.Utilisateurs.Models.Dto.Services
{
    public class MontantDelegationInfo
    {
        public string? ChefServiceName { get; set; }
        public double? MontantMaxDelegation { get; set; }
    }
}
