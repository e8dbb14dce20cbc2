/*
 * Builds the directory export rows for one user, one row per agency link, sorted by the linked
 * agency's NomBu.
 */
using Dravotra.Utilisateurs.Models.Entities;

namespace Dravotra.Utilisateurs.Models.Dto.Annuaire;

public static class ExportExcelAnnuaireMapper
{
    public static IEnumerable<ExportExcelAnnuaireData> Build(User user)
    {
        var annuaireEntries = new List<ExportExcelAnnuaireData>();

        // A user with no links yields an empty list, and since OrderBy is stable, links with equal
        // NomBu keep their original order.
        foreach (var item in user.UserAgenceLinks.OrderBy(link => link.Agence.NomBu))
        {
            annuaireEntries.Add(new ExportExcelAnnuaireData(item, user));
        }

        return annuaireEntries;
    }
}
