/*
 * Empty marker attribute, allowed only on classes, carrying no data.
 */
using System;

namespace Dravotra.Utilisateurs.Models.Attributes;

[AttributeUsage ( AttributeTargets.Class )]
public class ContactRoleAttribute : System.Attribute
{
}
