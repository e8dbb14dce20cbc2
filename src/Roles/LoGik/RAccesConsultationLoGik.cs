using Dravotra.Utilisateurs.Models.Rights;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Roles.LoGik;

/// <summary>
/// Rôle Accès Consultation LoGik
/// </summary>
public class RAccesConsultationLoGik : AbstractLoGikRole
{
    /// <summary>
    /// Droits du role
    /// </summary>
    protected override Right[] DefaultRights
        => [
            new AccesLoGik(ResourceValueIdentity),
        ];

    /// <summary>
    /// Priorité
    /// </summary>
    public override int Priority => 1;
    
    /// <summary>
    /// Nom d'affichage
    /// </summary>
    public override string DisplayName => "Accès Consultation";

    /// <summary>
    /// Couleur en héxadécimal
    /// </summary>
    public override string HexaColor => "#25E144"; 

}
