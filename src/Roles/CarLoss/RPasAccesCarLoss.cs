/*
 * CarLoss role flagged Default, with priority 0 and an empty rights array, so it grants no CarLoss
 * right at all.
 */
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Roles.CarLoss;

public class RPasAccesCarLoss : AbstractCarLossRole
{
    public override bool Default => true;
    public override int Priority => 0;
    public override string DisplayName => "Pas d'accès";
    public override string HexaColor => "#6c757d";

    protected override Right[] DefaultRights => [];
}
