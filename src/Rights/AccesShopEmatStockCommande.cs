/*
 * Defines the AccesShopEmatStockCommande right; like its siblings, it adds only constructors to
 * AbstractDravotraRight.
 */
using Dravotra.Utilisateurs.Models.Entities;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Rights;

public class AccesShopEmatStockCommande : AbstractDravotraRight
{
    public AccesShopEmatStockCommande() : base() { }
    public AccesShopEmatStockCommande(string identityValue = null) : base(identityValue) { }
}
