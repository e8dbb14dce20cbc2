namespace Dravotra.Utilisateurs.Models.Entities;

/// <summary>
/// Attribut des couleurs enum
/// </summary>
public class ColorEnumAttribute : Attribute
{
	/// <summary>
	/// La valeur héxa derière le signe #
	/// </summary>
	public string HexaColor { get; set; }
	/// <summary>
	/// Attribut des couleurs enum
	/// </summary>
	/// <param name="hexaColor">La valeur héxa derière le signe #</param>
	public ColorEnumAttribute(string hexaColor)
	{
		// Stored as given, without the leading '#'. For example, "FF0000" means #FF0000.
		HexaColor = hexaColor;
	}
}
