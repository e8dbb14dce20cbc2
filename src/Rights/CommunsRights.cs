/*
 * Groups the shared rights as nested subclasses of AbstractDravotraRight, each a RightOn<Agence>
 * with the same pair of constructors. Role classes bring them into scope with using static
 * CommunsRights and list them in DefaultRights like any top-level right. When Instantiate runs on
 * one of them, GetType() returns the nested type itself, so DravotraRightFactory<T> is closed over
 * that nested type and builds another instance of it.
 */
using Dravotra.Utilisateurs.Models.Entities;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Rights;

/// <summary>
/// CommunsRights holds no members of its own beyond the nested right types, and it is not itself a
/// right.
/// </summary>
public class CommunsRights
{
    /// <summary>
    /// The parameterless constructor is what satisfies the new() constraint of
    /// DravotraRightFactory&lt;T&gt;; the optional-parameter constructor alone would not, because
    /// new() needs a constructor that takes no arguments.
    /// </summary>
    public class ReadUser : AbstractDravotraRight
    {
        public ReadUser() : base() { }
        /// <summary>
        /// Calling this constructor without an argument passes null to the base constructor, so
        /// ResourceValue stays null until the factory or a role sets it.
        /// </summary>
        public ReadUser(string identityValue = null) : base(identityValue) { }

    }

    /// <summary>
    /// Follows the same pattern: new UpdateUserRights("X") stores "X" in ResourceValue through the
    /// base constructor.
    /// </summary>
    public class UpdateUserRights : AbstractDravotraRight
    {
        public UpdateUserRights() : base() { }
        public UpdateUserRights(string identityValue = null) : base(identityValue) { }

    }

    /// <summary>
    /// The Read, Edit and Delete variants for each subject are separate types, so a role must list
    /// each one it grants in DefaultRights; listing EditClient does not bring in ReadClient.
    /// </summary>
    public class ReadClient : AbstractDravotraRight
    {
        public ReadClient() : base() { }
        public ReadClient(string identityValue = null) : base(identityValue) { }

    }

    public class EditClient : AbstractDravotraRight
    {
        public EditClient() : base() { }
        public EditClient(string identityValue = null) : base(identityValue) { }

    }

    public class DeleteClient : AbstractDravotraRight
    {
        public DeleteClient() : base() { }
        public DeleteClient(string identityValue = null) : base(identityValue) { }

    }

    public class ReadTableauDeBord : AbstractDravotraRight
    {
        public ReadTableauDeBord() : base() { }
        public ReadTableauDeBord(string identityValue = null) : base(identityValue) { }

    }

    public class EditTableauDeBord : AbstractDravotraRight
    {
        public EditTableauDeBord() : base() { }
        public EditTableauDeBord(string identityValue = null) : base(identityValue) { }

    }

    public class DeleteTableauDeBord : AbstractDravotraRight
    {
        public DeleteTableauDeBord() : base() { }
        public DeleteTableauDeBord(string identityValue = null) : base(identityValue) { }

    }

    public class ReadNumeroAffaire : AbstractDravotraRight
    {
        public ReadNumeroAffaire() : base() { }
        public ReadNumeroAffaire(string identityValue = null) : base(identityValue) { }

    }

    /// <summary>
    /// EditNumeroAffaire is the only nested right that the role classes here grant:
    /// RAdministrateurChroNos, RAdministrateurGlobalChroNos, RManagerChroNos,
    /// RPlanificateurChroNos, RAdministrateurConsTruk, RManagerConsTruk and RSuperviseurConsTruk.
    /// </summary>
    public class EditNumeroAffaire : AbstractDravotraRight
    {
        public EditNumeroAffaire() : base() { }
        public EditNumeroAffaire(string identityValue = null) : base(identityValue) { }

    }

    public class DeleteNumeroAffaire : AbstractDravotraRight
    {
        public DeleteNumeroAffaire() : base() { }
        public DeleteNumeroAffaire(string identityValue = null) : base(identityValue) { }

    }

    /// <summary>
    /// EditTypeContrat is declared before ReadTypeContrat, but declaration order has no effect on
    /// how these types are built or looked up.
    /// </summary>
    public class EditTypeContrat : AbstractDravotraRight
    {
        public EditTypeContrat() : base() { }
        public EditTypeContrat(string identityValue = null) : base(identityValue) { }

    }

    public class ReadTypeContrat : AbstractDravotraRight
    {
        public ReadTypeContrat() : base() { }
        public ReadTypeContrat(string identityValue = null) : base(identityValue) { }

    }

    public class DeleteTypeContrat : AbstractDravotraRight
    {
        public DeleteTypeContrat() : base() { }
        public DeleteTypeContrat(string identityValue = null) : base(identityValue) { }

    }

    public class EditService : AbstractDravotraRight
    {
        public EditService() : base() { }
        public EditService(string identityValue = null) : base(identityValue) { }

    }

    public class ReadService : AbstractDravotraRight
    {
        public ReadService() : base() { }
        public ReadService(string identityValue = null) : base(identityValue) { }

    }

    public class DeleteService : AbstractDravotraRight
    {
        public DeleteService() : base() { }
        public DeleteService(string identityValue = null) : base(identityValue) { }
    }

    public class EditPoste : AbstractDravotraRight
    {
        public EditPoste() : base() { }
        public EditPoste(string identityValue = null) : base(identityValue) { }

    }

    public class ReadPoste : AbstractDravotraRight
    {
        public ReadPoste() : base() { }
        public ReadPoste(string identityValue = null) : base(identityValue) { }
    }

    public class DeletePoste : AbstractDravotraRight
    {
        public DeletePoste() : base() { }
        public DeletePoste(string identityValue = null) : base(identityValue) { }
    }

    public class EditEntrepriseExt : AbstractDravotraRight
    {
        public EditEntrepriseExt() : base() { }
        public EditEntrepriseExt(string identityValue = null) : base(identityValue) { }
    }

    public class ReadEntrepriseExt : AbstractDravotraRight
    {
        public ReadEntrepriseExt() : base() { }
        public ReadEntrepriseExt(string identityValue = null) : base(identityValue) { }
    }

    public class DeleteEntrepriseExt : AbstractDravotraRight
    {
        public DeleteEntrepriseExt() : base() { }
        public DeleteEntrepriseExt(string identityValue = null) : base(identityValue) { }
    }
}
