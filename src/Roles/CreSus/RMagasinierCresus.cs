using Dravotra.Utilisateurs.Models.Rights;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Roles.CreSus;


/// <summary>
/// Rôle Magasinier creSus
/// </summary>
public class RMagasinierCresus : AbstractCreSusRole
{
    /// <summary>
    /// Droits du role
    /// </summary>
    protected override Right[] DefaultRights
        => [
            new AccesShopEmatStockCommande(ResourceValueIdentity),
        ];
    
    /// <summary>
    /// Priorité
    /// </summary>
    public override int Priority => 1;
    
    /// <summary>
    /// Nom d'affichage
    /// </summary>
    public override string DisplayName => "Magasinier";

    /// <summary>
    /// Couleur en héxadécimal
    /// </summary>
    public override string HexaColor => "#4A864D";

}
