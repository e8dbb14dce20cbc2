/*
 * Priority 2 ConsTruk role that grants only AccesConsTruk, the same as the priority 1 consultation
 * role. Unlike RManagerConsTruk, it lacks EditNumeroAffaire and does not import CommunsRights.
 */
using Dravotra.Utilisateurs.Models.Rights;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Roles.ConsTruk;

public class RPlanificateurConsTruk : AbstractConsTrukRole
{
    public override string Details => "CDT possible de créer dossier que de son service avec matrice déjà existante";
    public override int Priority => 2;
    public override string DisplayName => "Planificateur";
    public override string HexaColor => "#4A864D";

    protected override Right[] DefaultRights =>
    [
        new AccesConsTruk(ResourceValueIdentity),
    ];
}
