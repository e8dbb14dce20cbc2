namespace Dravotra.Utilisateurs.Models.Entities;

/// <summary>
/// For entities tied to one agency through its id string.
/// </summary>
public interface IAgencySpecifiedEntity
{
  // ReSharper disable once InconsistentNaming
  string IdAgence { get; set; }
}
