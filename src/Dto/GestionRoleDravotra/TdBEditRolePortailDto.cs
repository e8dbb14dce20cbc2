/*
 * Carries form input (a current service id plus automatic and manual `TableauDeBord` id lists) and
 * a view model whose `Mapper` expression projects a `TableauDeBord` onto its id, code, name and
 * service.
 */
using Nabu.Data.Models;
using Nabu.Data.Querying;
using System.Linq.Expressions;
using Dravotra.Utilisateurs.Models.Entities;

namespace Dravotra.Utilisateurs.Models.Dto.GestionRoleDravotra;


public class TdBEditRolePortailFormData
{
    public string? CurrentServiceId { get; set; }
    public List<string> AutoTdBIds { get; set; } = new();
    public List<string> ManuelTdBIds { get; set; } = new();
}

public class TdBEditRolePortailViewModel : ISelectMapper<TableauDeBord, TdBEditRolePortailViewModel>
{
    public string Id { get; set; }
    public string Code { get; set; }
    public string Name { get; set; }
    public string ServiceId { get; set; }
    public string ServiceName { get; set; }


    /// <summary>
    /// The projection is kept as an expression tree so a LINQ provider can translate it;
    /// `ServiceName` reads through the `Service` navigation. Both attributes keep the expression
    /// itself out of serialized output.
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Runtime.Serialization.IgnoreDataMember]
    public Expression<Func<TableauDeBord, TdBEditRolePortailViewModel>> Mapper => tdb => new TdBEditRolePortailViewModel()
    {
        Id = tdb.Id,
        Code = tdb.Code,
        Name = tdb.Name,
        ServiceId=tdb.ServiceId,
        ServiceName=tdb.Service.Name

    };

}
