namespace Dravotra.Utilisateurs.Models.Entities;

/// <summary>
/// For entities tied to one agency through its id string.
/// </summary>
public interface IAgencySpecifiedEntity
{
  // ReSharper disable once InconsistentNaming
  string IdAgence { get; set; }
}

/// <summary>
/// Same as <see cref="IAgencySpecifiedEntity"/>, under the name the entities and the agency-level
/// check use.
/// </summary>
public interface IAgencySpecificEntity : IAgencySpecifiedEntity
{
}
