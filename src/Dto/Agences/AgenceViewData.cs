/*
 * Defines the display model of an agency, filled through the Mapper expression tree, which copies
 * the entity's scalar fields and builds one AdresseDeFacturationViewData per billing address.
 * Compared with the form model it adds ServiceOms, has no work-centre list and exposes no resource
 * identifiers; Mapper is excluded from serialization.
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using Dravotra.Utilisateurs.Models.Entities;
using Nabu.Data.Querying;

namespace Dravotra.Utilisateurs.Models.Dto.Agences;

/// <summary>
/// Classe utilisée en tant que ViewModel pour l'affichage d'une <see cref="Agence"/><br/>
/// <inheritdoc cref="ISelectMapper{TEntity,TModel}"/>
/// </summary>
public class AgenceViewData : ISelectMapper<Agence, AgenceViewData>
{
  public string Id { get; set; }
  /// <summary>
  /// Copied from the entity's ServiceOms; the form model has no such field.
  /// </summary>
  public string ServiceOms { get; set; }
  /// <summary>
  /// Set from the entity's NomBu in the mapper, so it equals NomBu after mapping.
  /// </summary>
  public string Nom { get; set; }
  public string NumBu { get; set; }
  public string NomBu { get; set; }
  public string Directeur { get; set; }
  public string Acheteur { get; set; }
  public string Adresse1 { get; set; }
  public string Adresse2 { get; set; }
  public string Ville { get; set; }
  public string CodePostal { get; set; }
  public string Siret { get; set; }
  public string Email { get; set; }
  /// <summary>
  /// The mapper fills it with one item per billing address; otherwise it stays null.
  /// </summary>
  public List<AdresseDeFacturationViewData> AdresseDeFacturationViewDatas { get; set; }
  
  /// <inheritdoc/>
  [JsonIgnore, IgnoreDataMember]
  public Expression<System.Func<Agence, AgenceViewData>> Mapper => a => new AgenceViewData
  {
    Id = a.Id,
    ServiceOms = a.ServiceOms,
    Acheteur = a.Acheteur,
    Adresse1 = a.Adresse1,
    Adresse2 = a.Adresse2,
    Ville = a.Ville,
    CodePostal = a.CodePostal,
    Directeur = a.Directeur,
    Nom = a.NomBu,
    NomBu = a.NomBu,
    NumBu = a.NumeroBu,
    Email = a.Email,
    Siret = a.Siret,
    AdresseDeFacturationViewDatas = a.AdresseDeFacturations.Select(f => new AdresseDeFacturationViewData
    {
      Id = f.Id,
      Nom = f.Name,
      Adresse1 = f.Adresse1,
      Adresse2 = f.Adresse2,
      CodePostal = f.CodePostal,
      Ville = f.Ville,
    }).ToList(),
  };
}

/// <summary>
/// Classe utilisée dans <see cref="AgenceViewData"/>, ne peut pas être utilisée indépendemment ni hériter d'une autre classe ViewModel.
/// </summary>
public class AdresseDeFacturationViewData
{
  /// <summary>
  /// Nom receives the billing address entity's Name property in the mapper.
  /// </summary>
  public string Id{ get; set; }
  public string Nom{ get; set; }
  public string Adresse1{ get; set; }
  public string Adresse2{ get; set; }
  public string Ville{ get; set; }
  public string CodePostal{ get; set; }
}
