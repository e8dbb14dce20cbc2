/*
 * Defines the form view model of an agency and its two nested lists of billing addresses and work
 * centres. Mapper is an expression tree that projects an Agence into a new AgenceFormData,
 * building one nested item per billing address and per work centre, so it can be translated by a
 * query provider rather than only run in memory. IResourceIdentifiers exposes the Id as the
 * resource's identifiers; both it and Mapper are kept out of JSON and data-contract serialization.
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using Dravotra.Utilisateurs.Models.Entities;
using Humbaba.Authorization;
using Nabu.Data.Querying;

namespace Dravotra.Utilisateurs.Models.Dto.Agences;

/// <summary>
/// Classe utilisée en tant que ViewModel pour les formulaires concernant une <see cref="Agence"/><br/>
/// <inheritdoc cref="ISelectMapper{TEntity,TModel}"/><br/>
/// <inheritdoc cref="IResourceApiData"/>
/// </summary>
public class AgenceFormData : ISelectMapper<Agence, AgenceFormData>, IResourceApiData
{
  public string Id { get; set; }
  /// <summary>
  /// Filled by the mapper from the entity's NomBu, so after mapping it holds the same value as
  /// NomBu.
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
  /// Stays null unless set by a caller or built by the mapper, unlike CentreTravauxFormDatas, which
  /// starts as an empty list.
  /// </summary>
  public List<AdresseDeFacturationFormData> AdresseDeFacturationFormDatas { get; set; }
  
  /// <inheritdoc/>
  [JsonIgnore, IgnoreDataMember]
  public Expression<System.Func<Agence, AgenceFormData>> Mapper => a => new AgenceFormData
  {
    Id = a.Id,
    Nom = a.NomBu,
    NumBu = a.NumeroBu,
    NomBu = a.NomBu,
    Directeur = a.Directeur,
    Acheteur = a.Acheteur,
    Adresse1 = a.Adresse1,
    Adresse2 = a.Adresse2,
    Ville = a.Ville,
    CodePostal = a.CodePostal,
    Siret = a.Siret,
    Email = a.Email,
    AdresseDeFacturationFormDatas = a.AdresseDeFacturations.Select(a => new AdresseDeFacturationFormData
    {
      Id = a.Id,
      Nom = a.Name,
      Adresse1 = a.Adresse1,
      Adresse2 = a.Adresse2,
      Ville = a.Ville,
      CodePostal = a.CodePostal,
    }).ToList(),
    CentreTravauxFormDatas = a.CentresDeTravaux.Select(c => new CentreTravauxFormData
    {
      Id = c.Id,
      Nom = c.Name,
      Adresse1 = c.Adresse1,
      Adresse2 = c.Adresse2,
      Ville = c.Ville,
      CodePostal = c.CodePostal,
      Latitude = c.Latitude,
      Longitude = c.Longitude,
    }).ToList(),
  };

  /// <summary>
  /// Built anew on each read as a one-element array holding Id; a null Id gives an array containing
  /// null.
  /// </summary>
  [JsonIgnore, IgnoreDataMember]
  public string[] IResourceIdentifiers => [Id];
  /// <summary>
  /// Starts empty, so a form built without the mapper can be iterated without a null check.
  /// </summary>
  public List<CentreTravauxFormData> CentreTravauxFormDatas { get; set; } = [];
}

/// <summary>
/// Classe utilisée dans <see cref="AgenceFormData"/>, ne peut pas être utilisée indépendemment ni hériter d'une autre classe ViewModel.
/// </summary>
public class AdresseDeFacturationFormData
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

/// <summary>
/// Classe utilisée dans <see cref="AgenceFormData"/>, ne peut pas être utilisée indépendemment ni hériter d'une autre classe ViewModel.
/// </summary>
public class CentreTravauxFormData
{
  /// <summary>
  /// Nom receives the work centre entity's Name property in the mapper.
  /// </summary>
  public string Id { get; set; }
  public string Nom { get; set; }
  public string Adresse1 { get; set; }
  public string Adresse2 { get; set; }
  public string Ville { get; set; }
  public string CodePostal { get; set; }
  /// <summary>
  /// Nullable, so a work centre without a coordinate keeps null rather than 0.
  /// </summary>
  public double? Latitude { get; set; }
  public double? Longitude { get; set; }
}
