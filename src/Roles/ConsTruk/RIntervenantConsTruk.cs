/*
 * ConsTruk role at priority 1 with an empty DefaultRights array, so it grants no ConsTruk right
 * even though it shares the consultation role's priority.
 */
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Roles.ConsTruk;

public class RIntervenantConsTruk : AbstractConsTrukRole
{
    public override string Details => "Uniquement accès à l'appli mobile";
    public override int Priority => 1;
    public override string DisplayName => "Intervenant";
    public override string HexaColor => "#25E144";

    protected override Right[] DefaultRights => [];
}
