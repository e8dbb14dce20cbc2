/*
 * Contract for selectable options: display text, metadata and an untyped value.
 */
namespace Dravotra.Utilisateurs.Models.Dto;

public interface ISelectData
{
  string DisplayName { get; set; }
  string Metadata { get; set; }
  object ValueAsObject { get; }
}
