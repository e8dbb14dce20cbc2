/*
 * Defines the AccesShopEmatStock right, which RResponsableMoyensGenerauxCresus grants next to
 * AccesCreSus and AccesWorkflow.
 */
using Dravotra.Utilisateurs.Models.Entities;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Rights;

public class AccesShopEmatStock : AbstractDravotraRight
{
    public AccesShopEmatStock() : base() { }
    public AccesShopEmatStock(string identityValue = null) : base(identityValue) { }
}
