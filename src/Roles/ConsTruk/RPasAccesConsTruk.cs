/*
 * Default ConsTruk role at priority 0; DefaultRights is empty, so the role contributes no ConsTruk
 * right.
 */
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Roles.ConsTruk;

public class RPasAccesConsTruk : AbstractConsTrukRole
{
    public override bool Default => true;

    public override int Priority => 0;
    public override string DisplayName => "Pas d'accès";
    public override string HexaColor => "#6c757d";


    protected override Right[] DefaultRights => [];

}
